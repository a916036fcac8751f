/*
 * Exposes one row of the NDD_DuplicateTherapy view as read-only typed properties over the
 * underlying DataRow, plus name-based lookups for generic code. IsDBNullValue and
 * DPT_AllowanceNull read the row under the context's read lock, keyed by the table name.
 * GetProperty and IsComplete read Row directly.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Xml.Serialization;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_DuplicateTherapyBase : EntityObject<NDD_DuplicateTherapy>
	{
		public NDD_DuplicateTherapyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {if(this.IsCreated){}}
		public virtual int PK
		{	get { return GetRowValue<int>("PK",true); }
		}
		public virtual string MedicationName1
		{	get { return GetRowValue<string>("MedicationName1"); }
		}
		public virtual string MedicationName2
		{	get { return GetRowValue<string>("MedicationName2"); }
		}
		public virtual int DPT_Allowance
		{	get { return GetRowValue<int>("DPT_Allowance"); }
		}
		public virtual System.Nullable<int> DPT_AllowanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName,
					delegate()
					{
						// The raw cell is checked for DBNull first, so the int property is read
						// only when a value is present. A stored 0 returns 0, and an empty cell
						// returns null.
						object obj = this.Row["DPT_Allowance"];
						if(obj == System.DBNull.Value)
						{
							return null;
						}
						return (System.Nullable<int>) this.DPT_Allowance;
					});
			}
		}
		public virtual string ClassDescription
		{	get { return GetRowValue<string>("ClassDescription"); }
		}
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName,
				delegate()
				{
					// Only the five mapped columns are checked. Any other name returns false
					// rather than reaching the base class.
					if(propName == "PK")
					{
						return Row["PK"] == System.DBNull.Value;
					}
					else if(propName == "MedicationName1")
					{
						return Row["MedicationName1"] == System.DBNull.Value;
					}
					else if(propName == "MedicationName2")
					{
						return Row["MedicationName2"] == System.DBNull.Value;
					}
					else if(propName == "DPT_Allowance")
					{
						return Row["DPT_Allowance"] == System.DBNull.Value;
					}
					else if(propName == "ClassDescription")
					{
						return Row["ClassDescription"] == System.DBNull.Value;
					}
					return false;
				});
		}
		/// <summary>
		/// An object counts as complete once its PK cell holds a value, even if every other column
		/// is still DBNull.
		/// </summary>
		public override bool IsComplete
		{	get { return (Row["PK"] != System.DBNull.Value); }
		}
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Each known column returns null for DBNull and otherwise its boxed typed value.
				// Other names go to the base GetProperty.
				case "PK" : return Row["PK"] == System.DBNull.Value ? null : (object) PK;
				case "MedicationName1" : return Row["MedicationName1"] == System.DBNull.Value ? null : (object) MedicationName1;
				case "MedicationName2" : return Row["MedicationName2"] == System.DBNull.Value ? null : (object) MedicationName2;
				case "DPT_Allowance" : return Row["DPT_Allowance"] == System.DBNull.Value ? null : (object) DPT_Allowance;
				case "ClassDescription" : return Row["ClassDescription"] == System.DBNull.Value ? null : (object) ClassDescription;
				default : return base.GetProperty(propName);
			}
		}
	}
}
