namespace cyviRix.Prm.BusinessObject {
    //----- Imports -------------------------------------------------------------

    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [ExcludeFromCodeCoverageAttribute]
    public class ListMedicationStateScheduledMap : EntityMap {
        #region Schema Information *** DO NOT EDIT ***
        private static readonly string[] pkcolumns = { "MedicationStateScheduledUid" };
        private static readonly string[] columns = { "MedicationStateScheduledUid", "Name", "State", "Schedule", "ExternalID", "Inactive", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = { "MedicationStateScheduledUid", "Name", "State", "Schedule", "ExternalID", "Inactive", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] relations = {"RelMedicationStateScheduledDrugNamlanleRiationStateScheduled"};
        private static readonly string[] uniqueindexes = {"IX_ListMedicationStateScheduled_StateSchedule"};
        private static readonly string[] largeProperties = {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
        #endregion

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ListMedicationStateScheduled> l = new EntityObjectList<ListMedicationStateScheduled>();
            if (list != null) l.AddRange(list);
            return l;
        }

        public override Type ObjectType               { get {  return typeof(ListMedicationStateScheduled); } }
        public override Type ObjectTypeList           { get {  return typeof(EntityObjectList<ListMedicationStateScheduled>); } }
        public override String TableName              { get {  return @"ListMedicationStateScheduled"; } }
        public override String[] PrimaryKeyColumns    { get {  return pkcolumns; } }
        public override String[] Columns              { get {  return columns; } }
        public override String[] Attributes           { get {  return attributes; } }
        public override string[] Relations            { get {  return relations; } }
        public override string[] LargeProperties      { get {  return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool   IsView                 { get {  return false; } }
        public override bool IsUDFView                { get {  return false; } }
        public override bool CustomUpdateCommand      { get {  return false; } }
        public override bool CustomInsertCommand      { get {  return false; } }
        public override bool CustomDeleteCommand      { get {  return false; } }
        public override string DatabaseSuffix         { get {  return @""; } }
        public override String ClassMapColumn         { get {  return null; } }
        public override string[] UniqueIndexes        { get {  return uniqueindexes; } }
          
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            if (uniqueIndex == "IX_ListMedicationStateScheduled_StateSchedule") return new string[] {"State", "Schedule", "MedicationStateScheduledUid"};
            return null;
        }
            
        public override StringDictionary ExtendedProperties { get {  return extendedProperties; } }

        protected override IDictionary GetRelationInfos() {
            IDictionary dict = new Hashtable(1);
            dict.Add("RelMedicationStateScheduledDrugNamlanleRiationStateScheduled", new RelationInfo(Factory, typeof(ListMedicationStateScheduled), typeof(RelMedicationStateScheduledDrugName), "MedicationStateScheduledUid", "MedicationStateScheduledUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            return dict;
        }

        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
        
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;
            column = table.Columns.Add("MedicationStateScheduledUid", typeof(System.Guid));
			column.Unique = true;
            column = table.Columns.Add("Name", typeof(System.String));
            column = table.Columns.Add("State", typeof(System.String));
            column = table.Columns.Add("Schedule", typeof(System.Int16));
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull=true;
            column = table.Columns.Add("Inactive", typeof(System.Boolean));
            column = table.Columns.Add("UserDefined", typeof(System.Int16));
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull=true;
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull=true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));


            // primary key
            table.PrimaryKey = new DataColumn[] { table.Columns["MedicationStateScheduledUid"] };
        }
      
        protected override void WriteRelations(DataTable table) {
            if (table.DataSet.Relations["ListMedicationStateScheduled*RelMedicationStateScheduledDrugName.MedicationStateScheduledUid"] == null && table.DataSet.Tables.Contains("RelMedicationStateScheduledDrugName")) {
                DataRelation relation1 = table.DataSet.Relations.Add("ListMedicationStateScheduled*RelMedicationStateScheduledDrugName.MedicationStateScheduledUid", table.DataSet.Tables["ListMedicationStateScheduled"].Columns["MedicationStateScheduledUid"], table.DataSet.Tables["RelMedicationStateScheduledDrugName"].Columns["MedicationStateScheduledUid"]);
                relation1.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation1.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }

        public override bool HasColumn(string propName)     { 
            foreach (string s in columns) if (s == propName) return true;
            return false; 
        }

        public override bool IsRequired(string propName) { 
            switch (propName) {
                case "MedicationStateScheduledUid": return true;
				case "Name": return true;
				case "State": return true;
				case "Schedule": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
                default: return false;
            }
        }
        
        public override bool IsHidden(string propName) { 
            return false; 
        }
        
        public override bool IsLargeProperty(string propName) { 
            return false; 
        }

        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
				case "Name": return 255;
				case "State": return 3;
				case "ExternalID": return 25;
                default: return -1;
            }
        }
        
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                default: return -1;
            }
        }
        
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
				case "Schedule": return 3;
				case "UserDefined": return 3;
                default: return -1;
            }
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
				case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }
        
        public override string GetPropertyTypeName(string propName) { 
            switch (propName) {
                case "MedicationStateScheduledUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "State": return "VARCHAR";
				case "Schedule": return "TINYINT";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
            }
        throw new ApplicationException("Unable to find property " + propName);
        }
        
        public override System.Type GetPropertyType(string propName) { 
            switch (propName) {
                case "MedicationStateScheduledUid": return typeof(System.Guid);
				case "Name": return typeof(System.String);
				case "State": return typeof(System.String);
				case "Schedule": return typeof(System.Int16);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "UserDefined": return typeof(System.Int16);
				case "Notes": return typeof(System.String);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
            }
            return base.GetPropertyType(propName);
        }
        
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
