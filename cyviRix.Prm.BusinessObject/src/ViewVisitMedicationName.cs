/*
 * Describes the ViewVisitMedicationName database view to the Neo object-relational layer and gives
 * typed access to its rows. ViewVisitMedicationNameMap holds the static schema: a single Guid key
 * column, five columns in all, no relations or unique indexes, and answers per property for type,
 * size and whether it is required. ViewVisitMedicationNameFactory turns Guid keys, qualifiers,
 * stored-procedure names or a request for all rows into typed lists by calling its
 * ObjectFactoryView base. ViewVisitMedicationNameRelation copies the objects held by a relation
 * into new lists made through the context's entity map factory, either read-only or sorted. The
 * map reports itself as a view with no custom insert, update or delete commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using RDALinqQuery = System.Linq.Enumerable;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewVisitMedicationNameRelation : ObjectRelationBase<ViewVisitMedicationName>
    {
        public ViewVisitMedicationNameRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ViewVisitMedicationNameRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Builds an empty typed list through ObjectContext.EntityMapFactory, then lets the base
        /// class copy the relation's current objects into it and mark it read-only, so each call
        /// returns a new list.
        /// </summary>
        public IEntityObjectList<ViewVisitMedicationName> GetReadOnlyList()
        {
            IEntityObjectList<ViewVisitMedicationName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitMedicationName>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Same pattern as GetReadOnlyList, except the base copy sorts by the one named property in
        /// the given direction.
        /// </summary>
        public IEntityObjectList<ViewVisitMedicationName> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewVisitMedicationName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitMedicationName>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Passes the whole array of property names to the base sort unchanged, so the sort keys
        /// follow the array order given by the caller.
        /// </summary>
        public IEntityObjectList<ViewVisitMedicationName> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewVisitMedicationName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitMedicationName>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Lets a caller-supplied non-generic IComparer decide the order instead of property names.
        /// </summary>
        public IEntityObjectList<ViewVisitMedicationName> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewVisitMedicationName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitMedicationName>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the object the base Find returns is not
        /// an IEntityObjectList&lt;ViewVisitMedicationName&gt;.
        /// </summary>
        public IEntityObjectList<ViewVisitMedicationName> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewVisitMedicationName>) base.Find(qualifierFormat, parameters);
        }
    }

    [ExcludeFromCodeCoverage]
    public class ViewVisitMedicationNameFactory : ObjectFactoryView<ViewVisitMedicationName>
    {
        public ViewVisitMedicationNameFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Passes the Guid key to the base ReloadObject; FindObject below passes the same key to
        /// the base FindObject instead.
        /// </summary>
        public ViewVisitMedicationName ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
        public ViewVisitMedicationName FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ViewVisitMedicationName> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Turns the format string and its arguments into a Qualifier with Qualifier.Format, then
        /// runs the same base Find as the Qualifier overload.
        /// </summary>
        public IEntityObjectList<ViewVisitMedicationName> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with args through the base FindStoredProcedure and casts
        /// the result to the typed list.
        /// </summary>
        public IEntityObjectList<ViewVisitMedicationName> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewVisitMedicationName>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ViewVisitMedicationName> FindAllObjects()
        {
            return (IEntityObjectList<ViewVisitMedicationName>)base.FindAllObjects();
        }
        /// <summary>
        /// Unlike the other finders, this goes through Context.ReplaceEntityList rather than the
        /// factory base, passing the procedure name and arguments straight on.
        /// </summary>
        public IEntityObjectList<ViewVisitMedicationName> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewVisitMedicationName>)Context.ReplaceEntityList(sSPName, args);
        }
    }

    [ExcludeFromCodeCoverage]
    public class ViewVisitMedicationNameMap : EntityMap
    {
        /// <summary>
        /// Single-column key; WriteBasicSchema makes this Guid column the DataTable primary key,
        /// and GetPkInitializer supplies a Guid initializer for it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "RelVisitMedicationUid"};

        /// <summary>
        /// Columns and attributes list the same five names in the same order, so each property maps
        /// to a column of the same name; HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "RelVisitMedicationUid",
            "VisitUid",
            "IsDelete",
            "FullTextSIG",
            "Medication"};

        private static readonly string[] attributes =  new string[] {
            "RelVisitMedicationUid",
            "VisitUid",
            "IsDelete",
            "FullTextSIG",
            "Medication"};

        private static readonly string[] relations = new string[] { };

        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };

        /// <summary>
        /// Null rather than an empty dictionary, so ClassMaps returns null, as ClassMapColumn does.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Static, so every instance of this map shares this one mutable dictionary.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// A null input yields an empty list instead of an exception; otherwise every given object
        /// is added.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewVisitMedicationName> genericList = new EntityObjectList<ViewVisitMedicationName>();
            if (list != null)
            {
                genericList.AddRange(list);
            }

           return genericList;
        }

        public override Type ObjectType
        {
            get { return typeof(ViewVisitMedicationName); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewVisitMedicationName>); }
        }

        public override string TableName
        {
            get { return "ViewVisitMedicationName"; }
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
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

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
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any name, not an empty array; UniqueIndexes is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// No relations are declared, so this returns an empty Hashtable created with capacity 0.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relations = new System.Collections.Hashtable(0);
            return relations;
        }

        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, for the Guid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Builds the in-memory DataTable shape: Guid, Guid, Boolean, String, String in column
        /// order. Setting PrimaryKey to RelVisitMedicationUid makes that column non-nullable as
        /// well as unique in the DataTable.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn column;
            column = table.Columns.Add("RelVisitMedicationUid", typeof(System.Guid));
                column.Unique = true;
                column = table.Columns.Add("VisitUid", typeof(System.Guid));
                column = table.Columns.Add("IsDelete", typeof(System.Boolean));
                column.AllowDBNull = true;
                column = table.Columns.Add("FullTextSIG", typeof(System.String));
                column.AllowDBNull = true;
                column = table.Columns.Add("Medication", typeof(System.String));
                column.AllowDBNull = true;
            table.PrimaryKey = new System.Data.DataColumn[] {
                table.Columns["RelVisitMedicationUid"]};
        }

        /// <summary>
        /// Linear, case-sensitive scan with string ==; for example HasColumn("medication") returns
        /// false while HasColumn("Medication") returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only the two Guid columns are required; IsDelete, FullTextSIG, Medication and any
        /// unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelVisitMedicationUid":
                    return true;
                case "VisitUid":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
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
        /// Only Medication has a size limit, 890; every other name, known or not, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Medication":
                    return 890;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Database type names per column; an unknown name throws ApplicationException, unlike
        /// GetPropertyType, which defers to the base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelVisitMedicationUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "IsDelete":
                    return "BIT";
                case "FullTextSIG":
                    return "TEXT";
                case "Medication":
                    return "VARCHAR";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Column CLR types; an unknown name falls through to base.GetPropertyType rather than
        /// throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelVisitMedicationUid":
                    return typeof(Guid);
                case "VisitUid":
                    return typeof(Guid);
                case "IsDelete":
                    return typeof(bool);
                case "FullTextSIG":
                    return typeof(String);
                case "Medication":
                    return typeof(String);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// The switch has only a default branch, so every name, including the five real columns,
        /// throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {

                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
