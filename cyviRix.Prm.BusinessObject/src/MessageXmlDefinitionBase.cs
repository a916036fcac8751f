/*
 * Gives the framework four cooperating types for the MessageXmlDefinition entity. The base entity
 * class exposes read-only typed accessors over its DataRow. The relation wrapper and the factory
 * return typed lists: the factory fetches objects by key, qualifier, stored procedure or in full,
 * while the relation wrapper copies related objects into new lists that are sorted or made
 * read-only. The map tells the framework that the entity comes from a view keyed by
 * HL7PartnerMessageUid with seven columns, no relations and no DateTime columns. Column names are
 * repeated as literal strings in the accessors, IsDBNullValue, GetProperty and every switch of the
 * map, so a column change must touch all of them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Entity base class whose properties each read one column through GetRowValue; no setters are
    /// present, so values come only from the row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageXmlDefinitionBase : Neo.Framework.EntityObject<MessageXmlDefinition>
    {
        public MessageXmlDefinitionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
            }
        }
        
        /// <summary>
        /// Key column, declared unique and the DataTable primary key in the map's WriteBasicSchema.
        /// </summary>
        public virtual Guid HL7PartnerMessageUid
        {
            get { return GetRowValue<Guid>("HL7PartnerMessageUid"); }
        }

        public virtual Guid HL7PartnerUid
        {
            get { return GetRowValue<Guid>("HL7PartnerUid"); }
        }
        
        public virtual String FieldMappingTable
        {
            get { return GetRowValue<String>("FieldMappingTable"); }
        }
        
        public virtual String FindTableMappingXml
        {
            get { return GetRowValue<String>("FindTableMappingXml"); }
        }
        
        public virtual String MessageType
        {
            get { return GetRowValue<String>("MessageType"); }
        }
        
        public virtual String MessageEvent
        {
            get { return GetRowValue<String>("MessageEvent"); }
        }
        
        public virtual String ProcessorAQN
        {
            get { return GetRowValue<String>("ProcessorAQN"); }
        }
        

        /// <summary>
        /// Runs the switch inside a read lock taken on the context's EntityObjectLock for this
        /// table name, so the row is read while the lock is held. Unknown names return false rather
        /// than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "HL7PartnerMessageUid":return (Row["HL7PartnerMessageUid"] == DBNull.Value);
                    case "HL7PartnerUid":return (Row["HL7PartnerUid"] == DBNull.Value);
                    case "FieldMappingTable":return (Row["FieldMappingTable"] == DBNull.Value);
                    case "FindTableMappingXml":return (Row["FindTableMappingXml"] == DBNull.Value);
                    case "MessageType":return (Row["MessageType"] == DBNull.Value);
                    case "MessageEvent":return (Row["MessageEvent"] == DBNull.Value);
                    case "ProcessorAQN":return (Row["ProcessorAQN"] == DBNull.Value);
                    default: return false;
                }
            });
        }
        
        /// <summary>
        /// True only when both required Guid columns hold values; the five string columns may stay
        /// DBNull. The row is read here without the read lock that IsDBNullValue takes.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["HL7PartnerMessageUid"] != DBNull.Value && Row["HL7PartnerUid"] != DBNull.Value;
            }
        }

        /// <summary>
        /// The two Guid columns are returned straight from their accessors. Each string column is
        /// checked for DBNull first and returned as null, so callers never see DBNull.Value. Any
        /// other name goes to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // Columns
                case "HL7PartnerMessageUid": return HL7PartnerMessageUid;
                case "HL7PartnerUid": return HL7PartnerUid;
                // For example, a row whose FieldMappingTable is DBNull yields null; otherwise the
                // typed accessor's string is returned.
                case "FieldMappingTable": return Row["FieldMappingTable"] == DBNull.Value ? null : FieldMappingTable;
                case "FindTableMappingXml": return Row["FindTableMappingXml"] == DBNull.Value ? null : FindTableMappingXml;
                case "MessageType": return Row["MessageType"] == DBNull.Value ? null : MessageType;
                case "MessageEvent": return Row["MessageEvent"] == DBNull.Value ? null : MessageEvent;
                case "ProcessorAQN": return Row["ProcessorAQN"] == DBNull.Value ? null : ProcessorAQN;
                default: return base.GetProperty(propName);
            }
        }
        
    } // Generated base class: MessageXmlDefinitionBase
    /// <summary>
    /// Typed wrapper over the objects on one named relation of an entity; the two constructors
    /// differ only in whether update and delete rules are passed to the base.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageXmlDefinitionRelation : ObjectRelationBase<MessageXmlDefinition>
	{
		#region Construction
		public MessageXmlDefinitionRelation(IEntityObject eo, string aRelation) : base(eo,aRelation) { }
        public MessageXmlDefinitionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        #endregion

        #region Query Methods


        /// <summary>
        /// Creates an empty typed list through the framework's EntityMapFactory, then lets the base
        /// copy the related objects in and mark the list read-only.
        /// </summary>
        public IEntityObjectList<MessageXmlDefinition> GetReadOnlyList()
        {
            IEntityObjectList<MessageXmlDefinition> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageXmlDefinition>();
            CopyToListAndMakeReadOnly(eolist);
            return eolist;
        }

        /// <summary>
        /// Sorts by a single property name in the given direction; the overload below takes several
        /// names.
        /// </summary>
        public IEntityObjectList<MessageXmlDefinition> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MessageXmlDefinition> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageXmlDefinition>();
            CopyToListAndSort(eolist, propName, dir);
            return eolist;
        }

        public IEntityObjectList<MessageXmlDefinition> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<MessageXmlDefinition> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageXmlDefinition>();
            CopyToListAndSort(eolist, propertyNames, dir);
            return eolist;
        }

        /// <summary>
        /// Sorting is left entirely to the supplied non-generic comparer.
        /// </summary>
        public IEntityObjectList<MessageXmlDefinition> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<MessageXmlDefinition> eolist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageXmlDefinition>();
            CopyToListAndSort(eolist, comparer);
            return eolist;
        }


        /// <summary>
        /// Hides the base Find with a typed result by casting the base list.
        /// </summary>
        public new IEntityObjectList<MessageXmlDefinition> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<MessageXmlDefinition>) base.Find(qualifierFormat, parameters);
        }
        #endregion
    } // Relationship Object Wrapper Class
    
    /// <summary>
    /// Typed factory for MessageXmlDefinition; each method forwards to the base or to the context
    /// and casts the result to the typed list.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageXmlDefinitionFactory : ObjectFactoryView<MessageXmlDefinition>
    {
        public MessageXmlDefinitionFactory(ObjectContext context) : base(context)
	    {
	    }

        #region Fetching and finding
        /// <summary>
        /// Reloads one object by its key, wrapped as a one-element array because the map declares a
        /// single key column.
        /// </summary>
        public MessageXmlDefinition ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Looks up one object by its single Guid key through the array overload of FindObject.
        /// </summary>
        public MessageXmlDefinition FindObject(Guid arg0)
        {
            return FindObject(new object[] { arg0 });
        }

        new public IEntityObjectList<MessageXmlDefinition> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and arguments, then takes the same path as
        /// Find(Qualifier).
        /// </summary>
        public IEntityObjectList<MessageXmlDefinition> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure and casts the result.
        /// </summary>
        public IEntityObjectList<MessageXmlDefinition> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MessageXmlDefinition>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<MessageXmlDefinition> FindAllObjects()
        {
            return (IEntityObjectList<MessageXmlDefinition>) base.FindAllObjects();
        }
        #endregion

        /// <summary>
        /// Unlike the methods above, this goes through Context.ReplaceEntityList rather than the
        /// factory base class.
        /// </summary>
        public IEntityObjectList<MessageXmlDefinition> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MessageXmlDefinition>) Context.ReplaceEntityList(sSPName, args);
        }

    }
	
	/// <summary>
	/// Map for MessageXmlDefinition; most members match MessageVisitBillingMap in form but describe
	/// a view with seven columns.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageXmlDefinitionMap : EntityMap
    {
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<MessageXmlDefinition> el = new EntityObjectList<MessageXmlDefinition>();
            if (list != null)
                el.AddRange(list);
            return el;
        }

        public override System.Type ObjectType
        {
            get { return typeof(MessageXmlDefinition); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<MessageXmlDefinition>);  }
        }

        public override string TableName
        {
            get { return "MessageXmlDefinition";  }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return _pkcolumns;  }
        }

        public override string[] Columns
        {
            get { return _columns; }
        }
        public override string[] Attributes
        {
            get { return _attributes; }
        }

        public override string[] Relations
        {
            get { return _relations; }
        }

        public override string[] LargeProperties
        {
            get { return _largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps 
        {
            get { return _classMaps; }
        }
        /// <summary>
        /// Marks the source as a view, unlike the table-backed MessageVisitBilling map.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }
        public override bool CustomInsertCommand
        {
            get { return false; }
        }
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return _uniqueindexes; }
        }
       public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

       public override StringDictionary ExtendedProperties
		{
			get { return _extendedProperties; }
		}
		
        /// <summary>
        /// Returns an empty table, consistent with the empty _relations array and
        /// GetPropertyRelationInfo returning null for every name.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary ri = new Hashtable(0);
            return ri;
        }

        /// <summary>
        /// New objects get a generated Guid for HL7PartnerMessageUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Only the two Guid columns are non-nullable, which matches IsRequired and IsComplete.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            dc = table.Columns.Add("HL7PartnerMessageUid", typeof(Guid)); dc.Unique = true;
            dc = table.Columns.Add("HL7PartnerUid", typeof(Guid));
            dc = table.Columns.Add("FieldMappingTable", typeof(String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("FindTableMappingXml", typeof(String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageType", typeof(String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageEvent", typeof(String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("ProcessorAQN", typeof(String)); dc.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["HL7PartnerMessageUid"] };
        }
        public override bool HasColumn(string propName)
        {
            foreach (String s in _columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only the two Guid columns are required; any other name, including unknown ones, returns
        /// false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "HL7PartnerMessageUid": return true;
                case "HL7PartnerUid": return true;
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
        /// Size limits exist only for the three VARCHAR columns: 50, 50 and 512. The two
        /// LONGVARCHAR columns and unknown names get -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "MessageType": return 50;
                case "MessageEvent": return 50;
                case "ProcessorAQN": return 512;
            default: return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            default: return -1;
            }
        }
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
            default: return -1;
            }
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
            default: return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Unknown names throw ApplicationException, while GetPropertyType below defers to the base
        /// class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "HL7PartnerMessageUid": return "UNIQUEIDENTIFIER";
                case "HL7PartnerUid": return "UNIQUEIDENTIFIER";
                case "FieldMappingTable": return "LONGVARCHAR";
                case "FindTableMappingXml": return "LONGVARCHAR";
                case "MessageType": return "VARCHAR";
                case "MessageEvent": return "VARCHAR";
                case "ProcessorAQN": return "VARCHAR";
            default: throw new ApplicationException("Unable to find property " + propName); 
            }
        }
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "HL7PartnerMessageUid": return typeof(Guid);
                case "HL7PartnerUid": return typeof(Guid);
                case "FieldMappingTable": return typeof(String);
                case "FindTableMappingXml": return typeof(String);
                case "MessageType": return typeof(String);
                case "MessageEvent": return typeof(String);
                case "ProcessorAQN": return typeof(String);
            default: return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Returns null for every name because this entity declares no relations.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }
        /// <summary>
        /// Throws for every name, so no property has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// Single key column, matching the key value array built in the factory's FindObject and
        /// ReplaceObject.
        /// </summary>
        private static readonly String[] _pkcolumns = new String[] {"HL7PartnerMessageUid"};
        /// <summary>
        /// HasColumn scans this array; _attributes repeats the same seven names and both must stay
        /// in step with WriteBasicSchema and the switches.
        /// </summary>
        private static readonly String[] _columns = new String[] { "HL7PartnerMessageUid", "HL7PartnerUid", "FieldMappingTable", "FindTableMappingXml", "MessageType", "MessageEvent", "ProcessorAQN" } ;
        private static readonly String[] _attributes = new String[] { "HL7PartnerMessageUid", "HL7PartnerUid", "FieldMappingTable", "FindTableMappingXml", "MessageType", "MessageEvent", "ProcessorAQN" } ;
        private static readonly String[] _relations = new String[0];
        private static readonly String[] _uniqueindexes = new String[0];
        private static readonly String[] _largeProperties = new String[0];
        private static readonly StringDictionary _extendedProperties = new StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, Type> _classMaps = null;
    } // MessageXmlDefinitionMap
} // cyviRix.Prm.BusinessObject
