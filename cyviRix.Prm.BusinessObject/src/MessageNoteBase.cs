using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region MessageNoteBase
	/// <summary>
	///	This object represents the properties and methods of a MessageNote.
	///</summary>
	[ExcludeFromCodeCoverage()]
	public class MessageNoteBase : EntityObject<MessageNote>
	{
		/// <summary>
		/// Defaults are filled only for newly created rows and only where the column is still
		/// DBNull, so values already set on a new row are kept; rows loaded from the database are
		/// never touched.
		/// </summary>
		public MessageNoteBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			if (this.IsCreated)
			{
				// Row writes happen under the table's write lock, the same lock the read paths
				// take.
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
				{
		            if (Row["MessageNoteUid"] == System.DBNull.Value)
		                Row["MessageNoteUid"] = Guid.NewGuid();
		            if (Row["CreatedDateTime"] == System.DBNull.Value)
		                Row["CreatedDateTime"] = DateTime.UtcNow;
		            if (Row["LastModifiedDate"] == System.DBNull.Value)
		                Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Relations are registered for every row, whether new or loaded.
			AddRelation("CreatedBy", EntityMap.GetRelationInfo("CreatedBy"));
			AddRelation("Message", EntityMap.GetRelationInfo("Message"));

        }
	
	
		#region properties

		#region MessageNoteUid
		///	<summary>
		///	This property gets or sets the current MessageNoteUid value.
		///	</summary>
		public virtual Guid MessageNoteUid 
		{
			get
			{
				return GetRowValue<Guid>("MessageNoteUid", false);
			}
			set
			{
				SetRowValue<Guid>("MessageNoteUid", value, true);
			}
		}
		#endregion
	
		#region MessageUid
		///	<summary>
		///	This property gets or sets the current MessageUid value.
		///	</summary>
		public virtual Guid MessageUid 
		{
			get
			{
				return GetRowValue<Guid>("MessageUid", false);
			}
			set
			{
				SetRowValue<Guid>("MessageUid", value, true);
			}
		}
		#endregion
	
		#region Note
		///	<summary>
		///	This property gets or sets the current Note value.
		///	</summary>
		public virtual String Note 
		{
			get
			{
				return GetRowValue<String>("Note", true);
			}
			set
			{
				SetRowValue<String>("Note", value, true);
			}
		}
		#endregion
	
		#region CreatedByUid
		///	<summary>
		///	This property gets or sets the current CreatedByUid value.
		///	</summary>
		public virtual Guid CreatedByUid 
		{
			get
			{
				return GetRowValue<Guid>("CreatedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("CreatedByUid", value, false);
			}
		}
		#endregion
	
		#region CreatedDateTime
		///	<summary>
		///	This property gets or sets the current CreatedDateTime value.
		///	</summary>
		public virtual DateTime CreatedDateTime 
		{
			get
			{
				// The row holds UTC; MinValue is returned unconverted so an unset date stays
				// exactly MinValue instead of shifting by the local offset.
				DateTime dt = GetRowValue<DateTime>("CreatedDateTime", true);
				if (dt != DateTime.MinValue)
				{
				    return dt.ToLocalTime();
				}
				return dt;
			}
			set
			{
				// MinValue is stored as is; any other value is converted to UTC, so a local 10:00
				// at UTC+2 is stored as 08:00.
				DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("CreatedDateTime", (date == DateTime.MinValue) ? date : date.ToUniversalTime(), true);
			}
		}
		#endregion
	
		#region LastModifiedDate
		///	<summary>
		///	This property gets or sets the current LastModifiedDate value.
		///	</summary>
		public virtual DateTime LastModifiedDate 
		{
			get
			{
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				if (dt != DateTime.MinValue)
				{
				    return dt.ToLocalTime();
				}
				return dt;
			}
			set
			{
				DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (date == DateTime.MinValue) ? date : date.ToUniversalTime(), true);
			}
		}
		#endregion
	
		#region LastModifiedByUid
		///	<summary>
		///	This property gets or sets the current LastModifiedByUid value.
		///	</summary>
		public virtual Guid LastModifiedByUid 
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		#endregion
	



	
		#region CreatedBy

        public virtual Person CreatedBy
        {
            get
            {
				// Only the key read is locked; the related-object lookup runs outside the lock.
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["CreatedByUid"]);
                if (val != System.DBNull.Value)
                {
                    // Looks up through the relation named "Person", not "CreatedBy".
                    return (Person) GetRelatedObject("Person", val);
                }
                else
                {
                    return null;
                }
            }
			set
			{
                SetRelatedObject(value, "CreatedByUid", "PersonUid");
			}
        }

		/// <summary>
		/// Unlike CreatedBy, the whole lookup runs inside the read lock and goes through the
		/// context's object cache.
		/// </summary>
		public virtual Person CreatedByPreferred
        {
            get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object val = Row["CreatedByUid"];
	                if (val != System.DBNull.Value)
	                {
	                    return Context.GetObjectFromTable<Person>(val, ObjectContext.LoadRules.Preferred);
	                }
	                else
	                {
	                    return null;
	                }
				});
            }
			set
			{
                SetRelatedObject(value, "CreatedByUid", "PersonUid");
			}
        }
		#endregion

		#region Message

        public virtual Message Message
        {
            get
            {
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => Row["MessageUid"]);
                if (val != System.DBNull.Value)
                {
                    return (Message) GetRelatedObject("Message", val);
                }
                else
                {
                    return null;
                }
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
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
				{
					object val = Row["MessageUid"];
	                if (val != System.DBNull.Value)
	                {
	                    return Context.GetObjectFromTable<Message>(val, ObjectContext.LoadRules.Preferred);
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
		#endregion



		#endregion
		
		#region IsDBNullValue
        /// <summary>
        /// Names not listed here report false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{
				switch (propName) 
				{
					case "MessageNoteUid":
						return (Row["MessageNoteUid"] == System.DBNull.Value);
					case "MessageUid":
						return (Row["MessageUid"] == System.DBNull.Value);
					case "Note":
						return (Row["Note"] == System.DBNull.Value);
					case "CreatedByUid":
						return (Row["CreatedByUid"] == System.DBNull.Value);
					case "CreatedDateTime":
						return (Row["CreatedDateTime"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
				}
				return false;
			});
		}
		#endregion		
		

		#region IsComplete
		/// <summary>
		///	This method returns true if all the required properties of this class have non-Null values.
		///</summary>
		public override bool IsComplete 
		{
			get 
			{
				// CreatedByUid is not part of this check, so a note without an author still counts
				// as complete.
				return (Row["MessageNoteUid"] != System.DBNull.Value && 
        			Row["MessageUid"] != System.DBNull.Value && 
        			Row["Note"] != System.DBNull.Value && 
        			Row["CreatedDateTime"] != System.DBNull.Value);
			}
		}
		#endregion


		#region GetProperty
		/// <summary>
		/// This method returns the current value of the propName argument; if the value is null, this method returns null.
		///	</summary>
		///	<param name="propName">The name of the property.</param>
		/// <remarks>Difference between GetProperty and this[string propName]:
		///   a.) GetProperty throws an exception if trying to get a non-existent property.
		///   b.) this[string propName] returns a null if trying to get a non-existent property.
		///   c.) Both will return DBNull values appropriately converted to a null.
		/// </remarks>
		/// <exception cref="System.ApplicationException">The MessageNote class does not have a property with the specified propName value.</exception>
		public override object GetProperty( string propName) 
		{
			switch (propName) 
			{
				case "MessageNoteUid":
					return MessageNoteUid;
				case "MessageUid":
					return MessageUid;
				case "Note":
					// DBNull columns come back as null instead of the type's default value.
					return ((Row["Note"] == System.DBNull.Value)) ? null : this.Note;
				case "CreatedByUid":
					return CreatedByUid;
				case "CreatedDateTime":
					return ((Row["CreatedDateTime"] == System.DBNull.Value)) ? null : (System.DateTime?) this.CreatedDateTime;
				case "LastModifiedDate":
					return ((Row["LastModifiedDate"] == System.DBNull.Value)) ? null : (System.DateTime?) this.LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "CreatedBy":
					return CreatedBy;
				case "Message":
					return Message;
			}
			return base.GetProperty(propName);
		}
		#endregion
	
		#region SetProperty
		/// <summary>
		/// This method sets the value of the property with a specified name.
		///	</summary>
		///	<param name="propName">The name of the property.</param>
		///	<param name="value">The new value of the property.</param>
		public override void SetProperty( string propName, object value) 
		{
			switch (propName) 
			{
				case "MessageNoteUid":
					// Null becomes Guid.Empty, so for Guid columns a null value is stored as an
					// empty Guid, not DBNull.
					MessageNoteUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value),typeof(Guid));
					break;
				case "MessageUid":
					MessageUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value),typeof(Guid));
					break;
				case "Note":
					if (value == null)
					{
						// Null clears the column to DBNull directly under the write lock,
						// bypassing the property setter.
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Note"] = DBNull.Value);
					}
					else
					{
						Note = (String) Convert.ChangeType(value,typeof(String));
					}
					break;
				case "CreatedByUid":
					CreatedByUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value),typeof(Guid));
					break;
				case "CreatedDateTime":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["CreatedDateTime"] = DBNull.Value);
					}
					else
					{
						CreatedDateTime = (DateTime) Convert.ChangeType(value,typeof(DateTime));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						LastModifiedDate = (DateTime) Convert.ChangeType(value,typeof(DateTime));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value),typeof(Guid));
					break;
				default:
					base.SetProperty( propName, value);
					break;
			}
		}
		#endregion
	}
	#endregion
}
