namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data ; 
	using System.Security.Principal;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;



	/// <summary>
	/// Entity base class over one row of the eRxWSRXBenefitMessage table. Every row read or write
	/// goes through the table's read or write lock, so several threads can share the same context.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]public class eRxWSRXBenefitMessageBase : EntityObject<eRxWSRXBenefitMessage>
	{
		#region constructor
		/// <summary>
		/// Defaults are filled only for newly created rows and only where the column is still
		/// DBNull. Values that a caller or a loaded row already holds are never overwritten.
		/// </summary>
		public eRxWSRXBenefitMessageBase(DataRow aRow, ObjectContext aContext) : base( aRow,  aContext)
		{
			// Rows loaded from the database skip this block, so an existing null LastModifiedDate
			// or Processed stays null here.
			if (this.IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (this.Row["eRxWSRXBenefitMessageUid"] == DBNull.Value)
						this.Row["eRxWSRXBenefitMessageUid"] = Guid.NewGuid();
					if (this.Row["Processed"] == DBNull.Value)
						this.Row["Processed"] = 0;
					if (this.Row["LastModifiedDate"] == DBNull.Value)
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Both relations must be registered before GetRelatedObject can resolve the
			// eRxWSClinicCenter or eRxWSPharmacyClearinghouse properties by name.
			AddRelation("eRxWSClinicCenter", this.EntityMap.GetRelationInfo("eRxWSClinicCenter"));
			AddRelation("eRxWSPharmacyClearinghouse", this.EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
		}
		#endregion

		#region dorraNia DB table mapping properties

		#region eRxWSRXBenefitMessageUid
		/// <summary>
		/// This property maps to the column labeled: eRxWSRXBenefitMessageUid in table labeled: eRxWSRXBenefitMessage. 
		/// Primary Key.<br>
		/// </summary>
		public virtual System.Guid eRxWSRXBenefitMessageUid
		{
			get => GetRowValue<System.Guid>("eRxWSRXBenefitMessageUid", false);
			set => SetRowValue<System.Guid>("eRxWSRXBenefitMessageUid", value, true);
		}
		#endregion


		#region eRxWSClinicCenterUid
		/// <summary>
		/// This property maps to the column labeled: eRxWSClinicCenterUid in table labeled: eRxWSRXBenefitMessage. 
		/// Required.<br>
		/// </summary>
		public virtual System.Guid eRxWSClinicCenterUid
		{
			get => GetRowValue<System.Guid>("eRxWSClinicCenterUid", false);
			set => SetRowValue<System.Guid>("eRxWSClinicCenterUid", value, true);
		}
		#endregion

		#region MessageID
		/// <summary>
		/// This property maps to the column labeled: MessageID in table labeled: eRxWSRXBenefitMessage. 
		/// Required.<br>
		/// </summary>
		public virtual System.String MessageID
		{
			get => GetRowValue<System.String>("MessageID", true);
			set => SetRowValue<System.String>("MessageID", value, true);
		}
		#endregion

		#region DateTimeReceived
		/// <summary>
		/// This property maps to the column labeled: DateTimeReceived in table labeled: eRxWSRXBenefitMessage. 
		/// <br>
		/// When using this property, make sure the value is not set to DBNull, otherwise an exception will be thrown. <br>
		/// The DBNull value can be checked or set from the following read/write property: DateTimeReceivedNull.
		/// </summary>
		public virtual System.DateTime DateTimeReceived
		{
			get 
			{ 
				DateTime aValue= GetRowValue<System.DateTime>("DateTimeReceived", false);
				// DateTime.MinValue passes through unconverted as the "unset" marker. Converting
				// it to local time would shift it below MinValue or to a different value, and the
				// equality test would then fail.
				return aValue == DateTime.MinValue ?  aValue : aValue.ToLocalTime(); }
			set 
			{
				// The column holds UTC. For example, a local 10:00 value at UTC+2 is stored as
				// 08:00, and the getter reads it back as 10:00.
				var d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("DateTimeReceived", d == DateTime.MinValue ? d : d.ToUniversalTime(), false);
			}
		}
		/// <summary>
		/// This property maps to the column labeled: DateTimeReceived in table labeled: eRxWSRXBenefitMessage. 
		/// <br>
		/// In case the value is DBNull.Value, null will be returned. If the value is not DBNull.Value,  <br>
		/// the actual value is returned. Also, setting this value to null  <br>
		/// sets the underlying field to DBNull.Value.
		/// </summary>
		public virtual System.DateTime? DateTimeReceivedNull
		{
			// The DBNull check and the typed read happen under one read lock, so another thread
			// cannot null the column between them.
			get   { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var value = this.Row["DateTimeReceived"]; return value == DBNull.Value ? (System.DateTime?)null :  (System.DateTime?)DateTimeReceived; } ); }
			// Setting a value goes through DateTimeReceived, so it gets the same UTC conversion
			// and MinValue rule as a direct set.
			set   { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) { this.Row["DateTimeReceived"] = DBNull.Value; } else { this.DateTimeReceived = value.Value; } } ); }
		}
		#endregion


		#region eRxWSPharmacyClearinghouseUid
		/// <summary>
		/// This property maps to the column labeled: eRxWSPharmacyClearinghouseUid in table labeled: eRxWSRXBenefitMessage. 
		/// Required.<br>
		/// </summary>
		public virtual System.Guid eRxWSPharmacyClearinghouseUid
		{
			get => GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false);
			set => SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value, true);
		}
		#endregion

		#region MessageFunction
		/// <summary>
		/// This property maps to the column labeled: MessageFunction in table labeled: eRxWSRXBenefitMessage. 
		/// Allow Null.<br>
		/// </summary>
		public virtual System.String MessageFunction
		{
			get => GetRowValue<System.String>("MessageFunction", false);
			set => SetRowValue<System.String>("MessageFunction", value, false);
		}
		#endregion

		#region MessageXML
		/// <summary>
		/// This property maps to the column labeled: MessageXML in table labeled: eRxWSRXBenefitMessage. 
		/// Required.<br>
		/// </summary>
		public virtual System.String MessageXML
		{
			get => GetRowValue<System.String>("MessageXML", true);
			set => SetRowValue<System.String>("MessageXML", value, true);
		}
		#endregion


		/// <summary>Values of Processed: a new message starts at Start.</summary>
		public enum Processeds : short { Start = 0, OutboundProcessed = 1, Processed = 2 }

		#region Processed
		/// <summary>
		/// This property maps to the column labeled: Processed in table labeled: eRxWSRXBenefitMessage. 
		/// Required.<br>
		/// </summary>
		public virtual System.Int16 Processed
		{
			// Processed is an Int16 state code. New rows start at 0 from the constructor.
			get => GetRowValue<System.Int16>("Processed", true);
			set => SetRowValue<System.Int16>("Processed", value, true);
		}
		#endregion

		#region LastProcessAttempt
		/// <summary>
		/// This property maps to the column labeled: LastProcessAttempt in table labeled: eRxWSRXBenefitMessage. 
		/// <br>
		/// When using this property, make sure the value is not set to DBNull, otherwise an exception will be thrown. <br>
		/// The DBNull value can be checked or set from the following read/write property: LastProcessAttemptNull.
		/// </summary>
		public virtual System.DateTime LastProcessAttempt
		{
			get 
			{ 
				DateTime aValue= GetRowValue<System.DateTime>("LastProcessAttempt", false);
				return aValue == DateTime.MinValue ?  aValue : aValue.ToLocalTime(); }
			set 
			{
				var d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastProcessAttempt", d == DateTime.MinValue ? d : d.ToUniversalTime(), false);
			}
		}
		/// <summary>
		/// This property maps to the column labeled: LastProcessAttempt in table labeled: eRxWSRXBenefitMessage. 
		/// <br>
		/// In case the value is DBNull.Value, null will be returned. If the value is not DBNull.Value,  <br>
		/// the actual value is returned. Also, setting this value to null  <br>
		/// sets the underlying field to DBNull.Value.
		/// </summary>
		public virtual System.DateTime? LastProcessAttemptNull
		{
			get   { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var value = this.Row["LastProcessAttempt"]; return value == DBNull.Value ? (System.DateTime?)null :  (System.DateTime?)LastProcessAttempt; } ); }
			set   { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) { this.Row["LastProcessAttempt"] = DBNull.Value; } else { this.LastProcessAttempt = value.Value; } } ); }
		}
		#endregion

		#region RequestXML
		/// <summary>
		/// This property maps to the column labeled: RequestXML in table labeled: eRxWSRXBenefitMessage. 
		/// </summary>
		public virtual System.String RequestXML
		{
			get => GetRowValue<System.String>("RequestXML", false);
			set => SetRowValue<System.String>("RequestXML", value, false);
		}
		#endregion

		#region RequestX12
		/// <summary>
		/// This property maps to the column labeled: RequestX12 in table labeled: eRxWSRXBenefitMessage. 
		/// </summary>
		public virtual System.String RequestX12
		{
			get => GetRowValue<System.String>("RequestX12", false);
			set => SetRowValue<System.String>("RequestX12", value, false);
		}
		#endregion

		#region ResponseXML
		/// <summary>
		/// This property maps to the column labeled: ResponseXML in table labeled: eRxWSRXBenefitMessage. 
		/// </summary>
		public virtual System.String ResponseXML
		{
			get => GetRowValue<System.String>("ResponseXML", false);
			set => SetRowValue<System.String>("ResponseXML", value, false);
		}
		#endregion

		#region ResponseX12
		/// <summary>
		/// This property maps to the column labeled: ResponseX12 in table labeled: eRxWSRXBenefitMessage. 
		/// </summary>
		public virtual System.String ResponseX12
		{
			get => GetRowValue<System.String>("ResponseX12", false);
			set => SetRowValue<System.String>("ResponseX12", value, false);
		}
		#endregion

		#region ProcessStatus
		/// <summary>
		/// This property maps to the column labeled: ProcessStatus in table labeled: eRxWSRXBenefitMessage. 
		/// </summary>
		public virtual System.String ProcessStatus
		{
			get => GetRowValue<System.String>("ProcessStatus", false);
			set => SetRowValue<System.String>("ProcessStatus", value, false);
		}
		#endregion


		#region LastModifiedDate
		/// <summary>
		/// This property maps to the column labeled: LastModifiedDate in table labeled: eRxWSRXBenefitMessage. 
		/// Required.<br>
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				// Unlike the optional date columns, this one is read with the required flag set,
				// matching the column's Required mark.
				DateTime aValue= GetRowValue<System.DateTime>("LastModifiedDate", true);
				return aValue == DateTime.MinValue ?  aValue : aValue.ToLocalTime(); }
			set 
			{
				var d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true);
			}
		}
		#endregion

		#region LastModifiedByUid
		/// <summary>
		/// This property maps to the column labeled: LastModifiedByUid in table labeled: eRxWSRXBenefitMessage. 
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get => GetRowValue<System.Guid>("LastModifiedByUid", false);
			set => SetRowValue<System.Guid>("LastModifiedByUid", value, false);
		}
		#endregion

		#endregion



		#region GetRelated{Object}_{RelationName} methods
		public virtual cyviRix.Prm.BusinessObject.ListeRxWSClinicCenter eRxWSClinicCenter
		{
			get
			{                    
				// The key is copied under the lock, but the related object is fetched outside it.
				object UidValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  this.Row["eRxWSClinicCenterUid"]);
				if (UidValue != DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.ListeRxWSClinicCenter) this.GetRelatedObject("ListeRxWSClinicCenter", UidValue);
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
			}
		}

		/// <summary>
		/// Unlike eRxWSClinicCenter, this getter loads through the context table with
		/// PreferCacheUpdate, and the whole lookup stays under the read lock. It returns null when
		/// no clinic key is set.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListeRxWSClinicCenter eRxWSClinicCenterPreferred
		{
			get
			{         
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object UidValue = this.Row["eRxWSClinicCenterUid"];
					if (UidValue != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListeRxWSClinicCenter>(UidValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				this.SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
			}
		}
		public virtual cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse
		{
			get
			{                    
				object UidValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>  this.Row["eRxWSPharmacyClearinghouseUid"]);
				if (UidValue != DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse) this.GetRelatedObject("ListeRxWSPharmacyClearinghouse", UidValue);
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
		}

		/// <summary>
		/// Same cache-preferring lookup as eRxWSClinicCenterPreferred, applied to the clearinghouse
		/// key.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred
		{
			get
			{         
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object UidValue = this.Row["eRxWSPharmacyClearinghouseUid"];
					if (UidValue != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListeRxWSPharmacyClearinghouse>(UidValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				this.SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
		}
		#endregion


		#region DBNull handling methods
		/// <summary>
		/// Property names not listed here return false, not an exception.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "eRxWSRXBenefitMessageUid":
						return (this.Row["eRxWSRXBenefitMessageUid"] == DBNull.Value) ;
					case "eRxWSClinicCenterUid":
						return (this.Row["eRxWSClinicCenterUid"] == DBNull.Value) ;
					case "MessageID":
						return (this.Row["MessageID"] == DBNull.Value) ;
					case "DateTimeReceived":
						return (this.Row["DateTimeReceived"] == DBNull.Value) ;
					case "eRxWSPharmacyClearinghouseUid":
						return (this.Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value) ;
					case "MessageFunction":
						return (this.Row["MessageFunction"] == DBNull.Value) ;
					case "MessageXML":
						return (this.Row["MessageXML"] == DBNull.Value) ;
					case "Processed":
						return (this.Row["Processed"] == DBNull.Value) ;
					case "LastProcessAttempt":
						return (this.Row["LastProcessAttempt"] == DBNull.Value) ;
					case "RequestXML":
						return (this.Row["RequestXML"] == DBNull.Value) ;
					case "RequestX12":
						return (this.Row["RequestX12"] == DBNull.Value) ;
					case "ResponseXML":
						return (this.Row["ResponseXML"] == DBNull.Value) ;
					case "ResponseX12":
						return (this.Row["ResponseX12"] == DBNull.Value) ;
					case "ProcessStatus":
						return (this.Row["ProcessStatus"] == DBNull.Value) ;
					case "LastModifiedDate":
						return (this.Row["LastModifiedDate"] == DBNull.Value) ;
					case "LastModifiedByUid":
						return (this.Row["LastModifiedByUid"] == DBNull.Value) ;
				}
				return false;
			});
		}
		#endregion
		#region IsComplete property
		/// <summary>
		/// True only when every column marked Required, except LastModifiedDate, holds a value.
		/// Unlike the other members, it reads the row without taking the table lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (this.Row["eRxWSRXBenefitMessageUid"] != DBNull.Value) && 
				 (this.Row["eRxWSClinicCenterUid"] != DBNull.Value) && 
				 (this.Row["MessageID"] != DBNull.Value) && 
				 (this.Row["eRxWSPharmacyClearinghouseUid"] != DBNull.Value) && 
				 (this.Row["MessageXML"] != DBNull.Value) && 
				 (this.Row["Processed"] != DBNull.Value);
			}
		}

		#endregion
		
		#region Property map methods

		/// <summary>
		/// Guid properties are returned as-is, without a DBNull check. Nullable columns return null
		/// instead of DBNull. Relation names and unknown names are handled here too, with unknown
		/// names passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "eRxWSRXBenefitMessageUid":
					return eRxWSRXBenefitMessageUid;
				case "eRxWSClinicCenterUid":
					return eRxWSClinicCenterUid;
				case "MessageID":
					return  (this.Row["MessageID"] == DBNull.Value) ? (object)null : MessageID;
				case "DateTimeReceived":
					return  (this.Row["DateTimeReceived"] == DBNull.Value) ? (object)null : DateTimeReceived;
				case "eRxWSPharmacyClearinghouseUid":
					return eRxWSPharmacyClearinghouseUid;
				case "MessageFunction":
					return  (this.Row["MessageFunction"] == DBNull.Value) ? (object)null : MessageFunction;
				case "MessageXML":
					return  (this.Row["MessageXML"] == DBNull.Value) ? (object)null : MessageXML;
				case "Processed":
					return  (this.Row["Processed"] == DBNull.Value) ? (object)null : Processed;
				case "LastProcessAttempt":
					return  (this.Row["LastProcessAttempt"] == DBNull.Value) ? (object)null : LastProcessAttempt;
				case "RequestXML":
					return  (this.Row["RequestXML"] == DBNull.Value) ? (object)null : RequestXML;
				case "RequestX12":
					return  (this.Row["RequestX12"] == DBNull.Value) ? (object)null : RequestX12;
				case "ResponseXML":
					return  (this.Row["ResponseXML"] == DBNull.Value) ? (object)null : ResponseXML;
				case "ResponseX12":
					return  (this.Row["ResponseX12"] == DBNull.Value) ? (object)null : ResponseX12;
				case "ProcessStatus":
					return  (this.Row["ProcessStatus"] == DBNull.Value) ? (object)null : ProcessStatus;
				case "LastModifiedDate":
					return  (this.Row["LastModifiedDate"] == DBNull.Value) ? (object)null : LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "eRxWSClinicCenter":
					return eRxWSClinicCenter;
				case "eRxWSPharmacyClearinghouse":
					return eRxWSPharmacyClearinghouse;
				default:
					return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "eRxWSRXBenefitMessageUid":
					// A null value becomes Guid.Empty rather than DBNull, so a key column can
					// never be cleared through SetProperty.
					eRxWSRXBenefitMessageUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "eRxWSClinicCenterUid":
					eRxWSClinicCenterUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "MessageID":
					if (value!=null)
						MessageID = (System.String)Convert.ChangeType(value, typeof(System.String));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["MessageID"] = DBNull.Value); });
					break;
				case "DateTimeReceived":
					if (value!=null)
						DateTimeReceived = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["DateTimeReceived"] = DBNull.Value); });
					break;
				case "eRxWSPharmacyClearinghouseUid":
					eRxWSPharmacyClearinghouseUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "MessageFunction":
					if (value!=null)
						MessageFunction = (System.String)Convert.ChangeType(value, typeof(System.String));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["MessageFunction"] = DBNull.Value); });
					break;
				case "MessageXML":
					if (value!=null)
						MessageXML = (System.String)Convert.ChangeType(value, typeof(System.String));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["MessageXML"] = DBNull.Value); });
					break;
				case "Processed":
					// Convert.ChangeType throws OverflowException if the value falls outside the
					// Int16 range of -32768 to 32767.
					if (value!=null)
						Processed = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["Processed"] = DBNull.Value); });
					break;
				case "LastProcessAttempt":
					if (value!=null)
						LastProcessAttempt = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["LastProcessAttempt"] = DBNull.Value); });
					break;
				case "RequestXML":
					if (value!=null)
						RequestXML = (System.String)Convert.ChangeType(value, typeof(System.String));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["RequestXML"] = DBNull.Value); });
					break;
				case "RequestX12":
					if (value!=null)
						RequestX12 = (System.String)Convert.ChangeType(value, typeof(System.String));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["RequestX12"] = DBNull.Value); });
					break;
				case "ResponseXML":
					if (value!=null)
						ResponseXML = (System.String)Convert.ChangeType(value, typeof(System.String));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["ResponseXML"] = DBNull.Value); });
					break;
				case "ResponseX12":
					if (value!=null)
						ResponseX12 = (System.String)Convert.ChangeType(value, typeof(System.String));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["ResponseX12"] = DBNull.Value); });
					break;
				case "ProcessStatus":
					if (value!=null)
						ProcessStatus = (System.String)Convert.ChangeType(value, typeof(System.String));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["ProcessStatus"] = DBNull.Value); });
					break;
				case "LastModifiedDate":
					if (value!=null)
						LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>  { return (object)(this.Row["LastModifiedDate"] = DBNull.Value); });
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}
}
