/*
 * Describes the ListProcedureModifier table to the Neo mapping layer. It covers twelve columns
 * keyed by a Guid ProcedureModifierUid, thirteen named links to other tables, and per-property
 * metadata such as required flags, maximum sizes, SQL type names and CLR types. WriteBasicSchema
 * builds the DataTable columns and key. WriteRelations then adds DataRelations to sibling tables
 * in the same DataSet, and GetRelationInfos describes the same links as RelationInfo objects. The
 * static arrays at the end are shared by every instance and returned by the properties. The same
 * column names repeat across those arrays and several switch statements, so they must all be
 * changed together.
 */
using System;


using System.Collections;

using System.Data;

using Neo.Core;

using Neo.Core.Util;


using Neo.Framework;



namespace cyviRix.Prm.BusinessObject

{
    /// <summary>
    /// Class representation for ListProcedureModifier
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListProcedureModifierMap : EntityMap
    {

        /// <summary>
        /// Wraps the given entities in a typed EntityObjectList&lt;ListProcedureModifier&gt;, the
        /// type that ObjectTypeList reports. A null input gives an empty list rather than an
        /// exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListProcedureModifier> res = new EntityObjectList<ListProcedureModifier>();
            if (list != null)
                res.AddRange(list);
            return res;
        }

