/*
 * Wraps one DataRow of the eRxWSInboundLostAndFound table as a typed entity. Each property reads
 * and writes its column through GetRowValue and SetRowValue. GetProperty, SetProperty and
 * IsDBNullValue switch on the same nine column names, so generic code can reach the columns by
 * name, and any other name goes to the base class. The two date columns hold UTC in the row and
 * show local time through the properties. Direct Row access runs inside the context's
 * EntityObjectLock, keyed by emap.TableName.
 */
using System;
using System.Data;
using Neo.Core;
using Neo;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxWSInboundLostAndFoundBase : EntityObject<eRxWSInboundLostAndFound>
	{
		#region Constructors
		/// <summary>
		/// Only a newly created entity gets defaults: a new Guid key and the current UTC time. Each
		/// is written only while its column is still DBNull, so values already in the row are kept.
		/// Both checks and writes run inside one write lock, so no other access under that lock can
		/// come between a check and its write.
		/// </summary>
		public eRxWSInboundLostAndFoundBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["eRxWSInboundLostAndFoundUid"] == DBNull.Value)
					{
						Row["eRxWSInboundLostAndFoundUid"] = System.Guid.NewGuid();
					}

					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					
				});
				
			}
		}
		#endregion
		#region DataAccess
		#region Properties
			#region eRxWSInboundLostAndFoundUid
			public virtual System.Guid eRxWSInboundLostAndFoundUid
			{
				get { return (System.Guid)GetRowValue<System.Guid>("eRxWSInboundLostAndFoundUid", false); }
				set { SetRowValue<System.Guid>("eRxWSInboundLostAndFoundUid", value, true); }
			}
			#endregion
			#region eRxWSInboundUid
			public virtual System.Guid eRxWSInboundUid
			{
				get { return (System.Guid)GetRowValue<System.Guid>("eRxWSInboundUid", false); }
				set { SetRowValue<System.Guid>("eRxWSInboundUid", value, false); }
			}
			#endregion
			#region eRxWSClinicCenterUid
			public virtual System.Guid eRxWSClinicCenterUid
			{
				get { return (System.Guid)GetRowValue<System.Guid>("eRxWSClinicCenterUid", false); }
				set { SetRowValue<System.Guid>("eRxWSClinicCenterUid", value, false); }
			}
			#endregion
			#region MessageID
			public virtual string MessageID
			{
				get { return (string)GetRowValue<string>("MessageID", false); }
				set { SetRowValue<string>("MessageID", value, false); }
			}
			#endregion
			#region eRxWSPharmacyClearinghouseUid
			public virtual System.Guid eRxWSPharmacyClearinghouseUid
			{
				get { return (System.Guid)GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false); }
				set { SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value, false); }
			}
			#endregion
			#region ReceivedDate
			/// <summary>
			/// Stored in UTC and returned in local time. DateTime.MinValue skips the conversion in
			/// both directions, so it round-trips unchanged. For example, at UTC+2 setting 14:00
			/// local writes 12:00 to the row, and reading converts it back to 14:00.
			/// </summary>
			public virtual System.DateTime ReceivedDate
			{
				get
				{
					System.DateTime dt = (System.DateTime)GetRowValue<System.DateTime>("ReceivedDate", false);
					return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
				}
				set
				{
					// Convert.ChangeType on a DateTime returns it unchanged. ToUniversalTime
					// treats a Kind of Unspecified as local.
					System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					SetRowValue<System.DateTime>("ReceivedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
				}
			}
			/// <summary>
			/// Nullable view of ReceivedDate: DBNull in the row maps to null and back. Any other
			/// value goes through ReceivedDate, so the same local/UTC conversion applies.
			/// </summary>
			public virtual System.DateTime? ReceivedDateNull
			{
				get
				{
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (Func<System.DateTime?>)delegate()
					{
						object val = Row["ReceivedDate"];
						if(val == DBNull.Value)
						{
							return null;
						}
						else return ReceivedDate;
					});
				}
				set
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						
						// Null clears the column to DBNull. Passing DateTime.MinValue instead
						// would be stored by ReceivedDate as a real value.
						if (value == null)
						{
							Row["ReceivedDate"] = DBNull.Value;
						}
						else
						{
							ReceivedDate = (System.DateTime)value;
						}
					});
				}
			}
			#endregion
			#region MessageReceived
			public virtual string MessageReceived
			{
				get { return (string)GetRowValue<string>("MessageReceived", true); }
				set { SetRowValue<string>("MessageReceived", value, true); }
			}
			#endregion
			#region LastModifiedDate
			/// <summary>
			/// Same UTC-in-row, local-out conversion and MinValue pass-through as ReceivedDate.
			/// </summary>
			public virtual DateTime LastModifiedDate
			{
				get
				{
					DateTime dt = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
					return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
				}
				set
				{
					DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
				}
			}
			#endregion
			#region LastModifiedByUid
			public virtual System.Guid LastModifiedByUid
			{
				get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false); }
				set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
			}
			#endregion
		#endregion
		#region Methods
		
		/// <summary>
		/// Compares the raw row column with DBNull under a read lock. A name outside the nine
		/// columns returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
				case "eRxWSInboundLostAndFoundUid":
					return Row["eRxWSInboundLostAndFoundUid"] == DBNull.Value ? true : false;
				case "eRxWSInboundUid":
					return Row["eRxWSInboundUid"] == DBNull.Value ? true : false;
				case "eRxWSClinicCenterUid":
					return Row["eRxWSClinicCenterUid"] == DBNull.Value ? true : false;
				case "MessageID":
					return Row["MessageID"] == DBNull.Value ? true : false;
				case "eRxWSPharmacyClearinghouseUid":
					return Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value ? true : false;
				case "ReceivedDate":
					return Row["ReceivedDate"] == DBNull.Value ? true : false;
				case "MessageReceived":
					return Row["MessageReceived"] == DBNull.Value ? true : false;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? true : false;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value ? true : false;
				}
				return false;
			});
		}
		#endregion
