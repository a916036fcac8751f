/*
 * Describes how VisitAssessmentForm entities map onto the VisitAssessmentForm table: its columns,
 * its Guid primary key, and its links to ListFormLayout, ObservationOrder and Visit. Per-property
 * questions are answered by switching on the exact, case-sensitive property name, and unknown
 * names fall to a default value, null, or an exception depending on the method. WriteBasicSchema
 * builds the DataTable columns, and WriteRelations then links that table to parent tables already
 * in the same DataSet. The static arrays and dictionary are shared by every instance of the map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class VisitAssessmentFormMap : EntityMap
    {   
        
        /// <summary>
        /// Builds a typed list from any entity sequence; a null sequence gives an empty list rather
        /// than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var theList = new EntityObjectList<VisitAssessmentForm>();
            if (list != null)
            {
                theList.AddRange(list);
            }
            return theList;
        }
        public override Type ObjectType  { get { return typeof(VisitAssessmentForm);} }         
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<VisitAssessmentForm>); } }
        public override String TableName { get { return @"VisitAssessmentForm"; } }
        /// <summary>
        /// The key is a single column, the same one WriteBasicSchema marks unique and sets as the
        /// table's PrimaryKey.
        /// </summary>
        private static readonly String[] pkcolumns = new String[]{"VisitAssessmentFormUid",};
        public override String[] PrimaryKeyColumns { get { return pkcolumns; } }

        // info (in order) for properties and relations
        private static readonly String[] columns = new String[]{ "VisitAssessmentFormUid", "VisitUid", "AssessmentFormUid", "Name", "Data", "Text", "ObservationOrderUid", "DisplayOrder", "GroupingUid", "LastModifiedByUid", "LastModifiedDate",  };
        /// <summary>
        /// HasColumn scans this array, so adding a column here makes HasColumn accept it, but the
        /// switch methods below must be updated separately.
        /// </summary>
        public override string[] Columns{ get{ return columns; } }
        
        /// <summary>
        /// Holds the same eleven names, in the same order, as columns.
        /// </summary>
        private static readonly String[] attributes = new String[]{ "VisitAssessmentFormUid", "VisitUid", "AssessmentFormUid", "Name", "Data", "Text", "ObservationOrderUid", "DisplayOrder", "GroupingUid", "LastModifiedByUid", "LastModifiedDate",  };
        public override string[] Attributes{ get{ return attributes; } }

        /// <summary>
        /// These names are the keys that GetRelationInfos adds to its dictionary.
        /// </summary>
        private static readonly String[] relations = new String[]{ "AssessmentForm","ObservationOrder","Visit",  };
        public override string[] Relations{ get{ return relations; } }

        private static readonly String[] uniqueindexes = new String[]{  };
        public override string[] UniqueIndexes{ get{ return uniqueindexes; } }
        
        /// <summary>
        /// Returns null for every name, matching the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
		    return null;
        }

        private static readonly string[] largeProperties = new String[]{  };
        public override string[] LargeProperties{ get{ return largeProperties; } }


        /// <summary>
        /// Static and empty, so one dictionary instance is returned by every
        /// VisitAssessmentFormMap.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties {get {return extendedProperties;}}

        /// <summary>
        /// No class maps are defined; ClassMapColumn likewise returns null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }


        public override bool IsView  { get {  return false;} }
        public override bool IsUDFView  { get {  return false;} }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }        
        public override String DatabaseSuffix { get { return ""; } }
        public override String ClassMapColumn { get { return null; } }
        
        // Relations
        protected override IDictionary GetRelationInfos()
        {
	        // Capacity 3 matches the three entries added. The "AssessmentForm" relation points at
	        // ListFormLayout, joining its FormLayoutUid to this table's AssessmentFormUid, so the
	        // relation name does not match the parent type.
	        IDictionary relations = new Hashtable(3);
	        relations.Add("AssessmentForm", new RelationInfo(this.Factory, typeof(ListFormLayout), typeof(VisitAssessmentForm), "FormLayoutUid", "AssessmentFormUid"));
	        relations.Add("ObservationOrder", new RelationInfo(this.Factory, typeof(ObservationOrder), typeof(VisitAssessmentForm), "ObservationOrderUid", "ObservationOrderUid"));
	        relations.Add("Visit", new RelationInfo(this.Factory, typeof(Visit), typeof(VisitAssessmentForm), "VisitUid", "VisitUid"));
	        return relations;
        }

        // Primary Keys
        public override IPkInitializer GetPkInitializer()
        {
	        // Primary keys for new rows come from a new-Guid initializer, which fits the Guid type
	        // of VisitAssessmentFormUid.
	        return new Neo.Framework.NewGuidPkInitializer();
        }

        // Schema Generators
        protected override void WriteBasicSchema(DataTable table)
        {
            // Unique is set here, and the PrimaryKey assignment at the end also makes the column
            // non-null.
            var col = table.Columns.Add("VisitAssessmentFormUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("VisitUid", typeof(Guid));
            col = table.Columns.Add("AssessmentFormUid", typeof(Guid));
            col = table.Columns.Add("Name", typeof(string));
            // Stored as a plain string in the DataTable, although GetPropertyTypeName reports its
            // database type as XML.
            col = table.Columns.Add("Data", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Text", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ObservationOrderUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("DisplayOrder", typeof(Int32));
            col = table.Columns.Add("GroupingUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // Set after every column exists, because PrimaryKey takes DataColumn objects from this
            // table.
            table.PrimaryKey = new DataColumn[]{table.Columns["VisitAssessmentFormUid"]};
        }
        protected override void WriteRelations(DataTable table)
        {
	        DataRelation relation;
	        // A relation is added only if none with this name exists and the parent table is
	        // already in the DataSet. Repeated calls are therefore harmless, and if the parent
	        // table is added later no relation is created by this call. Names follow
	        // "Parent*Child.Column".
	        if (table.DataSet.Relations["ListFormLayout*VisitAssessmentForm.AssessmentFormUid"] == null && table.DataSet.Tables.Contains("ListFormLayout"))
            {
                        relation = table.DataSet.Relations.Add("ListFormLayout*VisitAssessmentForm.AssessmentFormUid", table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"], table.DataSet.Tables["VisitAssessmentForm"].Columns["AssessmentFormUid"]);
                        // With Rule.None, updating or deleting a parent ListFormLayout row is not
                        // propagated to these child rows.
                        relation.ChildKeyConstraint.UpdateRule = Rule.None;
                        relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
	        if (table.DataSet.Relations["ObservationOrder*VisitAssessmentForm.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
            {
                        relation = table.DataSet.Relations.Add("ObservationOrder*VisitAssessmentForm.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["VisitAssessmentForm"].Columns["ObservationOrderUid"]);
                        relation.ChildKeyConstraint.UpdateRule = Rule.None;
                        relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
	        if (table.DataSet.Relations["Visit*VisitAssessmentForm.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
            {
                        relation = table.DataSet.Relations.Add("Visit*VisitAssessmentForm.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitAssessmentForm"].Columns["VisitUid"]);
                        relation.ChildKeyConstraint.UpdateRule = Rule.None;
                        // Unlike the other two relations, deleting a Visit row in the DataSet also
                        // deletes its VisitAssessmentForm rows.
                        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        // Specific Column Maps
        public override bool HasColumn(string propName)
        {
            
            // Uses ordinal, case-sensitive matching through ==, so HasColumn("Name") is true and
            // HasColumn("name") is false.
            foreach(string s in columns)
            {
                if (s == propName)
                {
                    return true; 
                }
            }
            return false;
        }
        
        /// <summary>
        /// Six properties are required. Data, Text, ObservationOrderUid, GroupingUid,
        /// LastModifiedByUid and any unknown name return false; these match the columns
        /// WriteBasicSchema sets AllowDBNull on.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "VisitAssessmentFormUid":
                 return true;
                case "VisitUid":
                 return true;
                case "AssessmentFormUid":
                 return true;
                case "Name":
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
        /// No property is hidden, and every name, known or not, returns false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default:
                 return false;
            }
        }

        /// <summary>
        /// Returns false for every name, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default:
                 return false;
            }
        }

        /// <summary>
        /// Only Name has a size limit, 255. Every other name, including unknown ones, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "Name":
                 return 255;
                default:
                 return -1;
            }
        }

        /// <summary>
        /// No property has a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                default:
                 return -1;
            }
        }

        /// <summary>
        /// Only DisplayOrder reports a precision, 10. All other names give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "DisplayOrder":
                 return 10;
                default:
                 return -1;
            }
        }

        /// <summary>
        /// LastModifiedDate is the only property with a date behavior (Local). All others,
        /// including unknown names, get None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate":
                 return DateTimeBehavior.Local;
                default:
                 return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
        /// falling back to the base class.
        /// </summary>
        public override String GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "VisitAssessmentFormUid":
                 return "UNIQUEIDENTIFIER";
                case "VisitUid":
                 return "UNIQUEIDENTIFIER";
                case "AssessmentFormUid":
                 return "UNIQUEIDENTIFIER";
                case "Name":
                 return "VARCHAR";
                case "Data":
                 return "XML";
                case "Text":
                 return "TEXT";
                case "ObservationOrderUid":
                 return "UNIQUEIDENTIFIER";
                case "DisplayOrder":
                 return "INTEGER";
                case "GroupingUid":
                 return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid":
                 return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                 return "DATETIME";
	            default:
	                 throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Matches the DataTable column types from WriteBasicSchema. Names not listed here are
        /// passed to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "VisitAssessmentFormUid":
                 return typeof(Guid);
                case "VisitUid":
                 return typeof(Guid);
                case "AssessmentFormUid":
                 return typeof(Guid);
                case "Name":
                 return typeof(String);
                case "Data":
                 return typeof(String);
                case "Text":
                 return typeof(String);
                case "ObservationOrderUid":
                 return typeof(Guid);
                case "DisplayOrder":
                 return typeof(Int32);
                case "GroupingUid":
                 return typeof(Guid);
                case "LastModifiedByUid":
                 return typeof(Guid);
                case "LastModifiedDate":
                 return typeof(DateTime);
                default:
                 return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Builds a new RelationInfo on each call, with the same arguments GetRelationInfos uses
        /// for that foreign key. Non-key properties such as Name get null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "AssessmentFormUid":
                 return new RelationInfo(this.Factory, typeof(ListFormLayout), typeof(VisitAssessmentForm), "FormLayoutUid", "AssessmentFormUid");
                case "ObservationOrderUid":
                 return new RelationInfo(this.Factory, typeof(ObservationOrder), typeof(VisitAssessmentForm), "ObservationOrderUid", "ObservationOrderUid");
                case "VisitUid":
                 return new RelationInfo(this.Factory, typeof(Visit), typeof(VisitAssessmentForm), "VisitUid", "VisitUid");
                default:
                 return null;
            }
        }
        
        /// <summary>
        /// Every name throws ApplicationException, including Data, even though its type name is
        /// XML.
        /// </summary>
        public override String GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                default:
                 throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
