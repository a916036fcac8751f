/*
 * Exposes one ViewPatientHMRule row as typed, read-only properties. Each getter reads its column
 * through GetRowValue. IsDBNullValue and IsComplete test the underlying DataRow for DBNull
 * directly. GetProperty serves lookups by name by calling the same getters, mapping DBNull to null
 * for the nullable columns.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Read-only entity over one ViewPatientHMRule row, linking a patient to a health-maintenance
    /// rule.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPatientHMRuleBase : EntityObject<ViewPatientHMRule>
    {
        public ViewPatientHMRuleBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
        {
                	if ( this.IsCreated )
			{
			}
        }

        public virtual System.Guid PatientHMRuleUid
        {
          get{ return this.GetRowValue<System.Guid>("PatientHMRuleUid",false); }
        }
        public virtual System.Guid PatientUid
        {
          get{ return this.GetRowValue<System.Guid>("PatientUid",false); }
        }
        public virtual System.Guid HMRuleUid
        {
          get{ return this.GetRowValue<System.Guid>("HMRuleUid",false); }
        }
        public virtual string Name
        {
          // Name, ExternalID and Inactive pass true as the second argument, unlike the other
          // getters.
          get{ return this.GetRowValue<string>("Name",true);}
        }
        public virtual string ExternalID
        {
          get{ return this.GetRowValue<string>("ExternalID",true);}
        }
        public virtual bool Inactive
        {
          get{ return this.GetRowValue<bool>("Inactive",true);}
        }
        public virtual string Notes
        {
          get{ return this.GetRowValue<string>("Notes",false); }
        }

        public override bool IsDBNullValue( string propName )
        {
			// The check runs under the context's read lock for this table. A name that matches no
			// case reports false, so a misspelled name looks like a non-null column.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
            {
                switch(propName)
                {
 case "PatientHMRuleUid":
                        return (Row["PatientHMRuleUid"] == DBNull.Value);
 case "PatientUid":
                        return (Row["PatientUid"] == DBNull.Value);
 case "HMRuleUid":
                        return (Row["HMRuleUid"] == DBNull.Value);
 case "Name":
                        return (Row["Name"] == DBNull.Value);
 case "ExternalID":
                        return (Row["ExternalID"] == DBNull.Value);
 case "Inactive":
                        return (Row["Inactive"] == DBNull.Value);
 case "Notes":
                        return (Row["Notes"] == DBNull.Value);
                    default :
                        return false;
                }
            });
		}

		/// <summary>
		/// PatientHMRuleUid is not part of this check, while the rule name, ExternalID and the
		/// Inactive flag all are.
		/// </summary>
		public override bool IsComplete
		{
			get
			{ 
                // Notes is the other column left out here, so a row with DBNull Notes can still be
                // complete.
                return
					Row["PatientUid"] != DBNull.Value
 && 					Row["HMRuleUid"] != DBNull.Value
 && 					Row["Name"] != DBNull.Value
 && 					Row["ExternalID"] != DBNull.Value
 && 					Row["Inactive"] != DBNull.Value
                ;
			}
		}

        #region GetProperty Methods
        
        /// <summary>
        /// The three Guid columns are returned straight from their getters with no DBNull test.
        /// Name, ExternalID, Inactive and Notes are returned as null when the column is DBNull. Any
        /// other name is passed to the base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch(propName)
            {
 case "PatientHMRuleUid":
                return PatientHMRuleUid;
 case "PatientUid":
                return PatientUid;
 case "HMRuleUid":
                return HMRuleUid;
 case "Name":
                // For example, a row whose Name is DBNull yields null here rather than the value
                // GetRowValue would return for a missing column.
                return (Row["Name"] != DBNull.Value)?Name:(string)null;
 case "ExternalID":
                return (Row["ExternalID"] != DBNull.Value)?ExternalID:(string)null;
 case "Inactive":
                // A DBNull Inactive is returned as a null bool? rather than false.
                return (Row["Inactive"] != DBNull.Value)?Inactive:(bool?)null;
 case "Notes":
                return (Row["Notes"] != DBNull.Value)?Notes:(string)null;
            }
            return base.GetProperty( propName );
		}
		#endregion
    }
}
