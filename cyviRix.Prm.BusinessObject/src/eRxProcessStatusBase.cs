/*
 * Wraps one DataRow of the eRxProcessStatus table as an entity and exposes its six columns as
 * typed properties and its TransmissionOutbound parent as an object. Row reads and writes go
 * through GetRowValue/SetRowValue or run inside the context's per-table lock, which is keyed by
 * emap.TableName. A newly created row is given a fresh Guid key, Successful = false and the
 * current UTC time. GetProperty and SetProperty give access by name: they turn DBNull into null
 * for some columns, turn null back into DBNull or Guid.Empty, and pass unknown names to the base
 * class. LastModifiedDate is stored in UTC and read back in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class eRxProcessStatusBase : EntityObject<eRxProcessStatus>
	{
		
		public eRxProcessStatusBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
            // Defaults fill only columns that are still DBNull on a newly created row. Values
            // already in the row are kept, and loaded rows are not touched.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if (Row["eRxProcessStatusUid"] == DBNull.Value)
                        Row["eRxProcessStatusUid"] = System.Guid.NewGuid();

                    if (Row["Successful"] == DBNull.Value)
                        Row["Successful"] = false;

                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

			// Registers the relation under the same name that the TransmissionOutbound getter
			// later passes to GetRelatedObject.
			AddRelation("TransmissionOutbound", EntityMap.GetRelationInfo("TransmissionOutbound"));

		}
		#region Properties
		
		public virtual System.Guid eRxProcessStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("eRxProcessStatusUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("eRxProcessStatusUid", value, true);
			}
		}
		
		public virtual System.Guid TransmissionOutboundUid
		{
			get
			{
				return GetRowValue<System.Guid>("TransmissionOutboundUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("TransmissionOutboundUid", value, true);
			}
		}
		
		public virtual bool Successful
		{
			get
			{
				return GetRowValue<bool>("Successful", true);
			}
			set
			{
				SetRowValue<bool>("Successful", value, true);
			}
		}
		
		public virtual string ProcessStatus
		{
			get
			{
				return GetRowValue<string>("ProcessStatus", false);
			}
			set
			{
				// don't use EnforceConstraints because we want to override string's max length enforcement
				SetRowValue<string>("ProcessStatus", value, false);
			}
		}
		
		public virtual DateTime LastModifiedDate
		{
			// DateTime.MinValue is the "no value" sentinel, so it is returned unchanged instead of
			// being shifted by the local offset.
			get
			{
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				if (value != DateTime.MinValue)
				{
					// Return local time.
					return value.ToLocalTime();
				}
				else
				{
					return value;
				}
			}
			// Worked example: at UTC+2, setting 10:00 local stores 08:00, and the getter returns
			// 10:00 again. A value of DateTimeKind.Unspecified is treated as local by
			// ToUniversalTime.
			set
			{
				DateTime value2 = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Save universal time.
				SetRowValue<DateTime>("LastModifiedDate", value2 == DateTime.MinValue ? value2 : value2.ToUniversalTime(), true);
			}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				// Passes false like ProcessStatus, so constraint enforcement is skipped for this
				// column as well.
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		
		public virtual TransmissionOutbound TransmissionOutbound
		{
			get
			{
				// Reads the raw foreign key under the read lock, then resolves the object outside
				// it. DBNull gives null, but a Guid.Empty key is not DBNull and is still looked
				// up.
				object id = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
				{
					return Row["TransmissionOutboundUid"];
				});
				if (id != DBNull.Value)
					return (TransmissionOutbound)GetRelatedObject("TransmissionOutbound", id);
				else
					return null;
			}
			set
			{
				// Both relation setters are identical; SetRelatedObject writes the related
				// object's TransmissionOutboundUid into this row's column.
				SetRelatedObject(value, "TransmissionOutboundUid", "TransmissionOutboundUid");
			}
		}

		public virtual TransmissionOutbound TransmissionOutboundPreferred
		{
			get
			{
				// Unlike TransmissionOutbound, this resolves through the context with
				// LoadRules.Preferred, and the lookup runs inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock<TransmissionOutbound>(emap.TableName, delegate()
				{
					object id = Row["TransmissionOutboundUid"];
					if (id != DBNull.Value)
						// return cached version if it exists, or load cached version from database		
						return Context.GetObjectFromTable<TransmissionOutbound>(id, ObjectContext.LoadRules.Preferred);
					else
						return (TransmissionOutbound)null;
				});
			}
			set
			{
				SetRelatedObject(value, "TransmissionOutboundUid", "TransmissionOutboundUid");
			}
		}

		#endregion

		/// <summary>
		/// Names not listed here return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
				if(propName == "eRxProcessStatusUid")
					return Row["eRxProcessStatusUid"] == DBNull.Value;
				if(propName == "TransmissionOutboundUid")
					return Row["TransmissionOutboundUid"] == DBNull.Value;
				if(propName == "Successful")
					return Row["Successful"] == DBNull.Value;
				if(propName == "ProcessStatus")
					return Row["ProcessStatus"] == DBNull.Value;
				if(propName == "LastModifiedDate")
					return Row["LastModifiedDate"] == DBNull.Value;
				if(propName == "LastModifiedByUid")
					return Row["LastModifiedByUid"] == DBNull.Value;
				return false;
			});
		}
		public override bool IsComplete
		{
			get
			{
				// Checks only the key, the foreign key and Successful. ProcessStatus,
				// LastModifiedDate and LastModifiedByUid may still be DBNull.
				return true
					&& Row["eRxProcessStatusUid"] != DBNull.Value
					&& Row["TransmissionOutboundUid"] != DBNull.Value
					&& Row["Successful"] != DBNull.Value
				;
			}
		}
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				
				
				// Only Successful, ProcessStatus and LastModifiedDate are checked for DBNull and
				// reported as null. The Guid cases go straight to their typed getters.
				case "eRxProcessStatusUid":
					return eRxProcessStatusUid;
					
				case "TransmissionOutboundUid":
					return TransmissionOutboundUid;
					
				case "Successful":
					if(Row["Successful"] == DBNull.Value)
						return null;
					
					return Successful;
					
				case "ProcessStatus":
					if(Row["ProcessStatus"] == DBNull.Value)
						return null;
					
					return ProcessStatus;
					
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value)
						return null;
					
					return LastModifiedDate;
					
				case "LastModifiedByUid":
					return LastModifiedByUid;
					
					
				// Accepts the relation name as well as column names and returns the resolved
				// object.
				case "TransmissionOutbound":
					return this.TransmissionOutbound;

				
				default:
					return base.GetProperty (propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				
				
				case "eRxProcessStatusUid":
					// Null becomes Guid.Empty, so this path never sets a Guid column to DBNull.
					eRxProcessStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
					
				case "TransmissionOutboundUid":
					TransmissionOutboundUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
					
				case "Successful":
					// Null writes DBNull directly under the write lock, bypassing the typed
					// setter. Other values go through Convert.ChangeType: the string "true" or the
					// integer 1 become true, but the string "1" throws FormatException.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
						{
							return Row["Successful"] = DBNull.Value;
						});
						break;
					}
					else
						Successful = (bool)Convert.ChangeType(value, typeof(bool));
					break;
					
				case "ProcessStatus":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
						{
							return Row["ProcessStatus"] = DBNull.Value;
						});
						break;
					}
					else
						ProcessStatus = (string)Convert.ChangeType(value, typeof(string));
					break;
					
				case "LastModifiedDate":
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
						break;
					}
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
					
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
					

					
					
				// Unhandled names, including "TransmissionOutbound", go to the base class, even
				// though GetProperty handles that name itself.
				default:
					base.SetProperty (propName, value);
					break;
			}
		}
	}
}
