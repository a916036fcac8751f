/*
 * Read-only entity over one row of the ViewStatementBatchDetail view, exposing its five columns as
 * typed properties. Plain getters read through GetRowValue. The Null variants, IsDBNullValue and
 * GetProperty check the row for DBNull first, so a missing value comes back as null. The Null
 * variants and IsDBNullValue hold the context's read lock, keyed on the map's table name, while
 * they touch the row.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewStatementBatchDetailBase : EntityObject<ViewStatementBatchDetail>
	{
		public ViewStatementBatchDetailBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext)
		{
			bool isCreated = IsCreated;
		}

		public virtual Guid StatementBatchDetailUid{ get { return this.GetRowValue<Guid>("StatementBatchDetailUid"); } }
		public virtual Guid AccountResponsiblePartyUid{ get { return this.GetRowValue<Guid>("AccountResponsiblePartyUid"); } }
		public virtual decimal InsuranceBalance{ get { return this.GetRowValue<decimal>("InsuranceBalance"); } }
		/// <summary>
		/// Under the read lock, returns null when the cell is DBNull. Otherwise it returns the
		/// value read through InsuranceBalance.
		/// </summary>
		public virtual decimal? InsuranceBalanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, 
					() => 
					{ 
						object value = Row["InsuranceBalance"]; 
						if( value == DBNull.Value ) 
						   return (decimal?)null; 
						else
						   return this.InsuranceBalance; 
					} ); 
			} 
		}
		public virtual decimal PatientBalance{ get { return this.GetRowValue<decimal>("PatientBalance"); } }
		/// <summary>
		/// Same pattern as InsuranceBalanceNull, applied to the PatientBalance column.
		/// </summary>
		public virtual decimal? PatientBalanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, 
					() => 
					{ 
						object value = Row["PatientBalance"]; 
						if( value == DBNull.Value ) 
						   return (decimal?)null; 
						else
						   return this.PatientBalance; 
					} ); 
			} 
		}
		/// <summary>
		/// A value other than MinValue is converted with ToLocalTime. For example, a stored 10:00
		/// with Utc or Unspecified kind reads as 12:00 on a machine at UTC+2. MinValue is returned
		/// unchanged, so that value is never shifted.
		/// </summary>
		public virtual DateTime LastModifiedDate{ get { var d = this.GetRowValue<DateTime>("LastModifiedDate", true); return (d != DateTime.MinValue) ? d.ToLocalTime() : d; } }

        /// <summary>
        /// Answers only for the five known columns, under the read lock. Any other name returns
        /// false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName, 
                    () => 
                    {
                        switch (propName)
                        {
                            case "StatementBatchDetailUid":
                                return this.Row["StatementBatchDetailUid"] == DBNull.Value;

                            case "AccountResponsiblePartyUid":
                                return this.Row["AccountResponsiblePartyUid"] == DBNull.Value;

                            case "InsuranceBalance":
                                return this.Row["InsuranceBalance"] == DBNull.Value;

                            case "PatientBalance":
                                return this.Row["PatientBalance"] == DBNull.Value;

                            case "LastModifiedDate":
                                return this.Row["LastModifiedDate"] == DBNull.Value;

                            default:
                                return false;
                        }
                    } );
        }

        /// <summary>
        /// The entity counts as complete when both Guid columns are non-null. The balances and date
        /// may still be DBNull. The row is read here without taking the read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {              
                return this.Row["StatementBatchDetailUid"] != DBNull.Value && this.Row["AccountResponsiblePartyUid"] != DBNull.Value;         
            }
        }

		/// <summary>
		/// The three nullable columns return null on DBNull. The two Guid columns go straight to
		/// their getters with no DBNull check, and any other name is handled by the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
            switch (propName)
            {
                case "StatementBatchDetailUid":
                    return this.StatementBatchDetailUid;

                case "AccountResponsiblePartyUid":
                    return this.AccountResponsiblePartyUid;

                case "InsuranceBalance":
                    if (Row["InsuranceBalance"] == DBNull.Value)
                    {                     
                        return null;
                    }
                    return this.InsuranceBalance;

                case "PatientBalance":
                    if (Row["PatientBalance"] == DBNull.Value)
                    {                     
                        return null;
                    }
                    return this.PatientBalance;

                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {                     
                        return null;
                    }
                    // Returns the local-time value produced by the LastModifiedDate getter, not
                    // the raw stored value.
                    return this.LastModifiedDate;

                default:
                    return base.GetProperty(propName);
            }
		}
	}
}
