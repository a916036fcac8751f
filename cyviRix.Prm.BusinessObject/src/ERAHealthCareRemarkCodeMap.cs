/*
 * Describes how remark code records map onto a table: its name, six columns, Guid primary key, two
 * parent relations and per-column metadata. Most overrides answer by property name from the static
 * arrays at the bottom or from switch statements. WriteBasicSchema builds the DataTable columns
 * and key. WriteRelations then links that table to parent tables in the same DataSet, so it needs
 * the table to be attached to a DataSet and its columns to exist already. The relation data is
 * repeated in GetRelationInfos and GetPropertyRelationInfo, so a change to one must be copied to
 * the other.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Xml.Serialization;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    /// <summary>
    ///   Entity map class for ERAHealthCareRemarkCode entities.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ERAHealthCareRemarkCodeMap : EntityMap { 
        #region General Methods

        /// <summary>
        /// Wraps any sequence of entity objects in a typed list. A null argument yields an empty
        /// list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ERAHealthCareRemarkCode> toRet = new EntityObjectList<ERAHealthCareRemarkCode>();
            if (list != null) toRet.AddRange(list);
            return toRet;
        }
        public override Type ObjectType { get { return typeof(ERAHealthCareRemarkCode); } }

        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ERAHealthCareRemarkCode>); } }
        #endregion

        #region Table, PK, Attributes, and Relations
        /// <summary>
        /// WriteRelations refers to this table by the same literal name instead of using this
        /// property, so a rename must change both.
        /// </summary>
        public override string TableName { get { return @"ERAHealthCareRemarkCode"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override Boolean IsView { get { return false; } }
        public override Boolean IsUDFView { get { return false; } }
        public override Boolean CustomUpdateCommand { get { return false; } }
        public override Boolean CustomInsertCommand { get { return false; } }
        public override Boolean CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return @""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for every index name, which agrees with uniqueindexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        #endregion

        #region Relation Info
        /// <summary>
        /// Keys are the relation names listed in the relations field. Each RelationInfo's column
        /// pair matches the parent and child columns used in WriteRelations, for example ERACodeUid
        /// on ListERACode and IndustryCodeERACodeUid here. The relation key IndustryCodeERACode
        /// differs from the foreign-key column name. GetPropertyRelationInfo is keyed by that
        /// column name instead.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary toRet = new Hashtable(2);
            toRet.Add(@"ERAServicePaymentInfo", new RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAHealthCareRemarkCode), @"ERAServicePaymentInfoUid", @"ERAServicePaymentInfoUid"));
            toRet.Add(@"IndustryCodeERACode", new RelationInfo(Factory, typeof(ListERACode), typeof(ERAHealthCareRemarkCode), @"ERACodeUid", @"IndustryCodeERACodeUid"));
            return toRet;
        }
        #endregion

        #region Schema and defaults
        /// <summary>
        /// Key values come from NewGuidPkInitializer, which matches the Guid type of the single key
        /// column.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns field. Only IndustryCodeERACodeUid is
        /// explicitly marked nullable. Required-ness is reported separately by IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;
            //primary key columns
            column = table.Columns.Add(@"ERAHealthCareRemarkCodeUid", typeof(System.Guid));
            // The key has one column, so uniqueness can be enforced on that column alone.
            column.Unique = true;
            //other columns
            column = table.Columns.Add(@"ERAServicePaymentInfoUid", typeof(System.Guid));
            column = table.Columns.Add(@"CodeListQualifierCode", typeof(string));
            column = table.Columns.Add(@"IndustryCode", typeof(string));
            column = table.Columns.Add(@"IndustryCodeERACodeUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
            //primary key declaration
            table.PrimaryKey = new DataColumn[] {table.Columns[@"ERAHealthCareRemarkCodeUid"]};
        }


        /// <summary>
        /// Each relation is added only when it does not exist yet and the parent table is already
        /// in the DataSet. If the parent table is added after this runs, the relation is not
        /// created here. Deleting a payment info row cascades to its remark codes. Deletions in
        /// ListERACode are not cascaded.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            if (table.DataSet.Relations[@"ERAServicePaymentInfo*ERAHealthCareRemarkCode.ERAServicePaymentInfoUid"] == null && table.DataSet.Tables.Contains(@"ERAServicePaymentInfo")) {
                DataRelation rel = table.DataSet.Relations.Add(@"ERAServicePaymentInfo*ERAHealthCareRemarkCode.ERAServicePaymentInfoUid", table.DataSet.Tables[@"ERAServicePaymentInfo"].Columns[@"ERAServicePaymentInfoUid"], table.DataSet.Tables[@"ERAHealthCareRemarkCode"].Columns[@"ERAServicePaymentInfoUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations[@"ListERACode*ERAHealthCareRemarkCode.IndustryCodeERACodeUid"] == null && table.DataSet.Tables.Contains(@"ListERACode")) {
                DataRelation rel = table.DataSet.Relations.Add(@"ListERACode*ERAHealthCareRemarkCode.IndustryCodeERACodeUid", table.DataSet.Tables[@"ListERACode"].Columns[@"ERACodeUid"], table.DataSet.Tables[@"ERAHealthCareRemarkCode"].Columns[@"IndustryCodeERACodeUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Uses a linear, case-sensitive match against the six column names. A null propName
        /// returns false.
        /// </summary>
        public override Boolean HasColumn(string propName) {
            foreach (string s in columns) if (s == propName) return true;
            return false;
        }

        /// <summary>
        /// IndustryCodeERACodeUid is the only column not required, consistent with it being the
        /// nullable foreign key. Unknown names also return false.
        /// </summary>
        public override Boolean IsRequired(string propName) {
            switch(propName) {
                case @"ERAHealthCareRemarkCodeUid": { return true; }
                case @"ERAServicePaymentInfoUid": { return true; }
                case @"CodeListQualifierCode": { return true; }
                case @"IndustryCode": { return true; }
                case @"LastModifiedDate": { return true; }
                default: {break;}
            }
            return false;
        }
        /// <summary>
        /// Returns false for every name, so no property is hidden.
        /// </summary>
        public override Boolean IsHidden(string propName) {
            switch(propName) {
                default: {break;}
            }
            return false;
        }

        /// <summary>
        /// Returns false for every name, in line with largeProperties being empty.
        /// </summary>
        public override Boolean IsLargeProperty(string propName) {
            switch(propName) {
                default: {break;}
            }
            return false;
        }

        /// <summary>
        /// For example, CodeListQualifierCode allows at most 3 characters and IndustryCode at most
        /// 30. Every other name, including Guid and date columns, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case @"CodeListQualifierCode": { return 3; }
                case @"IndustryCode": { return 30; }
                default: {break;}
            }
            return -1;
        }
        /// <summary>
        /// Returns -1 for every name.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                default: {break;}
            }
            return -1;
        }
        /// <summary>
        /// Returns -1 for every name.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                default: {break;}
            }
            return -1;
        }

        /// <summary>
        /// LastModifiedDate gets DateTimeBehavior.None. Every other name, including non-date
        /// columns, falls through to Local.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case @"LastModifiedDate": { return Neo.Core.DateTimeBehavior.None; }
                default: {break;}
            }
            return Neo.Core.DateTimeBehavior.Local;
        }

        /// <summary>
        /// The SQL type names must stay in step with the CLR types in GetPropertyType. Unknown
        /// names throw here, whereas GetPropertyType defers to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case @"ERAHealthCareRemarkCodeUid": { return @"UNIQUEIDENTIFIER"; }
                case @"ERAServicePaymentInfoUid": { return @"UNIQUEIDENTIFIER"; }
                case @"CodeListQualifierCode": { return @"VARCHAR"; }
                case @"IndustryCode": { return @"VARCHAR"; }
                case @"IndustryCodeERACodeUid": { return @"UNIQUEIDENTIFIER"; }
                case @"LastModifiedDate": { return @"DATETIME"; }
                default: {throw new ApplicationException(@"Unable to find property " + propName);} 
            }
        }

        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case @"ERAHealthCareRemarkCodeUid": { return typeof(System.Guid); }
                case @"ERAServicePaymentInfoUid": { return typeof(System.Guid); }
                case @"CodeListQualifierCode": { return typeof(string); }
                case @"IndustryCode": { return typeof(string); }
                case @"IndustryCodeERACodeUid": { return typeof(System.Guid); }
                case @"LastModifiedDate": { return typeof(System.DateTime); }
                default: { break;} 
            }
            return base.GetPropertyType(propName);
        }
        /// <summary>
        /// Builds a new RelationInfo on each call, with the same arguments as GetRelationInfos.
        /// Non-foreign-key names return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                case @"ERAServicePaymentInfoUid": { return new RelationInfo(Factory, typeof(ERAServicePaymentInfo), typeof(ERAHealthCareRemarkCode), @"ERAServicePaymentInfoUid", @"ERAServicePaymentInfoUid"); }
                case @"IndustryCodeERACodeUid": { return new RelationInfo(Factory, typeof(ListERACode), typeof(ERAHealthCareRemarkCode), @"ERACodeUid", @"IndustryCodeERACodeUid"); }
                default: {break;} 
            }
            return null;
        }
        /// <summary>
        /// Throws for every name, including known columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException(@"Unable to find property " + propName);
        }
        #endregion

        #region Members

        static readonly string[] pkcolumns = new string[]{@"ERAHealthCareRemarkCodeUid"};
        static readonly string[] columns = new string[] {@"ERAHealthCareRemarkCodeUid", @"ERAServicePaymentInfoUid", @"CodeListQualifierCode", @"IndustryCode", @"IndustryCodeERACodeUid", @"LastModifiedDate"};
        /// <summary>
        /// Holds the same six names as columns.
        /// </summary>
        static readonly string[] attributes = new string[] {@"ERAHealthCareRemarkCodeUid", @"ERAServicePaymentInfoUid", @"CodeListQualifierCode", @"IndustryCode", @"IndustryCodeERACodeUid", @"LastModifiedDate"};
        /// <summary>
        /// These names must match the keys in GetRelationInfos.
        /// </summary>
        static readonly string[] relations = new string[] {@"ERAServicePaymentInfo", @"IndustryCodeERACode"};
        static readonly string[] uniqueindexes = new string[] {};
        static readonly string[] largeProperties = new string[] {};
        static readonly StringDictionary extendedProperties = new StringDictionary();
        static readonly IDictionary<object, Type> classMaps = null;
        #endregion
    }
}
