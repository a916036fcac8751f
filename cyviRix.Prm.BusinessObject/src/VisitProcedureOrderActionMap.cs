/*
 * Describes the VisitProcedureOrderAction table to the Neo entity framework: its columns, key,
 * nullability, database type names and five parent relations. The framework reads the static
 * arrays through the overridden properties, asks per-property questions through the switch-based
 * lookups, and builds an in-memory DataTable through WriteBasicSchema followed by WriteRelations.
 * Column names appear in several places (the arrays, the schema writer and each switch), so adding
 * or renaming a column means editing all of them in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Keeps the class out of code coverage figures; it has no runtime effect.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisitProcedureOrderActionMap : EntityMap
    {
        /// <summary>
        /// Single-column primary key; it must name the same column that WriteBasicSchema sets as
        /// table.PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "VisitProcedureOrderActionUid" };
        /// <summary>
        /// Twelve column names in schema order. HasColumn searches this array, so a column missing
        /// here is reported as absent even if the switches below know it.
        /// </summary>
        private static readonly string[] columns = new string[] { "VisitProcedureOrderActionUid", "VisitProcedureUid", "RelDpnGroupOrderActionUid", "MessageUid", "FaxQueueUid", "OrderActionXml", "LastModifiedByUid", "LastModifiedDate", "RelAttachmentGroupUid", "PrintFlag", "FailureOrderActionType", "FailureOrderActionUid" };
        /// <summary>
        /// Same twelve names in the same order as columns, so every property maps to a column of
        /// identical name.
        /// </summary>
        private static readonly string[] attributes = new string[] { "VisitProcedureOrderActionUid", "VisitProcedureUid", "RelDpnGroupOrderActionUid", "MessageUid", "FaxQueueUid", "OrderActionXml", "LastModifiedByUid", "LastModifiedDate", "RelAttachmentGroupUid", "PrintFlag", "FailureOrderActionType", "FailureOrderActionUid" };
        /// <summary>
        /// The five relation names, which must match the keys added in GetRelationInfos and the
        /// cases in GetPropertyRelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[] { "FaxQueue", "Message", "RelAttachmentGroup", "RelDpnGroupOrderAction", "VisitProcedure" };
        private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
        /// <summary>
        /// One shared, empty instance returned by reference, so anything added to it through
        /// ExtendedProperties is seen by every caller.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null here, together with a null ClassMapColumn, means the map declares no subtype
        /// mapping.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input yields an empty typed list rather than null, so callers can enumerate the
        /// result without a null check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<VisitProcedureOrderAction> newList = new EntityObjectList<VisitProcedureOrderAction>();
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }

        public override Type ObjectType
        {
            get { return typeof(VisitProcedureOrderAction); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<VisitProcedureOrderAction>); }
        }

        public override string TableName
        {
            get { return "VisitProcedureOrderAction"; }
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
        /// Returns null for every name, which is consistent with the empty uniqueindexes array.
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
        /// Builds a new table of relation name to RelationInfo on each call. The capacity of 5
        /// matches the five entries added. Each entry pairs a parent type with this type and gives
        /// the same key column name on both sides.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary result = new Hashtable(5);
            result.Add("FaxQueue", new RelationInfo(Factory, typeof(FaxQueue), typeof(VisitProcedureOrderAction)
            , "FaxQueueUid", "FaxQueueUid"));
            result.Add("Message", new RelationInfo(Factory, typeof(Message), typeof(VisitProcedureOrderAction)
            , "MessageUid", "MessageUid"));
            result.Add("RelAttachmentGroup", new RelationInfo(Factory, typeof(RelAttachmentGroup), typeof(VisitProcedureOrderAction)
            , "RelAttachmentGroupUid", "RelAttachmentGroupUid"));
            result.Add("RelDpnGroupOrderAction", new RelationInfo(Factory, typeof(RelDpnGroupOrderAction), typeof(VisitProcedureOrderAction)
            , "RelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid"));
            result.Add("VisitProcedure", new RelationInfo(Factory, typeof(VisitProcedure), typeof(VisitProcedureOrderAction)
            , "VisitProcedureUid", "VisitProcedureUid"));
            return result;
        }

        /// <summary>
        /// Each call returns a new initializer instance, so no initializer state is shared between
        /// calls.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column order and CLR types here must agree with the columns array and GetPropertyType.
        /// FailureOrderActionType, for example, is Int16 in all three places.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn tableColumn = table.Columns.Add("VisitProcedureOrderActionUid", typeof(System.Guid));
            // Assigning table.PrimaryKey at the end also makes this column unique and non-nullable
            // under ADO.NET rules, so this flag repeats what that assignment enforces.
            tableColumn.Unique = true;
            tableColumn = table.Columns.Add("VisitProcedureUid", typeof(System.Guid));
            tableColumn = table.Columns.Add("RelDpnGroupOrderActionUid", typeof(System.Guid));
            tableColumn = table.Columns.Add("MessageUid", typeof(System.Guid));
            tableColumn.AllowDBNull = true;
            tableColumn = table.Columns.Add("FaxQueueUid", typeof(System.Guid));
            tableColumn.AllowDBNull = true;
            // OrderActionXml is held as a plain string here. GetPropertyTypeName gives its
            // database type as XML.
            tableColumn = table.Columns.Add("OrderActionXml", typeof(System.String));
            tableColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            tableColumn.AllowDBNull = true;
            tableColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            tableColumn = table.Columns.Add("RelAttachmentGroupUid", typeof(System.Guid));
            tableColumn.AllowDBNull = true;
            tableColumn = table.Columns.Add("PrintFlag", typeof(bool));
            tableColumn.AllowDBNull = true;
            tableColumn = table.Columns.Add("FailureOrderActionType", typeof(System.Int16));
            tableColumn.AllowDBNull = true;
            tableColumn = table.Columns.Add("FailureOrderActionUid", typeof(System.Guid));
            tableColumn.AllowDBNull = true;
            // Must run after every column is added, because the lookup by name returns null for a
            // column that does not exist yet.
            table.PrimaryKey = new DataColumn[] { table.Columns["VisitProcedureOrderActionUid"] };
        }

        /// <summary>
        /// Relies on table.DataSet being set, so the table must already belong to a DataSet, or the
        /// first lookup throws. Each block adds a relation only when no relation of that name
        /// exists and the parent table is present. Calling the method again is therefore harmless,
        /// and a relation whose parent table is not loaded yet is skipped on this call.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if (table.DataSet.Relations["FaxQueue*VisitProcedureOrderAction.FaxQueueUid"] == null && table.DataSet.Tables.Contains("FaxQueue"))
            {
				// The child column is looked up by the literal table name, not through the table
				// parameter, so the table must be named VisitProcedureOrderAction. Relations.Add
				// with two columns also creates the foreign key constraint that is configured
				// below.
				DataRelation tableRelation = table.DataSet.Relations.Add("FaxQueue*VisitProcedureOrderAction.FaxQueueUid", table.DataSet.Tables["FaxQueue"].Columns["FaxQueueUid"], table.DataSet.Tables["VisitProcedureOrderAction"].Columns["FaxQueueUid"]);
				// With UpdateRule None, changing a FaxQueue key that child rows still reference
				// violates the constraint while constraints are enforced. With DeleteRule Cascade,
				// deleting that FaxQueue row also deletes its order action rows in the DataSet.
				tableRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tableRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["Message*VisitProcedureOrderAction.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
            {
				DataRelation tableRelation = table.DataSet.Relations.Add("Message*VisitProcedureOrderAction.MessageUid", table.DataSet.Tables["Message"].Columns["MessageUid"], table.DataSet.Tables["VisitProcedureOrderAction"].Columns["MessageUid"]);
				tableRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tableRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["RelAttachmentGroup*VisitProcedureOrderAction.RelAttachmentGroupUid"] == null && table.DataSet.Tables.Contains("RelAttachmentGroup"))
            {
				DataRelation tableRelation = table.DataSet.Relations.Add("RelAttachmentGroup*VisitProcedureOrderAction.RelAttachmentGroupUid", table.DataSet.Tables["RelAttachmentGroup"].Columns["RelAttachmentGroupUid"], table.DataSet.Tables["VisitProcedureOrderAction"].Columns["RelAttachmentGroupUid"]);
				tableRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the other four relations, deletes do not cascade here. Deleting a
				// RelAttachmentGroup row that still has child rows fails while constraints are
				// enforced, instead of removing those rows.
				tableRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["RelDpnGroupOrderAction*VisitProcedureOrderAction.RelDpnGroupOrderActionUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupOrderAction"))
            {
				DataRelation tableRelation = table.DataSet.Relations.Add("RelDpnGroupOrderAction*VisitProcedureOrderAction.RelDpnGroupOrderActionUid", table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["RelDpnGroupOrderActionUid"], table.DataSet.Tables["VisitProcedureOrderAction"].Columns["RelDpnGroupOrderActionUid"]);
				tableRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tableRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["VisitProcedure*VisitProcedureOrderAction.VisitProcedureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
            {
				DataRelation tableRelation = table.DataSet.Relations.Add("VisitProcedure*VisitProcedureOrderAction.VisitProcedureUid", table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"], table.DataSet.Tables["VisitProcedureOrderAction"].Columns["VisitProcedureUid"]);
				tableRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tableRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Linear, case-sensitive search of the columns array: "printflag" returns false and so
        /// does a null name.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string p in columns)
            {
                if (p == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Exactly these five columns are required. They are also the columns for which
        /// WriteBasicSchema does not set AllowDBNull = true explicitly.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "VisitProcedureOrderActionUid":
                    return true;
                case "VisitProcedureUid":
                    return true;
                case "RelDpnGroupOrderActionUid":
                    return true;
                case "OrderActionXml":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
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
        /// Returns -1 for every name, known or unknown, and GetPropertyScale below does the same.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only FailureOrderActionType has a precision: 3 digits, enough for the largest TINYINT
        /// value of 255, which also fits the Int16 CLR type.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "FailureOrderActionType":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is marked as UTC; every other name, including unknown ones, gets
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// An unknown name throws here, while GetPropertyType defers to the base class for the same
        /// input. Code that calls both must be ready for either outcome.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "VisitProcedureOrderActionUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitProcedureUid":
                    return "UNIQUEIDENTIFIER";
                case "RelDpnGroupOrderActionUid":
                    return "UNIQUEIDENTIFIER";
                case "MessageUid":
                    return "UNIQUEIDENTIFIER";
                case "FaxQueueUid":
                    return "UNIQUEIDENTIFIER";
                case "OrderActionXml":
                    return "XML";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "RelAttachmentGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "PrintFlag":
                    return "BIT";
                case "FailureOrderActionType":
                    return "TINYINT";
                case "FailureOrderActionUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    // The message embeds propName; a null name concatenates as empty text, so the
                    // switch still reaches this throw.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Each case must match the DataColumn type added in WriteBasicSchema, or values read
        /// through the two paths would differ in type.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "VisitProcedureOrderActionUid":
                    return typeof(System.Guid);
                case "VisitProcedureUid":
                    return typeof(System.Guid);
                case "RelDpnGroupOrderActionUid":
                    return typeof(System.Guid);
                case "MessageUid":
                    return typeof(System.Guid);
                case "FaxQueueUid":
                    return typeof(System.Guid);
                case "OrderActionXml":
                    return typeof(System.String);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "RelAttachmentGroupUid":
                    return typeof(System.Guid);
                case "PrintFlag":
                    return typeof(bool);
                case "FailureOrderActionType":
                    return typeof(System.Int16);
                case "FailureOrderActionUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Creates a new RelationInfo on each call with the same arguments as the matching entry in
        /// GetRelationInfos, so the two methods must be edited together. Non-key columns and
        /// unknown names return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "FaxQueueUid":
                    return new RelationInfo(Factory, typeof(FaxQueue), typeof(VisitProcedureOrderAction), "FaxQueueUid", "FaxQueueUid");
                case "MessageUid":
                    return new RelationInfo(Factory, typeof(Message), typeof(VisitProcedureOrderAction), "MessageUid", "MessageUid");
                case "RelAttachmentGroupUid":
                    return new RelationInfo(Factory, typeof(RelAttachmentGroup), typeof(VisitProcedureOrderAction), "RelAttachmentGroupUid", "RelAttachmentGroupUid");
                case "RelDpnGroupOrderActionUid":
                    return new RelationInfo(Factory, typeof(RelDpnGroupOrderAction), typeof(VisitProcedureOrderAction), "RelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid");
                case "VisitProcedureUid":
                    return new RelationInfo(Factory, typeof(VisitProcedure), typeof(VisitProcedureOrderAction), "VisitProcedureUid", "VisitProcedureUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws for every name, OrderActionXml included, so no property here yields an XML root
        /// name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }



    }

}
