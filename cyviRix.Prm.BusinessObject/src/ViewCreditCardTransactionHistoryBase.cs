/*
 * Exposes one row of the ViewCreditCardTransactionHistory view as a read-only entity: every typed
 * property reads its column from the underlying DataRow through GetRowValue, and the class defines
 * getters only. The two Null companions, DepositVoidNull and VoidedDateTimeNull, check the raw row
 * under the context's entity read lock, which is keyed by the map's table name. This lets callers
 * tell a missing value apart from the typed getter's default. Both DateTime getters convert to
 * local time, except when the value is DateTime.MinValue. IsDBNullValue, IsComplete and
 * GetProperty give name-based access to the same thirteen columns that the map declares.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Data.SqlClient;
using System.Security;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods of a ViewCreditCardTransactionHistory.
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewCreditCardTransactionHistoryBase : EntityObject<ViewCreditCardTransactionHistory>
	{
		public ViewCreditCardTransactionHistoryBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			_ = IsCreated;
		}
        /// <summary>
        /// ReferenceNumber.
        /// <para>
        /// <b>This property is a Primary Key</b>.					
        /// </para>
        /// </summary>
		public virtual string ReferenceNumber 
		{
			get
			{
				// Key column of the view; the map's schema lets it be DBNull, and in that case
				// GetProperty returns null for it.
				return (string) GetRowValue<string>("ReferenceNumber", false);
			}
		}
        
        /// <summary>
        /// Comment.
        /// </summary>
		public virtual string Comment 
		{
			get
			{
				return (string) GetRowValue<string>("Comment", false);
			}
		}


        /// <summary>
        /// DepositVoid.
        /// </summary>
		public virtual bool DepositVoid 
		{
			get
			{
				return (bool) GetRowValue<bool>("DepositVoid", false);
			}
		}
		/// <summary>
		/// Returns null when the column holds DBNull and otherwise the DepositVoid value, so
		/// callers can tell a missing flag from false; both the check and the read run inside the
		/// read lock.
		/// </summary>
		public virtual bool? DepositVoidNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () => {
					var val = Row["DepositVoid"];
					if(val == DBNull.Value) return null;
					return DepositVoid;
				});
			}
		}
        
        /// <summary>
        /// TransactionHistoryUid.
        /// </summary>
		public virtual System.Guid TransactionHistoryUid 
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>("TransactionHistoryUid", false);
			}
		}
        
        /// <summary>
        /// AccountResponsiblePartyUid.
        /// </summary>
		public virtual System.Guid AccountResponsiblePartyUid 
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
			}
		}
        
        /// <summary>
        /// MerchID.
        /// </summary>
		public virtual string MerchID 
		{
			get
			{
				return (string) GetRowValue<string>("MerchID", true);
			}
		}
        
        /// <summary>
        /// TxID.
        /// </summary>
		public virtual int TxID 
		{
			get
			{
				return (int) GetRowValue<int>("TxID", true);
			}
		}
        
        /// <summary>
        /// TxDateTime.
        /// </summary>
		public virtual System.DateTime TxDateTime 
		{
			get
			{
				var tmp = (System.DateTime) GetRowValue<System.DateTime>("TxDateTime", true);
				// DateTime.MinValue is returned unconverted, so the default stays equal to
				// MinValue; any other value goes through ToLocalTime, which treats an
				// Unspecified-kind value as UTC, so 12:00 becomes 14:00 on a machine at UTC+2.
				return tmp == DateTime.MinValue ? tmp : tmp.ToLocalTime();
			}
		}
        
        /// <summary>
        /// DepositUid.
        /// </summary>
		public virtual System.Guid DepositUid 
		{
			get
			{
				return (System.Guid) GetRowValue<System.Guid>("DepositUid", false);
			}
		}


        /// <summary>
        /// IsVoided.
        /// </summary>
		public virtual bool IsVoided 
		{
			get
			{
				return (bool) GetRowValue<bool>("IsVoided", true);
			}
		}
        
        /// <summary>
        /// VoidedDateTime.
        /// </summary>
		public virtual System.DateTime VoidedDateTime 
		{
			get
			{
				var tmp = (System.DateTime) GetRowValue<System.DateTime>("VoidedDateTime", false);
				// Same rule as TxDateTime: MinValue is left as it is, and any other value is
				// converted to local time.
				return tmp == DateTime.MinValue ? tmp : tmp.ToLocalTime();
			}
		}
		/// <summary>
		/// Null for a DBNull column, otherwise the locally converted VoidedDateTime, evaluated
		/// inside the read lock.
		/// </summary>
		public virtual DateTime? VoidedDateTimeNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<DateTime?>(Context.EntityObjectLock, emap.TableName, () => {
					var val = Row["VoidedDateTime"];
					if(val == DBNull.Value) return null;
					return VoidedDateTime;
				});
			}
		}
        /// <summary>
        /// SourceOfPayment.
        /// </summary>
		public virtual short SourceOfPayment 
		{
			get
			{
				return (short) GetRowValue<short>("SourceOfPayment", true);
			}
		}
        
        /// <summary>
        /// ApplicationSubmittingPayment.
        /// </summary>
		public virtual string ApplicationSubmittingPayment 
		{
			get
			{
				return (string) GetRowValue<string>("ApplicationSubmittingPayment", false);
			}
		}
		/// <summary>
		/// Compares the named column to DBNull under the read lock; a name not in the switch, such
		/// as "Foo", falls to the default branch and returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
			{switch(propName)
				{
				case "ReferenceNumber" : return Row["ReferenceNumber"] == DBNull.Value;
				case "Comment" : return Row["Comment"] == DBNull.Value;
				case "DepositVoid" : return Row["DepositVoid"] == DBNull.Value;
				case "TransactionHistoryUid" : return Row["TransactionHistoryUid"] == DBNull.Value;
				case "AccountResponsiblePartyUid" : return Row["AccountResponsiblePartyUid"] == DBNull.Value;
				case "MerchID" : return Row["MerchID"] == DBNull.Value;
				case "TxID" : return Row["TxID"] == DBNull.Value;
				case "TxDateTime" : return Row["TxDateTime"] == DBNull.Value;
				case "DepositUid" : return Row["DepositUid"] == DBNull.Value;
				case "IsVoided" : return Row["IsVoided"] == DBNull.Value;
				case "VoidedDateTime" : return Row["VoidedDateTime"] == DBNull.Value;
				case "SourceOfPayment" : return Row["SourceOfPayment"] == DBNull.Value;
				case "ApplicationSubmittingPayment" : return Row["ApplicationSubmittingPayment"] == DBNull.Value;
				default: break;
				}

				return false;
			}
			);
		}
		
		/// <summary>
		/// Returns true if none of the required fields are null
		/// </summary>
		public override bool IsComplete 
		{
			get 
			{
				// Only these seven columns must be non-null; ReferenceNumber, Comment,
				// DepositVoid, DepositUid, VoidedDateTime and ApplicationSubmittingPayment may be
				// DBNull, which matches the map's IsRequired list.
				return Row["TransactionHistoryUid"] != DBNull.Value
					&& Row["AccountResponsiblePartyUid"] != DBNull.Value
					&& Row["MerchID"] != DBNull.Value
					&& Row["TxID"] != DBNull.Value
					&& Row["TxDateTime"] != DBNull.Value
					&& Row["IsVoided"] != DBNull.Value
					&& Row["SourceOfPayment"] != DBNull.Value
				;
			}
		}
		
		/// <summary>
		/// Returns boxed values keyed by property name, with null wherever the column is DBNull;
		/// names outside the thirteen columns go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ReferenceNumber":	if(Row["ReferenceNumber"] == DBNull.Value) return null; else return ReferenceNumber;
				case "Comment":	if(Row["Comment"] == DBNull.Value) return null; else return Comment;
				case "DepositVoid":	if(Row["DepositVoid"] == DBNull.Value) return null; else return DepositVoid;
				// TransactionHistoryUid, AccountResponsiblePartyUid and DepositUid skip the DBNull
				// test and return the typed getter's value directly.
				case "TransactionHistoryUid":	return TransactionHistoryUid;
				case "AccountResponsiblePartyUid":	return AccountResponsiblePartyUid;
				case "MerchID":	if(Row["MerchID"] == DBNull.Value) return null; else return MerchID;
				case "TxID":	if(Row["TxID"] == DBNull.Value) return null; else return TxID;
				case "TxDateTime":	if(Row["TxDateTime"] == DBNull.Value) return null; else return TxDateTime;
				case "DepositUid":	return DepositUid;
				case "IsVoided":	if(Row["IsVoided"] == DBNull.Value) return null; else return IsVoided;
				case "VoidedDateTime":	if(Row["VoidedDateTime"] == DBNull.Value) return null; else return VoidedDateTime;
				case "SourceOfPayment":	if(Row["SourceOfPayment"] == DBNull.Value) return null; else return SourceOfPayment;
				case "ApplicationSubmittingPayment":	if(Row["ApplicationSubmittingPayment"] == DBNull.Value) return null; else return ApplicationSubmittingPayment;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
