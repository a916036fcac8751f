/*
 * Describes the ListPEParentSystem table to the Neo entity framework by overriding EntityMap
 * members: its column and attribute lists, its Guid primary key, three child relations, and
 * per-column metadata such as required flags, sizes, precision and SQL type names. The static
 * arrays are shared by every instance, and the property getters hand them out directly, so a
 * caller that edits a returned array changes it for all maps. GetRelationInfos and WriteRelations
 * describe the same three child links. The first builds RelationInfo objects and the second adds
 * DataRelations to an in-memory DataSet, and both carry the same update and delete rules.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class ListPEParentSystemMap : EntityMap
    {
        /// <summary>
        /// Single-column key; WriteBasicSchema makes the same column the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
"PEParentSystemUid"};

        /// <summary>
        /// Holds the same nine names, in the same order, as attributes, so column names and
        /// property names coincide; HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
"PEParentSystemUid",
"ExternalID",
"Inactive",
"Name",
"UserDefined",
"Notes",
"DisplayOrder",
"LastModifiedByUid",
"LastModifiedDate"};

        private static readonly string[] attributes = new string[] {
"PEParentSystemUid",
"ExternalID",
"Inactive",
"Name",
"UserDefined",
"Notes",
"DisplayOrder",
"LastModifiedByUid",
"LastModifiedDate"};

        /// <summary>
        /// Each name here is also a key in the table built by GetRelationInfos, and each names a
        /// child link that WriteRelations adds.
        /// </summary>
        private static readonly string[] relations = new string[] {
"CppPEDescriptionPEParentSystem",
"RelPETemplateParentSystemPEParentSystem",
"VisitPEPEParentSystem"};

        private static readonly string[] uniqueindexes = new string[] {
};

        private static readonly string[] largeProperties = new string[] {
};

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Left null, and ClassMapColumn also returns null, so no mapping of subtypes by a column
        /// value is described for this table.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps the given entities in a typed list; a null argument yields an empty list rather
        /// than an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListPEParentSystem> coll = new EntityObjectList<ListPEParentSystem>();
            if (list != null)
                coll.AddRange(list);
            return coll;
        }

        public override Type ObjectType
        {
            get { return typeof(ListPEParentSystem); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListPEParentSystem>); }
        }

        public override string TableName
        {
            get { return "ListPEParentSystem"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return ListPEParentSystemMap.pkcolumns; }
        }

        public override string[] Columns
        {
            get { return ListPEParentSystemMap.columns; }
        }

        public override string[] Attributes
        {
            get { return ListPEParentSystemMap.attributes; }
        }

        public override string[] Relations
        {
            get { return ListPEParentSystemMap.relations; }
        }

        public override string[] LargeProperties
        {
            get { return ListPEParentSystemMap.largeProperties; }
        }

        public override IDictionary<object, System.Type> ClassMaps
        {
            get { return ListPEParentSystemMap.classMaps; }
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
            get { return ListPEParentSystemMap.uniqueindexes; }
        }

        /// <summary>
        /// Returns null for every name, in line with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return ListPEParentSystemMap.extendedProperties; }
        }

        /// <summary>
        /// Builds a fresh table on each call, keyed by relation name. Each entry links
        /// PEParentSystemUid on this type to the column of the same name on the child type. The two
        /// Rule arguments hold the same values that WriteRelations sets as update and delete rules:
        /// None and Cascade for CppPEDescription and RelPETemplateParentSystem, and None and None
        /// for VisitPE.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relInfos = new Hashtable(3);
            relInfos.Add("CppPEDescriptionPEParentSystem", new RelationInfo(this.Factory, typeof(ListPEParentSystem), typeof(cyviRix.Prm.BusinessObject.CppPEDescription), "PEParentSystemUid", "PEParentSystemUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relInfos.Add("RelPETemplateParentSystemPEParentSystem", new RelationInfo(this.Factory, typeof(ListPEParentSystem), typeof(cyviRix.Prm.BusinessObject.RelPETemplateParentSystem), "PEParentSystemUid", "PEParentSystemUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relInfos.Add("VisitPEPEParentSystem", new RelationInfo(this.Factory, typeof(ListPEParentSystem), typeof(cyviRix.Prm.BusinessObject.VisitPE), "PEParentSystemUid", "PEParentSystemUid", System.Data.Rule.None, System.Data.Rule.None));
            return relInfos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the nine columns with CLR types that match GetPropertyType. Only ExternalID, Notes
        /// and LastModifiedByUid are explicitly marked nullable, and these are the three that
        /// IsRequired reports as optional. Assigning PrimaryKey last also makes PEParentSystemUid
        /// non-nullable in ADO.NET, on top of the Unique flag set when it is added.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
            c = table.Columns.Add("PEParentSystemUid", typeof(System.Guid));
            c.Unique = true; 		
            c = table.Columns.Add("ExternalID", typeof(string));
        	c.AllowDBNull = true;
            c = table.Columns.Add("Inactive", typeof(bool));
            c = table.Columns.Add("Name", typeof(string));
            // Held as a short here, matching GetPropertyType, while GetPropertyTypeName reports
            // TINYINT with precision 3.
            c = table.Columns.Add("UserDefined", typeof(short));
            c = table.Columns.Add("Notes", typeof(string));
        	c.AllowDBNull = true;
            c = table.Columns.Add("DisplayOrder", typeof(int));
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        	c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["PEParentSystemUid"] };
        }

        /// <summary>
        /// Adds each child relation only when the DataSet has no relation of that name and already
        /// holds the child table. Calling this again, or before a child table is loaded, therefore
        /// neither fails on a duplicate name nor on a missing table. Relation names follow the
        /// pattern parent*child.column.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

            if (table.DataSet.Relations["ListPEParentSystem*CppPEDescription.PEParentSystemUid"] == null && table.DataSet.Tables.Contains("CppPEDescription"))
            {
                relation = table.DataSet.Relations.Add("ListPEParentSystem*CppPEDescription.PEParentSystemUid",
                    table.DataSet.Tables["ListPEParentSystem"].Columns["PEParentSystemUid"],
                    table.DataSet.Tables["CppPEDescription"].Columns["PEParentSystemUid"]);
                // Key changes on the parent row are not pushed to CppPEDescription rows, but
                // deleting a parent row also deletes its CppPEDescription rows in the DataSet.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }

            if (table.DataSet.Relations["ListPEParentSystem*RelPETemplateParentSystem.PEParentSystemUid"] == null && table.DataSet.Tables.Contains("RelPETemplateParentSystem"))
            {
                relation = table.DataSet.Relations.Add("ListPEParentSystem*RelPETemplateParentSystem.PEParentSystemUid",
                    table.DataSet.Tables["ListPEParentSystem"].Columns["PEParentSystemUid"],
                    table.DataSet.Tables["RelPETemplateParentSystem"].Columns["PEParentSystemUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }

            if (table.DataSet.Relations["ListPEParentSystem*VisitPE.PEParentSystemUid"] == null && table.DataSet.Tables.Contains("VisitPE"))
            {
                relation = table.DataSet.Relations.Add("ListPEParentSystem*VisitPE.PEParentSystemUid",
                    table.DataSet.Tables["ListPEParentSystem"].Columns["PEParentSystemUid"],
                    table.DataSet.Tables["VisitPE"].Columns["PEParentSystemUid"]);
                // Unlike the other two relations, deletes are not cascaded to VisitPE rows; with
                // constraints enforced, ADO.NET rejects deleting a parent row that still has
                // VisitPE children.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        /// <summary>
        /// Linear, case-sensitive scan of the columns array: "Name" returns true, while "name"
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in ListPEParentSystemMap.columns) 
            {
                if (col == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Exactly six properties are required; ExternalID, Notes, LastModifiedByUid and any
        /// unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "PEParentSystemUid": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "UserDefined": return true;
                case "DisplayOrder": return true;
                case "LastModifiedDate": return true;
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
        /// Only the two VARCHAR columns report a size (ExternalID 25, Name 100); every other name,
        /// including the TEXT column Notes and unknown names, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID": return 25;
                case "Name": return 100;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {

            return -1;
        }
        /// <summary>
        /// Precision is given only for the integer columns, 3 for UserDefined and 10 for
        /// DisplayOrder; GetPropertyScale returns -1 for every name.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined": return 3;
                case "DisplayOrder": return 10;
                default: return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // LastModifiedDate is the only column flagged as UTC; every other name, including
                // unknown ones, gets None.
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, which falls back to the base class, an unknown name here throws
        /// ApplicationException.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PEParentSystemUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "UserDefined": return "TINYINT";
                case "Notes": return "TEXT";
                case "DisplayOrder": return "INTEGER";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PEParentSystemUid": return typeof(System.Guid);
                case "ExternalID": return typeof(string);
                case "Inactive": return typeof(bool);
                case "Name": return typeof(string);
                case "UserDefined": return typeof(short);
                case "Notes": return typeof(string);
                case "DisplayOrder": return typeof(int);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// The switch has no cases, so every name yields null, the relation names included.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }
		
        /// <summary>
        /// Throws for every name, known columns included, so no XML root name is available from
        /// this map.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        #region Class Constructor.
        static ListPEParentSystemMap()
        {
        }

        public ListPEParentSystemMap()
        {

            #region Extended Properties
            #endregion
        }
        #endregion Class Constructor.
    }

} // End of namespace cyviRix.Prm.BusinessObject
