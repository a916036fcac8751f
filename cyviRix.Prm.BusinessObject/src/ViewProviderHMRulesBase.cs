using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewProviderHMRules.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewProviderHMRulesBase : EntityObject<ViewProviderHMRules>
	{
		#region Constructors
		// This constructor is for existing entities.
		public ViewProviderHMRulesBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) 
		{
			// The branch is empty, so this constructor does nothing beyond the base call.
			if ( this.IsCreated ) {}
		}
		#endregion

		#region Public Properties

		public virtual System.Guid HMRuleUid
		{
			// HMRuleUid is half of the composite key; false is passed as the second argument.
			get { return this.GetRowValue<System.Guid>("HMRuleUid", false); }
		}

		public virtual string Name
		{
			// Name is read with true, as the nullable columns are; GetProperty checks for DBNull
			// before calling it.
			get { return this.GetRowValue<string>("Name", true); }
		}

		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive", true); }
		}

		public virtual System.Guid ProviderUid
		{
			get { return this.GetRowValue<System.Guid>("ProviderUid", false); }
		}

		#endregion

		/// <summary>
		/// Indicates whether the specified property value is DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Row reads happen under the context's read lock for this table, so they do not
			// interleave with writers.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {				
				switch (propName)
				{	
					case "HMRuleUid":
										 return Row["HMRuleUid"] == DBNull.Value;
					case "Name":
										 return Row["Name"] == DBNull.Value;
					case "Inactive":
										 return Row["Inactive"] == DBNull.Value;
					case "ProviderUid":
										 return Row["ProviderUid"] == DBNull.Value;
				}
				// Names not listed are reported as non-null.
				return false;
			});
		}

		/// <summary>
		/// Indicates whether all required columns are not null or not.
		/// </summary>
		public override bool IsComplete
		{
			get
			{				
				// The closing "true" lets each required-column check end in &&; a new required
				// column is added as one more line.
				return  Row["HMRuleUid"] != DBNull.Value &&
						Row["Name"] != DBNull.Value &&
						Row["Inactive"] != DBNull.Value &&
						Row["ProviderUid"] != DBNull.Value &&
				true;
			}
		}
		#region GetProperty
		/// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		/// <param name="propName">Case-sensitive name of the property.</param>
		/// <returns>The property value.</returns>
		public override object GetProperty(string propName)
		{
			// Nullable columns return null for DBNull before the typed getter is reached, so no
			// default value is passed off as real data.
			switch (propName)
			{
				case "HMRuleUid":
					return HMRuleUid;
				case "Name":
					if (Row["Name"] == DBNull.Value) { return null; }
					return Name;					
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) { return null; }
					return Inactive;					
				case "ProviderUid":
					return ProviderUid;
				default:
					// Names not listed are passed to the base entity.
					return base.GetProperty(propName);
			}
		}
		#endregion
	}
}
