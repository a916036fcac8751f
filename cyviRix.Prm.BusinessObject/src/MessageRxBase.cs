/*
 * Wraps one row of the MessageRx table as a typed entity: every column property reads and writes
 * the DataRow through GetRowValue and SetRowValue, and every relation property resolves a related
 * object from a foreign-key column. Row access that bypasses those helpers runs inside the
 * context's EntityObjectLock, keyed by table name: a read lock for lookups and a write lock for
 * direct DBNull writes. GetProperty and SetProperty let callers reach the same columns by name,
 * and for Body, LastModifiedDate and MessageXML they turn null into DBNull and back.
 * LastModifiedDate is kept in UTC in the row and shown in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	[ExcludeFromCodeCoverage]
	public class MessageRxBase : EntityObject<MessageRx>
	{
		/// <summary>
		/// When IsCreated is true, LastModifiedDate is stamped only if it is still DBNull, so a
		/// value already put in the row survives. The stamp is UtcNow because the row holds UTC and
		/// the LastModifiedDate getter converts to local time. The three AddRelation calls use the
		/// names that the map's relations array and GetRelationInfos use.
		/// </summary>
		public MessageRxBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() =>
					{
						if(Row["LastModifiedDate"] == DBNull.Value)
							Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				);
			}
			AddRelation("eRxInbound", base.EntityMap.GetRelationInfo("eRxInbound"));
			AddRelation("eRxOutbound", base.EntityMap.GetRelationInfo("eRxOutbound"));
			// Only Message gets an explicit relation object, with Rule.None on update and
			// Rule.Cascade on delete, the same rules that MessageRxMap gives the Message
			// RelationInfo and DataRelation.
			AddRelation<Message>("Message", base.EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));
		}

		/// <summary>
		/// MessageUid and LastModifiedDate pass true as the third SetRowValue argument and every
		/// other column passes false; these are the two properties that the map's IsRequired
		/// reports as required.
		/// </summary>
		public virtual System.Guid MessageUid
		{
			get
			{
				return GetRowValue<System.Guid>("MessageUid");
			}
			set
			{
				SetRowValue<System.Guid>("MessageUid", value, true);
			}
		}

		public virtual System.String Body
		{
			get
			{
				return GetRowValue<System.String>("Body");
			}
			set
			{
				SetRowValue<System.String>("Body", value, false);
			}
		}

		public virtual System.Guid eRxOutboundUid
		{
			get
			{
				return GetRowValue<System.Guid>("eRxOutboundUid");
			}
			set
			{
				SetRowValue<System.Guid>("eRxOutboundUid", value, false);
			}
		}

		public virtual System.Guid eRxInboundUid
		{
			get
			{
				return GetRowValue<System.Guid>("eRxInboundUid");
			}
			set
			{
				SetRowValue<System.Guid>("eRxInboundUid", value, false);
			}
		}

		public virtual System.Guid VisitMedicationUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitMedicationUid");
			}
			set
			{
				SetRowValue<System.Guid>("VisitMedicationUid", value, false);
			}
		}


		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is passed back unconverted so the empty value is not shifted
				// by the zone offset. For example, 12:00 stored in the row is returned as 14:00 on
				// a machine at UTC+2.
				System.DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (date != DateTime.MinValue)
				{
					return date.ToLocalTime();
				}
				return date;
			}
			set
			{
				// ToUniversalTime treats a value of Kind Unspecified as local time, so 14:00 set
				// at UTC+2 is stored as 12:00. A value of Kind Utc is stored unchanged, and
				// MinValue is stored as is.
				System.DateTime date = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.String MessageXML
		{
			get
			{
				return GetRowValue<System.String>("MessageXML");
			}
			set
			{
				SetRowValue<System.String>("MessageXML", value, false);
			}
		}

		public virtual eRxInbound eRxInbound
		{
			get
			{
				// Only the foreign-key read happens under the read lock. GetRelatedObject runs
				// after the lock is released, and a null or DBNull key returns null without any
				// lookup.
				Object targetPk = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>{ return this.Row["eRxInboundUid"];});
				if( targetPk != null && !(targetPk == DBNull.Value) )
				{
					return ((eRxInbound)GetRelatedObject( "eRxInbound", targetPk ));
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "eRxInboundUid", "eRxInboundUid");
			}
		}

		public virtual eRxInbound eRxInboundPreferred
		{
			get
			{
				// Unlike eRxInbound, the whole lookup runs inside the read lock and goes straight
				// to Context.GetObjectFromTable with LoadRules.Preferred instead of
				// GetRelatedObject. The setter is identical to the one on eRxInbound.
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
				{
					Object targetPk = Row["eRxInboundUid"];
					if(targetPk != null && !(targetPk == DBNull.Value) )
					{
						return ((eRxInbound)Context.GetObjectFromTable<eRxInbound>(targetPk, Neo.Core.ObjectContext.LoadRules.Preferred ));
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "eRxInboundUid", "eRxInboundUid");
			}
		}

		public virtual eRxOutbound eRxOutbound
		{
			get
			{
				Object targetPk = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>{ return this.Row["eRxOutboundUid"];});
				if( targetPk != null && !(targetPk == DBNull.Value) )
				{
					return ((eRxOutbound)GetRelatedObject( "eRxOutbound", targetPk ));
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "eRxOutboundUid", "eRxOutboundUid");
			}
		}

		public virtual eRxOutbound eRxOutboundPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
				{
					Object targetPk = Row["eRxOutboundUid"];
					if(targetPk != null && !(targetPk == DBNull.Value) )
					{
						return ((eRxOutbound)Context.GetObjectFromTable<eRxOutbound>(targetPk, Neo.Core.ObjectContext.LoadRules.Preferred ));
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "eRxOutboundUid", "eRxOutboundUid");
			}
		}

		public virtual Message Message
		{
			get
			{
				Object targetPk = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>{ return this.Row["MessageUid"];});
				if( targetPk != null && !(targetPk == DBNull.Value) )
				{
					return ((Message)GetRelatedObject( "Message", targetPk ));
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		public virtual Message MessagePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
				{
					Object targetPk = Row["MessageUid"];
					if(targetPk != null && !(targetPk == DBNull.Value) )
					{
						return ((Message)Context.GetObjectFromTable<Message>(targetPk, Neo.Core.ObjectContext.LoadRules.Preferred ));
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// Reports DBNull by column name under a read lock. A relation name or any other unknown
		/// name returns false instead of going to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
			{
				switch( propName )
				{
					case "MessageUid": return (this.Row["MessageUid"] == DBNull.Value);
					case "Body": return (this.Row["Body"] == DBNull.Value);
					case "eRxOutboundUid": return (this.Row["eRxOutboundUid"] == DBNull.Value);
					case "eRxInboundUid": return (this.Row["eRxInboundUid"] == DBNull.Value);
					case "VisitMedicationUid": return (this.Row["VisitMedicationUid"] == DBNull.Value);
					case "LastModifiedDate": return (this.Row["LastModifiedDate"] == DBNull.Value);
					case "LastModifiedByUid": return (this.Row["LastModifiedByUid"] == DBNull.Value);
					case "MessageXML": return (this.Row["MessageXML"] == DBNull.Value);
					default: return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// MessageUid is the only column checked, so an entity counts as complete as soon
				// as its key is set, whatever the other columns hold.
				return (
					!(this.Row["MessageUid"] == DBNull.Value)
					);
			}
		}

		public override Object GetProperty(string propName)
		{
			switch( propName )
			{
				case "MessageUid": 
					return MessageUid;
				case "Body": 
					// Body, LastModifiedDate and MessageXML are checked for DBNull here so that
					// callers get null instead of whatever the typed getter yields for an empty
					// column. The Guid columns have no such check.
					if( this.Row["Body"] == DBNull.Value )
					{
						return null;
					}
					return Body;
				case "eRxOutboundUid": 
					return eRxOutboundUid;
				case "eRxInboundUid": 
					return eRxInboundUid;
				case "VisitMedicationUid": 
					return VisitMedicationUid;
				case "LastModifiedDate": 
					if( this.Row["LastModifiedDate"] == DBNull.Value )
					{
						return null;
					}
					return LastModifiedDate;
				case "LastModifiedByUid": 
					return LastModifiedByUid;
				case "MessageXML": 
					if( this.Row["MessageXML"] == DBNull.Value )
					{
						return null;
					}
					return MessageXML;
				case "eRxInbound": 
					return this.eRxInbound;
				case "eRxOutbound": 
					return this.eRxOutbound;
				case "Message": 
					return this.Message;
				default:    
					return( base.GetProperty( propName ) );
			}
		}

		public override void SetProperty(string propName, Object value)
		{
			switch( propName )
			{
				case "MessageUid": 
					// A null Guid value is stored as Guid.Empty, not DBNull. Convert.ChangeType
					// passes a Guid through, but a string is not parsed and makes it throw
					// InvalidCastException.
					MessageUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "Body": 
					// A null Body is written as DBNull directly under the write lock, skipping the
					// typed setter.
					if( value == null )
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => Row["Body"] = DBNull.Value);
						break;
					}
					Body = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "eRxOutboundUid": 
					eRxOutboundUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "eRxInboundUid": 
					eRxInboundUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "VisitMedicationUid": 
					VisitMedicationUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate": 
					if( value == null )
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					}
					// This goes through the LastModifiedDate setter, so the value is converted to
					// UTC exactly as a direct assignment would be.
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid": 
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "MessageXML": 
					if( value == null )
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => Row["MessageXML"] = DBNull.Value);
						break;
					}
					MessageXML = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				default:
					base.SetProperty( propName, value );
					break;
			}
		}
	}
}
