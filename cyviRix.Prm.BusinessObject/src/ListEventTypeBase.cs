/*
 * Wraps one DataRow of the ListEventType table as a typed entity. Each property reads or writes
 * its column through GetRowValue and SetRowValue, while GetProperty and SetProperty switch on
 * column names for callers that work by name. When IsCreated is true, the constructor fills in
 * defaults under the context's write lock. Every instance then registers a MessageRelation that
 * links it to Message rows by EventTypeUid. ListEventTypeRelation returns typed, read-only or
 * sorted copies of a relation's ListEventType members, and runs finds over them.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// <para>Only the properties that initially have content are listed below.</para>
	/// <para>Properties:</para>
	///		<para><c>EventTypeUid</c> ( <see cref="Guid"/> ): Primary key.</para>
	///		<para><c>Name</c> ( <see cref="String"/> ): Not nullable, max size 50.</para>
	///		<para><c>Inactive</c> ( <see cref="bool"/> ): Not nullable.</para>
	///		<para><c>LastModifiedDate</c> ( <see cref="DateTime"/> ): Not nullable.</para>
	///		<para><c>UserDefined</c> ( <see cref="short"/> ): Not nullable, bit length 3.</para>
	///		<para><c>ExternalID</c> ( <see cref="String"/> ): </para>
	///	<para>Mandatory:</para>
	///		<para><c>EventTypeUid, Name, Inactive, LastModifiedDate, UserDefined</c></para>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEventTypeBase: Neo.Framework.EntityObject<ListEventType>
	{
		#region Constructors
	    /// <summary>
	    /// When creating a new ListEventType (or any other object based on Neo.Framework.EntityObject&lt;ListEventType&gt;), do not call this constructor. Instead, call the CreateObject() factory method on the ListEventTypeFactory class.
	    /// </summary>
	    public ListEventTypeBase(System.Data.DataRow aRow, ObjectContext aContext): base(aRow, aContext)
	    {
	        // Defaults apply only when IsCreated is true, and only to columns that are still
	        // DBNull, so values already in the row are kept. For example, an all-DBNull row gets a
	        // new Guid key, Inactive false, LastModifiedDate set to the current UTC time and
	        // UserDefined 1. Name stays DBNull, so IsComplete is false until Name is set. The
	        // write lock is taken on emap.TableName.
	        if (IsCreated)
	        {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, ()=>
                {
		            if (Row["EventTypeUid"] == System.DBNull.Value)
		                Row["EventTypeUid"] = Guid.NewGuid();
		            if (Row["Inactive"] == System.DBNull.Value)
		                Row["Inactive"] = false;
		            if (Row["LastModifiedDate"] == System.DBNull.Value)
		                Row["LastModifiedDate"] = System.DateTime.UtcNow;
		            if (Row["UserDefined"] == System.DBNull.Value)
		                Row["UserDefined"] = 1;
                });
            }
            // Built after the defaults are set. It is registered under "MessageEventType", the
            // same key that ListEventTypeMap adds in GetRelationInfos and that
            // EntityMap.GetRelationInfo looks up here.
            _MessageEventType = new MessageRelation(this, "MessageEventType", Rule.None, Rule.None);
            AddRelation<Message>("MessageEventType", EntityMap.GetRelationInfo("MessageEventType"), _MessageEventType);
        }
        #endregion


        #region Persistent Properties

        /// <summary>
        /// Nullable: False.<br />
	    /// </summary>
        public virtual System.Guid EventTypeUid
        {
            get { return GetRowValue<Guid>("EventTypeUid", false); }
            set { SetRowValue("EventTypeUid", value, true); }
        }

        /// <summary>
        /// Nullable: True.<br />
	    /// Max Length: 25.<br />
	    /// </summary>
        public virtual System.String ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue("ExternalID", value, false); }
        }

        /// <summary>
        /// Nullable: False.<br />
	    /// Max Length: 50.<br />
	    /// </summary>
        public virtual System.String Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue("Name", value, true); }
        }

        /// <summary>
        /// Nullable: False.<br />
	    /// </summary>
        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue("Inactive", value, true); }
        }

        /// <summary>
        /// Nullable: False.<br />
	    /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // The row holds UTC, and the getter converts to local time; DateTime.MinValue is
            // returned as is rather than shifted. The setter converts to UTC and stores MinValue
            // unchanged. For example, at UTC+2 setting 10:00 local stores 08:00, and reading
            // returns 10:00 local.
            get { DateTime tmp = GetRowValue<DateTime>("LastModifiedDate", true); if (!(tmp == DateTime.MinValue)) return tmp.ToLocalTime(); else return tmp; }
            set { DateTime tmp = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", tmp == DateTime.MinValue ? tmp : tmp.ToUniversalTime(), true); }
        }

        /// <summary>
        /// Nullable: True.<br />
	    /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Nullable: True.<br />
	    /// </summary>
        public virtual System.String Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue("Notes", value, false); }
        }

        /// <summary>
        /// Nullable: False.<br />
	    /// </summary>
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue("UserDefined", value, true); }
        }

        #endregion
       
		#region Relations

        /// <summary>
        /// Readonly and assigned once in the constructor; the MessageEventType property hands out
        /// this same instance.
        /// </summary>
        private readonly MessageRelation _MessageEventType;

        public MessageRelation MessageEventType
	    {
            get { return _MessageEventType; }
        }

		#endregion
		
		#region Utility Methods

        /// <summary>
        /// Checks the named column for DBNull under the read lock on emap.TableName. An unknown
        /// name returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>
	            propName == "EventTypeUid" ? Row["EventTypeUid"] == System.DBNull.Value :
	            propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value :
	            propName == "Name" ? Row["Name"] == System.DBNull.Value :
	            propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value :
	            propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value :
	            propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value :
	            propName == "Notes" ? Row["Notes"] == System.DBNull.Value :
	            propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value :
	            false
            );
        }

        /// <summary>
        /// Tests EventTypeUid, Name, Inactive and UserDefined for DBNull, reading Row directly
        /// without taking the entity lock that IsDBNullValue uses.
        /// </summary>
        public override bool IsComplete
        {
            get { return Row["EventTypeUid"] != System.DBNull.Value &&	Row["Name"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value; }
        }

        /// <summary>
        /// Columns checked for DBNull return null, so callers get a boxed null instead of a default
        /// value. EventTypeUid and LastModifiedByUid skip that check and go straight to their typed
        /// getters. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
				case "EventTypeUid":
					return EventTypeUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) return null;
					return ExternalID;
				case "Name":
					if (Row["Name"] == System.DBNull.Value) return null;
					return Name;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) return null;
					return Inactive;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value) return null;
					return Notes;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) return null;
					return UserDefined;
                default:
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// A null value writes DBNull straight to the row under the write lock, bypassing the typed
        /// setter. Other values go through Convert.ChangeType and then the typed setter. For
        /// example, "5" for UserDefined becomes 5, while "abc" for Inactive throws FormatException.
        /// Unknown names go to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
				case "EventTypeUid":
					// Null becomes Guid.Empty rather than DBNull. Guid does not implement
					// IConvertible, so Convert.ChangeType passes a Guid value through and throws
					// InvalidCastException for other types, such as a string.
					EventTypeUid = (value == null ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid)));
					break;
				case "ExternalID":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, ()=> Row["ExternalID"] = System.DBNull.Value);
					else
						ExternalID = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, ()=> Row["Name"] = System.DBNull.Value);
					else
						Name = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, ()=> Row["Inactive"] = System.DBNull.Value);
					else
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedDate":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, ()=> Row["LastModifiedDate"] = System.DBNull.Value);
					else
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					// As with EventTypeUid, null becomes Guid.Empty rather than DBNull.
					LastModifiedByUid = (value == null ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid)));
					break;
				case "Notes":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, ()=> Row["Notes"] = System.DBNull.Value);
					else
						Notes = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined":
					if (value == null)
						EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, ()=> Row["UserDefined"] = System.DBNull.Value);
					else
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
					break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    }
    
    /// <summary>
    /// ListEventType Relation object.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListEventTypeRelation : ObjectRelationBase<ListEventType>
    {
        public ListEventTypeRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
        { 
        }
        /// <summary>
        /// Like the constructor above, but also passes the update and delete rules to the base
        /// relation.
        /// </summary>
        public ListEventTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Creates an empty typed list through the context's EntityMapFactory, then fills it with
        /// CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ListEventType> GetReadOnlyList()
        {
            IEntityObjectList<ListEventType> result = ObjectContext.EntityMapFactory.CreateEntityList<ListEventType>();
            CopyToListAndMakeReadOnly(result);
            return result;
        }

        /// <summary>
        /// The three GetSortedList overloads build the same kind of fresh list and differ only in
        /// how the order is given: one property name, several property names, or a comparer.
        /// </summary>
        public IEntityObjectList<ListEventType> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListEventType> result = ObjectContext.EntityMapFactory.CreateEntityList<ListEventType>();
            CopyToListAndSort(result, propName, dir);
            return result;
        }
        public IEntityObjectList<ListEventType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListEventType> result = ObjectContext.EntityMapFactory.CreateEntityList<ListEventType>();
            CopyToListAndSort(result, propertyNames, dir);
            return result;
        }
        public IEntityObjectList<ListEventType> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListEventType> result = ObjectContext.EntityMapFactory.CreateEntityList<ListEventType>();
            CopyToListAndSort(result, comparer);
            return result;
        }
        /// <summary>
        /// Casts the base result to the typed list interface.
        /// </summary>
        public IEntityObjectList<ListEventType> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListEventType>)base.Find(qualifierFormat, parameters);
        }
    }
}
