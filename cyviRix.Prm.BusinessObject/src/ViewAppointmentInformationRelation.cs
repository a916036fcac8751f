namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;

    using Neo.Framework;
    using Neo.Core;

    using System.Data;
    using System.Data.Odbc;

    /// <summary>
    /// Relation wrapper for ViewAppointmentInformation. Every list helper builds a new list from
    /// the entity map factory and copies the related objects into it, so sorting or freezing the
    /// result leaves the relation's own collection as it was.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewAppointmentInformationRelation : ObjectRelationBase<ViewAppointmentInformation>
    {
        public ViewAppointmentInformationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        public ViewAppointmentInformationRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule,
                                            System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// The returned list is a read-only copy; adding to or removing from it is refused rather
        /// than changing the relation.
        /// </summary>
        public IEntityObjectList<ViewAppointmentInformation> GetReadOnlyList()
        {
            IEntityObjectList<ViewAppointmentInformation> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentInformation>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts a copy by one property name; the name must be one the entity map knows, or the
        /// sort cannot read the value.
        /// </summary>
        public IEntityObjectList<ViewAppointmentInformation> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewAppointmentInformation> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentInformation>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts a copy by several property names, all in the same direction; earlier names take
        /// precedence over later ones.
        /// </summary>
        public IEntityObjectList<ViewAppointmentInformation> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewAppointmentInformation> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentInformation>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts a copy with a caller-supplied comparer, for orderings that property names cannot
        /// express.
        /// </summary>
        public IEntityObjectList<ViewAppointmentInformation> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewAppointmentInformation> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentInformation>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find only to return the typed list; the base result is cast, so it has to
        /// hold ViewAppointmentInformation objects.
        /// </summary>
        public new IEntityObjectList<ViewAppointmentInformation> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ViewAppointmentInformation>)base.Find(qualifierFormat, parameters); }
    }

    /// <summary>
    /// Factory methods for creating and finding ViewAppointmentInformation objects.
    /// Call methods off of the ObjectContext for ease of use (like context.EmployeeFactory)
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewAppointmentInformationFactory : ObjectFactoryView<ViewAppointmentInformation>
    {
        /// <summary>
        /// The factory is bound to one context; every object it finds or reloads belongs to that
        /// context.
        /// </summary>
        public ViewAppointmentInformationFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Goes to the store again for this key and replaces the copy held in the context, unlike
        /// FindObject, which can return the object already loaded.
        /// </summary>
        public ViewAppointmentInformation ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Finds a ViewAppointmentInformation by its primary key
        /// </summary>
        public ViewAppointmentInformation FindObject(System.Guid arg0) { return base.FindObject(arg0); }

        /// <summary>
        /// Returns every row that matches the qualifier; no match gives an empty list.
        /// </summary>
        public IEntityObjectList<ViewAppointmentInformation> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// The format string and its parameters are turned into a Qualifier first, so a malformed
        /// format fails there, before any query is run.
        /// </summary>
        public IEntityObjectList<ViewAppointmentInformation> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }

        /// <summary>
        /// Fills the list from a stored procedure; the procedure has to return this view's columns,
        /// because the result is cast to this entity's list type.
        /// </summary>
        public IEntityObjectList<ViewAppointmentInformation> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewAppointmentInformation>)base.FindStoredProcedure(sSPName, args); }

        /// <summary>
        /// Loads every row of the view, with no filter.
        /// </summary>
        public IEntityObjectList<ViewAppointmentInformation> FindAllObjects() { return (IEntityObjectList<ViewAppointmentInformation>)base.FindAllObjects(); }

        /// <summary>
        /// Runs the stored procedure through the context, which replaces objects already held in
        /// the context rather than keeping them.
        /// </summary>
        public IEntityObjectList<ViewAppointmentInformation> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewAppointmentInformation>)Context.ReplaceEntityList(sSPName, args); }

    }

    /// <summary>
    /// This is a singleton entity map containing mapping information the ViewAppointmentInformation objects
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewAppointmentInformationMap : EntityMap
    {
        /// <summary>
        /// AppointmentUid alone identifies a row, so each appointment shows at most once in this
        /// view.
        /// </summary>
        private static readonly string[] pkcolumns = {
							 "AppointmentUid",
						 };

        /// <summary>
        /// Columns and attributes have to stay in the same order and with the same names, because a
        /// property is matched to its column by that name.
        /// </summary>
        private static readonly string[] columns = {
							 "AppointmentUid",
							 "WaitingListUid",
							 "WaitingList",
						 };

        private static readonly string[] attributes = {
							 "AppointmentUid",
							 "WaitingListUid",
							 "WaitingList",
						 };
        /// <summary>
        /// No relations are declared; this view is not linked to other entities.
        /// </summary>
        private static readonly string[] relations = { };

        private static readonly String[] uniqueindexes = { };

        private static readonly string[] largeProperties = { };

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null means no class map applies, so every row becomes a ViewAppointmentInformation.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// A null source list gives an empty list rather than an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewAppointmentInformation> objList = new EntityObjectList<ViewAppointmentInformation>();
            if (list != null)
                objList.AddRange(list);
            return objList;
        }

        public override System.Type ObjectType { get { return typeof(ViewAppointmentInformation); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewAppointmentInformation>); } }

        /// <summary>
        /// Returns the name of the table corresponding to this entity. This implementation
        /// simply returns the name of the class, but this can be overridden by the user by
        /// changing the ViewAppointmentInformationMap to return a different value.
        /// </summary>
        public override string TableName { get { return "ViewAppointmentInformation"; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
        /// Gets the column names for the underlying storage
        /// </summary>
        public override string[] Columns { get { return columns; } }

        /// <summary>
        /// Gets the property names for the business object
        /// </summary>
        public override string[] Attributes { get { return attributes; } }

        /// <summary>
        /// Gets an array of relationships for the business object. Typically used
        /// when deleting an object.
        /// Suggested values are <list>
        /// A - All (child) objects should be deleted with the main object) 
        /// N - Nothing should be deleted
        /// I - Ignored, do nothing
        /// </list>
        /// </summary>
        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Gets a boolean field indicating if this is entity map based on a database view.
        /// </summary>
        public override bool IsView { get { return true; } }

        /// <summary>
        /// A plain view, not one backed by a user-defined function.
        /// </summary>
        public override bool IsUDFView { get { return false; } }

        /// <summary>
        /// Indicates whether the update command has been customized.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }
        /// <summary>
        /// Indicates whether the insert command has been customized.
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }
        /// <summary>
        /// Indicates whether the delete command has been customized.
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// An empty suffix leaves the table name as it is when the query is built.
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// No unique indexes are declared, so there are never any columns to return for one.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// The flattendRelationDictionary contains RelationInfos which are magically flattened so that BusinessObjects
        /// can be related without a physical relation on the databse. The dictionary returned below will be processed 
        /// last during entityMap initialization because FieldMaps can be related to eachother by the MakeRelation parameter.
        /// 
        /// for example (1:N flattening)
        /// flattenedRelationDictionary.Add("Shipping",
        ///    Util.RelationInfo.CreateRelationInfo(typeof(Order), typeof(Address),
        ///        Util.RelationType.Inverted, "Shipping", "BillTo", "ShippingID", "AddressID")
        /// );
        /// 
        /// for example (N:1 flattening)
        /// flattenedRelationDictionary.Add("Shipping",
        ///    Util.RelationInfo.CreateRelationInfo(typeof(Address), typeof(Order),
        ///        Util.RelationType.Direct, "BillTo", "Shipping", "AddressID", "ShippingID")
        /// );
        /// 
        /// </summary>
        /// <returns></returns>
        protected override IDictionary GetRelationInfos() { return new Hashtable(0); }

        /// <summary>
        /// New primary keys are given a fresh Guid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

        /// <summary>
        /// Writes the in-memory schema for the view. AppointmentUid is marked unique and becomes
        /// the primary key; both waiting-list columns allow nulls, so an appointment with no
        /// waiting-list entry still loads.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn column;
            column = table.Columns.Add("AppointmentUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("WaitingListUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("WaitingList", typeof(System.String));
            column.AllowDBNull = true;
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["AppointmentUid"] };
        }

        /// <summary>
        /// Gets a value evaluating if the associated object has a property contained within the collection
        /// with the name passed as a parameter
        /// </summary>
        /// <param name="propName">Name of the property being tested</param>
        /// <returns>true if the object contains the property, otherwise false</returns>
        public override bool HasColumn(string propName)
        {
            // An exact match that is case-sensitive, so "appointmentuid" is not found.
            foreach (string s in columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Gets a value which indicates if the property is required to exist when the object is stored
        /// </summary>
        /// <param name="propName">Name of the property being tested</param>
        /// <returns>true if the property is required to exist, otherwise false</returns>
        public override bool IsRequired(string propName)
        {
            // Only the key has to have a value; the two waiting-list fields may be null.
            switch (propName)
            {
                case ("AppointmentUid"): return true;
                default: return false;
            }
        }
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// Gets the maximum size of the property
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                // WaitingList holds at most 100 characters; -1 means the property has no size
                // limit.
                case ("WaitingList"): return 100;
                default: return -1;
            }
        }

        /// <summary>
        /// Gets the scale of a decimal property. This value indicates the number of decimal points allowed by the property
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Gets the precision of a decimal property
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Gets a value indicating how a database-generated column will behave
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gets the database type name for a property
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case ("AppointmentUid"): return "UNIQUEIDENTIFIER";
                case ("WaitingListUid"): return "UNIQUEIDENTIFIER";
                case ("WaitingList"): return "VARCHAR";
                // An unknown name throws here, whereas GetPropertyType hands unknown names on to
                // the base class.
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets the property system type for a property
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case ("AppointmentUid"): return typeof(System.Guid);
                case ("WaitingListUid"): return typeof(System.Guid);
                case ("WaitingList"): return typeof(System.String);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Gets the relation info for the specified named property. Returns null if none exists
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// All entity maps must return an XML root name provided for some arbitrary property name. The 
        /// returned name of the 
        /// </summary>
        /// <param name="propName">Name of any user-defined property in the entity object</param>
        /// <returns>Name of the XML element to be surrounded by an element containing the property</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // This map has no XML root names, so every request throws.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

    }

} //end of root namespace cyviRix.Prm.BusinessObject
