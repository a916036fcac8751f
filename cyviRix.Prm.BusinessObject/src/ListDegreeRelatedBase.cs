/*
 * Wraps one DataRow as a ListDegreeRelated entity and supplies its relation collection and
 * factory. When the row is newly created, the base-class constructor fills missing defaults under
 * the context's write lock for the table, then registers the link to ListHxRelationship. Typed
 * properties read and write the row through GetRowValue and SetRowValue. GetProperty and
 * SetProperty route string property names to them, turning DBNull into null on reads and null into
 * DBNull, or Guid.Empty for the Guid columns, on writes. ListDegreeRelatedRelation fills fresh
 * typed lists from a relation, and ListDegreeRelatedFactory wraps single Guid keys and formatted
 * qualifiers for ObjectFactoryTable.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region class ListDegreeRelatedBase
	/// <summary>
	/// Every column access below goes by column name string, so each name must match a column of
	/// the row's table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDegreeRelatedBase : EntityObject<ListDegreeRelated>
    {
    	/// <summary>
    	/// Created once in the constructor and exposed through ListHxRelationshipDegreeRelated;
    	/// being readonly, the relation object is never replaced.
    	/// </summary>
    	private readonly ListHxRelationshipRelation _ListHxRelationshipDegreeRelated;

        public ListDegreeRelatedBase(DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
        {
            // Defaults are filled only when IsCreated is true, and only where the column is still
            // DBNull, so any value already in the row is kept.
            if (IsCreated)
            {
                // The same table-name key is used by the read lock in IsDBNullValue and the write
                // locks in SetProperty.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    
				if (base.Row["DegreeRelatedUid"] == DBNull.Value)
				{
					// A fresh Guid gives the row a key even when none was supplied.
					base.Row["DegreeRelatedUid"] = System.Guid.NewGuid();
				}
				if (base.Row["DisplayOrder"] == DBNull.Value)
				{
					// With DisplayOrder 0, UserDefined 1, Inactive false and the new key, every
					// column IsComplete checks is filled except Name, which the caller still has
					// to set before IsComplete can be true.
					base.Row["DisplayOrder"] = (int)0;
				}
				if (base.Row["UserDefined"] == DBNull.Value)
				{
					base.Row["UserDefined"] = (short)1;
				}
				if (base.Row["Inactive"] == DBNull.Value)
				{
					base.Row["Inactive"] = false;
				}
				if (base.Row["LastModifiedDate"] == DBNull.Value)
				{
					// Stored as UTC, matching the LastModifiedDate property, which converts to
					// local time on read.
					base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				}

                }
                );
            }


			// Built for every instance, new or loaded, with update rule None and delete rule
			// SetNull. AddRelation registers it under the same name used to look up its relation
			// info.
			_ListHxRelationshipDegreeRelated = new ListHxRelationshipRelation(this, "ListHxRelationshipDegreeRelated", Rule.None, Rule.SetNull);
			AddRelation<ListHxRelationship>("ListHxRelationshipDegreeRelated", EntityMap.GetRelationInfo("ListHxRelationshipDegreeRelated"), _ListHxRelationshipDegreeRelated);


        }

		
		
		#region Properties
		
		/// <summary>
		/// The getter passes false and the setter true as the flag argument, whereas the other
		/// required columns pass true on both.
		/// </summary>
		public virtual System.Guid DegreeRelatedUid
		{
			get { return GetRowValue<System.Guid>("DegreeRelatedUid", false); }
			set { SetRowValue<System.Guid>("DegreeRelatedUid", value, true); }

		}
		
		
		
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }

		}
		
		
		
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }

		}
		
		
		
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }

		}
		
		
		
		public virtual System.Int32 DisplayOrder
		{
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
			set { SetRowValue<System.Int32>("DisplayOrder", value, true); }

		}
		
		
		
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }

		}
		
		
		
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }

		}
		
		
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }

		}
		
		
		
		/// <summary>
		/// Stored in UTC and exposed in local time; DateTime.MinValue passes through unconverted
		/// both ways, so the empty value is not shifted by the zone offset. In a UTC+2 zone, a
		/// stored 10:00 reads as 12:00, and setting 12:00 stores 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { 
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime(); }
			set { 
				// ToUniversalTime treats a value of Unspecified kind as local time and leaves a
				// Utc value unchanged.
				System.DateTime val = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); }

		}
		

		#endregion
		
		public ListHxRelationshipRelation ListHxRelationshipDegreeRelated
		{
			get { return _ListHxRelationshipDegreeRelated; }
		}

		#region IsNullable property accessors

		/// <summary>
		/// Runs under the table's read lock; an unknown property name returns false rather than
		/// throwing or going to the base.
		/// </summary>
		public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
		        {

			   case "DegreeRelatedUid":
				    return base.Row["DegreeRelatedUid"] == DBNull.Value;
			

			   case "ExternalID":
				    return base.Row["ExternalID"] == DBNull.Value;
			

			   case "Name":
				    return base.Row["Name"] == DBNull.Value;
			

			   case "Notes":
				    return base.Row["Notes"] == DBNull.Value;
			

			   case "DisplayOrder":
				    return base.Row["DisplayOrder"] == DBNull.Value;
			

			   case "UserDefined":
				    return base.Row["UserDefined"] == DBNull.Value;
			

			   case "Inactive":
				    return base.Row["Inactive"] == DBNull.Value;
			

			   case "LastModifiedByUid":
				    return base.Row["LastModifiedByUid"] == DBNull.Value;
			

			   case "LastModifiedDate":
				    return base.Row["LastModifiedDate"] == DBNull.Value;
			
			}
			return false;

          }
          );
	    }

		#endregion

		/// <summary>
		/// Requires the key, Name, DisplayOrder, UserDefined and Inactive; ExternalID, Notes,
		/// LastModifiedByUid and LastModifiedDate may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
			

						base.Row["DegreeRelatedUid"] != DBNull.Value
			

						&&
			

						base.Row["Name"] != DBNull.Value
			

						&&
			

						base.Row["DisplayOrder"] != DBNull.Value
			

						&&
			

						base.Row["UserDefined"] != DBNull.Value
			

						&&
			

						base.Row["Inactive"] != DBNull.Value
			
						)
				;
			}
		}

		
		
		/// <summary>
		/// Nullable columns return null for DBNull without calling the typed getter, while the two
		/// Guid columns are read through their properties with no DBNull check. Names not listed go
		/// to the base.
		/// </summary>
		public override object GetProperty(string propName)
        {
			switch (propName)
			{
			
			    case "DegreeRelatedUid":
				    return DegreeRelatedUid;
			

			    case "ExternalID":
				    if (base.Row["ExternalID"] == DBNull.Value)
					    return null;
				    return ExternalID;
			

			    case "Name":
				    if (base.Row["Name"] == DBNull.Value)
					    return null;
				    return Name;
			

			    case "Notes":
				    if (base.Row["Notes"] == DBNull.Value)
					    return null;
				    return Notes;
			

			    case "DisplayOrder":
				    if (base.Row["DisplayOrder"] == DBNull.Value)
					    return null;
				    return DisplayOrder;
			

			    case "UserDefined":
				    if (base.Row["UserDefined"] == DBNull.Value)
					    return null;
				    return UserDefined;
			

			    case "Inactive":
				    if (base.Row["Inactive"] == DBNull.Value)
					    return null;
				    return Inactive;
			

			    case "LastModifiedByUid":
				    return LastModifiedByUid;
			

			    case "LastModifiedDate":
				    if (base.Row["LastModifiedDate"] == DBNull.Value)
					    return null;
				    return LastModifiedDate;
			
			}
			return base.GetProperty(propName);
		}
        
		/// <summary>
		/// A null for either Guid column becomes Guid.Empty. For the other columns, null writes
		/// DBNull directly under the table's write lock, bypassing the typed setter. Non-null
		/// values go through Convert.ChangeType and then the typed setter, and unknown names go to
		/// the base.
		/// </summary>
		public override void SetProperty(string propName, object value)
        {
			switch (propName)
			{
			
			    case "DegreeRelatedUid":
					// Because null becomes Guid.Empty, this column never receives DBNull through
					// SetProperty; a value already of type Guid passes through Convert.ChangeType
					// unchanged.
					DegreeRelatedUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
			

			    case "ExternalID":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                        {
                            return base.Row["ExternalID"] = DBNull.Value;
                        }
                        );
					}
					else
					{
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
			

			    case "Name":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                        {
                            return base.Row["Name"] = DBNull.Value;
                        }
                        );
					}
					else
					{
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
			

			    case "Notes":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                        {
                            return base.Row["Notes"] = DBNull.Value;
                        }
                        );
					}
					else
					{
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
			

			    case "DisplayOrder":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                        {
                            return base.Row["DisplayOrder"] = DBNull.Value;
                        }
                        );
					}
					else
					{
						// Convert.ChangeType turns "5" into 5 but throws FormatException for "abc"
						// and OverflowException for values outside the Int32 range.
						DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
			

			    case "UserDefined":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                        {
                            return base.Row["UserDefined"] = DBNull.Value;
                        }
                        );
					}
					else
					{
						// The conversion throws OverflowException for values outside Int16, for
						// example 70000.
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
			

			    case "Inactive":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                        {
                            return base.Row["Inactive"] = DBNull.Value;
                        }
                        );
					}
					else
					{
						// Accepts the strings "True" or "false" and numbers, where non-zero
						// becomes true, but throws FormatException for a string such as "1".
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
			

			    case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
			

			    case "LastModifiedDate":
					if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                        {
                            return base.Row["LastModifiedDate"] = DBNull.Value;
                        }
                        );
					}
					else
					{
						// Goes through the property setter, so the value is converted to UTC
						// before it is stored, unlike the null case, which writes DBNull directly.
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
			
			default:
				base.SetProperty(propName, value);
				break;
			}
			
		}
        
    }
	#endregion
	
	#region class ListDegreeRelatedRelation
	/// <summary>
	/// Typed view of a relation to ListDegreeRelated entities. Each list method hides its base
	/// member with new, creates an empty list from EntityMapFactory and lets the base copy the
	/// related objects into it, so every call returns a new list.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDegreeRelatedRelation : ObjectRelationBase<ListDegreeRelated>
    {
        public ListDegreeRelatedRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        public ListDegreeRelatedRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        public new IEntityObjectList<ListDegreeRelated> GetReadOnlyList()
        {
            IEntityObjectList<ListDegreeRelated> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDegreeRelated>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// The sort overloads differ only in how the order is given: one property name, several
        /// property names, or a comparer; the sorting itself is done by the base copy method.
        /// </summary>
        public new IEntityObjectList<ListDegreeRelated> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListDegreeRelated> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDegreeRelated>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public new IEntityObjectList<ListDegreeRelated> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListDegreeRelated> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDegreeRelated>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public new IEntityObjectList<ListDegreeRelated> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListDegreeRelated> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDegreeRelated>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        public new IEntityObjectList<ListDegreeRelated> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find result is cast to the typed list interface, which throws
            // InvalidCastException if the base returns another type.
            return (IEntityObjectList<ListDegreeRelated>)base.Find(qualifierFormat, parameters);
        }
    }
	#endregion
	
	#region class ListDegreeRelatedFactory
	/// <summary>
	/// Same shape as ListDataFormatterFactory: a single Guid key is wrapped in a one-element array,
	/// or a qualifier is formatted before the search, and the base result is cast to the typed
	/// list.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDegreeRelatedFactory : ObjectFactoryTable<ListDegreeRelated>
    {
        public ListDegreeRelatedFactory(ObjectContext context) : base(context) { }
		
        public ListDegreeRelated CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
		
        /// <summary>
        /// Calls the base ReloadObject with the one-element key array.
        /// </summary>
        public ListDegreeRelated ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        public ListDegreeRelated FindObject( System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListDegreeRelated> Find(Qualifier q)
        {
            return base.Find(q);
        }
        public IEntityObjectList<ListDegreeRelated> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListDegreeRelated> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListDegreeRelated>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ListDegreeRelated> FindAllObjects()
        {
            return (IEntityObjectList<ListDegreeRelated>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Goes through the shared Context rather than the factory base.
        /// </summary>
        public IEntityObjectList<ListDegreeRelated> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListDegreeRelated>) Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListDegreeRelated> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListDegreeRelated>) base.FindWithLimit(limit, q );
        }
    }
	#endregion

}
