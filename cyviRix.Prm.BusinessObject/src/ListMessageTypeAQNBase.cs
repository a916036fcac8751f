/*
 * Describes the ListMessageType table to an object-relational layer and gives typed access to its
 * rows and to the XML held in its AQN column. ListMessageTypeMap supplies the metadata: 22
 * columns, a Guid key, seven child relations joined on MessageTypeUid, required flags, sizes,
 * precisions and SQL type names. It also builds the matching DataTable schema and DataSet
 * relations. ListMessageTypeFactory and ListMessageTypeRelation wrap their generic bases so that
 * lookups, stored-procedure fetches and sorted lists come back as
 * IEntityObjectList<ListMessageType>. ListMessageTypeAQNBase maps the aqn root element to a header
 * element, repeated tabpage elements and a newmessage element, and the map ties the AQN column to
 * that class through GetPropertyType and GetXmlPropertyRootName.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    /// <summary>
    /// Represents related ListMessageType objects in a parent-child relationship.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListMessageTypeRelation : ObjectRelationBase<ListMessageType>
    {
        /// <summary>
        /// Passes the owning entity and the relation name straight to the base; the name is not
        /// checked against any list here.
        /// </summary>
        public ListMessageTypeRelation(IEntityObject eo, string aRelation) :
            base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Also forwards the System.Data.Rule values for update and delete, the same enum the map
        /// uses in GetRelationInfos to mark cascading deletes.
        /// </summary>
        public ListMessageTypeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) :
            base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Hides the base method with a typed one: an empty list is created through
        /// ObjectContext.EntityMapFactory, the base helper CopyToListAndMakeReadOnly fills it, and
        /// that same list is returned, so each call yields a separate list object.
        /// </summary>
        public new IEntityObjectList<ListMessageType> GetReadOnlyList()
        {
            IEntityObjectList<ListMessageType> eo_list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageType>();
            CopyToListAndMakeReadOnly(eo_list);
            return eo_list;
        }

        /// <summary>
        /// Copies the related objects into a fresh typed list and has CopyToListAndSort order them
        /// by the single property propName in direction dir; the relation itself is passed in, not
        /// reordered here.
        /// </summary>
        public IEntityObjectList<ListMessageType> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListMessageType> eo_list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageType>();
            CopyToListAndSort(eo_list, propName, dir);
            return eo_list;
        }
        
        /// <summary>
        /// Multi-key form of the sort: the whole propertyNames array goes to CopyToListAndSort
        /// unchanged, so a null or empty array is not caught here.
        /// </summary>
        public new IEntityObjectList<ListMessageType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListMessageType> eo_list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageType>();
            CopyToListAndSort(eo_list, propertyNames, dir);
            return eo_list;
        }
        
        /// <summary>
        /// Sorts with a caller-supplied non-generic IComparer, which is handed the list's elements
        /// as plain objects; the result is again a new list per call.
        /// </summary>
        public IEntityObjectList<ListMessageType> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListMessageType> eo_list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageType>();
            CopyToListAndSort(eo_list, comparer);
            return eo_list;
        }
        
        /// <summary>
        /// The format string and parameters go to the base Find unformatted, and the explicit cast
        /// throws InvalidCastException if the base returns a list that is not an
        /// IEntityObjectList&lt;ListMessageType&gt;.
        /// </summary>
        public new IEntityObjectList<ListMessageType> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListMessageType>) base.Find(qualifierFormat, parameters);
        }
        
    }

    /// <summary>
    /// A factory for ListMessageType objects
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListMessageTypeFactory : ObjectFactoryTable<ListMessageType>
    {
		/// <summary>Constructor.</summary>
        public ListMessageTypeFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Forwards the Guid key to the base CreateObject; the key is the MessageTypeUid value, the
        /// map's only primary-key column.
        /// </summary>
        public ListMessageType CreateObject(System.Guid pkvalue)
        {
			return base.CreateObject(pkvalue);
        }
    
        /// <summary>
        /// Delegates to the base ReloadObject, not to any replace routine; arg0 is the
        /// MessageTypeUid key value of the object to load again.
        /// </summary>
        public ListMessageType ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
    
        /// <summary>
        /// Key lookup through the base FindObject; what comes back for a key with no row is decided
        /// there, not here.
        /// </summary>
        public ListMessageType FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }
        
        /// <summary>
        /// Passes an already built Qualifier straight through to the base, with no cast needed.
        /// </summary>
        public IEntityObjectList<ListMessageType> Find(Qualifier q)
        {
			return base.Find(q);
        }
        
        /// <summary>
        /// Lets Qualifier.Format combine the format string with the parameters, then shares the
        /// Find(Qualifier) path of the base.
        /// </summary>
        public IEntityObjectList<ListMessageType> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the stored procedure named sSPName with args through FindStoredProcedure; the cast
		/// throws InvalidCastException if the returned list is not typed for ListMessageType.
		/// </summary>
		public IEntityObjectList<ListMessageType> FetchEntityList(string sSPName, params object[] args)
        {
            return ((IEntityObjectList<ListMessageType>) base.FindStoredProcedure(sSPName, args));
        }
        
        /// <summary>
        /// Hides the untyped base method and casts its result, with the same InvalidCastException
        /// rule as the other casts.
        /// </summary>
        public new IEntityObjectList<ListMessageType> FindAllObjects()
        {
			return (IEntityObjectList<ListMessageType>) base.FindAllObjects();
        }
		
		/// <summary>
		/// Goes through the factory's Context.ReplaceEntityList instead of a factory method, then
		/// casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ListMessageType> ReplaceEntityList(string sSPName, params object[] args)
        {
            return ((IEntityObjectList<ListMessageType>) base.Context.ReplaceEntityList(sSPName,args));
        }
        
        /// <summary>
        /// Builds the qualifier the same way as Find(string, params object[]) and passes limit with
        /// it to the base FindWithLimit; no range check on limit is made here.
        /// </summary>
        public IEntityObjectList<ListMessageType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMessageType>) base.FindWithLimit(limit, q);
		}
    }

    /// <summary>
    /// Mapping class for ListMessageType objects
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListMessageTypeMap : EntityMap
    {
        /// <summary>
        /// Wraps any set of entity objects in a typed EntityObjectList&lt;ListMessageType&gt;; a
        /// null input yields an empty list instead of an exception, and AddRange receives the
        /// elements in their given order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListMessageType> el = new EntityObjectList<ListMessageType>();
            if (list != null)
                el.AddRange(list);
            return el;
        }

        public override Type ObjectType { get { return typeof(ListMessageType); } }
        
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListMessageType>); } }
        
        /// <summary>
        /// The same literal is used by WriteRelations to fetch the parent table from the DataSet,
        /// so a rename must change both places.
        /// </summary>
        public override string TableName { get { return "ListMessageType"; } }

        /// <summary>
        /// Single-column key; it must agree with table.PrimaryKey set at the end of
        /// WriteBasicSchema and with the Guid type GetPropertyType reports for MessageTypeUid.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "MessageTypeUid"
        };

        /// <summary>
        /// The 22 database columns, in the order WriteBasicSchema adds them; HasColumn scans this
        /// array, so a name left out here reports false there.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "MessageTypeUid",
            "ExternalID",
            "Name",
            "Inactive",
            "CompleteInMinutes",
            "Notes",
            "Color",
            "AssemblyQualifiedName",
            "HeaderAQN",
            "TabPagesAQN",
            "AQN",
            "ConfigurationXML",
            "MessageDataXMLType",
            "LoadStoredProcedure",
            "UserCreatable",
            "PatientNewMenu",
            "IconIndex",
            "UserDefined",
            "DisplayOrder",
            "OrderActionTemplateXml",
            "LastModifiedDate",
            "LastModifiedByUid"
        };

        /// <summary>
        /// Property names, identical entry for entry to columns, so each property maps to the
        /// column of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "MessageTypeUid",
            "ExternalID",
            "Name",
            "Inactive",
            "CompleteInMinutes",
            "Notes",
            "Color",
            "AssemblyQualifiedName",
            "HeaderAQN",
            "TabPagesAQN",
            "AQN",
            "ConfigurationXML",
            "MessageDataXMLType",
            "LoadStoredProcedure",
            "UserCreatable",
            "PatientNewMenu",
            "IconIndex",
            "UserDefined",
            "DisplayOrder",
            "OrderActionTemplateXml",
            "LastModifiedDate",
            "LastModifiedByUid"
        };

        /// <summary>
        /// Returns the static array itself, so every map instance and every caller shares one array
        /// object.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        
        public override string[] Columns { get { return columns; } }

        public override string[] Attributes { get { return attributes; } }

        /// <summary>
        /// Seven relation names; each is also a key added in GetRelationInfos, and each has a
        /// DataSet relation built in WriteRelations for the child type of the same name.
        /// </summary>
        private static readonly string[] relations = new string[] { "ListMessageSubTypeMessageType","MessageMessageType","MessagmeltaLiaRouteMessageType","RelDpnGroupOrderActionMessageType","RelMessageTypeMessageSubTypeMessageType","UserMessageDefaultMessageType","ViewMessageFilterMessageType" };

        public override string[] Relations { get { return relations; } }

        /// <summary>
        /// Empty, and IsLargeProperty returns false for every name, so both report that no column
        /// is large.
        /// </summary>
        private static readonly string[] largeProperties = new string[] { 
        };

        public override string[] LargeProperties { get { return largeProperties; } }
        
        /// <summary>
        /// Static and empty; every instance returns this same dictionary from ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// Null, together with ClassMapColumn returning null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }
        
        public override string DatabaseSuffix { get { return ""; } }
        
        public override string ClassMapColumn { get { return null; } }
        
        /// <summary>
        /// Empty, and GetUniqueIndexColumns returns null for any index name, including names not in
        /// this array.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Builds a new relation table on each call; the capacity of 7 matches the seven entries.
        /// Each entry has ListMessageType as parent, joins MessageTypeUid to MessageTypeUid and
        /// uses Rule.None for updates; only RelDpnGroupOrderAction and UserMessageDefault cascade
        /// deletes. Hashtable.Add throws on a repeated key, so each name may appear only once.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(7);
            dict.Add("ListMessageSubTypeMessageType", new RelationInfo(this.Factory, typeof(ListMessageType), typeof(ListMessageSubType), "MessageTypeUid", "MessageTypeUid", System.Data.Rule.None, System.Data.Rule.None));
            dict.Add("MessageMessageType", new RelationInfo(this.Factory, typeof(ListMessageType), typeof(Message), "MessageTypeUid", "MessageTypeUid", System.Data.Rule.None, System.Data.Rule.None));
            dict.Add("MessagmeltaLiaRouteMessageType", new RelationInfo(this.Factory, typeof(ListMessageType), typeof(MessagmeltaLiaRoute), "MessageTypeUid", "MessageTypeUid", System.Data.Rule.None, System.Data.Rule.None));
            dict.Add("RelDpnGroupOrderActionMessageType", new RelationInfo(this.Factory, typeof(ListMessageType), typeof(RelDpnGroupOrderAction), "MessageTypeUid", "MessageTypeUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            dict.Add("RelMessageTypeMessageSubTypeMessageType", new RelationInfo(this.Factory, typeof(ListMessageType), typeof(RelMessageTypeMessageSubType), "MessageTypeUid", "MessageTypeUid", System.Data.Rule.None, System.Data.Rule.None));
            dict.Add("UserMessageDefaultMessageType", new RelationInfo(this.Factory, typeof(ListMessageType), typeof(UserMessageDefault), "MessageTypeUid", "MessageTypeUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            dict.Add("ViewMessageFilterMessageType", new RelationInfo(this.Factory, typeof(ListMessageType), typeof(ViewMessageFilter), "MessageTypeUid", "MessageTypeUid", System.Data.Rule.None, System.Data.Rule.None));
            return dict;
        }

        /// <summary>
        /// Hands out a new NewGuidPkInitializer on each call, in keeping with the Guid-typed key
        /// column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the 22 columns in the order of the columns array, with the same CLR types
        /// GetPropertyType returns. The 12 columns set to AllowDBNull are exactly those IsRequired
        /// reports false for, and the 10 required ones keep the DataColumn default. Running this
        /// twice on one table makes Columns.Add throw DuplicateNameException.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn dc;
            dc = table.Columns.Add("MessageTypeUid", typeof(System.Guid));
            // Setting PrimaryKey at the end also forces uniqueness on this column, so the explicit
            // Unique agrees with it.
            dc.Unique = true;
            dc = table.Columns.Add("ExternalID", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Name", typeof(System.String));
            dc = table.Columns.Add("Inactive", typeof(System.Boolean));
            dc = table.Columns.Add("CompleteInMinutes", typeof(System.Int32));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Notes", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Color", typeof(System.Int32));
            dc = table.Columns.Add("AssemblyQualifiedName", typeof(System.String));
            dc = table.Columns.Add("HeaderAQN", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("TabPagesAQN", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("AQN", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ConfigurationXML", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageDataXMLType", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LoadStoredProcedure", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UserCreatable", typeof(System.Boolean));
            dc = table.Columns.Add("PatientNewMenu", typeof(System.Boolean));
            // IconIndex is Int16, matching precision 5 and the SMALLINT type name reported for it.
            dc = table.Columns.Add("IconIndex", typeof(System.Int16));
            dc.AllowDBNull = true;
            // UserDefined is held as Int16 here and in GetPropertyType, while GetPropertyTypeName
            // reports TINYINT and GetPropertyPrecision reports 3.
            dc = table.Columns.Add("UserDefined", typeof(System.Int16));
            dc = table.Columns.Add("DisplayOrder", typeof(System.Int16));
            dc = table.Columns.Add("OrderActionTemplateXml", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            // In ADO.NET a primary-key column is made unique and non-null, so MessageTypeUid
            // rejects null values even though AllowDBNull was never set on it above.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["MessageTypeUid"] };
        }

        /// <summary>
        /// Adds up to seven parent-child DataRelations to the table's DataSet, named as
        /// Parent*Child.Column. Each block runs only when no relation of that name exists and the
        /// child table is already in the DataSet, so a later call adds just the missing ones. This
        /// also keeps a name from being added twice. The parent column is fetched by name, so
        /// table.DataSet must be set and must hold a ListMessageType table with a MessageTypeUid
        /// column.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation dr;

            // Example: with only ListMessageType and Message loaded, this test fails on
            // Tables.Contains, and of the seven blocks only the Message one creates a relation.
            if (table.DataSet.Relations["ListMessageType*ListMessageSubType.MessageTypeUid"] == null && table.DataSet.Tables.Contains("ListMessageSubType"))
            {
                dr = table.DataSet.Relations.Add("ListMessageType*ListMessageSubType.MessageTypeUid", table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"], table.DataSet.Tables["ListMessageSubType"].Columns["MessageTypeUid"]);
                // The three-argument Add creates constraints, so ChildKeyConstraint exists here;
                // its rules copy the RelationInfo for the same child type.
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            if (table.DataSet.Relations["ListMessageType*Message.MessageTypeUid"] == null && table.DataSet.Tables.Contains("Message"))
            {
                dr = table.DataSet.Relations.Add("ListMessageType*Message.MessageTypeUid", table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"], table.DataSet.Tables["Message"].Columns["MessageTypeUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            if (table.DataSet.Relations["ListMessageType*MessagmeltaLiaRoute.MessageTypeUid"] == null && table.DataSet.Tables.Contains("MessagmeltaLiaRoute"))
            {
                dr = table.DataSet.Relations.Add("ListMessageType*MessagmeltaLiaRoute.MessageTypeUid", table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"], table.DataSet.Tables["MessagmeltaLiaRoute"].Columns["MessageTypeUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            if (table.DataSet.Relations["ListMessageType*RelDpnGroupOrderAction.MessageTypeUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupOrderAction"))
            {
                dr = table.DataSet.Relations.Add("ListMessageType*RelDpnGroupOrderAction.MessageTypeUid", table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["MessageTypeUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // With Rule.Cascade, deleting a ListMessageType row in the DataSet also deletes
                // its RelDpnGroupOrderAction rows, as in GetRelationInfos.
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }

            if (table.DataSet.Relations["ListMessageType*RelMessageTypeMessageSubType.MessageTypeUid"] == null && table.DataSet.Tables.Contains("RelMessageTypeMessageSubType"))
            {
                dr = table.DataSet.Relations.Add("ListMessageType*RelMessageTypeMessageSubType.MessageTypeUid", table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"], table.DataSet.Tables["RelMessageTypeMessageSubType"].Columns["MessageTypeUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            if (table.DataSet.Relations["ListMessageType*UserMessageDefault.MessageTypeUid"] == null && table.DataSet.Tables.Contains("UserMessageDefault"))
            {
                dr = table.DataSet.Relations.Add("ListMessageType*UserMessageDefault.MessageTypeUid", table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"], table.DataSet.Tables["UserMessageDefault"].Columns["MessageTypeUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // UserMessageDefault rows also follow their parent on delete, the second of the
                // two cascading relations.
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }

            if (table.DataSet.Relations["ListMessageType*ViewMessageFilter.MessageTypeUid"] == null && table.DataSet.Tables.Contains("ViewMessageFilter"))
            {
                dr = table.DataSet.Relations.Add("ListMessageType*ViewMessageFilter.MessageTypeUid", table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"], table.DataSet.Tables["ViewMessageFilter"].Columns["MessageTypeUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        
        /// <summary>
        /// Linear scan of the 22 names using string ==, which is an ordinal, case-sensitive test:
        /// "Name" returns true, while "name" and null return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
                if (s == propName)
                    return true;

            return false;
        }
        
        /// <summary>
        /// Ten properties are required, the same ten WriteBasicSchema leaves without AllowDBNull.
        /// An unknown or misspelled name returns false instead of throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "MessageTypeUid":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                case "Color":
                    return true;
                case "AssemblyQualifiedName":
                    return true;
                case "UserCreatable":
                    return true;
                case "PatientNewMenu":
                    return true;
                case "UserDefined":
                    return true;
                case "DisplayOrder":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Every name, known or not, returns false, so no property is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default:
                    return false;
            }
        }
        
         public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Limits exist only for six string columns. Example: "Name" gives 50 and "ExternalID" 25,
        /// while "Notes", every XML column and an unknown name all give -1, so -1 does not tell a
        /// known column without a limit from a name that is not a property.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            int maxsize;
            switch (propName)
            {
                case "ExternalID":
                    maxsize = 25;
                    break;
                case "Name":
                    maxsize = 50;
                    break;
                case "AssemblyQualifiedName":
                    maxsize = 255;
                    break;
                case "HeaderAQN":
                    maxsize = 255;
                    break;
                case "MessageDataXMLType":
                    maxsize = 100;
                    break;
                case "LoadStoredProcedure":
                    maxsize = 255;
                    break;
                default:
                    maxsize = -1;
                    break;
            }
            
            return maxsize;
        }
        
        /// <summary>
        /// Every name gives -1, so no column reports a scale.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            int scale;
            switch (propName)
            {
                default:
                    scale = -1;
                    break;
            }
            
            return scale;
        }

        /// <summary>
        /// Digit counts for the numeric columns: the two Int32 columns give 10, the two SMALLINT
        /// columns 5 and UserDefined 3; all others, including unknown names, give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            int precision;
            switch (propName)
            {
                case "CompleteInMinutes":
                    precision = 10;
                    break;
                case "Color":
                    precision = 10;
                    break;
                case "IconIndex":
                    precision = 5;
                    break;
                case "UserDefined":
                    precision = 3;
                    break;
                case "DisplayOrder":
                    precision = 5;
                    break;
                default:
                    precision = -1;
                    break;
            }

            return precision;
        }

        /// <summary>
        /// Both branches give DateTimeBehavior.None, so LastModifiedDate ends up with the same
        /// behavior as every other name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            DateTimeBehavior behavior;
            switch (propName)
            {
                case "LastModifiedDate":
                    behavior = DateTimeBehavior.None;
                    break;
                default:
                    behavior = DateTimeBehavior.None;
                    break;
            }

            return behavior;
        }
        
        /// <summary>
        /// SQL type names for the 22 columns; unlike GetPropertyType, an unknown name throws
        /// ApplicationException carrying the name instead of deferring to the base. Four columns
        /// are XML, and only AQN of those maps to a class other than string.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            string type;
            switch (propName)
            {
                case "MessageTypeUid":
                    type = "UNIQUEIDENTIFIER";
                    break;
                case "ExternalID":
                    type = "VARCHAR";
                    break;
                case "Name":
                    type = "VARCHAR";
                    break;
                case "Inactive":
                    type = "BIT";
                    break;
                case "CompleteInMinutes":
                    type = "INTEGER";
                    break;
                case "Notes":
                    type = "TEXT";
                    break;
                case "Color":
                    type = "INTEGER";
                    break;
                case "AssemblyQualifiedName":
                    type = "VARCHAR";
                    break;
                case "HeaderAQN":
                    type = "VARCHAR";
                    break;
                case "TabPagesAQN":
                    type = "XML";
                    break;
                case "AQN":
                    type = "XML";
                    break;
                case "ConfigurationXML":
                    type = "XML";
                    break;
                case "MessageDataXMLType":
                    type = "VARCHAR";
                    break;
                case "LoadStoredProcedure":
                    type = "VARCHAR";
                    break;
                case "UserCreatable":
                    type = "BIT";
                    break;
                case "PatientNewMenu":
                    type = "BIT";
                    break;
                case "IconIndex":
                    type = "SMALLINT";
                    break;
                case "UserDefined":
                    type = "TINYINT";
                    break;
                case "DisplayOrder":
                    type = "SMALLINT";
                    break;
                case "OrderActionTemplateXml":
                    type = "XML";
                    break;
                case "LastModifiedDate":
                    type = "DATETIME";
                    break;
                case "LastModifiedByUid":
                    type = "UNIQUEIDENTIFIER";
                    break;
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
            return type;
        }
        
        /// <summary>
        /// CLR types matching WriteBasicSchema for the 22 columns; unknown names are handed to the
        /// base GetPropertyType instead of throwing here.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            Type t;
            switch (propName)
            {
                case "MessageTypeUid":
                    t = typeof(System.Guid);
                    break;
                case "ExternalID":
                    t = typeof(System.String);
                    break;
                case "Name":
                    t = typeof(System.String);
                    break;
                case "Inactive":
                    t = typeof(System.Boolean);
                    break;
                case "CompleteInMinutes":
                    t = typeof(System.Int32);
                    break;
                case "Notes":
                    t = typeof(System.String);
                    break;
                case "Color":
                    t = typeof(System.Int32);
                    break;
                case "AssemblyQualifiedName":
                    t = typeof(System.String);
                    break;
                case "HeaderAQN":
                    t = typeof(System.String);
                    break;
                case "TabPagesAQN":
                    t = typeof(System.String);
                    break;
                case "AQN":
                    // AQN values come back as ListMessageTypeAQN, whose root name
                    // GetXmlPropertyRootName takes from ListMessageTypeAQNBase.RootName;
                    // TabPagesAQN, ConfigurationXML and OrderActionTemplateXml stay plain strings.
                    t = typeof(ListMessageTypeAQN);
                    break;
                case "ConfigurationXML":
                    t = typeof(System.String);
                    break;
                case "MessageDataXMLType":
                    t = typeof(System.String);
                    break;
                case "LoadStoredProcedure":
                    t = typeof(System.String);
                    break;
                case "UserCreatable":
                    t = typeof(System.Boolean);
                    break;
                case "PatientNewMenu":
                    t = typeof(System.Boolean);
                    break;
                case "IconIndex":
                    t = typeof(System.Int16);
                    break;
                case "UserDefined":
                    t = typeof(System.Int16);
                    break;
                case "DisplayOrder":
                    t = typeof(System.Int16);
                    break;
                case "OrderActionTemplateXml":
                    t = typeof(System.String);
                    break;
                case "LastModifiedDate":
                    t = typeof(System.DateTime);
                    break;
                case "LastModifiedByUid":
                    t = typeof(System.Guid);
                    break;
                default:
                    t = base.GetPropertyType(propName);
                    break;
            }
            return t;
        }
        
        /// <summary>
        /// No property carries relation info, so null is returned for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            RelationInfo ri;
            switch (propName)
            {
                default:
                    ri = null;
                    break;
            }
            return ri;
        }
        
        /// <summary>
        /// Only AQN has a root name, "aqn"; asking for TabPagesAQN or any other XML column throws
        /// ApplicationException just as an unknown name does.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                case "AQN":
                {
                    return ListMessageTypeAQNBase.RootName;
                }
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>Constructor.</summary>
        public ListMessageTypeMap() : base()
        {
        }
        
    }

    /// <summary>
    /// Represents a single value in ListMessageType.AQN.
    /// 
    /// This class is part of a hierarchy of classes that model an XML type
    /// See also ListMessageTypeAQN
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListMessageTypeAQNBase : XmlProperty
    {
        /// <summary>
        /// Binds to property propName of entity eo with root element "aqn", the same literal
        /// RootName returns.
        /// </summary>
        public ListMessageTypeAQNBase(IEntityObject eo, string propName) : base(eo, propName, "aqn")
        {
        }

        public static string RootName {
            get { return "aqn"; }
        }

        /// <summary>
        /// "tabpage" matches tabpageBase.RootName and the element name in the XPath used by
        /// tabpages.
        /// </summary>
        public static string RepeatName {
            get { return "tabpage"; }
        }

        /// <summary>
        /// Reading can write: when no header child exists, GetProperty&lt;T&gt; returns null
        /// through FirstOrDefault and AddValue creates the element, so this getter never returns
        /// null but may change the XML.
        /// </summary>
        public virtual ListMessageTypeAQN.headerType header {
            get { 
                ListMessageTypeAQN.headerType i = GetProperty<ListMessageTypeAQN.headerType>("header");
                if (i == null) {
                    // this is a non-collection element so it makes sense to add one if none exists
                    i = (ListMessageTypeAQN.headerType) AddValue(typeof(ListMessageTypeAQN.headerType), "header");
                }
                return i;
            }
            // Goes through this class's SetProperty override, which converts the value before it
            // reaches the base.
            set { SetProperty ("header", value); }
        }

        /// <summary>
        /// Every tabpage element directly under the root, found with the relative XPath
        /// "./tabpage"; there is no setter, so the collection grows through Addtabpage or
        /// Gettabpage.
        /// </summary>
        public virtual System.Collections.Generic.List<ListMessageTypeAQN.tabpage> tabpages
        {
            get { return GetValues<ListMessageTypeAQN.tabpage>("./tabpage"); }
        }
        /// <summary>
        /// Looks up a tabpage whose attribute equals value; create is passed on to the base
        /// GetValue, which decides what happens when nothing matches.
        /// </summary>
        public virtual ListMessageTypeAQN.tabpage Gettabpage(string attribute, string value, bool create)
        {
            return (ListMessageTypeAQN.tabpage) GetValue(typeof(ListMessageTypeAQN.tabpage), "tabpage", attribute, value, create);
        }
        /// <summary>
        /// Appends a new tabpage element on each call, so unlike header and newmessage, repeated
        /// calls produce several elements.
        /// </summary>
        public virtual ListMessageTypeAQN.tabpage Addtabpage()
        {
            return (ListMessageTypeAQN.tabpage) AddValue(typeof(ListMessageTypeAQN.tabpage), "tabpage");
        }

        /// <summary>
        /// Same lazy pattern as header: a missing newmessage element is created on first read, so
        /// the getter never returns null.
        /// </summary>
        public virtual ListMessageTypeAQN.newmessageType newmessage {
            get { 
                ListMessageTypeAQN.newmessageType i = GetProperty<ListMessageTypeAQN.newmessageType>("newmessage");
                if (i == null) {
                    // this is a non-collection element so it makes sense to add one if none exists
                    i = (ListMessageTypeAQN.newmessageType) AddValue(typeof(ListMessageTypeAQN.newmessageType), "newmessage");
                }
                return i;
            }
            set { SetProperty ("newmessage", value); }
        }
        #region Nested Class ListMessageTypeAQNBase.headerTypeBase
        /// <summary>
        /// Represents a headerType element in ListMessageType.AQN
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class headerTypeBase : XmlProperty.XmlRepeatableProperty
        {
            /// <summary>
            /// Wraps an existing XML element; the second constructor also passes an ObjectContext.
            /// </summary>
            public headerTypeBase(System.Xml.XmlElement element) : base(element)
            {
            }

            public headerTypeBase(System.Xml.XmlElement element, ObjectContext context) : base(element, context)
            {
            }


            /// <summary>
            /// "headerType" names the element type, while the element under the root is located by
            /// the name "header".
            /// </summary>
            public static string RootName {
                get { return "headerType"; }
            }

            /// <summary>
            /// Both name and aqn here use the inherited GetProperty&lt;string&gt; and SetProperty,
            /// since the nested classes override neither.
            /// </summary>
            public virtual string name {
                get { return GetProperty<string>("name"); }
                set { SetProperty ("name", value); }
            }

            public virtual string aqn {
                get { return GetProperty<string>("aqn"); }
                set { SetProperty ("aqn", value); }
            }
            
            
        }
        #endregion
        #region Nested Class ListMessageTypeAQNBase.tabpageBase
        /// <summary>
        /// Represents a tabpage element in ListMessageType.AQN
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class tabpageBase : XmlProperty.XmlRepeatableProperty
        {
            public tabpageBase(System.Xml.XmlElement element) : base(element)
            {
            }

            public tabpageBase(System.Xml.XmlElement element, ObjectContext context) : base(element, context)
            {
            }


            public static string RootName {
                get { return "tabpage"; }
            }

            public virtual string name {
                get { return GetProperty<string>("name"); }
                set { SetProperty ("name", value); }
            }

            public virtual string aqn {
                get { return GetProperty<string>("aqn"); }
                set { SetProperty ("aqn", value); }
            }

            /// <summary>
            /// Only tabpage elements carry a caption; header and newmessage elements expose just
            /// name and aqn.
            /// </summary>
            public virtual string caption {
                get { return GetProperty<string>("caption"); }
                set { SetProperty ("caption", value); }
            }
            
            
        }
        #endregion
        #region Nested Class ListMessageTypeAQNBase.newmessageTypeBase
        /// <summary>
        /// Represents a newmessageType element in ListMessageType.AQN
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class newmessageTypeBase : XmlProperty.XmlRepeatableProperty
        {
            /// <summary>
            /// Same pair of constructors as the other nested classes, with and without an
            /// ObjectContext.
            /// </summary>
            public newmessageTypeBase(System.Xml.XmlElement element) : base(element)
            {
            }

            public newmessageTypeBase(System.Xml.XmlElement element, ObjectContext context) : base(element, context)
            {
            }


            public static string RootName {
                get { return "newmessageType"; }
            }

            public virtual string name {
                get { return GetProperty<string>("name"); }
                set { SetProperty ("name", value); }
            }

            public virtual string aqn {
                get { return GetProperty<string>("aqn"); }
                set { SetProperty ("aqn", value); }
            }
            
            
        }
        #endregion

        /// <summary>
        /// Untyped access goes through the public properties, so GetProperty("header") creates a
        /// missing header while GetProperty&lt;T&gt;("header") returns null for it. Unknown names
        /// throw InvalidPropertyException naming the runtime class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "header":
                    return header;
                case "tabpages":
                    return tabpages;
                case "newmessage":
                    return newmessage;
                default:
                    throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
            }
        }

       	/// <summary>
       	/// Each value is cast through object to T, so a T that does not match the stored type
       	/// throws InvalidCastException. For header and newmessage the first matching element is
       	/// taken, or null when there is none, with nothing created.
       	/// </summary>
       	public override T GetProperty<T>(string propName)
       	{
           switch (propName)
           {
               case "header":
                   return (T)(object)GetValues<ListMessageTypeAQN.headerType>("./header").FirstOrDefault();
               case "tabpages":
                   return (T)(object)tabpages;
               case "newmessage":
                   return (T)(object)GetValues<ListMessageTypeAQN.newmessageType>("./newmessage").FirstOrDefault();
               default:
                   throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
           }
        }
        /// <summary>
        /// Only header and newmessage can be set; "tabpages" and unknown names throw
        /// InvalidPropertyException. A null value is forwarded as null. Convert.ChangeType returns
        /// a value that is not IConvertible unchanged only when its runtime type is exactly the
        /// target type, and otherwise throws InvalidCastException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "header":
                    base.SetProperty(propName, (value == null) ? null : (ListMessageTypeAQN.headerType) Convert.ChangeType(value, typeof(ListMessageTypeAQN.headerType)));
                    break;
                case "newmessage":
                    base.SetProperty(propName, (value == null) ? null : (ListMessageTypeAQN.newmessageType) Convert.ChangeType(value, typeof(ListMessageTypeAQN.newmessageType)));
                    break;
                default:
                    throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
            }
        }
    }
}
