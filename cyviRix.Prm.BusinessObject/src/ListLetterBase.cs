/*
 * Maps one ListLetter database row onto typed properties, with every row access either going
 * through GetRowValue/SetRowValue or touching Row directly under the context's table lock, keyed
 * by the entity map's table name. The constructor fills defaults into newly created rows and
 * registers the AttachmentGroup relation. The two AttachmentGroup properties then resolve the
 * related object from the AttachmentGroupUid column: one may load it, the other only looks in the
 * context. GetProperty and SetProperty give access by name, turning DBNull into null and back for
 * nullable columns, and pass unknown names to the base class. LastModifiedDate is kept in UTC in
 * the row and shown in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using AttachmentGroup=cyviRix.Prm.BusinessObject.AttachmentGroup;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is an object model of the physical database table called ListLetter.  All changes to this file will be lost when the file is re-generated.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListLetterBase: Neo.Framework.EntityObject<ListLetter>
	{
        // the EntityMap object is defined on the base EntityObject implementation and not on this class to avoid static initialization dependency
        // the static initializer block here would execute cause the EntityMap to be created when the derived class is loaded which in turn could cause the object context to not be initialized properly
		#region constructor and initializer
		public ListLetterBase( DataRow aRow, ObjectContext aContext )
			:base( aRow, aContext )
		{
			// Defaults are filled only for rows this object created, not for rows loaded from the
			// database, and a column that already holds a value keeps it.
			if ( this.IsCreated )
			{
				// The write lock on the table name keeps other users of the same table from
				// reading the row while its defaults are being written.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {				
					if( Row["LetterUid"] == DBNull.Value )
						Row["LetterUid"] = Guid.NewGuid();
					if( Row["Inactive"] == DBNull.Value )
						Row["Inactive"] = false;
					// UserDefined is written as a short so the boxed value matches the Int16 that
					// the UserDefined property reads.
					if( Row["UserDefined"] == DBNull.Value )
						Row["UserDefined"] = (short)1;
					// The default date is UTC, the same form the LastModifiedDate setter stores.
					if( Row["LastModifiedDate"] == DBNull.Value )
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// The relation is registered for every instance, created or loaded, so that
			// GetRelatedObject("AttachmentGroup") can find it later.
			AddRelation("AttachmentGroup", EntityMap.GetRelationInfo("AttachmentGroup"));
		}
		#endregion

		#region public properties
		public virtual System.Guid LetterUid
		{
			get
			{
				return GetRowValue<System.Guid>("LetterUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LetterUid", value, true);
			}
		}
		
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}
		
		public virtual string Name
		{
			get
			{
				return GetRowValue<System.String>("Name", false);
			}
			set
			{
				SetRowValue<System.String>("Name", value, false);
			}
		}
		
		public virtual string Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}
		
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}
		
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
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
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is returned unconverted, so an unset date does not shift by the local
				// offset. A stored 12:00 UTC reads as 14:00 in a UTC+2 zone.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// The value is stored as UTC, with MinValue kept as is, so this setter and the
				// getter round-trip the same instant.
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		
		public virtual System.Guid AttachmentGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentGroupUid", false);
			}
			set
			{
                SetRowValue<System.Guid>("AttachmentGroupUid", value, false);
			}
		}

        /// <summary>
        /// Gets or sets the target of the AttachmentGroup relationship
        /// </summary>
		public virtual cyviRix.Prm.BusinessObject.AttachmentGroup AttachmentGroup
		{
			get
			{
                // Only the key read happens under the read lock; the related-object lookup runs
                // after the lock is released.
                object result = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                delegate
				{
					return Row["AttachmentGroupUid"];
				});
				// A DBNull key yields null without calling GetRelatedObject.
				if( result != DBNull.Value )
					return (cyviRix.Prm.BusinessObject.AttachmentGroup)this.GetRelatedObject("AttachmentGroup", result);
				else
					return null;
			}
			set
			{
                // The related object's key is copied into this row's AttachmentGroupUid column.
                SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid");
			}
		}
 
		/// <summary>
		/// Gets or sets the registered target of the AttachmentGroup relationship.
		/// Unlike the AttachmentGroup property getter, this property getter returns the
		/// target of the relationship without creating it if is not already loaded in the
		/// global Context. Use this property to avoid creating unecessary EntityObjects.
		/// </summary>
		/// <returns>
		/// Target object if currently loaded in the context, NULL otherwise.
		/// </returns>
		public virtual cyviRix.Prm.BusinessObject.AttachmentGroup AttachmentGroupPreferred
		{
			get
			{
				// Unlike the AttachmentGroup getter, the lookup here runs inside the read lock and
				// uses LoadRules.Preferred. It returns null when the key column is DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                delegate
				{
					object value = Row["AttachmentGroupUid"];
					if( value != DBNull.Value )
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.AttachmentGroup>(value, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});			}
			set
			{
                SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid");
			}
		}

        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate 
				{
					// Names not listed here, including the relation name AttachmentGroup, return
					// false and do not throw.
					switch (propName)
					{
						case "LetterUid":
							return Row["LetterUid"] == DBNull.Value;

						case "ExternalID":
							return Row["ExternalID"] == DBNull.Value;

						case "Name":
							return Row["Name"] == DBNull.Value;

						case "Notes":
							return Row["Notes"] == DBNull.Value;

						case "Inactive":
							return Row["Inactive"] == DBNull.Value;

						case "UserDefined":
							return Row["UserDefined"] == DBNull.Value;

						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == DBNull.Value;

						case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;

						case "AttachmentGroupUid":
							return Row["AttachmentGroupUid"] == DBNull.Value;

						default:
							return false;
					}
				});
        }

        public override bool IsComplete
        {
            get
            {
                // Only LetterUid, Inactive and UserDefined are required, three of the four columns
                // the constructor defaults. A null LastModifiedDate still counts as complete.
                return Row["LetterUid"] != DBNull.Value &&

                    Row["Inactive"] != DBNull.Value &&

                    Row["UserDefined"] != DBNull.Value;
            }
        }

		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				case "LetterUid":
					// LetterUid, LastModifiedByUid and AttachmentGroupUid come back through their
					// typed getters without a DBNull check, unlike the nullable columns below.
					return this.LetterUid;

				case "ExternalID":
					// A DBNull column is returned as null, so callers never see DBNull.Value from
					// this method.
					if( Row["ExternalID"] == DBNull.Value )
						return null;
					else
						return this.ExternalID;

				case "Name":
					if( Row["Name"] == DBNull.Value )
						return null;
					else
						return this.Name;

				case "Notes":
					if( Row["Notes"] == DBNull.Value )
						return null;
					else
						return this.Notes;

				case "Inactive":
					if( Row["Inactive"] == DBNull.Value )
						return null;
					else
						return this.Inactive;

				case "UserDefined":
					if( Row["UserDefined"] == DBNull.Value )
						return null;
					else
						return this.UserDefined;

				case "LastModifiedByUid":
					return this.LastModifiedByUid;

				case "LastModifiedDate":
					if( Row["LastModifiedDate"] == DBNull.Value )
						return null;
					else
						return this.LastModifiedDate;

				case "AttachmentGroupUid":
					return this.AttachmentGroupUid;

				case "AttachmentGroup":
					// The relation can be reached by name and gives null when no key is set.
					return this.AttachmentGroup;


				default:
					// Any other name is handled by the base class.
					return base.GetProperty( propName );
			}
		}

		public override void SetProperty( string propName, object value )
		{
			switch( propName )
			{
				case "LetterUid":
					// A null value becomes Guid.Empty rather than DBNull. For example,
					// SetProperty("LastModifiedByUid", null) stores Guid.Empty, and the same holds
					// for the other two Guid columns.
					this.LetterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					break;

				case "ExternalID":
					// A null value writes DBNull straight into the row under the write lock,
					// bypassing the typed setter. Other values go through Convert.ChangeType: for
					// example, "42" becomes Int16 42 for UserDefined, while 40000 would throw
					// OverflowException.
					if( value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { 
						return Row["ExternalID"] = DBNull.Value; 
						});
					else
						this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String) );
					break;

				case "Name":
					if( value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { 
						return Row["Name"] = DBNull.Value; 
						});
					else
						this.Name = (System.String)Convert.ChangeType(value, typeof(System.String) );
					break;

				case "Notes":
					if( value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { 
						return Row["Notes"] = DBNull.Value; 
						});
					else
						this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String) );
					break;

				case "Inactive":
					if( value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { 
						return Row["Inactive"] = DBNull.Value; 
						});
					else
						this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean) );
					break;

				case "UserDefined":
					if( value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { 
						return Row["UserDefined"] = DBNull.Value; 
						});
					else
						this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16) );
					break;

				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					break;

				case "LastModifiedDate":
					if( value == null )
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { 
						return Row["LastModifiedDate"] = DBNull.Value; 
						});
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime) );
					break;

				case "AttachmentGroupUid":
					this.AttachmentGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid) );
					break;

				default:
					base.SetProperty( propName, value );
					break;
			}
		}
		#endregion

	}
}
