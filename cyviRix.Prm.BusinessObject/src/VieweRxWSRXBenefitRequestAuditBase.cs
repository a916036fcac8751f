/*
 * Exposes one row of the VieweRxWSRXBenefitRequestAudit view as an entity over four columns: its
 * Guid key, eRxWSClinicCenterUid, an int ErrorCode and an ErrorDescription string. The getters
 * read the base class's DataRow by column name. ErrorCodeNull and IsDBNullValue do their DBNull
 * checks under the context's read lock for the table. GetProperty maps DBNull to null for the two
 * error columns.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	
	[ExcludeFromCodeCoverage]
	public class VieweRxWSRXBenefitRequestAuditBase: Neo.Framework.EntityObject<VieweRxWSRXBenefitRequestAudit>
	{	
		public VieweRxWSRXBenefitRequestAuditBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext): base(aRow, aContext)
		{
			bool iscreated = this.IsCreated;
		}

		

		
		public virtual System.Guid eRxWSRXBenefitRequestAuditUid 
		{
			get
			{	
				return GetRowValue<System.Guid>("eRxWSRXBenefitRequestAuditUid", false);
			}
		}

		
		
		
		public virtual System.Guid eRxWSClinicCenterUid 
		{
			get
			{	
				return GetRowValue<System.Guid>("eRxWSClinicCenterUid", false);
			}
		}

		
		
		
		public virtual int ErrorCode 
		{
			get
			{	
				return GetRowValue<int>("ErrorCode", false);
			}
		}

		
		/// <summary>
		/// Null when ErrorCode is DBNull, as for an audit row with no error code; otherwise the int
		/// value from ErrorCode.
		/// </summary>
		public virtual System.Nullable<int> ErrorCodeNull
		{
			get
			{
				Func<System.Nullable<int>> fetchPropFunc = (() =>
				{
					object val = Row["ErrorCode"];
					return (val == DBNull.Value) ? null : new Nullable<int>(ErrorCode);
				});
				
				// The DBNull test and the value read run as one call under the table's read lock.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, fetchPropFunc);
			}
		}

		
		
		
		public virtual string ErrorDescription 
		{
			get
			{	
				return GetRowValue<string>("ErrorDescription", false);
			}
		}

		
		/// <summary>
		/// A name outside the four columns gives false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			Func<bool> isDBNullValueFunc = (() =>
			{
				switch (propName)
				{
					
					case "eRxWSRXBenefitRequestAuditUid":
						return Row["eRxWSRXBenefitRequestAuditUid"] == DBNull.Value;
					
					case "eRxWSClinicCenterUid":
						return Row["eRxWSClinicCenterUid"] == DBNull.Value;
					
					case "ErrorCode":
						return Row["ErrorCode"] == DBNull.Value;
					
					case "ErrorDescription":
						return Row["ErrorDescription"] == DBNull.Value;
					
					default:
						return false;
				}
			});
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, isDBNullValueFunc);
		}

		
		
		/// <summary>
		/// Only the two Guid columns must be non-DBNull; ErrorCode and ErrorDescription may be
		/// missing.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
				if (Row["eRxWSRXBenefitRequestAuditUid"] == DBNull.Value)
					return false;
				
				if (Row["eRxWSClinicCenterUid"] == DBNull.Value)
					return false;
				
				return true;
			}
		}

		

		
		
		/// <summary>
		/// The Guid columns are returned without a DBNull check, and unknown names fall through to
		/// the base EntityObject.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				
				case "eRxWSRXBenefitRequestAuditUid":
					return eRxWSRXBenefitRequestAuditUid;
				
				case "eRxWSClinicCenterUid":
					return eRxWSClinicCenterUid;
				
				case "ErrorCode":
					return (Row["ErrorCode"] == DBNull.Value) ? null : (object)ErrorCode;
				
				case "ErrorDescription":
					return (Row["ErrorDescription"] == DBNull.Value) ? null : ErrorDescription;

				
				default:
					return base.GetProperty(propName);
			}
		}
	}

}