        /// <summary>
        /// The entity type this map describes. ObjectTypeList below names the list type that
        /// CreateEntityList builds.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ListProcedureModifier); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListProcedureModifier>); }
        }

        /// <summary>
        /// WriteRelations looks this table up by the same literal name, so renaming it means
        /// changing every Tables["ListProcedureModifier"] lookup there as well.
        /// </summary>
        public override string TableName
        {
            get { return "ListProcedureModifier"; }
        }

        /// <summary>
        /// Holds the single name ProcedureModifierUid, which matches the DataTable primary key set
        /// at the end of WriteBasicSchema.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Columns and Attributes list the same twelve names in the same order. HasColumn searches
        /// only the columns array.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// These thirteen names are the keys under which GetRelationInfos stores its RelationInfo
        /// objects.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Returns the static classMaps field, which is null. ClassMapColumn is also null, so no
        /// column is named for choosing among class maps.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// The table is mapped as a plain table: neither a view nor a UDF view.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// All three Custom*Command flags are false.
        /// </summary>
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

        public override String DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index
        /// name it is given.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Returns one static StringDictionary shared by every instance. No entries are added to it
        /// in this class.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// The key of each entry must match a name in the relations array. The capacity of 13
        /// equals the number of entries added below. Only three links cascade on delete: Garvivex,
        /// clinic centre and provider. The rules here must agree with those set in WriteRelations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary rels = new Hashtable(13);
            // This is the only link where ListProcedureModifier is the child.
            // ListProcedureCodeType is the parent, the join is on ProcedureCodeTypeUid, and no
            // rules are passed, unlike the entries below.
            rels.Add("ProcedureCodeType", new RelationInfo(Factory, typeof(ListProcedureCodeType), typeof(ListProcedureModifier), "ProcedureCodeTypeUid",
                            "ProcedureCodeTypeUid"));
            // The two Rule arguments line up, in that order, with the UpdateRule and DeleteRule
            // that WriteRelations sets for the same link: None and Cascade here.
            rels.Add("GarvivexListProcedureModifierProcedureModifier", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(GarvivexListProcedureModifier), "ProcedureModifierUid",
                            "ProcedureModifierUid",
                            Rule.None, Rule.Cascade));
            rels.Add("ClinicCenterProcedureModifierProcedureModifier", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(ClinicCenterProcedureModifier), "ProcedureModifierUid",
                            "ProcedureModifierUid",
                            Rule.None, Rule.Cascade));
            // The four ListProcedure entries differ only in the child column,
            // ProcedureModifier1Uid to ProcedureModifier4Uid. Each slot therefore needs its own
            // relation name, even though all four join to the same ProcedureModifierUid.
            rels.Add("ListProcedureProcedureModifier1", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(ListProcedure), "ProcedureModifierUid",
                            "ProcedureModifier1Uid",
                            Rule.None, Rule.None));
            rels.Add("ListProcedureProcedureModifier2", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(ListProcedure), "ProcedureModifierUid",
                            "ProcedureModifier2Uid",
                            Rule.None, Rule.None));
            rels.Add("ListProcedureProcedureModifier3", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(ListProcedure), "ProcedureModifierUid",
                            "ProcedureModifier3Uid",
                            Rule.None, Rule.None));
            rels.Add("ListProcedureProcedureModifier4", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(ListProcedure), "ProcedureModifierUid",
                            "ProcedureModifier4Uid",
                            Rule.None, Rule.None));
            rels.Add("ProviderProcedureModifierProcedureModifier", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(ProviderProcedureModifier), "ProcedureModifierUid",
                            "ProcedureModifierUid",
                            Rule.None, Rule.Cascade));
            // Unlike the clinic centre, provider and Garvivex entries above, the superbill link
            // passes Rule.None for delete.
            rels.Add("SuperbillProcedureModifierProcedureModifier", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(SuperbillProcedureModifier), "ProcedureModifierUid",
                            "ProcedureModifierUid",
                            Rule.None, Rule.None));
            // VisitProcedure repeats the four-slot pattern of ListProcedure, again with no
            // cascading.
            rels.Add("VisitProcedureProcedureModifier1", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid",
                            "ProcedureModifier1Uid",
                            Rule.None, Rule.None));
            rels.Add("VisitProcedureProcedureModifier2", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid",
                            "ProcedureModifier2Uid",
                            Rule.None, Rule.None));
            rels.Add("VisitProcedureProcedureModifier3", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid",
                            "ProcedureModifier3Uid",
                            Rule.None, Rule.None));
            rels.Add("VisitProcedureProcedureModifier4", new RelationInfo(Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid",
                            "ProcedureModifier4Uid",
                            Rule.None, Rule.None));
            // Hashtable.Add throws ArgumentException on a duplicate key, so every relation name
            // added above must be distinct.
            return rels;
        }

        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call. The key column it serves is typed Guid
        /// both in WriteBasicSchema and in GetPropertyType.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// A DataColumn accepts DBNull unless told otherwise, so columns here without AllowDBNull
        /// still take nulls in the DataTable. IsRequired holds the required set, and the five
        /// columns marked AllowDBNull = true are exactly the five it leaves out.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn dc;
    
            dc = table.Columns.Add("ProcedureModifierUid", typeof(System.Guid));
            // Setting PrimaryKey below also makes this column unique and non-null in ADO.NET. This
            // flag states the uniqueness explicitly.
            dc.Unique = true;
    
            dc = table.Columns.Add("ExternalID", typeof(System.String));
            dc.AllowDBNull = true;
    
            dc = table.Columns.Add("Inactive", typeof(System.Boolean));
    
            // GetPropertyTypeName gives Modifier as CHAR and GetPropertyMaxSize gives it a limit
            // of 2, so values are at most two characters.
            dc = table.Columns.Add("Modifier", typeof(System.String));

            dc = table.Columns.Add("ANSICode", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("ShortDescription", typeof(System.String));
    
            dc = table.Columns.Add("LongDescription", typeof(System.String));
    
            dc = table.Columns.Add("Notes", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;
    
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
    
            // The SQL type is TINYINT (0 to 255), held here as Int16. That CLR type covers the
            // full TINYINT range, and GetPropertyType returns the same type.
            dc = table.Columns.Add("UserDefined", typeof(System.Int16));

            // This is the child column of the ProcedureCodeType link, and it may be null when a
            // modifier has no code type.
            dc = table.Columns.Add("ProcedureCodeTypeUid", typeof(System.Guid));
            dc.AllowDBNull = true;

            // The primary key must be set after the column exists. WriteRelations relies on this
            // column as the parent key for every link except the code-type one.
            table.PrimaryKey = new System.Data.DataColumn[] {
                table.Columns["ProcedureModifierUid"]};
        }

        /// <summary>
        /// Each block adds a relation only when none with that name exists yet and the other table
        /// is already in the DataSet. DataRelationCollection.Add throws on a duplicate name, so the
        /// check lets this run more than once without failing. A link whose other table is added
        /// later appears only when WriteRelations runs again. Names follow the form
        /// Parent*Child.ChildColumn.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation rel;
            // This is the one block where this table is the child rather than the parent. The
            // ListProcedureCodeType table must already carry a ProcedureCodeTypeUid column.
            if(table.DataSet.Relations["ListProcedureCodeType*ListProcedureModifier.ProcedureCodeTypeUid"] == null && table.DataSet.Tables.Contains("ListProcedureCodeType"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureCodeType*ListProcedureModifier.ProcedureCodeTypeUid",
                    table.DataSet.Tables["ListProcedureCodeType"].Columns["ProcedureCodeTypeUid"],
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureCodeTypeUid"]);
                // With Rule.None on both rules, deleting a code-type row, or changing its key,
                // while modifier rows still point at it fails while the DataSet enforces
                // constraints.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if(table.DataSet.Relations["ListProcedureModifier*GarvivexListProcedureModifier.ProcedureModifierUid"] == null && table.DataSet.Tables.Contains("GarvivexListProcedureModifier"))
            {
                // Cascade delete means that removing a modifier row also removes its
                // GarvivexListProcedureModifier rows in the DataSet. It must match the Rule.Cascade
                // given for this link in GetRelationInfos.
                rel = table.DataSet.Relations.Add("ListProcedureModifier*GarvivexListProcedureModifier.ProcedureModifierUid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["GarvivexListProcedureModifier"].Columns["ProcedureModifierUid"]);
                // The update rule stays None, so changing a modifier's key is not carried to
                // Garvivex rows.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            // Same shape as the Garvivex block: deleting a modifier row also removes the
            // ClinicCenterProcedureModifier rows that refer to it.
            if(table.DataSet.Relations["ListProcedureModifier*ClinicCenterProcedureModifier.ProcedureModifierUid"] == null && table.DataSet.Tables.Contains("ClinicCenterProcedureModifier"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*ClinicCenterProcedureModifier.ProcedureModifierUid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["ClinicCenterProcedureModifier"].Columns["ProcedureModifierUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            // The four ListProcedure blocks each test for the table again on their own. Each adds
            // a separate relation from the same ProcedureModifierUid parent column to a different
            // slot column.
            if(table.DataSet.Relations["ListProcedureModifier*ListProcedure.ProcedureModifier1Uid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*ListProcedure.ProcedureModifier1Uid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["ListProcedure"].Columns["ProcedureModifier1Uid"]);
                // No cascade, so a modifier still named in any of a procedure's four slots blocks
                // deletion of that modifier while constraints are enforced.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if(table.DataSet.Relations["ListProcedureModifier*ListProcedure.ProcedureModifier2Uid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*ListProcedure.ProcedureModifier2Uid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["ListProcedure"].Columns["ProcedureModifier2Uid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if(table.DataSet.Relations["ListProcedureModifier*ListProcedure.ProcedureModifier3Uid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*ListProcedure.ProcedureModifier3Uid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["ListProcedure"].Columns["ProcedureModifier3Uid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if(table.DataSet.Relations["ListProcedureModifier*ListProcedure.ProcedureModifier4Uid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*ListProcedure.ProcedureModifier4Uid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["ListProcedure"].Columns["ProcedureModifier4Uid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Provider links cascade on delete, like the Garvivex and clinic centre links.
            if(table.DataSet.Relations["ListProcedureModifier*ProviderProcedureModifier.ProcedureModifierUid"] == null && table.DataSet.Tables.Contains("ProviderProcedureModifier"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*ProviderProcedureModifier.ProcedureModifierUid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["ProviderProcedureModifier"].Columns["ProcedureModifierUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            // Superbill links do not cascade, unlike the clinic centre, provider and Garvivex links. A
            // modifier still on a superbill cannot be deleted until that superbill row is removed
            // first.
            if(table.DataSet.Relations["ListProcedureModifier*SuperbillProcedureModifier.ProcedureModifierUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedureModifier"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*SuperbillProcedureModifier.ProcedureModifierUid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["SuperbillProcedureModifier"].Columns["ProcedureModifierUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // The VisitProcedure slots follow the ListProcedure pattern, each with Rule.None for
            // update and delete.
            if(table.DataSet.Relations["ListProcedureModifier*VisitProcedure.ProcedureModifier1Uid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*VisitProcedure.ProcedureModifier1Uid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["VisitProcedure"].Columns["ProcedureModifier1Uid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if(table.DataSet.Relations["ListProcedureModifier*VisitProcedure.ProcedureModifier2Uid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*VisitProcedure.ProcedureModifier2Uid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["VisitProcedure"].Columns["ProcedureModifier2Uid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if(table.DataSet.Relations["ListProcedureModifier*VisitProcedure.ProcedureModifier3Uid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*VisitProcedure.ProcedureModifier3Uid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["VisitProcedure"].Columns["ProcedureModifier3Uid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // This is the last of the thirteen links, matching the thirteen names in the relations
            // array.
            if(table.DataSet.Relations["ListProcedureModifier*VisitProcedure.ProcedureModifier4Uid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureModifier*VisitProcedure.ProcedureModifier4Uid",
                    table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
                    table.DataSet.Tables["VisitProcedure"].Columns["ProcedureModifier4Uid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// A linear, case-sensitive scan of the columns array. For example, "Modifier" returns true
        /// but "modifier" returns false, and a null name matches nothing.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns)
                if(col == propName) return true;
            return false;
        }

        /// <summary>
        /// Returns true for seven of the twelve columns. Any other name, including one that is not
        /// a column, gives false rather than an exception.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                
                case "ProcedureModifierUid" :
                    return true;
                
                case "Inactive" :
                    return true;
                
                case "Modifier" :
                    return true;
                
                case "ShortDescription" :
                    return true;
                
                case "LongDescription" :
                    return true;
                
                case "LastModifiedDate" :
                    return true;
                
                case "UserDefined" :
                    return true;
                    
                default :
                    return false;
            }
        }

        /// <summary>
        /// Returns false for every property name.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }
        
        /// <summary>
        /// Only the default branch exists, so every name gives false, in line with the empty
        /// largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default :
                    return false;
            }
        }

        /// <summary>
        /// Only the five length-limited string columns have a size. Notes (TEXT), the non-string
        /// columns and unknown names all return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "ExternalID" : return 25;
                case "Modifier" : return 2;
                case "ANSICode" : return 10;
                // Each limit goes with the VARCHAR or CHAR type given for the same column in
                // GetPropertyTypeName. For example, ShortDescription allows 50 characters and
                // LongDescription 255.
                case "ShortDescription" : return 50;
                case "LongDescription" : return 255;
                default : return -1;
            }
        }

        /// <summary>
        /// Returns -1 for every name, since no column here is given a scale.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                default : return -1;
            }
        }

        /// <summary>
        /// UserDefined is TINYINT, whose largest value, 255, has three digits, hence a precision of
        /// 3. Every other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "UserDefined" : return 3;
                default : return -1;
            }
        }

        /// <summary>
        /// Both branches return None, so every name, known or not, gets DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate" : return DateTimeBehavior.None;
                default : return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Gives the SQL type for each of the twelve columns. An unknown name throws
        /// ApplicationException here, whereas GetPropertyType falls back to the base class and
        /// IsRequired returns false.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                
                case "ProcedureModifierUid" : return "UNIQUEIDENTIFIER";
                
                case "ExternalID" : return "VARCHAR";
                
                case "Inactive" : return "BIT";
                
                case "Modifier" : return "CHAR";
                
                case "ANSICode" : return "VARCHAR";
                
                case "ShortDescription" : return "VARCHAR";
                
                case "LongDescription" : return "VARCHAR";
                
                case "Notes" : return "TEXT";
                
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                
                case "LastModifiedDate" : return "DATETIME";
                
                case "UserDefined" : return "TINYINT";
                
                case "ProcedureCodeTypeUid" : return "UNIQUEIDENTIFIER";
                    
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// These CLR types match the DataColumn types in WriteBasicSchema one for one. Names not
        /// listed are passed to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                
                case "ProcedureModifierUid": return typeof(System.Guid);
                
                case "ExternalID": return typeof(string);
                
                case "Inactive": return typeof(System.Boolean);
                
                case "Modifier": return typeof(string);
                
                case "ANSICode": return typeof(string);
                
                case "ShortDescription": return typeof(string);
                
                case "LongDescription": return typeof(string);
                
                case "Notes": return typeof(string);
                
                case "LastModifiedByUid": return typeof(System.Guid);
                
                case "LastModifiedDate": return typeof(System.DateTime);
                
                case "UserDefined": return typeof(System.Int16);
                
                case "ProcedureCodeTypeUid": return typeof(System.Guid);
                    
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// ProcedureCodeTypeUid is the only foreign key stored in this table. Each call builds a
        /// new RelationInfo with the same arguments as the ProcedureCodeType entry in
        /// GetRelationInfos. Every other name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                
                case "ProcedureCodeTypeUid" : return new RelationInfo(Factory, typeof(ListProcedureCodeType), typeof(ListProcedureModifier), "ProcedureCodeTypeUid",
                            "ProcedureCodeTypeUid");
                    
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Throws for every name, including the twelve mapped columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        private static readonly string[] pkcolumns = new string[] { "ProcedureModifierUid" };
        /// <summary>
        /// Listed in the same order in which WriteBasicSchema adds the DataTable columns.
        /// </summary>
        private static readonly string[] columns = new string[] { "ProcedureModifierUid", "ExternalID", "Inactive", "Modifier", "ANSICode", "ShortDescription", "LongDescription", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "ProcedureCodeTypeUid" };
        private static readonly string[] attributes = new string[] { "ProcedureModifierUid", "ExternalID", "Inactive", "Modifier", "ANSICode", "ShortDescription", "LongDescription", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "ProcedureCodeTypeUid" };
        /// <summary>
        /// Thirteen names, one for each key added in GetRelationInfos and each DataRelation block
        /// in WriteRelations.
        /// </summary>
        private static readonly string[] relations = new string[] { "ProcedureCodeType", "GarvivexListProcedureModifierProcedureModifier", "ClinicCenterProcedureModifierProcedureModifier", "ListProcedureProcedureModifier1", "ListProcedureProcedureModifier2", "ListProcedureProcedureModifier3", "ListProcedureProcedureModifier4", "ProviderProcedureModifierProcedureModifier", "SuperbillProcedureModifierProcedureModifier", "VisitProcedureProcedureModifier1", "VisitProcedureProcedureModifier2", "VisitProcedureProcedureModifier3", "VisitProcedureProcedureModifier4" };
        private static readonly string[] uniqueindexes = new string[] {  };

        private static readonly string[] largeProperties = new string[] {  };


	    /// <summary>
	    /// Created once and shared by every instance of this map.
	    /// </summary>
	    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
            
        /// <summary>
        /// Null rather than an empty dictionary, and returned as-is by ClassMaps.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        
    }
}
