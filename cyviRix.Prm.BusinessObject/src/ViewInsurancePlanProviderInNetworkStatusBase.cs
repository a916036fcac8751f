/*
 * Exposes a row of the ViewInsurancePlanProviderInNetworkStatus view as read-only typed
 * properties, wrapping a DataRow that belongs to an ObjectContext. Each property reads its column
 * through GetRowValue. IsDBNullValue checks a column for DBNull under the context's read lock.
 * GetProperty maps a name to its value and returns null when the column holds DBNull.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Diagnostics.CodeAnalysis;
    using Neo;
    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
	public class ViewInsurancePlanProviderInNetworkStatusBase : EntityObject<ViewInsurancePlanProviderInNetworkStatus>
    {
        public ViewInsurancePlanProviderInNetworkStatusBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            bool ignoreMe = IsCreated;
        }
        
		#region Properties
		#region RelInsurancePlanProviderInNetworkStatusUid

		public virtual Guid RelInsurancePlanProviderInNetworkStatusUid
		{
			get { return GetRowValue<Guid> ("RelInsurancePlanProviderInNetworkStatusUid", false); }
		}
		#endregion
		#region InsurancePlan

		public virtual string InsurancePlan
		{
			get { return GetRowValue<string> ("InsurancePlan", true); }
		}
		#endregion
		#region Provider

		public virtual string Provider
		{
			get { return GetRowValue<string> ("Provider", false); }
		}
		#endregion
		#region EffectiveDate

		public virtual NeoDate EffectiveDate
		{
			get { return GetRowValue<NeoDate> ("EffectiveDate", false); }
		}
		#endregion
		#region ExpirationDate

		public virtual NeoDate ExpirationDate
		{
			get { return GetRowValue<NeoDate> ("ExpirationDate", false); }
		}
		#endregion
		#endregion

        public override bool IsDBNullValue(string propName)
        {
			// The check runs inside a read lock keyed on the map's table name, so it does not
			// overlap a writer holding that lock. Names not listed return false rather than
			// throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
    		{
		        switch (propName)
				{
					case "RelInsurancePlanProviderInNetworkStatusUid":
						return Row [ "RelInsurancePlanProviderInNetworkStatusUid" ] == DBNull.Value;
					case "InsurancePlan":
						return Row [ "InsurancePlan" ] == DBNull.Value;
					case "Provider":
						return Row [ "Provider" ] == DBNull.Value;
					case "EffectiveDate":
						return Row [ "EffectiveDate" ] == DBNull.Value;
					case "ExpirationDate":
						return Row [ "ExpirationDate" ] == DBNull.Value;
				}
				return false;
			});
        }
        
        /// <summary>
        /// The object counts as complete when both the key column and InsurancePlan hold values;
        /// Provider and the two dates may still be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				if ( Row [ "RelInsurancePlanProviderInNetworkStatusUid" ] == DBNull.Value )
					return false;
				if ( Row [ "InsurancePlan" ] == DBNull.Value )
					return false;
				return true;
            }
        }
        
        #region GetProperty/SetProperty
        /// <summary>
        /// The key is returned without a DBNull check. The other columns return null for DBNull
        /// before their typed getter is called. Names not listed go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
				case "RelInsurancePlanProviderInNetworkStatusUid":
					return RelInsurancePlanProviderInNetworkStatusUid;
				case "InsurancePlan":
					if ( Row [ "InsurancePlan" ] == DBNull.Value )
						return null;
					return InsurancePlan;
				case "Provider":
					if ( Row [ "Provider" ] == DBNull.Value )
						return null;
					return Provider;
				case "EffectiveDate":
					if ( Row [ "EffectiveDate" ] == DBNull.Value )
						return null;
					return EffectiveDate;
				case "ExpirationDate":
					if ( Row [ "ExpirationDate" ] == DBNull.Value )
						return null;
					return ExpirationDate;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        #endregion
    }
}
