#pragma warning disable IDE0079
#pragma warning disable IDE1006

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper for a relation whose members are eRxWSInboundMessage objects. Each list method
    /// returns a new list and leaves the relation unchanged.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class eRxWSInboundMessageRelation : ObjectRelationBase<eRxWSInboundMessage>
    {
        public eRxWSInboundMessageRelation(IEntityObject eo, string aRelation)
        : base(eo, aRelation)
        {}
        public eRxWSInboundMessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
        : base(eo, aRelation, updateRule, deleteRule)
        {}

        /// <summary>
        /// Get a list of eRxWSInboundMessages that cannot add, delete, or even do any edits to. All instances in the list are still part of the context.
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<eRxWSInboundMessage> GetReadOnlyList()
        { 
           // The list is created through the entity map factory, so it has the same list type the
           // map declares.
           IEntityObjectList<eRxWSInboundMessage> org = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInboundMessage>();
           CopyToListAndMakeReadOnly(org);
           return org;
        }

        /// <summary>
        /// This method will return a list with all the objects of the relation sorted by the sort parameter. The actual relation will be unchanged.
        /// Passing a property that does not exist will throw.
        /// This does not go to the database to sort. If you would like to use the database to sort use the Find method with the appropriate parameters.
        /// </summary>
        /// <param name="propName">Name of the member property used to sort the list. This property object must implement IComparable.</param>
        /// <param name="dir">Sort direction</param>
        public IEntityObjectList<eRxWSInboundMessage> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<eRxWSInboundMessage> org = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInboundMessage>();
            CopyToListAndSort(org, propName, dir);
            return org;
        }

        /// <summary>
        /// This method will return a list with all the objects of the relation sorted by multiple properties.
        /// Passing a property that does not exist will throw.
        /// This does not go to the database to sort. If you would like to use the database to sort use the Find method with the appropriate parameters.
        /// </summary>
        /// <param name="propertyNames">Name of the member properties used to sort the list. These property objects must implement IComparable.</param>
        /// <param name="dir">Sort direction</param>
        public IEntityObjectList<eRxWSInboundMessage> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<eRxWSInboundMessage> org = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInboundMessage>();
            CopyToListAndSort(org, propertyNames, dir);
            return org;
        }

        /// <summary>
        /// This method will return a list with all the objects of the relation sorted by the sort comparer. The actual relation will be unchanged.
        /// This does not go to the database to sort. If you would like to use the database to sort use the Find method with the appropriate parameters.
        /// </summary>
        /// <param name="comparer">Comparer used to sort the list</param>
        public IEntityObjectList<eRxWSInboundMessage> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<eRxWSInboundMessage> org = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInboundMessage>();
            CopyToListAndSort(org, comparer);
            return org;
        }

        /// <summary>
        /// Find method.
        /// Example: myRelation.Find("Customer.CustomerName='Mary'");
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format</param>
        public new IEntityObjectList<eRxWSInboundMessage> Find(string qualifierFormat, params Object[] parameters)
        {
            // Narrows the base Find result to the typed list. The cast throws if the base returns
            // another list type.
            return (IEntityObjectList <eRxWSInboundMessage>) base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Creates, finds and reloads eRxWSInboundMessage objects. The single Guid overloads wrap the
    /// key in the object array the base expects, since the primary key is the single column
    /// eRxWSInboundMessageUid.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class eRxWSInboundMessageFactory : ObjectFactoryTable<eRxWSInboundMessage>
    {
        public eRxWSInboundMessageFactory(ObjectContext context)
            : base(context)
        { }

        public eRxWSInboundMessage CreateObject(System.Guid pkvalue)
        {
            return CreateObject(new object[] { pkvalue });
        }

        public eRxWSInboundMessage ReplaceObject(Guid arg0)
        {
            // Replace means reloading an existing object from the database by key, not creating a
            // new one.
            return ReloadObject(new object[] { arg0 });
        }

        public eRxWSInboundMessage FindObject(Guid arg0)
        {
            return (eRxWSInboundMessage) FindObject(new object[] {arg0});
        }

        /// <summary>
        /// General purpose find method. Can take a Qualifier object as a parameter.
        /// </summary>
        public IEntityObjectList<eRxWSInboundMessage> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Find method.
        /// Example: Find("Customer.CustomerName='Mary'");
        /// </summary>
        public IEntityObjectList<eRxWSInboundMessage> Find(string qualifierFormat, params Object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat,parameters);
            return Find(q);
        }

        /// <summary>
        /// Inserts all database object into new entity objects and places those entity objects in a list.  Only the objects that have a new object created for it will be in the list.  Internally calls stored procedure.
        /// </summary>
        public IEntityObjectList<eRxWSInboundMessage> FetchEntityList(string sSPName, params Object[] args) {
            // The stored procedure's result is cast to the typed list. If it returns rows of
            // another entity, the cast fails.
            return (IEntityObjectList<eRxWSInboundMessage>)FindStoredProcedure(sSPName,args);
        }
      
        /// <summary>
        /// Creates new instances of all objects in the underlying table and returns a list containing them.
        /// </summary>
        public IEntityObjectList<eRxWSInboundMessage> FindAllObjects()
        {
            return (IEntityObjectList<eRxWSInboundMessage>) base.FindAllObjects();
        }

        /// <summary>
        /// Replaces the attributes of the existing entity objects that have  new database values based on the existing entity objects inside the Object Context Engine.  It places those entity objects in a new list and returns that list.
        /// </summary>
        public IEntityObjectList<eRxWSInboundMessage> ReplaceEntityList(string sSPName, params Object[] args)
        {
            return (IEntityObjectList<eRxWSInboundMessage>)Context.ReplaceEntityList(sSPName,args);
        }

        /// <summary>
        /// General purpose find method. Can take a Qualifier object as a parameter and will limit it to certain number.
        /// </summary>
        public IEntityObjectList<eRxWSInboundMessage> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters) {
            // The qualifier format and parameters are combined by Qualifier.Format before the
            // limit is applied.
            Qualifier q = Qualifier.Format(qualifierFormat,parameters);
            return (IEntityObjectList<eRxWSInboundMessage>)FindWithLimit(limit, q);
        }
    }

    /// <summary>
    /// Schema and metadata for the eRxWSInboundMessage table. The names in the static arrays must
    /// match the column names used by the entity's row accessors.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class eRxWSInboundMessageMap:EntityMap
    {
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<eRxWSInboundMessage> org = new EntityObjectList<eRxWSInboundMessage>();
            // A null input gives an empty list rather than an exception.
            if (list != null)
                org.AddRange(list);
            return org;
        }

        public override Type ObjectType
        {
            get { return typeof(eRxWSInboundMessage);}
        }

        public override Type ObjectTypeList
        {
            get {return typeof(EntityObjectList<eRxWSInboundMessage>);}
        }

        public override string TableName
        {
            get { return "eRxWSInboundMessage"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }
        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties;}
        }
		public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps;}
        }

        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            get { return false;}
        }
        public override bool CustomInsertCommand
        {
            get { return false;}
        }
        public override bool CustomDeleteCommand
        {
            get { return false;}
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
            get { return uniqueindexes;}
        }
        
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
           	switch(uniqueIndex)
            {
				// The four message identifiers together must be unique, so a duplicate inbound
				// message with the same sender, receiver, id and related id is rejected by the
				// index.
				case "IX_eRxWSInboundMessage": return new string[]{"ReceiverID", "SenderID", "MessageID", "RelatesToMessageID"};			
                default: 
					return null;
            }
        }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties;}
        }

        /// <summary>
        /// The only relation is to ListeRxWSPrescriber, joined on eRxWSPrescriberUid on both sides.
        /// The key must match the name used in AddRelation and GetPropertyRelationInfo.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            Hashtable temp = new Hashtable(1);
			temp.Add("eRxWSPrescriber", new RelationInfo(Factory,typeof(ListeRxWSPrescriber), typeof(eRxWSInboundMessage), "eRxWSPrescriberUid", "eRxWSPrescriberUid")); 
            return temp;
        }

        /// <summary>
        /// New objects get a fresh Guid primary key. This matches the Guid the constructor assigns
        /// when the key is DBNull.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		#region WriteSchemaMethods
        protected override void WriteBasicSchema(DataTable table)
        {
            // The key column is both unique and the primary key, so a second row with the same
            // Guid is rejected in the DataTable.
            table.Columns.Add("eRxWSInboundMessageUid", typeof(System.Guid)).Unique = true;
            table.Columns.Add("eRxWSPrescriberUid", typeof(System.Guid));
            DataColumn ReceiverID = table.Columns.Add("ReceiverID", typeof(System.String));
            DataColumn SenderID = table.Columns.Add("SenderID", typeof(System.String));
            DataColumn MessageID = table.Columns.Add("MessageID", typeof(System.String));
            DataColumn RelatesToMessageID = table.Columns.Add("RelatesToMessageID", typeof(System.String));
            DataColumn DateTimeReceived = table.Columns.Add("DateTimeReceived", typeof(System.DateTime));
            DataColumn MessageReceived = table.Columns.Add("MessageReceived", typeof(System.String));
            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            DataColumn LastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // Only these two columns explicitly allow DBNull. DataColumn already allows null by
            // default, so the required rules are enforced by IsRequired and IsComplete, not by the
            // table.
            DateTimeReceived.AllowDBNull = true;
            LastModifiedByUid.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[]{ table.Columns["eRxWSInboundMessageUid"]};
        }

        protected override void WriteRelations(DataTable table)
        {
			// The relation is added only once per DataSet, and only if the prescriber table is
			// already loaded into it. Otherwise it is skipped rather than throwing.
			if(table.DataSet.Relations["ListeRxWSPrescriber*eRxWSInboundMessage.eRxWSPrescriberUid"] == null && table.DataSet.Tables.Contains("ListeRxWSPrescriber"))
            {
                DataRelation relation = table.DataSet.Relations.Add("ListeRxWSPrescriber*eRxWSInboundMessage.eRxWSPrescriberUid", table.DataSet.Tables["ListeRxWSPrescriber"].Columns["eRxWSPrescriberUid"], table.DataSet.Tables["eRxWSInboundMessage"].Columns["eRxWSPrescriberUid"]);
                // With Rule.None, changing or deleting a prescriber row does not cascade to its
                // messages.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
		#endregion
		
		#region ColumnAttributesMethods
        /// <summary>
        /// A linear scan over the ten names. The comparison is case sensitive.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string s in columns)
                if(s == propName)
                    return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
				case "eRxWSInboundMessageUid": return true;
				case "eRxWSPrescriberUid": return true;
				case "ReceiverID": return true;
				case "SenderID": return true;
				case "MessageID": return true;
				case "RelatesToMessageID": return true;
				case "MessageReceived": return true;
				case "LastModifiedDate": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default: return false;
            }
        }

        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
				// The four identifier columns are limited to 128 characters. -1 means no limit is
				// declared for a column.
				case "ReceiverID": return 128;
				case "SenderID": return 128;
				case "MessageID": return 128;
				case "RelatesToMessageID": return 128;
                default: return -1;
            }
        }
        public override int GetPropertyScale(String propName)
        {
            switch(propName)
            {
                default: return -1;
            }
        }
        public override int GetPropertyPrecision(String propName)
        {
            switch(propName)
            {
                default: return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName)
            {
                default: return DateTimeBehavior.None;
            }
        }

		public override string GetPropertyTypeName(string propName)
        {
			switch(propName) {
				case "eRxWSInboundMessageUid": return "UNIQUEIDENTIFIER";
				case "eRxWSPrescriberUid": return "UNIQUEIDENTIFIER";
				case "ReceiverID": return "VARCHAR";
				case "SenderID": return "VARCHAR";
				case "MessageID": return "VARCHAR";
				case "RelatesToMessageID": return "VARCHAR";
				// Both date columns use the unconverted PrmDateTime type name, so no
				// DateTimeBehavior conversion is declared for them.
				case "DateTimeReceived": return "PRMDATETIMEUNCONVERTED";
				case "MessageReceived": return "TEXT";
				case "LastModifiedDate": return "PRMDATETIMEUNCONVERTED";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				// An unknown name throws here, while GetPropertyType defers to the base class
				// instead.
				default: throw new ApplicationException("Unable to find property " + propName);	
			}
		}

		public override Type GetPropertyType(string propName)
        {
			switch(propName) {
				case "eRxWSInboundMessageUid": return typeof(System.Guid);
				case "eRxWSPrescriberUid": return typeof(System.Guid);
				case "ReceiverID": return typeof(System.String);
				case "SenderID": return typeof(System.String);
				case "MessageID": return typeof(System.String);
				case "RelatesToMessageID": return typeof(System.String);
				case "DateTimeReceived": return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "MessageReceived": return typeof(System.String);
				case "LastModifiedDate": return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);	
			}
		}

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
			switch(propName) {
				case "eRxWSPrescriberUid": return new RelationInfo(Factory,typeof(ListeRxWSPrescriber), typeof(eRxWSInboundMessage), "eRxWSPrescriberUid", "eRxWSPrescriberUid");
				default: return null;
			}
        }
		
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
            {
           
                // No column declares an XML root name, so every call throws.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
		}

		#endregion

        private static readonly string[] pkcolumns = { "eRxWSInboundMessageUid" };
        private static readonly string[] columns = {"eRxWSInboundMessageUid", "eRxWSPrescriberUid", "ReceiverID", "SenderID", "MessageID", "RelatesToMessageID", "DateTimeReceived", "MessageReceived", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string[] attributes = {"eRxWSInboundMessageUid", "eRxWSPrescriberUid", "ReceiverID", "SenderID", "MessageID", "RelatesToMessageID", "DateTimeReceived", "MessageReceived", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string[] relations = {"eRxWSPrescriber"};
        private static readonly string[] uniqueindexes = {"IX_eRxWSInboundMessage"};
        private static readonly string[] largeProperties = { };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
        }
}
