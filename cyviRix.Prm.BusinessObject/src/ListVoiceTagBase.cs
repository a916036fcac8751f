namespace cyviRix.Prm.BusinessObject
{
using System;
using Neo.Framework; 
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Xml.Serialization;
using Neo.Core.Util;
using System.Runtime.CompilerServices;


    /// <summary>
	/// Provides the entity base class for the entity ListVoiceTag.
	/// <br>
	/// This class should not be changed or instantiated directly. Use the factory class ListVoiceTagFactory
	/// to create instances of ListVoiceTag.
	/// Please use the list class ListVoiceTagList to return collections of ListVoiceTag.
	/// </br>
	/// <br>
	/// Database: cyviRix Enterprise V16 000,  Schema: PrmSchema,  Table: ListVoiceTag
	/// </br>
	/// <see cref="ListVoiceTagFactory"/>
	/// <see cref="ListVoiceTagList"/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListVoiceTagBase: EntityObject<ListVoiceTag>
	{
		#region Constructor
		
		/// <summary>
		/// The suppression covers a constructor call whose result is ignored because the ORM
		/// requires it.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResultsAttribute", MessageId="System.Nullable`1.#ctor(System.Int32)", Justification="Neo ORM requires constructor call")]
		public ListVoiceTagBase(DataRow aRow, Neo.Core.ObjectContext aContext)
		:base(aRow, aContext)
		{
			// Defaults apply only to newly created rows; rows loaded from the database keep their
			// stored values, including DBNull.
			if (this.IsCreated)
			{
				// Defaults are written under the table's write lock so no other reader sees a
				// half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
				
					// Each default fills a cell only when it is still DBNull, so values set
					// earlier on the row are never overwritten.
					if (base.Row["VoiceTagUid"] == System.DBNull.Value) base.Row["VoiceTagUid"] = System.Guid.NewGuid();
					if (base.Row["Inactive"] == System.DBNull.Value) base.Row["Inactive"] = false;
					// The default timestamp is UTC, matching what the LastModifiedDate setter
					// stores.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value) base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					// A new record is marked as user-defined with 1 unless a value was already
					// supplied.
					if (base.Row["UserDefined"] == System.DBNull.Value) base.Row["UserDefined"] = 1;
				});
			}
		}
		#endregion

		#region Accessing Properties
		/// <summary>
		/// Returns or sets the Type Guid.NewGuid() property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>VoiceTagUid</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>VoiceTagUid</i>
		/// </br>
		/// <br>
		/// <b>Default value:</b> Guid.NewGuid().
		/// </br>
		/// </summary>
		
		public virtual System.Guid VoiceTagUid
		{
			get { return this.GetRowValue<System.Guid>("VoiceTagUid", false);}
			set { this.SetRowValue<System.Guid>("VoiceTagUid", value, true);}
		}



		/// <summary>
		/// Returns or sets the Nullable Type Byte property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>AttachmentContent</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>AttachmentContent</i>
		/// </br>
		/// </summary>
		
		public virtual byte[] AttachmentContent
		{
			get { return this.GetRowValue<byte[]>("AttachmentContent", false);}
			set { this.SetRowValue<byte[]>("AttachmentContent", value, false);}
		}



		/// <summary>
		/// Returns or sets the Nullable Type String(50) property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>AttachmentContentType</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>AttachmentContentType</i>
		/// </br>
		/// Maximum string length: 50
		/// </summary>
		
		public virtual string AttachmentContentType
		{
			get { return this.GetRowValue<string>("AttachmentContentType", false);}
			set { this.SetRowValue<string>("AttachmentContentType", value, false);}
		}



		/// <summary>
		/// Returns or sets the Int32 property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>AttachmentContentSize</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>AttachmentContentSize</i>
		/// </br>
		/// </summary>
		
		public virtual int AttachmentContentSize
		{
			get { return this.GetRowValue<int>("AttachmentContentSize", false);}
			set { this.SetRowValue<int>("AttachmentContentSize", value, false);}
		}



		/// <summary>
		/// Returns or sets the Nullable Type Int32 property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>AttachmentContentSize</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>AttachmentContentSizeNull</i>
		/// </br>
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int", Justification="Neo ORM code convention for nullable types.")]
		public virtual Nullable<int> AttachmentContentSizeNull
		{
			get
			{
				// The DBNull check and the typed read happen under one read lock so the cell
				// cannot change between the two steps.
				return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<int>>(emap.TableName, delegate()
					{
						object v = base.Row["AttachmentContentSize"];
						// DBNull is checked on the raw row first because the typed
						// AttachmentContentSize getter returns an int and cannot express an empty
						// column; only a non-null cell is read through it.
						return v == System.DBNull.Value ? (Nullable<int>)null : AttachmentContentSize;
					});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
					{
						// A non-null value goes through the typed property so it takes the same
						// path as a direct assignment; null writes DBNull straight into the row
						// because the int property cannot hold it.
						if (value != null) AttachmentContentSize = (int)value;
						else base.Row["AttachmentContentSize"] = System.DBNull.Value;
					});
				}
		}



		/// <summary>
		/// Returns or sets the Nullable Type String(25) property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>ExternalID</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>ExternalID</i>
		/// </br>
		/// Maximum string length: 25
		/// </summary>
		
		public virtual string ExternalID
		{
			get { return this.GetRowValue<string>("ExternalID", false);}
			set { this.SetRowValue<string>("ExternalID", value, false);}
		}



		/// <summary>
		/// Returns or sets the Nullable Type String(50) property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>Name</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>Name</i>
		/// </br>
		/// Maximum string length: 50
		/// </summary>
		
		public virtual string Name
		{
			// The true flag marks Name as a required column, matching IsRequired in the map.
			get { return this.GetRowValue<string>("Name", true);}
			set { this.SetRowValue<string>("Name", value, true);}
		}



		/// <summary>
		/// Returns or sets the Nullable Type String property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>Notes</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>Notes</i>
		/// </br>
		/// </summary>
		
		public virtual string Notes
		{
			get { return this.GetRowValue<string>("Notes", false);}
			set { this.SetRowValue<string>("Notes", value, false);}
		}



		/// <summary>
		/// Returns or sets the Type False property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>Inactive</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>Inactive</i>
		/// </br>
		/// <br>
		/// <b>Default value:</b> false.
		/// </br>
		/// </summary>
		
		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive", true);}
			set { this.SetRowValue<bool>("Inactive", value, true);}
		}



		/// <summary>
		/// Returns or sets the Type DateTime property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>LastModifiedDate</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>LastModifiedDate</i>
		/// </br>
		/// <br>
		/// <b>Default value:</b> DateTime.UtcNow.
		/// </br>
		/// </summary>
		
		 public virtual System.DateTime LastModifiedDate
		 {
			// The column holds UTC, so the getter converts to local time on the way out;
			// DateTime.MinValue is passed through unchanged so an unset value stays recognisable
			// as MinValue instead of shifting by the local offset.
			get { System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true); return dt != System.DateTime.MinValue ? dt.ToLocalTime() : dt;}
			 // The setter converts to UTC before storing so the column always holds UTC; MinValue
			 // is stored as is so it round-trips through the getter.
			 set { System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", dt != System.DateTime.MinValue ? dt.ToUniversalTime() : dt, true);}
		}



		/// <summary>
		/// Returns or sets the Nullable Type Guid property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>LastModifiedByUid</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>LastModifiedByUid</i>
		/// </br>
		/// </summary>
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false);}
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}



		/// <summary>
		/// Returns or sets the Type Int16.Parse("1", CultureInfo.InvariantCulture) property of entity ListVoiceTag.
		/// <br>
		/// <b>Database information:</b>
		/// <br>
		/// Table <i>ListVoiceTag</i>, column name <i>UserDefined</i>.
		/// </br>
		/// <br>
		/// <b>Entity property information:</b>
		/// <br>
		/// Property <i>UserDefined</i>
		/// </br>
		/// <br>
		/// <b>Default value:</b> Int16.Parse("1", CultureInfo.InvariantCulture).
		/// </br>
		/// </summary>
		
		public virtual short UserDefined
		{
			get { return this.GetRowValue<short>("UserDefined", true);}
			set { this.SetRowValue<short>("UserDefined", value, true);}
		}


		#endregion
		#region Misc Methods
		
		/// <summary>
		/// Returns true only when the named column currently holds DBNull; an unknown name yields
		/// false, not an exception.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
                // Each name is matched exactly and is case-sensitive, so "name" is not treated
                // like "Name".
                bool isDBNull = propName == "VoiceTagUid" ? base.Row["VoiceTagUid"] == System.DBNull.Value :
                    propName == "AttachmentContent" ? base.Row["AttachmentContent"] == System.DBNull.Value :
                    propName == "AttachmentContentType" ? base.Row["AttachmentContentType"] == System.DBNull.Value :
                    propName == "AttachmentContentSize" ? base.Row["AttachmentContentSize"] == System.DBNull.Value :
                    propName == "ExternalID" ? base.Row["ExternalID"] == System.DBNull.Value :
                    propName == "Name" ? base.Row["Name"] == System.DBNull.Value :
                    propName == "Notes" ? base.Row["Notes"] == System.DBNull.Value :
                    propName == "Inactive" ? base.Row["Inactive"] == System.DBNull.Value :
                    propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value :
                    propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == System.DBNull.Value :
                    propName == "UserDefined" ? base.Row["UserDefined"] == System.DBNull.Value :
                    false;
                return isDBNull;
            });
		}
		
		
		/// <summary>
		/// A row is complete only when the key, Name, Inactive and UserDefined all hold values; the
		/// other columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
            get
            {
                return
                    base.Row["VoiceTagUid"] != System.DBNull.Value &&
                    base.Row["Name"] != System.DBNull.Value &&
                    base.Row["Inactive"] != System.DBNull.Value &&
                    base.Row["UserDefined"] != System.DBNull.Value &&
                    true;
            }
		}
		
		
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "VoiceTagUid":
			    // The key is returned without a DBNull check; the constructor fills it for new
			    // rows.
			    return VoiceTagUid;


				case "AttachmentContent":
				// Each nullable column reports DBNull as null, so callers can tell an empty column
				// from a default value such as 0 or false.
				if(base.Row["AttachmentContent"] == System.DBNull.Value) return null;
				return AttachmentContent;


				case "AttachmentContentType":
				if(base.Row["AttachmentContentType"] == System.DBNull.Value) return null;
				return AttachmentContentType;


				case "AttachmentContentSize":
				if(base.Row["AttachmentContentSize"] == System.DBNull.Value) return null;
				return AttachmentContentSize;


				case "ExternalID":
				if(base.Row["ExternalID"] == System.DBNull.Value) return null;
				return ExternalID;


				case "Name":
				if(base.Row["Name"] == System.DBNull.Value) return null;
				return Name;


				case "Notes":
				if(base.Row["Notes"] == System.DBNull.Value) return null;
				return Notes;


				case "Inactive":
				if(base.Row["Inactive"] == System.DBNull.Value) return null;
				return Inactive;


				case "LastModifiedDate":
				if(base.Row["LastModifiedDate"] == System.DBNull.Value) return null;
				return LastModifiedDate;


				case "LastModifiedByUid":
			    // Returned without a DBNull check, so an empty column comes back through the typed
			    // getter rather than as null.
			    return LastModifiedByUid;


				case "UserDefined":
				if(base.Row["UserDefined"] == System.DBNull.Value) return null;
				return UserDefined;


				default:
					// Names not handled here are passed to the base class, which decides how
					// unknown properties are treated.
					return base.GetProperty(propName);
			}
		}
		
		
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "VoiceTagUid":
				// Null becomes Guid.Empty rather than DBNull because this column is the primary
				// key and must not be empty.
				VoiceTagUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				break;


				case "AttachmentContent":
				// Null clears the cell to DBNull under the write lock and returns early, skipping
				// the type conversion that would fail on null.
				if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["AttachmentContent"] = System.DBNull.Value; }); return; }
				// Convert.ChangeType accepts a byte array only if the value already is one; any
				// other type throws.
				AttachmentContent = (byte[])Convert.ChangeType(value, typeof(byte[]));
				break;


				case "AttachmentContentType":
				if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["AttachmentContentType"] = System.DBNull.Value; }); return; }
				AttachmentContentType = (string)Convert.ChangeType(value, typeof(string));
				break;


				case "AttachmentContentSize":
				if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["AttachmentContentSize"] = System.DBNull.Value; }); return; }
				AttachmentContentSize = (int)Convert.ChangeType(value, typeof(int));
				break;


				case "ExternalID":
				if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["ExternalID"] = System.DBNull.Value; }); return; }
				ExternalID = (string)Convert.ChangeType(value, typeof(string));
				break;


				case "Name":
				if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["Name"] = System.DBNull.Value; }); return; }
				Name = (string)Convert.ChangeType(value, typeof(string));
				break;


				case "Notes":
				if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["Notes"] = System.DBNull.Value; }); return; }
				Notes = (string)Convert.ChangeType(value, typeof(string));
				break;


				case "Inactive":
				if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["Inactive"] = System.DBNull.Value; }); return; }
				Inactive = (bool)Convert.ChangeType(value, typeof(bool));
				break;


				case "LastModifiedDate":
				if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["LastModifiedDate"] = System.DBNull.Value; }); return; }
				LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;


				case "LastModifiedByUid":
				// Null is stored as Guid.Empty rather than DBNull, so GetProperty never returns
				// null for this field even though the column allows DBNull.
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				break;


				case "UserDefined":
				if(value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return base.Row["UserDefined"] = System.DBNull.Value; }); return; }
				// Convert.ChangeType throws OverflowException for values outside the Int16 range,
				// for example 40000.
				UserDefined = (short)Convert.ChangeType(value, typeof(short));
				break;


				default:
					// Names not handled here are passed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
			}
		}
		
	#endregion
	}
	
	#region Helper Classes
	
	/// <summary>
	/// Provides the relation object for the ListVoiceTag entity.
	/// <br>
	/// This class should not be changed or instantiated directly. Use the factory class ListVoiceTagFactory
	/// to create instances of ListVoiceTag.
	/// Please use the list class ListVoiceTagList to return collections of ListVoiceTag.
	/// </br>
	/// <br>
	/// Database: cyviRix Enterprise V16 000.
	/// </br>
	/// <table style='font-size:10pt' cellspacing='1' bgcolor='lightsteelblue' cellborder='0'>
	/// <tr bgcolor='lightslategray'>
	/// <td><FONT color='white'><b>No. </b></FONT>
	/// </td>
	/// <td><FONT color='white'><b>Schema </b></FONT>
	/// </td>
	/// <td><FONT color='white'><b>Table </b></FONT>
	/// </td>
	/// <td><FONT color='white'><b>Column </b></FONT>
	/// </td>
	/// </tr>
	/// </table>
	/// <see cref="EntityObject"/>
	/// <see cref="ListVoiceTagFactory"/>
	/// <see cref="ListVoiceTagList"/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListVoiceTagRelation : ObjectRelationBase<ListVoiceTag>
	{
		public ListVoiceTagRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) { }
	
		public ListVoiceTagRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
	
		/// <summary>
		/// Copies the related objects into a new list and makes it read-only, so changes to the
		/// returned list do not reach the relation.
		/// </summary>
		public IEntityObjectList<ListVoiceTag> GetReadOnlyList()
		{
			IEntityObjectList<ListVoiceTag> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListVoiceTag>();
			CopyToListAndMakeReadOnly(tmp);
			return tmp;
		}
		
		
		/// <summary>
		/// Provides a list of ListVoiceTag objects that are sorted by the corresponding property.
		/// <br>
		/// Parameter propName is a case-insensitive string, e.g. "code".
		/// </br>
		/// </summary>
		/// <param name="propName">The property name to sort by.</param>
		/// <param name="dir">The sort direction (ascending or descending).</param>


		public IEntityObjectList<ListVoiceTag> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting works on a new copy; the relation's own order is left as it was.
			IEntityObjectList<ListVoiceTag> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListVoiceTag>();
			CopyToListAndSort(tmp, propName, dir);
			return tmp;
		}
		
		/// <summary>
		/// Provides a list of ListVoiceTag objects that are sorted by the corresponding properties.
		/// <br>
		/// Parameter propertyNames is an array of case-insensitive strings, e.g. "code".
		/// </br>
		/// </summary>
		/// <param name="propertyNames">A list of properties to sort by.</param>
		/// <param name="dir">The sort direction (ascending or descending).</param>
		
		
		public IEntityObjectList<ListVoiceTag> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListVoiceTag> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListVoiceTag>();
			CopyToListAndSort(tmp, propertyNames, dir);
			return tmp;
		}
		
		/// <summary>
		/// Provides a list of ListVoiceTag objects that are sorted by the comparer specified as parameter.
		/// <br>
		/// Parameter comparer is a standard IComparer, see class System.Collections.Comparer.
		/// </br>
		/// </summary>
		/// <param name="comparer">The comparer to sort the list by, e.g. Comparer.DefaultInvariant.</param>

		
		public IEntityObjectList<ListVoiceTag> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListVoiceTag> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListVoiceTag>();
			CopyToListAndSort(tmp, comparer);
			return tmp;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list; the cast fails if the base
		/// returns a different list type.
		/// </summary>
		public new IEntityObjectList<ListVoiceTag> Find(String qualifierFormat, params object[] parameters)
        {
			return (IEntityObjectList<ListVoiceTag>)base.Find(qualifierFormat, parameters);
		}
		
	}

	/// <summary>
	/// Provides the object factory for the ListVoiceTag entity.
	/// <br>
	/// This class should not be changed or instantiated directly. 
	/// Use this factory class to create instances of ListVoiceTag.
	/// Please use the list class ListVoiceTagList to return collections of ListVoiceTag.
	/// </br>
	/// <br>
	/// Database: cyviRix Enterprise V16 000.
	/// </br>
	/// <table style='font-size:10pt' cellspacing='1' bgcolor='lightsteelblue' cellborder='0'>
	/// <tr bgcolor='lightslategray'>
	/// <td><FONT color='white'><b>No. </b></FONT>
	/// </td>
	/// <td><FONT color='white'><b>Schema </b></FONT>
	/// </td>
	/// <td><FONT color='white'><b>Table </b></FONT>
	/// </td>
	/// <td><FONT color='white'><b>Column </b></FONT>
	/// </td>
	/// </tr>
	/// </table>
	/// <see cref="IObjectFactory"/>
	/// <see cref="ListVoiceTag"/>
	/// <see cref="ListVoiceTagList"/>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListVoiceTagFactory: ObjectFactoryTable<ListVoiceTag>
	{
		#region Constructors
		public ListVoiceTagFactory(ObjectContext context) : base(context) {}	
		/// <summary>
		/// The caller supplies the primary key for the new object.
		/// </summary>
		public ListVoiceTag CreateObject(System.Guid pkvalue) { return base.CreateObject(pkvalue); }
		/// <summary>
		/// Reloads the object with this key from the database through ReloadObject.
		/// </summary>
		public ListVoiceTag ReplaceObject(System.Guid arg0 ) { return base.ReloadObject(arg0 ); }
		public ListVoiceTag FindObject(System.Guid arg0 ) { return (ListVoiceTag)base.FindObject(arg0); }
		#endregion
		
		public IEntityObjectList<ListVoiceTag> Find(Qualifier q) { return base.Find(q); }
		
		
		public IEntityObjectList<ListVoiceTag> Find(string qualifierFormat, params object[] parameters)
		{
            // The format string and parameters are turned into a Qualifier before the search, so
            // placeholders are filled from the parameters.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure and casts the rows it returns to ListVoiceTag objects.
		/// </summary>
		public IEntityObjectList<ListVoiceTag> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListVoiceTag>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListVoiceTag> FindAllObjects()
		{
			return (IEntityObjectList<ListVoiceTag>)base.FindAllObjects();
		}
		
		
		public IEntityObjectList<ListVoiceTag> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListVoiceTag>)base.Context.ReplaceEntityList(sSPName, args);
		}
		

		/// <summary>
		/// Same as Find, but at most limit objects are returned.
		/// </summary>
		public IEntityObjectList<ListVoiceTag> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListVoiceTag>)base.FindWithLimit(limit, q);
		}

		
	}

	/// <summary>
	/// Meta data description of the ListVoiceTag entity.
	/// <br>
	/// <table style='font-size:10pt' cellspacing='1' bgcolor='lightsteelblue' cellborder='0'>
	/// <tr bgcolor='lightslategray'>
	/// <td><FONT color='white'><b>No. </b></FONT>
	/// </td>
	/// <td><FONT color='white'><b>Schema </b></FONT>
	/// </td>
	/// <td><FONT color='white'><b>Table </b></FONT>
	/// </td>
	/// <td><FONT color='white'><b>Column </b></FONT>
	/// </td>
	/// </tr>
	/// </table>
	/// <see cref="ListVoiceTag"/>
	/// <see cref="ListVoiceTagList"/>
	/// </br>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ListVoiceTagMap: EntityMap
	{

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListVoiceTag> result = new EntityObjectList<ListVoiceTag>();
			
			// A null source gives an empty list instead of an exception.
			if(list != null) result.AddRange(list);
		
			return result;
		}
	
		public override Type ObjectType
		{ get { return typeof(ListVoiceTag); } }
		
		public override Type ObjectTypeList
		{ get { return typeof(EntityObjectList<ListVoiceTag>); } }
		
		public override string TableName
		{ get { return @"ListVoiceTag"; } }

		
		public override string[] PrimaryKeyColumns
		{ get { return pkcolumns; } }
		
		public override string[] Columns
		{ get { return columns; } }
		
		public override string[] Attributes
		{ get { return attributes; } }
		
		public override string[] Relations
		{ get { return relations; } }

		public override string[] LargeProperties
		{ get { return largeProperties; } }
		
		public override IDictionary<object, Type> ClassMaps
		{ get { return classMaps; } }
		
		public override bool IsView
		{ get { return false; } }
		
		public override bool IsUDFView
		{ get { return false; } }

		public override bool CustomUpdateCommand
		{ get { return false; } }
		
		public override bool CustomInsertCommand
		{ get { return false; } }
		
		public override bool CustomDeleteCommand
		{ get { return false; } }
		
		public override string DatabaseSuffix
		{ get { return @""; } }
		
		public override string ClassMapColumn
		{ get { return null; } }
		

		public override string[] UniqueIndexes
		{ get { return uniqueindexes; } }
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			string[] uci = null;
			return uci;
		}

		public override StringDictionary ExtendedProperties
		{ get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			IDictionary myRelations = new Hashtable(0);
			return myRelations;
		}

		/// <summary>
		/// Gets the primary key initializer for the ListVoiceTag entity.
		/// </summary>
		/// <returns>The primary key initializer.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a fresh Guid as their key.
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Builds the in-memory table; columns without AllowDBNull set keep the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			
			
			
			DataColumn dc;
			
			
			
			dc = table.Columns.Add("VoiceTagUid", typeof(System.Guid));
			// The key column is unique, so a second row with the same Guid is rejected by the
			// DataTable.
			dc.Unique = true;
            
				
			
			dc = table.Columns.Add("AttachmentContent", typeof(byte[]));
            dc.AllowDBNull = true;
				
			
			dc = table.Columns.Add("AttachmentContentType", typeof(string));
            dc.AllowDBNull = true;
				
			
			dc = table.Columns.Add("AttachmentContentSize", typeof(int));
            dc.AllowDBNull = true;
				
			
			dc = table.Columns.Add("ExternalID", typeof(string));
            dc.AllowDBNull = true;
				
			
			dc = table.Columns.Add("Name", typeof(string));
			
				
			
			dc = table.Columns.Add("Notes", typeof(string));
            dc.AllowDBNull = true;
				
			
			dc = table.Columns.Add("Inactive", typeof(bool));
			
				
			
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
				
			
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;
				
			
			dc = table.Columns.Add("UserDefined", typeof(short));
			
				
			
			// The primary key is set last, after the column it refers to has been added.
			table.PrimaryKey = new DataColumn[] { table.Columns["VoiceTagUid"] };
		}

		/// <summary>
		/// The lookup is an exact, case-sensitive match against the column list.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
				if (c == propName) return true;
			return false;
		}
		
		
		/// <summary>
		/// These five properties must hold a value; all others may be empty.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			#pragma warning disable 164
			switch(propName)
			{
				case "VoiceTagUid": return true;
				case "Name": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Sizes are in characters for the string columns; -1 means no limit is declared, as for
		/// Notes.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "AttachmentContentType": return 50;
				case "ExternalID": return 25;
				case "Name": return 50;
				default: return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Precision 10 covers the digits of an Int32; 3 covers the digits of UserDefined.
				case "AttachmentContentSize": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		

		#pragma warning restore 164
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			#pragma warning disable 164
			// Only LastModifiedDate is saved as UTC and returned local; every other name returns
			// local, and null falls back to the enum default.
			if (propName != null)
			{
        		if (propName == "LastModifiedDate") return DateTimeBehavior.Utc;
				return DateTimeBehavior.Local;
			}
		return default(DateTimeBehavior);
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "VoiceTagUid": return @"UNIQUEIDENTIFIER";
				case "AttachmentContent": return @"VARBINARY";
				case "AttachmentContentType": return @"VARCHAR";
				case "AttachmentContentSize": return @"INTEGER";
				case "ExternalID": return @"VARCHAR";
				case "Name": return @"VARCHAR";
				case "Notes": return @"TEXT";
				case "Inactive": return @"BIT";
				case "LastModifiedDate": return @"DATETIME";
				case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
				case "UserDefined": return @"TINYINT";
				// Unknown names throw instead of returning a default type name.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "VoiceTagUid": return typeof(System.Guid);
				case "AttachmentContent": return typeof(System.Byte[]);
				case "AttachmentContentType": return typeof(System.String);
				case "AttachmentContentSize": return typeof(System.Int32);
				case "ExternalID": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "UserDefined": return typeof(System.Int16);
				// Unknown names are handed to the base class.
				default: return base.GetPropertyType(propName);
			}
		}
		


		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property of this entity has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = { @"VoiceTagUid" };
		/// <summary>
		/// The order matches the columns added in WriteBasicSchema; keep both lists in step when a
		/// column changes.
		/// </summary>
		private static readonly string[] columns = { @"VoiceTagUid", @"AttachmentContent", @"AttachmentContentType", @"AttachmentContentSize", @"ExternalID", @"Name", @"Notes", @"Inactive", @"LastModifiedDate", @"LastModifiedByUid", @"UserDefined" };
		private static readonly string[] attributes = { @"VoiceTagUid", @"AttachmentContent", @"AttachmentContentType", @"AttachmentContentSize", @"ExternalID", @"Name", @"Notes", @"Inactive", @"LastModifiedDate", @"LastModifiedByUid", @"UserDefined" };
		private static readonly string[] relations = {  };
		private static readonly string[] uniqueindexes = {  };
		private static readonly string[] largeProperties = {  };
		/// <summary>
		/// CanTranslate is false, so this entity's values are not marked for translation.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary()
		{
	       { "CanTranslate", @"false" },
		};
		private static readonly IDictionary<object, Type> classMaps = null;
	}
	#endregion

}
