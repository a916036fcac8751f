/*
 * Describes the ListAnswer table to the Neo entity framework: its key, columns, relations, schema
 * and per-property rules. Static arrays hold the column, attribute and relation names. The
 * property getters and lookup methods return these arrays or switch on a property name.
 * GetRelationInfos, GetPropertyRelationInfo and WriteRelations each describe the same set of
 * foreign keys in a different form, so they must be kept in step. WriteBasicSchema builds the
 * columns and primary key of a DataTable. WriteRelations needs that table to already sit in a
 * DataSet under the name "ListAnswer", because it looks the table up by that name.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using log4net;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ListAnswerMap : EntityMap {

    	/// <summary>
    	/// The single key column; it has the Guid type given in WriteBasicSchema and
    	/// GetPropertyType.
    	/// </summary>
    	private static readonly string[] pkcolumns = new string[] {@"AnswerUid"};
    	/// <summary>
    	/// Has the same names in the same order as attributes, so index i of one matches index i of
    	/// the other; HasColumn scans this array.
    	/// </summary>
    	private static readonly string[] columns = new string[] {@"AnswerUid", @"DiseaseUid", @"VaccineUid", @"TypeofVaccineUid", @"ExternalID", @"Name", @"UserDefined", @"Inactive", @"Notes", @"LastModifiedByUid", @"LastModifiedDate"};
    	private static readonly string[] attributes = new string[] {@"AnswerUid", @"DiseaseUid", @"VaccineUid", @"TypeofVaccineUid", @"ExternalID", @"Name", @"UserDefined", @"Inactive", @"Notes", @"LastModifiedByUid", @"LastModifiedDate"};
        /// <summary>
        /// Each name here is also a key added in GetRelationInfos; renaming one without the other
        /// breaks the match.
        /// </summary>
        private static readonly string[] relations = new string[] {@"Disease", @"ListCP_GoalAchieveGoalAnswer", @"ListCP_GoalAnswer", @"ListSurveyAnswerAnswer", @"PatientCP_GoalHistoryAnswer", @"PatientCP_HealthConcernHistoryAnswer", @"PatientHistoryDetailAnswer", @"RelAnswerGroupAnswerAnswer", @"RelQuestionAnswerSnomedAnswer", @"SurveyResponseAnswer"};
        /// <summary>
        /// No unique indexes are declared, which matches GetUniqueIndexColumns returning null for
        /// any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
    	private static readonly string[] largeProperties = new string[0];
    	private static readonly StringDictionary extendedProperties = new StringDictionary();
    	/// <summary>
    	/// Stays null, together with ClassMapColumn returning null, so no class-map column or class
    	/// map is given for this table.
    	/// </summary>
    	private static readonly IDictionary<object, Type> classMaps = null;


        /// <summary>
        /// A null list gives an empty EntityObjectList rather than null; otherwise every item of
        /// the list is added in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ListAnswer> entityList = new EntityObjectList<ListAnswer>();
            if (list != null)
                entityList.AddRange(list);
            return entityList;
        }
        
        public override Type ObjectType { get { return typeof(ListAnswer); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListAnswer>); } }
    	public override string TableName { get { return "ListAnswer"; } }
    	/// <summary>
    	/// These getters return the shared static arrays themselves, so a change made by a caller
    	/// to one array is seen by every instance of the map.
    	/// </summary>
    	public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    	public override string[] Columns { get { return columns; } }
    	public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }       
    	public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
    	public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
    	public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return @""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Any name, known or not, returns null because uniqueindexes is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
        	return null;
        }        
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Builds a new table of ten relations on each call, keyed by the names in the relations
        /// array. Only "Disease" has ListAnswer as the child, joined on DiseaseUid, and it passes
        /// no rules. The other nine have ListAnswer as the parent, keyed by AnswerUid. The last
        /// rule of each entry matches the DeleteRule set in WriteRelations: Cascade for
        /// ListSurveyAnswer and RelQuestionAnswerSnomed, and None for the rest.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary m = new Hashtable(10);
            m.Add(@"Disease", new RelationInfo(Factory, typeof(ListDisease), typeof(ListAnswer), @"DiseaseUid", @"DiseaseUid"));
            // ListCP_Goal links here twice, through AchieveGoalAnswerUid and through AnswerUid, so
            // the two entries need distinct names.
            m.Add(@"ListCP_GoalAchieveGoalAnswer", new RelationInfo(Factory, typeof(ListAnswer), typeof(ListCP_Goal), @"AnswerUid", @"AchieveGoalAnswerUid", Rule.None, Rule.None));
            m.Add(@"ListCP_GoalAnswer", new RelationInfo(Factory, typeof(ListAnswer), typeof(ListCP_Goal), @"AnswerUid", @"AnswerUid", Rule.None, Rule.None));
            m.Add(@"ListSurveyAnswerAnswer", new RelationInfo(Factory, typeof(ListAnswer), typeof(ListSurveyAnswer), @"AnswerUid", @"AnswerUid", Rule.None, Rule.Cascade));
            m.Add(@"PatientCP_GoalHistoryAnswer", new RelationInfo(Factory, typeof(ListAnswer), typeof(PatientCP_GoalHistory), @"AnswerUid", @"AnswerUid", Rule.None, Rule.None));
            m.Add(@"PatientCP_HealthConcernHistoryAnswer", new RelationInfo(Factory, typeof(ListAnswer), typeof(PatientCP_HealthConcernHistory), @"AnswerUid", @"AnswerUid", Rule.None, Rule.None));
            m.Add(@"PatientHistoryDetailAnswer", new RelationInfo(Factory, typeof(ListAnswer), typeof(PatientHistoryDetail), @"AnswerUid", @"AnswerUid", Rule.None, Rule.None));
            m.Add(@"RelAnswerGroupAnswerAnswer", new RelationInfo(Factory, typeof(ListAnswer), typeof(RelAnswerGroupAnswer), @"AnswerUid", @"AnswerUid", Rule.None, Rule.None));
            m.Add(@"RelQuestionAnswerSnomedAnswer", new RelationInfo(Factory, typeof(ListAnswer), typeof(RelQuestionAnswerSnomed), @"AnswerUid", @"AnswerUid", Rule.None, Rule.Cascade));
            m.Add(@"SurveyResponseAnswer", new RelationInfo(Factory, typeof(ListAnswer), typeof(SurveyResponse), @"AnswerUid", @"AnswerUid", Rule.None, Rule.None));
            return m;
        }
         
        /// <summary>
        /// Returns a new initializer on each call for the single Guid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Columns are added in the same order as the columns array. Where a column does not set
        /// AllowDBNull, it keeps the DataColumn default. Which columns are required is reported on
        /// its own by IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;
            column = table.Columns.Add(@"AnswerUid", typeof(Guid));
            // Setting the primary key at the end also makes this column unique and non-null under
            // ADO.NET rules, so this line only takes effect before then.
            column.Unique = true;
            column = table.Columns.Add(@"DiseaseUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add(@"VaccineUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add(@"TypeofVaccineUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add(@"ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add(@"Name", typeof(string));
            // The column holds short values, while GetPropertyTypeName gives TINYINT.
            column = table.Columns.Add(@"UserDefined", typeof(short));
            column = table.Columns.Add(@"Inactive", typeof(bool));
            column = table.Columns.Add(@"Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
            // The key is looked up by name from the table's own columns, so AnswerUid must have
            // been added above.
            table.PrimaryKey = new DataColumn[] { table.Columns[@"AnswerUid"] };
        }
        
        /// <summary>
        /// Each relation is named "Parent*Child.ChildColumn", as in
        /// "ListAnswer*ListCP_Goal.AnswerUid". A relation is added only when no relation of that
        /// name exists yet and the other table is already in the DataSet. Writing schemas in any
        /// order therefore never adds a relation twice, and a link to a table not yet loaded is
        /// skipped. Relations.Add also creates the child key constraint whose rules are set right
        /// after.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table) {
            DataRelation relation;
            // This is the one relation where ListAnswer is the child: ListDisease.DiseaseUid is
            // the parent column.
            if (table.DataSet.Relations[@"ListDisease*ListAnswer.DiseaseUid"] == null && table.DataSet.Tables.Contains(@"ListDisease")) {
               relation = table.DataSet.Relations.Add(@"ListDisease*ListAnswer.DiseaseUid", table.DataSet.Tables[@"ListDisease"].Columns[@"DiseaseUid"], table.DataSet.Tables[@"ListAnswer"].Columns[@"DiseaseUid"]);
               relation.ChildKeyConstraint.UpdateRule = Rule.None; relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }            
            if (table.DataSet.Relations[@"ListAnswer*ListCP_Goal.AchieveGoalAnswerUid"] == null && table.DataSet.Tables.Contains(@"ListCP_Goal")) {
               relation = table.DataSet.Relations.Add(@"ListAnswer*ListCP_Goal.AchieveGoalAnswerUid", table.DataSet.Tables[@"ListAnswer"].Columns[@"AnswerUid"], table.DataSet.Tables[@"ListCP_Goal"].Columns[@"AchieveGoalAnswerUid"]);
               relation.ChildKeyConstraint.UpdateRule = Rule.None; relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }            
            if (table.DataSet.Relations[@"ListAnswer*ListCP_Goal.AnswerUid"] == null && table.DataSet.Tables.Contains(@"ListCP_Goal")) {
               relation = table.DataSet.Relations.Add(@"ListAnswer*ListCP_Goal.AnswerUid", table.DataSet.Tables[@"ListAnswer"].Columns[@"AnswerUid"], table.DataSet.Tables[@"ListCP_Goal"].Columns[@"AnswerUid"]);
               relation.ChildKeyConstraint.UpdateRule = Rule.None; relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }            
            // Deleting a ListAnswer row cascades to its ListSurveyAnswer rows in the DataSet.
            // Updates do not cascade.
            if (table.DataSet.Relations[@"ListAnswer*ListSurveyAnswer.AnswerUid"] == null && table.DataSet.Tables.Contains(@"ListSurveyAnswer")) {
               relation = table.DataSet.Relations.Add(@"ListAnswer*ListSurveyAnswer.AnswerUid", table.DataSet.Tables[@"ListAnswer"].Columns[@"AnswerUid"], table.DataSet.Tables[@"ListSurveyAnswer"].Columns[@"AnswerUid"]);
               relation.ChildKeyConstraint.UpdateRule = Rule.None; relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }            
            if (table.DataSet.Relations[@"ListAnswer*PatientCP_GoalHistory.AnswerUid"] == null && table.DataSet.Tables.Contains(@"PatientCP_GoalHistory")) {
               relation = table.DataSet.Relations.Add(@"ListAnswer*PatientCP_GoalHistory.AnswerUid", table.DataSet.Tables[@"ListAnswer"].Columns[@"AnswerUid"], table.DataSet.Tables[@"PatientCP_GoalHistory"].Columns[@"AnswerUid"]);
               relation.ChildKeyConstraint.UpdateRule = Rule.None; relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }            
            if (table.DataSet.Relations[@"ListAnswer*PatientCP_HealthConcernHistory.AnswerUid"] == null && table.DataSet.Tables.Contains(@"PatientCP_HealthConcernHistory")) {
               relation = table.DataSet.Relations.Add(@"ListAnswer*PatientCP_HealthConcernHistory.AnswerUid", table.DataSet.Tables[@"ListAnswer"].Columns[@"AnswerUid"], table.DataSet.Tables[@"PatientCP_HealthConcernHistory"].Columns[@"AnswerUid"]);
               relation.ChildKeyConstraint.UpdateRule = Rule.None; relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }            
            if (table.DataSet.Relations[@"ListAnswer*PatientHistoryDetail.AnswerUid"] == null && table.DataSet.Tables.Contains(@"PatientHistoryDetail")) {
               relation = table.DataSet.Relations.Add(@"ListAnswer*PatientHistoryDetail.AnswerUid", table.DataSet.Tables[@"ListAnswer"].Columns[@"AnswerUid"], table.DataSet.Tables[@"PatientHistoryDetail"].Columns[@"AnswerUid"]);
               relation.ChildKeyConstraint.UpdateRule = Rule.None; relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }            
            if (table.DataSet.Relations[@"ListAnswer*RelAnswerGroupAnswer.AnswerUid"] == null && table.DataSet.Tables.Contains(@"RelAnswerGroupAnswer")) {
               relation = table.DataSet.Relations.Add(@"ListAnswer*RelAnswerGroupAnswer.AnswerUid", table.DataSet.Tables[@"ListAnswer"].Columns[@"AnswerUid"], table.DataSet.Tables[@"RelAnswerGroupAnswer"].Columns[@"AnswerUid"]);
               relation.ChildKeyConstraint.UpdateRule = Rule.None; relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }            
            // This is the other relation with a cascading delete, matching Rule.Cascade in
            // GetRelationInfos.
            if (table.DataSet.Relations[@"ListAnswer*RelQuestionAnswerSnomed.AnswerUid"] == null && table.DataSet.Tables.Contains(@"RelQuestionAnswerSnomed")) {
               relation = table.DataSet.Relations.Add(@"ListAnswer*RelQuestionAnswerSnomed.AnswerUid", table.DataSet.Tables[@"ListAnswer"].Columns[@"AnswerUid"], table.DataSet.Tables[@"RelQuestionAnswerSnomed"].Columns[@"AnswerUid"]);
               relation.ChildKeyConstraint.UpdateRule = Rule.None; relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }            
            if (table.DataSet.Relations[@"ListAnswer*SurveyResponse.AnswerUid"] == null && table.DataSet.Tables.Contains(@"SurveyResponse")) {
               relation = table.DataSet.Relations.Add(@"ListAnswer*SurveyResponse.AnswerUid", table.DataSet.Tables[@"ListAnswer"].Columns[@"AnswerUid"], table.DataSet.Tables[@"SurveyResponse"].Columns[@"AnswerUid"]);
               relation.ChildKeyConstraint.UpdateRule = Rule.None; relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }            
        }
        
        /// <summary>
        /// A linear, case-sensitive scan of columns. For example, "Name" returns true, while "name"
        /// and relation names such as "Disease" return false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string s in columns)
                if (s == propName) return true;
            return false;
        }
    	
        /// <summary>
        /// These are the five columns that WriteBasicSchema does not mark with AllowDBNull = true.
        /// Any other name, including unknown ones, is not required.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case @"AnswerUid": return true;
                case @"Name": return true;
                case @"UserDefined": return true;
                case @"Inactive": return true;
                case @"LastModifiedDate": return true;
                default : return false;
            }                
        }
    	
    	/// <summary>
    	/// No property is hidden: every name returns false.
    	/// </summary>
    	public override bool IsHidden(string propName) {
            switch(propName) {
                default : return false;
            }                
        }
    	
        public override bool IsLargeProperty(string propName) {
            switch(propName) {
                default : return false;
            }                
    	}
    	
        /// <summary>
        /// Gives the VARCHAR lengths: 25 for ExternalID and 255 for Name. The value -1 means no
        /// size is given, as for the TEXT column Notes and for non-string columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                case @"ExternalID": return 25;
                case @"Name": return 255;
                default : return -1;
            }                
        }
    	
        public override int GetPropertyScale(string propName) {
            switch(propName) {
                default : return -1;
            }                
        }  

        /// <summary>
        /// A TINYINT holds 0 to 255, at most three digits, so UserDefined reports precision 3.
        /// Every other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                case @"UserDefined": return 3;
                default : return -1;
            }                
        }
        
        /// <summary>
        /// Every property, LastModifiedDate included, gets DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
             switch(propName) {
                case @"LastModifiedDate": return DateTimeBehavior.None;
                 default : return DateTimeBehavior.None;
             }
        }

    	/// <summary>
    	/// Gives the SQL type names. An unknown name throws ApplicationException, while
    	/// GetPropertyType passes unknown names to the base class instead.
    	/// </summary>
    	public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case @"AnswerUid": return @"UNIQUEIDENTIFIER";
                case @"DiseaseUid": return @"UNIQUEIDENTIFIER";
                case @"VaccineUid": return @"UNIQUEIDENTIFIER";
                case @"TypeofVaccineUid": return @"UNIQUEIDENTIFIER";
                case @"ExternalID": return @"VARCHAR";
                case @"Name": return @"VARCHAR";
                case @"UserDefined": return @"TINYINT";
                case @"Inactive": return @"BIT";
                case @"Notes": return @"TEXT";
                case @"LastModifiedByUid": return @"UNIQUEIDENTIFIER";
                case @"LastModifiedDate": return @"DATETIME";
                default: throw new ApplicationException(@"Unable to find property " + propName);
            }                
        }
    	
    	/// <summary>
    	/// These types match the ones WriteBasicSchema uses for each column; keep both in step when
    	/// a column changes.
    	/// </summary>
    	public override Type GetPropertyType(string propName) {
            switch(propName) {
                case @"AnswerUid": return typeof(Guid);
                case @"DiseaseUid": return typeof(Guid);
                case @"VaccineUid": return typeof(Guid);
                case @"TypeofVaccineUid": return typeof(Guid);
                case @"ExternalID": return typeof(string);
                case @"Name": return typeof(string);
                case @"UserDefined": return typeof(short);
                case @"Inactive": return typeof(bool);
                case @"Notes": return typeof(string);
                case @"LastModifiedByUid": return typeof(Guid);
                case @"LastModifiedDate": return typeof(DateTime);
                default: return base.GetPropertyType(propName);
            }                
        }
    	
        /// <summary>
        /// Only DiseaseUid, the foreign key this table holds, gives a RelationInfo. It is built
        /// anew on each call with the same arguments as the "Disease" entry in GetRelationInfos.
        /// Other names, AnswerUid included, give null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                case @"DiseaseUid": return new RelationInfo(Factory, typeof(ListDisease), typeof(ListAnswer), @"DiseaseUid", @"DiseaseUid");
                default : return null;
            }            
        }
        
        /// <summary>
        /// Throws for every name, known columns included, so no property of this type has an XML
        /// root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException(@"Unable to find property " + propName);
        }          
        
    } // end of ListAnswerMap
}
