using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base class for ViewMasterProcedure objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewMasterProcedureBase : EntityObject<ViewMasterProcedure>
    {
        // Constructors
        public ViewMasterProcedureBase(System.Data.DataRow aRow, ObjectContext aContext)
         : base(aRow,aContext)
        { 
            // Empty block; construction does nothing beyond what the base does with the row and
            // context.
            if (!IsCreated) { }

        }

        /// <summary>
        /// This EntityObject's Primary Key.
        /// </summary>
        public virtual System.Guid MasterProcedureUid
        {
            get
            {
               return GetRowValue<System.Guid>("MasterProcedureUid");
            }
        }

        /// <summary>
        /// This property must be unique for each procedure within a specific code set. Typically this is the CPT code.
        /// </summary>
        public virtual System.String Code
        {
            get
            {
               return GetRowValue<System.String>("Code");
            }
        }
        /// <summary>
        /// CPT 6.01A HCPCS
        /// </summary>
        public virtual System.Guid ProcedureCodeTypeUid
        {
            get
            {
               return GetRowValue<System.Guid>("ProcedureCodeTypeUid");
            }
        }

        /// <summary>
        /// ProcedureServiceType
        /// </summary>
        public virtual System.Guid ProcedureServiceTypeUid
        {
            get
            {
               return GetRowValue<System.Guid>("ProcedureServiceTypeUid");
            }
        }

        /// <summary>
        /// Short Description
        /// </summary>
        public virtual System.String ShortDescription
        {
            get
            {
               return GetRowValue<System.String>("ShortDescription", true);
            }
        }

        /// <summary>
        /// Long Description
        /// </summary>
        public virtual System.String LongDescription
        {
            get
            {
               return GetRowValue<System.String>("LongDescription");
            }
        }

        /// <summary>
        /// Star (Is at least one treatment service)?
        /// </summary>
        public virtual System.Boolean Star
        {
            get
            {
               return GetRowValue<System.Boolean>("Star", true);
            }
        }
        /// <summary>
        /// Relative Value Unit
        /// </summary>
        public virtual System.Double RVU
        {
            get
            {
               return GetRowValue<System.Double>("RVU");
            }
        }

public virtual System.Nullable<System.Double> RVUNull
{
    get
    {
        object val;
		// The raw row is read under the context read lock keyed by table name, so the DBNull test
		// and the value read see the same state.
		return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Double>>(emap.TableName, () =>
		{
		    val = this.Row["RVU"];
			// DBNull becomes null here, while RVU alone would return the default of the Guid or
			// number type.
			if (val == System.DBNull.Value)
			{
				return null;
			}
			// RVU is only read after the null check, so it never sees a DBNull value.
			return RVU;
		} );
    }
}
        /// <summary>
        /// Total Facility RVU
        /// </summary>
        public virtual System.Double TotalFacilityRVU
        {
            get
            {
               return GetRowValue<System.Double>("TotalFacilityRVU");
            }
        }

public virtual System.Nullable<System.Double> TotalFacilityRVUNull
{
    get
    {
        object val;
		return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Double>>(emap.TableName, () =>
		{
		    val = this.Row["TotalFacilityRVU"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return TotalFacilityRVU;
		} );
    }
}
        /// <summary>
        /// Evaluation and Management Procedure
        /// </summary>
        public virtual System.Boolean IsEM
        {
            get
            {
               return GetRowValue<System.Boolean>("IsEM", true);
            }
        }
        /// <summary>
        /// Effective Date
        /// </summary>
        public virtual Neo.Core.NeoDate EffectiveDate
        {
            get
            {
               return GetRowValue<Neo.Core.NeoDate>("EffectiveDate");
            }
        }
        /// <summary>
        /// Expiration Date
        /// </summary>
        public virtual Neo.Core.NeoDate ExpirationDate
        {
            get
            {
               return GetRowValue<Neo.Core.NeoDate>("ExpirationDate");
            }
        }
        /// <summary>
        /// Unit Qty
        /// </summary>
        public virtual System.Decimal Unit
        {
            get
            {
               return GetRowValue<System.Decimal>("Unit");
            }
        }

public virtual System.Nullable<System.Decimal> UnitNull
{
    get
    {
        object val;
		return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Decimal>>(emap.TableName, () =>
		{
		    val = this.Row["Unit"];
			if (val == System.DBNull.Value)
			{
				return null;
			}
			return Unit;
		} );
    }
}
        /// <summary>
        /// Modifier1 (defined by AMA for CPT codes)
        /// </summary>
        public virtual System.Guid ProcedureModifier1Uid
        {
            get
            {
               return GetRowValue<System.Guid>("ProcedureModifier1Uid");
            }
        }
        /// <summary>
        /// Modifier2 (defined by AMA for CPT codes)
        /// </summary>
        public virtual System.Guid ProcedureModifier2Uid
        {
            get
            {
               return GetRowValue<System.Guid>("ProcedureModifier2Uid");
            }
        }
        /// <summary>
        /// Modifier3 (defined by AMA for CPT codes)
        /// </summary>
        public virtual System.Guid ProcedureModifier3Uid
        {
            get
            {
               return GetRowValue<System.Guid>("ProcedureModifier3Uid");
            }
        }
        /// <summary>
        /// Modifier4 (defined by AMA for CPT codes)
        /// </summary>
        public virtual System.Guid ProcedureModifier4Uid
        {
            get
            {
               return GetRowValue<System.Guid>("ProcedureModifier4Uid");
            }
        }
        /// <summary>
        /// This date readonly property indicates the last time this object was changed. This property is set automatically by the system. 
        /// Programmers may wish to use this to coordinate data synchronization between multiple systems or for auditing .
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
               // The second argument marks a column allowed to be null; it is read as a value that
               // may be the default.
               System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
               // MinValue is returned as is, since converting it to local time could shift it
               // below the representable range.
               if (value == System.DateTime.MinValue)
                   return value;
               // Stored time is taken as UTC and shown in local time, e.g. 14:00 UTC reads as
               // 09:00 at UTC-5.
               return value.ToLocalTime();
            }
        }
        /// <summary>
        /// Indicates whether the procedure was user defined
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get
            {
               return GetRowValue<System.Int16>("UserDefined", true);
            }
        }

        /// <summary>
        /// Determines if the underlying datarow has a null value in the corresponding
        /// RDBMS field.
        /// </summary>
        /// <returns>True if the underlying field is NULL, false otherwise.</returns>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                // Each known name tests its own column; any other name returns false instead of
                // failing.
                return propName == "MasterProcedureUid" ? Row["MasterProcedureUid"] == DBNull.Value : propName == "Code" ? Row["Code"] == DBNull.Value : propName == "ProcedureCodeTypeUid" ? Row["ProcedureCodeTypeUid"] == DBNull.Value : propName == "ProcedureServiceTypeUid" ? Row["ProcedureServiceTypeUid"] == DBNull.Value : propName == "ShortDescription" ? Row["ShortDescription"] == DBNull.Value : propName == "LongDescription" ? Row["LongDescription"] == DBNull.Value : propName == "Star" ? Row["Star"] == DBNull.Value : propName == "RVU" ? Row["RVU"] == DBNull.Value : propName == "TotalFacilityRVU" ? Row["TotalFacilityRVU"] == DBNull.Value : propName == "IsEM" ? Row["IsEM"] == DBNull.Value : propName == "EffectiveDate" ? Row["EffectiveDate"] == DBNull.Value : propName == "ExpirationDate" ? Row["ExpirationDate"] == DBNull.Value : propName == "Unit" ? Row["Unit"] == DBNull.Value : propName == "ProcedureModifier1Uid" ? Row["ProcedureModifier1Uid"] == DBNull.Value : propName == "ProcedureModifier2Uid" ? Row["ProcedureModifier2Uid"] == DBNull.Value : propName == "ProcedureModifier3Uid" ? Row["ProcedureModifier3Uid"] == DBNull.Value : propName == "ProcedureModifier4Uid" ? Row["ProcedureModifier4Uid"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : false;
            } );
        }

        /// <summary>
        /// Is this DataRow attached to the appropriate underlying RDBMS.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // These six columns must be non-null for the row to count as complete; Code, Unit
                // and the RVU values may be missing.
                return Row["MasterProcedureUid"] != DBNull.Value && Row["ProcedureCodeTypeUid"] != DBNull.Value && Row["ShortDescription"] != DBNull.Value && Row["Star"] != DBNull.Value && Row["IsEM"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns boxed nullable values so a DB null comes back as null instead of a default such
        /// as 0 or false.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Guid columns are returned without a DBNull check, so a null key or modifier
                // column is not turned into null here.
                case "MasterProcedureUid": return MasterProcedureUid; 
                case "Code": return Row["Code"] != DBNull.Value ? Code : null; 
                case "ProcedureCodeTypeUid": return ProcedureCodeTypeUid; 
                case "ProcedureServiceTypeUid": return ProcedureServiceTypeUid; 
                case "ShortDescription": return Row["ShortDescription"] != DBNull.Value ? ShortDescription : null; 
                case "LongDescription": return Row["LongDescription"] != DBNull.Value ? LongDescription : null; 
                case "Star": return Row["Star"] != DBNull.Value ? (System.Boolean?)Star : null; 
                case "RVU": return Row["RVU"] != DBNull.Value ? (System.Double?)RVU : null; 
                case "TotalFacilityRVU": return Row["TotalFacilityRVU"] != DBNull.Value ? (System.Double?)TotalFacilityRVU : null; 
                case "IsEM": return Row["IsEM"] != DBNull.Value ? (System.Boolean?)IsEM : null; 
                case "EffectiveDate": return Row["EffectiveDate"] != DBNull.Value ? (Neo.Core.NeoDate?)EffectiveDate : null; 
                case "ExpirationDate": return Row["ExpirationDate"] != DBNull.Value ? (Neo.Core.NeoDate?)ExpirationDate : null; 
                case "Unit": return Row["Unit"] != DBNull.Value ? (System.Decimal?)Unit : null; 
                case "ProcedureModifier1Uid": return ProcedureModifier1Uid; 
                case "ProcedureModifier2Uid": return ProcedureModifier2Uid; 
                case "ProcedureModifier3Uid": return ProcedureModifier3Uid; 
                case "ProcedureModifier4Uid": return ProcedureModifier4Uid; 
                case "LastModifiedDate": return Row["LastModifiedDate"] != DBNull.Value ? (System.DateTime?)LastModifiedDate : null; 
                case "UserDefined": return Row["UserDefined"] != DBNull.Value ? (System.Int16?)UserDefined : null; 
                // Unknown names go to the base class.
                default: return base.GetProperty(propName);
            }
        }

    }  // End of class
 
}  // End of namespace