#region SpecialMethods
		/// <summary>
		/// Complete once both the key and MessageReceived are set. LastModifiedDate, which the
		/// map's IsRequired also lists, is not checked here; the constructor fills it for new rows.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				{
					if (Row["eRxWSInboundLostAndFoundUid"] == DBNull.Value ||
						Row["MessageReceived"] == DBNull.Value)
						return false;
				}
				return true;
			}
		}
#endregion
		#endregion
		#region ObjectMap
		#region GetProperty
		/// <summary>
		/// The string and date columns return null when the row holds DBNull. The Guid columns are
		/// returned through their typed properties without that check. Unknown names fall through
		/// to the base class.
		/// </summary>
		public override object GetProperty(String propName)
		{
			switch (propName)
			{
			case "eRxWSInboundLostAndFoundUid":
				return eRxWSInboundLostAndFoundUid;
			case "eRxWSInboundUid":
				return eRxWSInboundUid;
			case "eRxWSClinicCenterUid":
				return eRxWSClinicCenterUid;
			case "MessageID":
				return Row["MessageID"] == DBNull.Value ? null : (object)MessageID;
			case "eRxWSPharmacyClearinghouseUid":
				return eRxWSPharmacyClearinghouseUid;
			case "ReceivedDate":
				return Row["ReceivedDate"] == DBNull.Value ? null : (object)ReceivedDate;
			case "MessageReceived":
				return Row["MessageReceived"] == DBNull.Value ? null : (object)MessageReceived;
			case "LastModifiedDate":
				return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			}
			return base.GetProperty(propName);
		}
		#endregion
		#region SetProperty
		/// <summary>
		/// For string and date columns, null becomes DBNull, written straight to the row under the
		/// write lock. For Guid columns, null becomes Guid.Empty instead, so this method cannot set
		/// a Guid column to DBNull. A boxed Guid passes through Convert.ChangeType unchanged.
		/// </summary>
		public override void SetProperty(String propName, object value)
		{
			switch (propName)
			{
			case "eRxWSInboundLostAndFoundUid":
				eRxWSInboundLostAndFoundUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "eRxWSInboundUid":
				eRxWSInboundUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "eRxWSClinicCenterUid":
				eRxWSClinicCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "MessageID":
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["MessageID"] = DBNull.Value;});
				else MessageID = (string)Convert.ChangeType(value, typeof(string));
				break;
			case "eRxWSPharmacyClearinghouseUid":
				eRxWSPharmacyClearinghouseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "ReceivedDate":
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["ReceivedDate"] = DBNull.Value;});
				else ReceivedDate = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
				break;
			case "MessageReceived":
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["MessageReceived"] = DBNull.Value;});
				else MessageReceived = (string)Convert.ChangeType(value, typeof(string));
				break;
			case "LastModifiedDate":
				if(value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;});
				else LastModifiedDate = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
		#endregion
		#endregion
	}
}
