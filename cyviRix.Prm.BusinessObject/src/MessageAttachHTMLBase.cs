namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Framework;

	/// <summary>
	/// Represents a business object corresponding to the database entity called MessageAttachHTML. This file is generated.
	/// Create a partial class called MessageAttachHTML to add business logic to this class.
	/// </summary>
	[Neo.Framework.ServiceObject.ModuleID("29000c3b-d5a6-49b3-9cf4-2b32b55bcd87")]
	[ExcludeFromCodeCoverage]
	public class MessageAttachHTMLBase : EntityObject<MessageAttachHTML>
    {
        #region Constructors

        /// <summary>
        /// Freshly created rows get a new key and a UTC timestamp; rows loaded from the database
        /// are left as they are.
        /// </summary>
        public MessageAttachHTMLBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (this.IsCreated)
			{
				// The row is written under the context's write lock for this table, so other
				// threads never see a half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// A key supplied by the caller, for example through the factory's
					// CreateObject, is kept; only an empty key is replaced.
					if (Row["MessageUid"] == DBNull.Value)
						Row["MessageUid"] = System.Guid.NewGuid();

					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});


			}

			// The Message relation uses cascade delete, matching the map: removing the Message
			// removes this attachment.
			AddRelation<Message>("Message", EntityMap.GetRelationInfo(@"Message"), new ObjectRelationBase<Message>(this,"Message", Rule.None, Rule.Cascade));

        }
        #endregion

        #region Properties

        /// <summary>
		/// Gets or sets the MessageUid property.
        /// </summary>
		/// <value>The value for the MessageUid property or null if not set.</value>
		public virtual System.Guid MessageUid 
		{
			get { return GetRowValue<System.Guid>("MessageUid", false); }
			set { SetRowValue<System.Guid>("MessageUid", value, true); }
		}
		
		/// <summary>
		/// Gets or sets the AttachmentName property.
		/// </summary>
		/// <value>The value for the AttachmentName property or null if not set.</value>
		public virtual string AttachmentName 
		{
			get { return GetRowValue<string>("AttachmentName", false); }
			set { SetRowValue<string>("AttachmentName", value, false); }
		}
		
		/// <summary>
		/// Gets or sets the Notes property.
		/// </summary>
		/// <value>The value for the Notes property or null if not set.</value>
		public virtual string Notes 
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		
		/// <summary>
		/// Gets or sets the HTML property.
		/// </summary>
		/// <value>The value for the HTML property or null if not set.</value>
		public virtual string HTML 
		{
			get { return GetRowValue<string>("HTML", false); }
			set { SetRowValue<string>("HTML", value, false); }
		}
		
		/// <summary>
		/// Gets or sets the LastModifiedDate property.
		/// </summary>
		/// <value>The value for the LastModifiedDate property or null if not set.</value>
		public virtual System.DateTime LastModifiedDate 
		{
			get 
			{
                System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is passed through unchanged because converting it to local time could
                // fall outside the DateTime range in a zone east of UTC.
                return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set 
			{
                // Stored as UTC; for example, 10:00 local in a UTC+2 zone is saved as 08:00.
                System.DateTime dt = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// Gets or sets the LastModifiedByUid property.
		/// </summary>
		/// <value>The value for the LastModifiedByUid property or null if not set.</value>
		public virtual System.Guid LastModifiedByUid 
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		#endregion

		#region Relations

		public virtual Message Message
		{

			get
			{
				// Only the key read is done under the lock; the related object is looked up after
				// the lock is released.
				var value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageUid"]);
                if (value != DBNull.Value)
                    return (Message) GetRelatedObject("Message", value);
                return null;
            }
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		/// <summary>
		/// Unlike Message, this looks the parent up in the context's table, preferring the current
		/// version and otherwise the unmodified one, with the whole lookup under the read lock.
		/// </summary>
		public virtual Message MessagePreferred
		{

			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var value = Row["MessageUid"];
					if (value != DBNull.Value)
						return (Message)this.Context.GetObjectFromTable<Message>(value, ObjectContext.LoadRules.Preferred);
					else return null;
				});


			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		#endregion


        #region IsDBNullValue

        public override bool IsDBNullValue(string propName)
        {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{
					case "MessageUid": return Row["MessageUid"] == DBNull.Value;

					case "AttachmentName": return Row["AttachmentName"] == DBNull.Value;

					case "Notes": return Row["Notes"] == DBNull.Value;

					case "HTML": return Row["HTML"] == DBNull.Value;

					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;

					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;

					default: return false;
				}
			});
        }

        /// <summary>
        /// An object counts as complete once its key is set; the other columns are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				// This read does not take the table lock, unlike IsDBNullValue.
				return Row["MessageUid"] != DBNull.Value;
            }
        }
        #endregion

		#region GetProperty



		public override object GetProperty(string propName)
		{
			switch (propName)
			{

				// MessageUid and LastModifiedByUid have no DBNull check, so the typed getter
				// decides what a null column returns.
				case "MessageUid": return MessageUid;

				case "AttachmentName":
				{
					if (Row["AttachmentName"] == DBNull.Value) return null;
					return AttachmentName;
				}

				case "Notes":
				{
					if (Row["Notes"] == DBNull.Value) return null;
					return Notes;
				}

				case "HTML":
				{
					if (Row["HTML"] == DBNull.Value) return null;
					return HTML;
				}

				case "LastModifiedDate":
				{
					// The DBNull check comes first so an unset date returns null rather than a
					// converted value.
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				}

				case "LastModifiedByUid": return LastModifiedByUid;

					case "Message":
						return this.Message;
				default: return base.GetProperty(propName);
			}

		}
		#endregion

		#region SetProperty



		public override void SetProperty(string propName, object value)

		{
			switch (propName)
			{

				case "MessageUid":
				{
					// A null value becomes Guid.Empty rather than DBNull, so the key column is
					// never cleared through this path.
					MessageUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				}

				case "AttachmentName":
				{
					if (value == null)
					{
						// A null value clears the column directly under the write lock instead of
						// going through the typed setter.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AttachmentName"] = DBNull.Value);
						break;
					}
					AttachmentName = (string) Convert.ChangeType(value, typeof(string));
					break;
				}

				case "Notes":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
						break;
					}
					Notes = (string) Convert.ChangeType(value, typeof(string));
					break;
				}

				case "HTML":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HTML"] = DBNull.Value);
						break;
					}
					HTML = (string) Convert.ChangeType(value, typeof(string));
					break;
				}

				case "LastModifiedDate":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					}
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				}

				case "LastModifiedByUid":
				{
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				}

				default:
					// Names that are not columns of this table go to the base class.
					base.SetProperty(propName, value);
					return;
			}


		}

		#endregion

    }
}
