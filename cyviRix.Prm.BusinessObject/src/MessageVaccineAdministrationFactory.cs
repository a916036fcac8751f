/*
 * Provides typed data access around the MessageVaccineAdministration entity. The factory turns key
 * values, qualifiers and stored-procedure names into typed lookups on ObjectFactoryTable, the
 * relation class copies related objects into new typed lists, and the map describes the table to
 * the framework. The map's static arrays list the key, the columns, the attributes and the single
 * Message relation, and its switch methods answer questions per property such as SQL type,
 * required flag and date handling. WriteBasicSchema builds the DataTable columns and primary key,
 * and WriteRelations links them to a Message table in the same DataSet when one is present.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
	using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
	public class MessageVaccineAdministrationFactory : ObjectFactoryTable<MessageVaccineAdministration>
	{
		public MessageVaccineAdministrationFactory(ObjectContext context) : base(context)
		{
		}

        /// <summary>
        /// Wraps the single Guid key in a one-element array, which is the form the base class takes
        /// for a key; the position matches pkcolumns.
        /// </summary>
        public MessageVaccineAdministration CreateObject(Guid pkvalue)
        {
			return base.CreateObject(new object[] {pkvalue});
        }

        /// <summary>
        /// Loads the object for this key again through the base ReloadObject.
        /// </summary>
        public MessageVaccineAdministration ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] {arg0});
		}	
		
        public MessageVaccineAdministration FindObject(Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }
        
        public IEntityObjectList<MessageVaccineAdministration> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and its arguments with Qualifier.Format, then
        /// runs the same search as the Qualifier overload.
        /// </summary>
        public IEntityObjectList<MessageVaccineAdministration> Find(String qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return  base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the base result to
        /// the typed list. The explicit cast throws if the base returns a different list type.
        /// </summary>
        public IEntityObjectList<MessageVaccineAdministration> FetchEntityList(String sSPName, params Object[] args)
        {
             return (IEntityObjectList<MessageVaccineAdministration>)base.FindStoredProcedure(sSPName, args);
        }
                
                public IEntityObjectList<MessageVaccineAdministration> FindAllObjects()
        {
            return (IEntityObjectList<MessageVaccineAdministration>)base.FindAllObjects();
        }

        	public IEntityObjectList<MessageVaccineAdministration> ReplaceEntityList(String sSPName, params object[] args)
			{
				// Goes through the context rather than the factory base, so the list comes from
				// Context.ReplaceEntityList for the named stored procedure.
				return (IEntityObjectList<MessageVaccineAdministration>)Context.ReplaceEntityList(sSPName, args);
			}

        
        /// <summary>
        /// Works like Find with a format string, but also passes limit on to the base
        /// FindWithLimit.
        /// </summary>
        public IEntityObjectList<MessageVaccineAdministration> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<MessageVaccineAdministration>)base.FindWithLimit(limit, q);
        }


    }	
    
    
    /// <summary>
    /// Typed view over a relation whose related objects are MessageVaccineAdministration entities.
    /// Each getter creates a new list from EntityMapFactory and fills it through a Copy method of
    /// the base.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MessageVaccineAdministrationRelation : ObjectRelationBase<MessageVaccineAdministration>
    {
        public MessageVaccineAdministrationRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
        {  }

        public MessageVaccineAdministrationRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {  }

        public IEntityObjectList<MessageVaccineAdministration> GetReadOnlyList()
        {
            var tmp = ObjectContext.EntityMapFactory.CreateEntityList<MessageVaccineAdministration>();
            // CopyToListAndMakeReadOnly fills the new list and then marks it read-only before it
            // is returned.
            CopyToListAndMakeReadOnly(tmp);
            return tmp;
        }
        
        public IEntityObjectList<MessageVaccineAdministration> GetSortedList(String propName, SortDirection dir)
        {
            var tmp = ObjectContext.EntityMapFactory.CreateEntityList<MessageVaccineAdministration>();
            // Sorts by one property name in the given direction. The overloads below take several
            // names or a custom IComparer instead.
            CopyToListAndSort(tmp, propName, dir);
            return tmp;
        }

        public IEntityObjectList<MessageVaccineAdministration> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            var tmp = ObjectContext.EntityMapFactory.CreateEntityList<MessageVaccineAdministration>();
            CopyToListAndSort(tmp, propertyNames, dir);
            return tmp;
        }

        public IEntityObjectList<MessageVaccineAdministration> GetSortedList(IComparer comparer)
        {
            var tmp = ObjectContext.EntityMapFactory.CreateEntityList<MessageVaccineAdministration>();
            CopyToListAndSort(tmp, comparer);
            return tmp;
        }

        public IEntityObjectList<MessageVaccineAdministration> Find(String qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<MessageVaccineAdministration>)base.Find(qualifierFormat, parameters);
        }
    }
    [ExcludeFromCodeCoverage]
    public class MessageVaccineAdministrationMap : EntityMap
    {
        /// <summary>
        /// Builds a typed list from any sequence of entities. A null sequence gives an empty list
        /// rather than an error.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var result = new EntityObjectList<MessageVaccineAdministration>();
            if(list != null) result.AddRange(list);
            return result;
        }
    #region  Map Properties
    
    /// <summary>
    /// MessageUid alone is the primary key, and the same column also links to Message.MessageUid,
    /// so a row and its Message share one key value.
    /// </summary>
    private static readonly String[] pkcolumns = new[] {
                        "MessageUid", };

    /// <summary>
    /// Columns and attributes list the same five names in the same order. HasColumn searches this
    /// array.
    /// </summary>
    private static readonly String[] columns = new[] {
                        "MessageUid", 
                                "MessageXml", 
                                "LastModifiedByUid", 
                                "LastModifiedDate", 
                                "Note"};
    private static readonly String[] attributes = new[] { 
                        "MessageUid", 
                                "MessageXml", 
                                "LastModifiedByUid", 
                                "LastModifiedDate", 
                                "Note"};

    private static readonly String[] relations = new[] { 
                        "Message"};

    /// <summary>
    /// There are no unique indexes and no large properties. This matches GetUniqueIndexColumns
    /// returning null and IsLargeProperty returning false.
    /// </summary>
    private static readonly String[] uniqueindexes = new String[] { 
                            };

    private static readonly String[] largeProperties = new String[] { 
                            };

    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Together with the null ClassMapColumn, this means no per-row subclass mapping is set up for
    /// this table.
    /// </summary>
    private static readonly IDictionary<Object, Type> classMaps = null;
    #endregion

    #region  Typed Properties

    public override Type ObjectType
    {
        get { return typeof(MessageVaccineAdministration); }
    }

    public override Type ObjectTypeList
    {
        get { return typeof(EntityObjectList<MessageVaccineAdministration>); }
    }
	public override String TableName
	{
		get { return "MessageVaccineAdministration"; }
	}
	
   public override String[] PrimaryKeyColumns
   {
        get { return pkcolumns; }
   }

    public override String[] Columns
    {
        get { return columns; }
    }

    public override String[] Attributes
    {
        get { return attributes; }
    }

    public override String[] Relations
    {
        get { return relations; }
    }

    public override String[] LargeProperties
    {
        get { return largeProperties; }
    }

    public override IDictionary<Object, Type> ClassMaps
    {
        get { return classMaps; }
    }
    /// <summary>
    /// The table is a plain table: it is not a view, and insert, update and delete use no custom
    /// commands.
    /// </summary>
    public override Boolean IsView
    {
        get { return false; }
    }

    public override Boolean IsUDFView
    {
        get { return false; }
    }

    public override Boolean CustomUpdateCommand
    {
        get { return false; }
    }

    public override Boolean CustomInsertCommand
    {
        get { return false; }
    }

    public override Boolean CustomDeleteCommand
    {
        get { return false; }
    }
    public override String DatabaseSuffix
    {
        get { return ""; }
    }

    public override String ClassMapColumn
    {
        get { return null; }
    }
    
    public override String[] UniqueIndexes
    {
        get { return uniqueindexes; }
    }
    public override String[] GetUniqueIndexColumns(String uniqueIndex)
    {
        return null;
    }
    #endregion

    public override StringDictionary ExtendedProperties
    {
        get { return extendedProperties; }
    }

	protected override IDictionary GetRelationInfos()
	{
		var result = new Hashtable(1);
		
		// Uses the same link and rules as the entity constructor: MessageUid on both sides, update
		// rule None and delete rule Cascade. The Hashtable is sized for this one entry.
		result.Add("Message", new RelationInfo(Factory, typeof(MessageVaccineAdministration), typeof(Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));
		
		return result;
	}

    public override IPkInitializer GetPkInitializer()
    {
        // Key values for new objects come from NewGuidPkInitializer, which matches the Guid key
        // column.
        return new NewGuidPkInitializer();
    }

    #region Write And Apply Schema

	protected override void WriteBasicSchema(DataTable table)
	{
                DataColumn c = null;

                // The column is unique, and it is made the primary key at the end of the method.
                // Setting PrimaryKey also makes ADO.NET forbid null in it.
                c = table.Columns.Add("MessageUid", typeof(Guid));
                        c.Unique = true;
                
                c = table.Columns.Add("MessageXml", typeof(String));
                c.AllowDBNull =  true;
                                c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
                c.AllowDBNull =  true;
                                // LastModifiedDate has no AllowDBNull line, so it keeps the
                                // DataColumn default of allowing null. It is marked required only
                                // in IsRequired, and the entity constructor fills it for new rows.
                                c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
                                c = table.Columns.Add("Note", typeof(String));
                c.AllowDBNull =  true;
               table.PrimaryKey = new[] { table.Columns["MessageUid"] };
		}
        
	protected override void WriteRelations(DataTable table)
	{
                // Adds the relation once per DataSet and only if a Message table is already
                // present. If this runs before the Message table exists, nothing is added, so the
                // link depends on the order in which tables are written.
                if(table.DataSet.Relations["MessageVaccineAdministration*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
        {
            // Relations.Add takes the parent column first, so this table's MessageUid is the
            // parent and Message.MessageUid is the child. The rules set on ChildKeyConstraint
            // decide what happens to Message rows when a parent key changes (None) or a parent row
            // is deleted (Cascade).
            var relation = table.DataSet.Relations.Add("MessageVaccineAdministration*Message.MessageUid", table.DataSet.Tables["MessageVaccineAdministration"].Columns["MessageUid"], table.DataSet.Tables["Message"].Columns["MessageUid"]);
            relation.ChildKeyConstraint.UpdateRule = Rule.None;
            relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }
    }
	#endregion
    #region Property Info
		public override Boolean HasColumn(String propName)
		{
			// Case-sensitive linear search over the five column names, so a relation name such as
			// Message returns false.
			foreach(var col in columns)
			{
				if(col == propName) return true;
			}
			return false;
		}
        public override Boolean IsRequired(String propName)
        {
                // Only the key and LastModifiedDate are required. Every other name, unknown ones
                // included, returns false.
                switch(propName) {
                                case "MessageUid":
                                return true;
                                case "LastModifiedDate":
                                return true;
                                default:
                    return false;
        }
        }
        
               public override Boolean IsHidden(String propName)
        {
                
                return false;
        }

        public override Boolean IsLargeProperty(String propName)
        {
                
                return false;
        }
        public override Int32 GetPropertyMaxSize(String propName)
        {
                // Returns -1 for every name, as do the scale and precision methods below.
                switch(propName) {
                                default:
                    return -1;
        }
        }
        public override Int32 GetPropertyScale(String propName)
        {
                switch(propName) {
                                default:
                    return -1;
        }
        }
        public override Int32 GetPropertyPrecision(String propName)
        {
                switch(propName) {
                                default:
                    return -1;
        }
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
                switch(propName) {
                                // Utc matches the entity, which stores LastModifiedDate in UTC and
                                // converts it to local time on read.
                                case "LastModifiedDate":
                                return DateTimeBehavior.Utc;
                                default:
                    return DateTimeBehavior.None;
        }
        }
        public override String GetPropertyTypeName(String propName)
        {
                // Gives the database type name for each column. Unlike GetPropertyType, an unknown
                // name throws here instead of falling back to the base.
                switch(propName) {
                                        case "MessageUid":
                        return "UNIQUEIDENTIFIER";
                                        case "MessageXml":
                        return "XML";
                                        case "LastModifiedByUid":
                        return "UNIQUEIDENTIFIER";
                                        case "LastModifiedDate":
                        return "DATETIME";
                                        case "Note":
                        return "TEXT";
                                        default:
                    throw new ApplicationException("Unable to find property " + propName);
        }
        }
        
        public override Type GetPropertyType(String propName)
        {
            switch(propName)
            {
                                        case "MessageUid": 
                        return typeof(Guid);
                                        case "MessageXml": 
                        return typeof(String);
                                        case "LastModifiedByUid": 
                        return typeof(Guid);
                                        case "LastModifiedDate": 
                        return typeof(DateTime);
                                        case "Note": 
                        return typeof(String);
                                        default:
                    return base.GetPropertyType(propName);
            }
        }

		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
        // Returns null for every name, Message included. The Message link is described through
        // GetRelationInfos instead.
        switch(propName)
        {
			
			default:
				return null;
		}
        }

        public override String GetXmlPropertyRootName(String propName)
        {
            // No case is listed, so every name throws, MessageXml included.
            switch(propName)
            {
                                
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    #endregion
    }
}
