using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A view that contains allergy alerts.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_AllergyAlertBase : EntityObject<NDD_AllergyAlert>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="NDD_AllergyAlertBase"/> class.
		/// </summary>
		/// <param name="aRow">A row.</param>
		/// <param name="aContext">A context.</param>
		public NDD_AllergyAlertBase(DataRow aRow, ObjectContext aContext):base(aRow,
			aContext)
		{
			// Empty statement body with no effect.
			if (IsCreated) {};
		}

		#region Field Properties

		/// <summary>
		/// Gets the value of the PK column.
		/// </summary>
		/// <value>The pk.</value>
		public virtual int PK
		{
			// PK is read with the second flag set to true, unlike the string columns, which pass
			// false.
			get{ return GetRowValue< int >("PK", true); }
		}

		/// <summary>
		/// Gets the value of the MedicationName column.
		/// </summary>
		/// <value>The name of the medication.</value>
		public virtual string MedicationName
		{
			get{ return GetRowValue< string >("MedicationName", false); }
		}

		/// <summary>
		/// Gets the value of the AllergenName column.
		/// </summary>
		/// <value>The name of the allergen.</value>
		public virtual string AllergenName
		{
			get{ return GetRowValue< string >("AllergenName", false); }
		}

		/// <summary>
		/// Gets the value of the InactiveIngredient column.
		/// </summary>
		/// <value>The inactive ingredient.</value>
		public virtual string InactiveIngredient
		{
			get{ return GetRowValue< string >("InactiveIngredient", false); }
		}

		/// <summary>
		/// Gets the value of the Ingredient column.
		/// </summary>
		/// <value>The ingredient.</value>
		public virtual string Ingredient
		{
			get{ return GetRowValue< string >("Ingredient", false); }
		}

		/// <summary>
		/// Gets the value of the SpecificAllergenGroup column.
		/// </summary>
		/// <value>The specific allergen group.</value>
		public virtual string SpecificAllergenGroup
		{
			get{ return GetRowValue< string >("SpecificAllergenGroup", false); }
		}

		/// <summary>
		/// Gets the value of the CrossSensitivity column.
		/// </summary>
		/// <value>The cross sensitivity.</value>
		public virtual string CrossSensitivity
		{
			get{ return GetRowValue< string >("CrossSensitivity", false); }
		}

		#endregion
		
		#region Public Methods

		/// <summary>Indicates if the value of a property is DBNull.</summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
		{
			// Read under the context's read lock for this table, so the null check does not
			// overlap a writer.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,
				emap.TableName, () =>
			{
				switch (propName)
				{
					case "PK":
						return Row["PK"] == System.DBNull.Value;
					case "MedicationName":
						return Row["MedicationName"] == System.DBNull.Value;
					case "AllergenName":
						return Row["AllergenName"] == System.DBNull.Value;
					case "InactiveIngredient":
						return Row["InactiveIngredient"] == System.DBNull.Value;
					case "Ingredient":
						return Row["Ingredient"] == System.DBNull.Value;
					case "SpecificAllergenGroup":
						return Row["SpecificAllergenGroup"] == System.DBNull.Value;
					case "CrossSensitivity":
						return Row["CrossSensitivity"] == System.DBNull.Value;
				}
				// Unknown names report false, not an error.
				return false;
			});
		}

		/// <summary>
		/// Returns true if each key column has been read in from the
		/// underlying data store.
		/// </summary>
		/// <value></value>
		/// <returns>True if all primary key columns are set, otherwise false.</returns>
		public override bool IsComplete
		{
			// Complete only once the key column PK holds a value; a row without PK is treated as
			// not yet loaded.
			get{ return !(Row["PK"] == System.DBNull.Value); }
		}
		/// <summary>Gets the property value.</summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PK":
				{
					// Checked before reading PK, so a DBNull key comes back as null rather than
					// being read as an int.
					if (Row["PK"] == System.DBNull.Value)
						return null;

					return PK;
				}
				case "MedicationName":
				{
					if (Row["MedicationName"] == System.DBNull.Value)
						return null;

					return MedicationName;
				}
				case "AllergenName":
				{
					if (Row["AllergenName"] == System.DBNull.Value)
						return null;

					return AllergenName;
				}
				case "InactiveIngredient":
				{
					if (Row["InactiveIngredient"] == System.DBNull.Value)
						return null;

					return InactiveIngredient;
				}
				case "Ingredient":
				{
					if (Row["Ingredient"] == System.DBNull.Value)
						return null;

					return Ingredient;
				}
				case "SpecificAllergenGroup":
				{
					if (Row["SpecificAllergenGroup"] == System.DBNull.Value)
						return null;

					return SpecificAllergenGroup;
				}
				case "CrossSensitivity":
				{
					if (Row["CrossSensitivity"] == System.DBNull.Value)
						return null;

					return CrossSensitivity;
				}
				default:
				{
					// Names not listed here are passed to the base class.
					return base.GetProperty(propName);
				}
			}
		}
		#endregion
	}
}
