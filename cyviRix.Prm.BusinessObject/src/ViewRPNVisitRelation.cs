/*
 * Holds the data-access types for the ViewRPNVisit view. A relation class handles visits linked to
 * another entity, and a factory loads visits by key, qualifier, stored procedure or in full. The
 * EntityMap describes the view to the framework: its static arrays and per-property switches give
 * the column names, the key column, types, sizes, required flags and date-time behavior.
 * WriteBasicSchema turns those into DataTable columns. Column names here match those read by
 * ViewRPNVisitBase, and a name missing from GetPropertyTypeName makes that method throw.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Relation for ViewRPNVisit
    /// </summary>
    [ExcludeFromCodeCoverage]

    public class ViewRPNVisitRelation : ObjectRelationBase<ViewRPNVisit>
    {
        /// <summary>
        /// Passes the owning entity and the relation name to the base class; the second constructor
        /// also passes update and delete rules.
        /// </summary>
        public ViewRPNVisitRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        public ViewRPNVisitRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Builds a new empty ViewRPNVisit list through the EntityMapFactory, then lets the base
        /// class copy the related objects into it and make it read-only.
        /// </summary>
        public IEntityObjectList<ViewRPNVisit> GetReadOnlyList()
        {
            IEntityObjectList<ViewRPNVisit> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNVisit>();
            base.CopyToListAndMakeReadOnly(aList);
            return aList;
        }
        /// <summary>
        /// Same create-then-copy pattern, sorted by one property in the given direction; the next
        /// two overloads take several property names or an IComparer.
        /// </summary>
        public IEntityObjectList<ViewRPNVisit> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewRPNVisit> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNVisit>();
            base.CopyToListAndSort(aList, propName, dir);
            return aList;
        }
        public IEntityObjectList<ViewRPNVisit> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewRPNVisit> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNVisit>();
            base.CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }
        public IEntityObjectList<ViewRPNVisit> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewRPNVisit> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNVisit>();
            base.CopyToListAndSort(aList, comparer);
            return aList;
        }
        /// <summary>
        /// Hides the base Find so callers get the typed list; the cast throws InvalidCastException
        /// if the base returns a list that does not implement
        /// IEntityObjectList&lt;ViewRPNVisit&gt;.
        /// </summary>
        public new IEntityObjectList<ViewRPNVisit> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewRPNVisit>)base.Find(qualifierFormat, parameters);
        }
    }
}
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Factory for ViewRPNVisit
    /// </summary>
    [ExcludeFromCodeCoverage]

    public class ViewRPNVisitFactory : ObjectFactoryView<ViewRPNVisit>
    {
        public ViewRPNVisitFactory(ObjectContext context) : base(context)
        {
        }
        /// <summary>
        /// ReplaceObject reloads by key and FindObject looks up by key. Both wrap the Guid in a
        /// one-element array because the map declares exactly one primary key column, VisitUid.
        /// </summary>
        public ViewRPNVisit ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] { arg0});
        }
        public ViewRPNVisit FindObject(System.Guid arg0)
        {
            return FindObject(new object[] { arg0});
        }
        /// <summary>
        /// Passes the qualifier straight to the base search; the base already returns the typed
        /// list, so no cast is needed.
        /// </summary>
        public IEntityObjectList<ViewRPNVisit> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Formats the string and parameters into a Qualifier, then runs the same search as
        /// Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ViewRPNVisit> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure through the factory base and casts the untyped result to
        /// the typed list.
        /// </summary>
        public IEntityObjectList<ViewRPNVisit> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewRPNVisit>)base.FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Returns every visit the base class loads, cast to the typed list.
        /// </summary>
        public IEntityObjectList<ViewRPNVisit> FindAllObjects()
        {
            return (IEntityObjectList<ViewRPNVisit>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through the ObjectContext rather than the factory base, unlike FetchEntityList, and
        /// casts the result.
        /// </summary>
        public IEntityObjectList<ViewRPNVisit> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewRPNVisit>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// EntityMap for ViewRPNVisit
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewRPNVisitMap : EntityMap
    {
        /// <summary>
        /// Copies any sequence of entity objects into a new EntityObjectList&lt;ViewRPNVisit&gt;; a
        /// null input yields an empty list instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewRPNVisit> newList = new EntityObjectList<ViewRPNVisit>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }
        /// <summary>
        /// The single key column; the factory's FindObject and ReplaceObject supply one Guid to
        /// match it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { 
			"VisitUid"};
        /// <summary>
        /// The seventeen column names in the same order WriteBasicSchema adds them. HasColumn scans
        /// this array, and attributes repeats it name for name because every property name equals
        /// its column name.
        /// </summary>
        private static readonly string[] columns = new string[] { 
			"VisitUid", 
			"PatientUid", 
			"VisitDate", 
			"VisitTypeUid", 
			"BillingProviderUid", 
			"BillingProviderName", 
			"Status", 
			"RenderingProviderUid", 
			"RenderingProviderName", 
			"LastModifiedLogin", 
			"LastModifiedDate", 
			"VisitNoteText", 
			"DXComment", 
			"CosignStatus", 
			"PatientCaseUid", 
			"CaseName", 
			"VisitActionItem"};
        private static readonly string[] attributes = new string[] { 
			"VisitUid", 
			"PatientUid", 
			"VisitDate", 
			"VisitTypeUid", 
			"BillingProviderUid", 
			"BillingProviderName", 
			"Status", 
			"RenderingProviderUid", 
			"RenderingProviderName", 
			"LastModifiedLogin", 
			"LastModifiedDate", 
			"VisitNoteText", 
			"DXComment", 
			"CosignStatus", 
			"PatientCaseUid", 
			"CaseName", 
			"VisitActionItem"};
        /// <summary>
        /// No relations, unique indexes or large properties are declared, so the matching
        /// properties return empty arrays and GetUniqueIndexColumns returns null.
        /// </summary>
        private static readonly string[] relations = new string[] {
		};
        private static readonly string[] uniqueindexes = new string[] {
		};
        private static readonly string[] largeProperties = new string[] { 
		};
        /// <summary>
        /// Starts empty and is returned by ExtendedProperties; being static, this one dictionary is
        /// shared by every ViewRPNVisitMap instance.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        public override Type ObjectType
        {
            get
            {
                return typeof(ViewRPNVisit);
            }
        }
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewRPNVisit>);
            }
        }
        public override string TableName
        {
            get
            {
                return "ViewRPNVisit";
            }
        }
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        public override bool IsView
        {
            get
            {
                return true;
            }
        }
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        /// <summary>
        /// Returns a new, empty Hashtable on each call, which agrees with the empty relations
        /// array.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
            return relationInfos;
        }
        /// <summary>
        /// Each call returns a new NewGuidPkInitializer instance; the map's only key column,
        /// VisitUid, is a Guid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Adds the seventeen columns to the given DataTable in the order of the columns array,
        /// each typed to its .NET storage type, and makes VisitUid both unique and the primary key.
        /// VisitDate is stored as DateTime here, although GetPropertyType reports NeoDate for it.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            {
                DataColumn column = table.Columns.Add("VisitUid", typeof(System.Guid));
                // Unique on VisitUid matches the primary key assigned at the end of this method.
                column.Unique = true;
            }
            {
                DataColumn column = table.Columns.Add("PatientUid", typeof(System.Guid));
            }
            {
                DataColumn column = table.Columns.Add("VisitDate", typeof(System.DateTime));
            }
            {
                DataColumn column = table.Columns.Add("VisitTypeUid", typeof(System.Guid));
                // The columns without an explicit AllowDBNull line are exactly the six that
                // IsRequired reports as required; those columns keep the DataColumn default.
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("BillingProviderUid", typeof(System.Guid));
            }
            {
                DataColumn column = table.Columns.Add("BillingProviderName", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("Status", typeof(System.String));
            }
            {
                DataColumn column = table.Columns.Add("RenderingProviderUid", typeof(System.Guid));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("RenderingProviderName", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("LastModifiedLogin", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            }
            {
                DataColumn column = table.Columns.Add("VisitNoteText", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("DXComment", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("CosignStatus", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("CaseName", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("VisitActionItem", typeof(System.String));
                column.AllowDBNull = true;
            }
            {
                // Assigned last, once the VisitUid column exists. Setting PrimaryKey also makes
                // the DataTable reject null and duplicate VisitUid values.
                table.PrimaryKey = new DataColumn[] {table.Columns["VisitUid"]};
            }
        }
        /// <summary>
        /// Returns TRUE if the passed in propName is part of the columns array
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // Does a linear, case-sensitive scan of the seventeen names: HasColumn("Status") is
            // true, while HasColumn("status") and unknown names are false.
            foreach (string col in columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Six properties are required: the five that IsComplete checks in ViewRPNVisitBase, plus
        /// LastModifiedDate. Every other name, unknown ones included, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "VisitUid":
                    return true;
                case "PatientUid":
                    return true;
                case "VisitDate":
                    return true;
                case "BillingProviderUid":
                    return true;
                case "Status":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false;
        }
        /// <summary>
        /// The switch has no cases, so every name, known or not, is reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }
        /// <summary>
        /// Returns false for every name, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        /// <summary>
        /// Gives maximum lengths for the VARCHAR columns. Every other name, including the TEXT
        /// columns DXComment and VisitActionItem, gets -1. Example: GetPropertyMaxSize("Status") is
        /// 10 and GetPropertyMaxSize("VisitUid") is -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "BillingProviderName":
                    return 153;
                case "Status":
                    return 10;
                case "RenderingProviderName":
                    return 153;
                case "LastModifiedLogin":
                    return 153;
                case "VisitNoteText":
                    return 113;
                case "CosignStatus":
                    return 166;
                case "CaseName":
                    return 100;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// No scale or precision is declared for any column, so both this method and
        /// GetPropertyPrecision return -1 for every name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }
        /// <summary>
        /// Only LastModifiedDate is marked Utc, which matches the ToLocalTime conversion in its
        /// getter in ViewRPNVisitBase; VisitDate and all other names get None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.Utc;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Gives the SQL type name for each column; VisitDate is DATE while LastModifiedDate is
        /// DATETIME. Unlike GetPropertyType, an unknown name throws ApplicationException instead of
        /// being passed to the base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitDate":
                    return "DATE";
                case "VisitTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "BillingProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "BillingProviderName":
                    return "VARCHAR";
                case "Status":
                    return "VARCHAR";
                case "RenderingProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "RenderingProviderName":
                    return "VARCHAR";
                case "LastModifiedLogin":
                    return "VARCHAR";
                case "LastModifiedDate":
                    return "DATETIME";
                case "VisitNoteText":
                    return "VARCHAR";
                case "DXComment":
                    return "TEXT";
                case "CosignStatus":
                    return "VARCHAR";
                case "PatientCaseUid":
                    return "UNIQUEIDENTIFIER";
                case "CaseName":
                    return "VARCHAR";
                case "VisitActionItem":
                    return "TEXT";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// Reports each property's .NET type. VisitDate maps to NeoDate to match the
        /// ViewRPNVisitBase getter, and unknown names are resolved by the base map.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "VisitUid":
                    return typeof(System.Guid);
                case "PatientUid":
                    return typeof(System.Guid);
                case "VisitDate":
                    return typeof(Neo.Core.NeoDate);
                case "VisitTypeUid":
                    return typeof(System.Guid);
                case "BillingProviderUid":
                    return typeof(System.Guid);
                case "BillingProviderName":
                    return typeof(System.String);
                case "Status":
                    return typeof(System.String);
                case "RenderingProviderUid":
                    return typeof(System.Guid);
                case "RenderingProviderName":
                    return typeof(System.String);
                case "LastModifiedLogin":
                    return typeof(System.String);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "VisitNoteText":
                    return typeof(System.String);
                case "DXComment":
                    return typeof(System.String);
                case "CosignStatus":
                    return typeof(System.String);
                case "PatientCaseUid":
                    return typeof(System.Guid);
                case "CaseName":
                    return typeof(System.String);
                case "VisitActionItem":
                    return typeof(System.String);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// With no relations declared, every name gets null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }
        /// <summary>
        /// Every name reaches the default case, so this method always throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
