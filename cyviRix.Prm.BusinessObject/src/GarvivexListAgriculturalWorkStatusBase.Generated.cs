using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#nullable enable annotations
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>Encapsulates access to <see cref="GarvivexListAgriculturalWorkStatus" /> objects.</summary>
    [ExcludeFromCodeCoverage()]
    public class GarvivexListAgriculturalWorkStatusBase : Neo.Framework.EntityObject<GarvivexListAgriculturalWorkStatus>
    {
        public GarvivexListAgriculturalWorkStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Runs only for newly created rows, never for rows loaded from the database.
            if (IsCreated)
            {
				// Install default values if the enscapsulated row is new    
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Defaults fill only columns still DBNull, so values already placed on the new
					// row are kept. This runs under the table's write lock.
					if (Row["AgriculturalWorkStatusUid"] == DBNull.Value) Row["AgriculturalWorkStatusUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					// New records default to UserDefined = 1 and Inactive = false.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
					// Stored in UTC, matching the setter. The getter converts back to local time.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    });
            }
        }

        public virtual Guid AgriculturalWorkStatusUid
        {
            get {return GetRowValue<Guid>("AgriculturalWorkStatusUid", false); }
            set {SetRowValue<Guid>("AgriculturalWorkStatusUid", value, true); }
        }

        public virtual string? ExternalID
        {
            get {return GetRowValue<String>("ExternalID", false); }
            set {SetRowValue<String>("ExternalID", value, false); }
        }

        public virtual Boolean Inactive
        {
            get {return GetRowValue<Boolean>("Inactive", true); }
            set {SetRowValue<Boolean>("Inactive", value, true); }
        }

        public virtual string Name
        {
            get {return GetRowValue<String>("Name", true); }
            set {SetRowValue<String>("Name", value, true); }
        }

        public virtual string? Notes
        {
            get {return GetRowValue<String>("Notes", false); }
            set {SetRowValue<String>("Notes", value, false); }
        }

        public virtual Int16 UserDefined
        {
            get {return GetRowValue<Int16>("UserDefined", true); }
            set {SetRowValue<Int16>("UserDefined", value, true); }
        }

        /// <summary>I am the last person who modified or created the current version of this record</summary>
		public virtual Guid LastModifiedByUid
        {
            get {return GetRowValue<Guid>("LastModifiedByUid", false); }
            set {SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        public virtual DateTime LastModifiedDate
        {
            get
            {
                // DateTime.MinValue is passed through unconverted, so an unset value reads back as
                // MinValue instead of being shifted by the local offset.
                var result = GetRowValue<DateTime>("LastModifiedDate", true);
                // Perform timezone conversion only for actual dates.
                return (result == DateTime.MinValue) ? result : result.ToLocalTime();
            }
            set
            {
                // Converting MinValue to UTC is skipped so that it keeps round-tripping unchanged
                // through the getter.
                var v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Perform timezone conversion only for actual dates.
                SetRowValue<DateTime>("LastModifiedDate", (v == DateTime.MinValue) ? v : v.ToUniversalTime(), true);
            }
        }

        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
            {
				switch(propName)
				{
					case "AgriculturalWorkStatusUid": return Row["AgriculturalWorkStatusUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				
					// Unknown property names report false rather than throwing.
					default: return false;
				}
			});
        }
        public override bool IsComplete
        {
            get
            {
                // Only these four columns must be non-null. ExternalID, Notes, LastModifiedByUid
                // and LastModifiedDate may be empty.
                return (Row["AgriculturalWorkStatusUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value);
            }
        }

        public override object GetProperty(string propName)
        {
			switch(propName)
			{
				case "AgriculturalWorkStatusUid": return AgriculturalWorkStatusUid;
				case "ExternalID": 
				{
					// Return null object for null columns
					if (Row["ExternalID"] == DBNull.Value) return null;
					
					return ExternalID;
				}
				case "Inactive": 
				{
					// Return null object for null columns
					if (Row["Inactive"] == DBNull.Value) return null;
					
					return Inactive;
				}
				case "Name": 
				{
					// Return null object for null columns
					if (Row["Name"] == DBNull.Value) return null;
					
					return Name;
				}
				case "Notes": 
				{
					// Return null object for null columns
					if (Row["Notes"] == DBNull.Value) return null;
					
					return Notes;
				}
				case "UserDefined": 
				{
					// Return null object for null columns
					if (Row["UserDefined"] == DBNull.Value) return null;
					
					return UserDefined;
				}
				// No DBNull check here, so the value goes straight through the typed property.
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": 
				{
					// Return null object for null columns
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					
					return LastModifiedDate;
				}
			
				// Names not mapped on this entity are left to the base class.
				default: return base.GetProperty(propName);
			}
		}
        public override void SetProperty(string propName, object? value)
        {
            
            switch(propName)
			{
				case "AgriculturalWorkStatusUid":
                {
				    // Null becomes Guid.Empty rather than DBNull, unlike the nullable columns
				    // below.
				    AgriculturalWorkStatusUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                }
				case "ExternalID": 
                {
                    // Set to DBNull value if value is null
				    if (value == null) 
                    {
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
                        { 
				            return Row["ExternalID"] = DBNull.Value; 
                        }); 
				        return;
                    }
				    ExternalID = (String)Convert.ChangeType(value, typeof(String));
                    return;
                }
				case "Inactive": 
                {
                    // Set to DBNull value if value is null
				    if (value == null) 
                    {
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
                        { 
				            return Row["Inactive"] = DBNull.Value; 
                        }); 
				        return;
                    }
				    Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    return;
                }
				case "Name": 
                {
                    // Set to DBNull value if value is null
				    if (value == null) 
                    {
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
                        { 
				            return Row["Name"] = DBNull.Value; 
                        }); 
				        return;
                    }
				    Name = (String)Convert.ChangeType(value, typeof(String));
                    return;
                }
				case "Notes": 
                {
                    // Set to DBNull value if value is null
				    if (value == null) 
                    {
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
                        { 
				            return Row["Notes"] = DBNull.Value; 
                        }); 
				        return;
                    }
				    Notes = (String)Convert.ChangeType(value, typeof(String));
                    return;
                }
				case "UserDefined": 
                {
                    // Set to DBNull value if value is null
				    if (value == null) 
                    {
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
                        { 
				            return Row["UserDefined"] = DBNull.Value; 
                        }); 
				        return;
                    }
				    UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    return;
                }
				case "LastModifiedByUid":
                {
				    // As with the key, null is stored as Guid.Empty, not DBNull.
				    LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    return;
                }
				case "LastModifiedDate": 
                {
                    // Set to DBNull value if datetime is null
				    if (value == null) 
                    {
				        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate 
                        { 
				            return Row["LastModifiedDate"] = DBNull.Value; 
                        }); 
				        return;
                    }
				    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;
                }
			
				default: 
                {
                    base.SetProperty(propName, value);  return;
                }
			}   
        }
    }

    /// <summary>Encapsulates relationship methods to the <see cref="GarvivexListAgriculturalWorkStatus" /> class.</summary>
	[ExcludeFromCodeCoverage()]
	public class GarvivexListAgriculturalWorkStatusRelation : Neo.Framework.ObjectRelationBase<GarvivexListAgriculturalWorkStatus>
	{
        public GarvivexListAgriculturalWorkStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
			
		public GarvivexListAgriculturalWorkStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
	    /// <summary>Returns an unmodifiable list of all objects for the relation.</summary>
        public IEntityObjectList<GarvivexListAgriculturalWorkStatus> GetReadOnlyList()
        {
            // An empty list is created from the factory and then filled with a read-only copy of
            // the relation's objects, so changes to the list cannot alter the relation.
            IEntityObjectList<GarvivexListAgriculturalWorkStatus> l = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListAgriculturalWorkStatus>();
            CopyToListAndMakeReadOnly(l);
            return l;
        }

        /// <summary>Returns a list of relation objects sorted by the specified list of properties.</summary>
		public IEntityObjectList<GarvivexListAgriculturalWorkStatus> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GarvivexListAgriculturalWorkStatus> l = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListAgriculturalWorkStatus>();
			// Sorts a copy; the relation's own order stays unchanged.
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		/// <summary>Returns a list of relation objects sorted by the specified list of properties.</summary>
		public IEntityObjectList<GarvivexListAgriculturalWorkStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexListAgriculturalWorkStatus> l = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListAgriculturalWorkStatus>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		/// <summary>Returns a list of relation objects sorted by the supplied comparer.</summary>
		public IEntityObjectList<GarvivexListAgriculturalWorkStatus> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<GarvivexListAgriculturalWorkStatus> l = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListAgriculturalWorkStatus>();
			CopyToListAndSort(l, comparer);
			return l;
		}

	    /// <summary>Search the relation list for objects that match the supplied qualifier.</summary>
        /// <remarks>The qualifier, if not a compound qualifier, must only reference properties in <see cref="GarvivexListAgriculturalWorkStatus" />.</remarks>
        public IEntityObjectList<GarvivexListAgriculturalWorkStatus> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<GarvivexListAgriculturalWorkStatus>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>Internal helper class for the <see cref="GarvivexListAgriculturalWorkStatus" /> class.</summary>
	[ExcludeFromCodeCoverage()]
    public class GarvivexListAgriculturalWorkStatusFactory : Neo.Framework.ObjectFactoryTable<GarvivexListAgriculturalWorkStatus>
    {
        public GarvivexListAgriculturalWorkStatusFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>Create a new GarvivexListAgriculturalWorkStatus object with the specified primary key values.</summary>
        public GarvivexListAgriculturalWorkStatus CreateObject(Guid pkvalue)
        {
            return (GarvivexListAgriculturalWorkStatus)base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Despite the name, this reloads the object with that key through ReloadObject.
        /// </summary>
        public GarvivexListAgriculturalWorkStatus ReplaceObject(Guid arg0)
        {
            return (GarvivexListAgriculturalWorkStatus)base.ReloadObject(arg0);
        }

        public GarvivexListAgriculturalWorkStatus FindObject(Guid arg0)
        {
            return (GarvivexListAgriculturalWorkStatus)base.FindObject(arg0);
        }

        /// <summary>Find all GarvivexListAgriculturalWorkStatus objects that match the supplied qualifier.  The qualifier must only reference properties on GarvivexListAgriculturalWorkStatus.</summary>
        public IEntityObjectList<GarvivexListAgriculturalWorkStatus> Find(Qualifier q)
        {
            return (IEntityObjectList<GarvivexListAgriculturalWorkStatus>)base.Find(q);
        }

        /// <summary>Find all GarvivexListAgriculturalWorkStatus objects that match the supplied qualifier.  The qualifier must only reference properties on GarvivexListAgriculturalWorkStatus.</summary>
        public IEntityObjectList<GarvivexListAgriculturalWorkStatus> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are turned into a Qualifier first, so placeholders
            // are bound from parameters rather than pasted into the text.
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<GarvivexListAgriculturalWorkStatus>)base.Find(q);
        }

        public IEntityObjectList<GarvivexListAgriculturalWorkStatus> FetchEntityList(string sSPName, params object[] args)
        {
            // Results come from the named stored procedure and are cast to this entity's list
            // type, so the procedure must return rows of this table.
            return (IEntityObjectList<GarvivexListAgriculturalWorkStatus>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<GarvivexListAgriculturalWorkStatus> FindAllObjects()
        {
            return (IEntityObjectList<GarvivexListAgriculturalWorkStatus>)base.FindAllObjects();
        }

        public IEntityObjectList<GarvivexListAgriculturalWorkStatus> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<GarvivexListAgriculturalWorkStatus>)Context.ReplaceEntityList(sSPName, args);
        }
    /// <summary>Find all GarvivexListAgriculturalWorkStatus objects that match the supplied qualifier.  The qualifier must only reference properties on GarvivexListAgriculturalWorkStatus.</summary>
        /// <param name="limit">Limit the number of rows returned.</param>
        /// <param name="qualifierFormat">Format string (like String.Format) representing an expression that will be used to query the database.  Example query: 1 = 1.</param>
        /// <param name="parameters">Parameters used in the qualifierFormat string (like String.Format).  Example query: provider.Find(0, "MyProperty = %d and OtherProperty in %L", myIntValue, myObjectList)</param>
        public IEntityObjectList<GarvivexListAgriculturalWorkStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit caps the number of rows returned for the formatted qualifier.
            var q = Qualifier.Format(qualifierFormat, parameters);            
            return (IEntityObjectList<GarvivexListAgriculturalWorkStatus>)base.FindWithLimit(limit, q);
        }
    }
}
