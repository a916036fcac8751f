/*
 * Describes to the Neo entity framework how RelCaseAuthorizationCodeSetProcedure objects map to a
 * table of the same name. The table has one Guid key, two Guid foreign keys pointing to
 * ListCaseAuthorizationCodeSet and ListProcedure, and last-modified audit columns. Static arrays
 * feed the Columns, Attributes, Relations and key properties, while the per-property switch
 * methods answer type, requiredness and date-handling questions by column name. Schema building
 * runs in two steps: WriteBasicSchema lays out the columns and primary key of one DataTable, and
 * WriteRelations links it to the parent tables when they are present in the same DataSet. The two
 * relation names and their key columns appear in three places here and must be kept in step.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [SuppressMessage("SonarQube", "S1144:UnusedPrivateMember", Justification = "Auto-Generated Code")]

    [ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationCodeSetProcedureMap : Neo.Framework.EntityMap
    {
 #region Class Interface



        /// <summary>
        /// Wraps the supplied entities in a list typed to this entity; a null input gives back an
        /// empty list rather than null.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            var aList = new Neo.Framework.EntityObjectList<RelCaseAuthorizationCodeSetProcedure>();
            if (list!=null)
            {
                aList.AddRange(list);
            }
            return aList;
        }

        public override Type ObjectType
        {
            get { return typeof(RelCaseAuthorizationCodeSetProcedure); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<RelCaseAuthorizationCodeSetProcedure>); }
        }

        public override string TableName
        {
            get { return "RelCaseAuthorizationCodeSetProcedure"; }
        }

        /// <summary>
        /// Single-column Guid key; GetPkInitializer, WriteBasicSchema and IsRequired all use this
        /// same column name.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"RelCaseAuthorizationCodeSetProcedureUid"};
        public override string[] PrimaryKeyColumns
        {
            get {  return pkcolumns; }
        }

        /// <summary>
        /// These static arrays are returned as-is by the properties below, so every caller shares
        /// one instance and must not modify it; HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"RelCaseAuthorizationCodeSetProcedureUid",
                                                                "CaseAuthorizationCodeSetUid",
                                                                "ProcedureUid",
                                                                "LastModifiedDate",
                                                                "LastModifiedByUid"
                                                                };
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Holds the same five names as columns, so entity properties and table columns correspond
        /// one-to-one by name.
        /// </summary>
        private static readonly string[] attributes = new string[] {"RelCaseAuthorizationCodeSetProcedureUid",
                                                                "CaseAuthorizationCodeSetUid",
                                                                "ProcedureUid",
                                                                "LastModifiedDate",
                                                                "LastModifiedByUid"
                                                                };
        public override string[] Attributes
        {
            get { return attributes; }
        }
        /// <summary>
        /// These are the keys that GetRelationInfos registers, so a name changed here must change
        /// there too.
        /// </summary>
        private static readonly string[] relations= new string[] {"CaseAuthorizationCodeSet",
																  "Procedure"};
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Both arrays are empty, so UniqueIndexes and LargeProperties report nothing for this
        /// table.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties= new string[] {};

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties
            = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Left null alongside a null ClassMapColumn, so no value-to-type mapping is declared for
        /// this table.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// get the mapped class type for a given value
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get{ return classMaps; }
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
            get { return uniqueindexes; }
        }
        /// <summary>
        /// Returns null for any index name, which is consistent with the empty uniqueindexes array.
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
        /// Builds a fresh table of relation infos on each call, keyed by relation name; a capacity
        /// of 2 fits the two entries, and a duplicate key would make Hashtable.Add throw. Each
        /// RelationInfo pairs the parent list type with this entity type and the column joined on
        /// both sides, which has the same name in parent and child.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            var relationInfos = new System.Collections.Hashtable(2);
            relationInfos.Add("CaseAuthorizationCodeSet", new Neo.Core.Util.RelationInfo(
                                        this.Factory,
                                        typeof(ListCaseAuthorizationCodeSet),
                                        typeof(RelCaseAuthorizationCodeSetProcedure),
                                        "CaseAuthorizationCodeSetUid",
                                        "CaseAuthorizationCodeSetUid"));
            relationInfos.Add("Procedure", new Neo.Core.Util.RelationInfo(
                                        this.Factory,
                                        typeof(ListProcedure),
                                        typeof(RelCaseAuthorizationCodeSetProcedure),
                                        "ProcedureUid",
                                        "ProcedureUid"));
            return relationInfos;
        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // Key generation is delegated to NewGuidPkInitializer, matching the Guid key column; a
            // new initializer is created on each call.
            return new Neo.Framework.NewGuidPkInitializer();
        }


        /// <summary>
        /// Adds the five columns with CLR types that match GetPropertyType, then marks the key
        /// column as the primary key.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn col;
            col = table.Columns.Add("RelCaseAuthorizationCodeSetProcedureUid", typeof(System.Guid));
            // Unique is set explicitly here; assigning PrimaryKey below also enforces uniqueness
            // and disallows nulls on this column.
            col.Unique = true;
            col = table.Columns.Add("CaseAuthorizationCodeSetUid", typeof(System.Guid));
            col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // This applies to LastModifiedByUid only because it was the last column assigned to
            // col; moving another Add after it would make that column nullable instead.
            // LastModifiedByUid is also the one column that IsRequired reports as optional.
            col.AllowDBNull =true;

            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelCaseAuthorizationCodeSetProcedureUid"] };
        }


        /// <summary>
        /// Adds each foreign-key relation only when it is not already in the DataSet and the parent
        /// table is present. Repeated calls therefore do not throw, and a relation skipped now can
        /// be added by a later call once its parent table exists.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation relation;
            if (table.DataSet.Relations["ListCaseAuthorizationCodeSet*RelCaseAuthorizationCodeSetProcedure.CaseAuthorizationCodeSetUid"] == null
                && table.DataSet.Tables.Contains("ListCaseAuthorizationCodeSet"))
            {
                // The relation name follows the Parent*Child.Column pattern, and the check above
                // uses the same string to detect an existing relation. This Add overload also
                // creates the foreign-key constraint that ChildKeyConstraint returns.
                relation = table.DataSet.Relations.Add("ListCaseAuthorizationCodeSet*RelCaseAuthorizationCodeSetProcedure.CaseAuthorizationCodeSetUid",
                    table.DataSet.Tables["ListCaseAuthorizationCodeSet"].Columns["CaseAuthorizationCodeSetUid"],
                    table.DataSet.Tables["RelCaseAuthorizationCodeSetProcedure"].Columns["CaseAuthorizationCodeSetUid"]);
                // Rule.None keeps key updates and deletes on a ListCaseAuthorizationCodeSet row
                // from cascading into the link rows in this table.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListProcedure*RelCaseAuthorizationCodeSetProcedure.ProcedureUid"] == null
                && table.DataSet.Tables.Contains("ListProcedure"))
            {
                relation = table.DataSet.Relations.Add("ListProcedure*RelCaseAuthorizationCodeSetProcedure.ProcedureUid",
                    table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
                    table.DataSet.Tables["RelCaseAuthorizationCodeSetProcedure"].Columns["ProcedureUid"]);
                // Applies the same non-cascading update and delete rules to the ListProcedure
                // link.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }


        /// <summary>
        /// Performs a linear, case-sensitive match against columns: "ProcedureUid" returns true,
        /// while "procedureuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {

            foreach (var column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;

        }
        /// <summary>
        /// LastModifiedByUid and unknown names fall through to false.
        /// </summary>
        public override bool IsRequired(string propName)
        {


            switch (propName)
            {
                case "RelCaseAuthorizationCodeSetProcedureUid": return true;
                case "CaseAuthorizationCodeSetUid": return true;
                case "ProcedureUid": return true;
                case "LastModifiedDate": return true;

            }
            return false;

        }
        /// <summary>
        /// Every name, known or not, is reported as not hidden.
        /// </summary>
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
        /// Returns -1 for every name, and so do the scale and precision methods below, since no
        /// column here declares a size, scale or precision.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {

            switch (propName)
            {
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


        /// <summary>
        /// LastModifiedDate is the one column marked Utc; the Guid columns and unknown names get
        /// None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {

            switch (propName)
            {
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }


        }


        /// <summary>
        /// Returns database type names for the five columns; unlike GetPropertyType, an unknown
        /// name throws ApplicationException instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {

            switch (propName)
            {
                case "RelCaseAuthorizationCodeSetProcedureUid": return "UNIQUEIDENTIFIER";
                case "CaseAuthorizationCodeSetUid": return "UNIQUEIDENTIFIER";
                case "ProcedureUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";

                default:
                    throw new System.ApplicationException("Unable to find property "+propName);
            }

        }

        /// <summary>
        /// Known names return the same CLR types that WriteBasicSchema uses; other names defer to
        /// the base map.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {

            switch (propName)
            {
                
                case "RelCaseAuthorizationCodeSetProcedureUid": return typeof(System.Guid); 
                case "CaseAuthorizationCodeSetUid": return typeof(System.Guid); 
                case "ProcedureUid": return typeof(System.Guid); 
                case "LastModifiedDate": return typeof(DateTime); 
                case "LastModifiedByUid": return typeof(System.Guid); 

                default:
                    return base.GetPropertyType(propName) ;
            }

        }

        /// <summary>
        /// Builds a new RelationInfo on each call with the same arguments as GetRelationInfos; the
        /// key column, the audit columns and unknown names return null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {

            switch (propName)
            {
                case "CaseAuthorizationCodeSetUid":
                    return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListCaseAuthorizationCodeSet), typeof(RelCaseAuthorizationCodeSetProcedure), "CaseAuthorizationCodeSetUid", "CaseAuthorizationCodeSetUid");
                case "ProcedureUid":
                    return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProcedure), typeof(RelCaseAuthorizationCodeSetProcedure), "ProcedureUid", "ProcedureUid");


                default:
                    return null;
            }

        }

        /// <summary>
        /// Because no case is listed, any name, including the five mapped columns, throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            
            switch (propName)
            {
                
                default:
                    throw new System.ApplicationException("Unable to find property "+propName);
            }

        }

 #endregion

    }
    
}
