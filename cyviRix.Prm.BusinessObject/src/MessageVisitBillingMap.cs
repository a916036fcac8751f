/*
 * Describes to the Neo persistence framework how MessageVisitBilling objects map onto the
 * MessageVisitBilling table. WriteBasicSchema builds the in-memory DataTable columns, and
 * WriteRelations links that table to Person, Message and Visit tables already in the same DataSet.
 * The per-property lookups (IsRequired, GetPropertyType, GetPropertyTypeName,
 * GetPropertyDateTimeBehavior, GetPropertyRelationInfo) each repeat the same fourteen column names
 * as separate switch statements. The static arrays at the end hold the shared column, key and
 * relation lists, so adding or renaming a column means editing the schema, every switch and both
 * column arrays together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageVisitBillingMap : EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a typed MessageVisitBilling list; a null argument yields an
        /// empty list rather than an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<MessageVisitBilling> el = new EntityObjectList<MessageVisitBilling>();
            if (list != null)
                el.AddRange(list);
            return el;
        }

        public override System.Type ObjectType
        {
            get { return typeof(MessageVisitBilling); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<MessageVisitBilling>);  }
        }

        public override string TableName
        {
            get { return "MessageVisitBilling";  }
        }

        /// <summary>
        /// The key is the single MessageUid column, the same column WriteBasicSchema sets as the
        /// DataTable primary key.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return _pkcolumns;  }
        }

        public override string[] Columns
        {
            get { return _columns; }
        }
        public override string[] Attributes
        {
            get { return _attributes; }
        }

        public override string[] Relations
        {
            get { return _relations; }
        }

        public override string[] LargeProperties
        {
            get { return _largeProperties; }
        }

        /// <summary>
        /// Returns the null _classMaps field; with ClassMapColumn also null, this map uses no
        /// per-row subclass selection.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps 
        {
            get { return _classMaps; }
        }
        /// <summary>
        /// The mapping targets a plain table, and none of the insert, update or delete commands are
        /// custom.
        /// </summary>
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

        /// <summary>
        /// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index
        /// name.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return _uniqueindexes; }
        }
       public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

       public override StringDictionary ExtendedProperties
		{
			get { return _extendedProperties; }
		}
		
        /// <summary>
        /// Builds one RelationInfo per name in _relations, keyed by that name. In each entry the
        /// first type and column match the first side of the DataRelation of the same pair in
        /// WriteRelations. Only the Message entry passes rules: none on update, cascade on delete.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary ri = new Hashtable(3);
            ri.Add("ApprovedBy",new Neo.Core.Util.RelationInfo(Factory,typeof(Person),typeof(MessageVisitBilling),"PersonUid","ApprovedByUid"));
            ri.Add("Message",new Neo.Core.Util.RelationInfo(Factory,typeof(MessageVisitBilling),typeof(Message),"MessageUid","MessageUid",Rule.None,Rule.Cascade));
            ri.Add("Visit",new Neo.Core.Util.RelationInfo(Factory,typeof(Visit),typeof(MessageVisitBilling),"VisitUid","VisitUid"));
            return ri;
        }

        /// <summary>
        /// New rows get a freshly generated Guid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// The columns left without AllowDBNull = true are exactly the names IsRequired reports as
        /// required, and each column's .NET type matches GetPropertyType.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // MessageUid must be added before table.PrimaryKey refers to it at the end of this
            // method.
            dc = table.Columns.Add("MessageUid", typeof(Guid)); dc.Unique = true;
            dc = table.Columns.Add("VisitUid", typeof(Guid));
            dc = table.Columns.Add("Note", typeof(String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("VisitChangesXML", typeof(String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("SuperbillChangesXML", typeof(String)); dc.AllowDBNull = true;
            dc = table.Columns.Add("Approved", typeof(bool));
            dc = table.Columns.Add("ApprovedByUid", typeof(Guid)); dc.AllowDBNull = true;
            dc = table.Columns.Add("ApproveDate", typeof(DateTime)); dc.AllowDBNull = true;
            dc = table.Columns.Add("DxChanged", typeof(bool));
            dc = table.Columns.Add("SPChanged", typeof(bool));
            dc = table.Columns.Add("UnitChanged", typeof(bool));
            dc = table.Columns.Add("ModifierChanged", typeof(bool));
            dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(Guid)); dc.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
        }
        
        /// <summary>
        /// Each relation is added only when no relation of that name exists yet in the DataSet and
        /// the other table is already present. This lets the method run for several tables in any
        /// order without adding a relation twice.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

            if(table.DataSet.Relations["Person*MessageVisitBilling.ApprovedByUid"] == null && 
                                        table.DataSet.Tables.Contains("Person"))
            {
                relation = table.DataSet.Relations.Add("Person*MessageVisitBilling.ApprovedByUid", 
                                    table.DataSet.Tables["Person"].Columns["PersonUid"], 
                                    table.DataSet.Tables["MessageVisitBilling"].Columns["ApprovedByUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            // Here MessageVisitBilling is the parent and Message the child, joined on MessageUid
            // on both sides, so deleting a billing row cascades to its Message rows in the
            // DataSet.
            if(table.DataSet.Relations["MessageVisitBilling*Message.MessageUid"] == null && 
                                        table.DataSet.Tables.Contains("Message"))
            {
                relation = table.DataSet.Relations.Add("MessageVisitBilling*Message.MessageUid", 
                                    table.DataSet.Tables["MessageVisitBilling"].Columns["MessageUid"], 
                                    table.DataSet.Tables["Message"].Columns["MessageUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            
            // Deleting a Visit row cascades to its MessageVisitBilling rows; Person deletions
            // above do not cascade.
            if(table.DataSet.Relations["Visit*MessageVisitBilling.VisitUid"] == null && 
                                        table.DataSet.Tables.Contains("Visit"))
            {
                relation = table.DataSet.Relations.Add("Visit*MessageVisitBilling.VisitUid", 
                                    table.DataSet.Tables["Visit"].Columns["VisitUid"], 
                                    table.DataSet.Tables["MessageVisitBilling"].Columns["VisitUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        /// <summary>
        /// Linear, case-sensitive scan of _columns; a null or unknown name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (String s in _columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// For example, "Note" and "ApprovedByUid" fall to the default and return false, as does
        /// any unknown name.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "MessageUid": return true;
                case "VisitUid": return true;
                case "Approved": return true;
                case "DxChanged": return true;
                case "SPChanged": return true;
                case "UnitChanged": return true;
                case "ModifierChanged": return true;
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
        /// No case is listed, so every name, known or not, gets -1; the scale and precision lookups
        /// below behave the same way.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
            default: return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            default: return -1;
            }
        }
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
            default: return -1;
            }
        }
        /// <summary>
        /// Only the two DateTime columns are marked UTC; every other name, including unknown ones,
        /// gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "ApproveDate": return DateTimeBehavior.Utc;
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the
        /// base class; for example "note" in lower case throws.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "MessageUid": return "UNIQUEIDENTIFIER";
                case "VisitUid": return "UNIQUEIDENTIFIER";
                case "Note": return "TEXT";
                case "VisitChangesXML": return "TEXT";
                case "SuperbillChangesXML": return "TEXT";
                case "Approved": return "BIT";
                case "ApprovedByUid": return "UNIQUEIDENTIFIER";
                case "ApproveDate": return "DATETIME";
                case "DxChanged": return "BIT";
                case "SPChanged": return "BIT";
                case "UnitChanged": return "BIT";
                case "ModifierChanged": return "BIT";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
            default: throw new ApplicationException("Unable to find property " + propName); 
            }
        }
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "MessageUid": return typeof(Guid);
                case "VisitUid": return typeof(Guid);
                case "Note": return typeof(String);
                case "VisitChangesXML": return typeof(String);
                case "SuperbillChangesXML": return typeof(String);
                case "Approved": return typeof(bool);
                case "ApprovedByUid": return typeof(Guid);
                case "ApproveDate": return typeof(DateTime);
                case "DxChanged": return typeof(bool);
                case "SPChanged": return typeof(bool);
                case "UnitChanged": return typeof(bool);
                case "ModifierChanged": return typeof(bool);
                case "LastModifiedDate": return typeof(DateTime);
                case "LastModifiedByUid": return typeof(Guid);
            default: return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Only the two foreign-key columns that point at another table get a RelationInfo;
        /// MessageUid, which is the parent side of the Message relation, and every other name
        /// return null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            if(propName == "ApprovedByUid")
                return new Neo.Core.Util.RelationInfo(Factory,typeof(Person),typeof(MessageVisitBilling),"PersonUid","ApprovedByUid");
            if(propName == "VisitUid")
                return new Neo.Core.Util.RelationInfo(Factory,typeof(Visit),typeof(MessageVisitBilling),"VisitUid","VisitUid");
            return null;
        }
        /// <summary>
        /// Throws for every name, so no property of this type has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// Single-column key, matching PrimaryKeyColumns and the DataTable primary key.
        /// </summary>
        private static readonly String[] _pkcolumns = new String[] {"MessageUid"};
        /// <summary>
        /// HasColumn scans this array, and _attributes repeats the same fourteen names; both must
        /// stay in step with WriteBasicSchema and the switches.
        /// </summary>
        private static readonly String[] _columns = new String[] { "MessageUid", "VisitUid", "Note", "VisitChangesXML", "SuperbillChangesXML", "Approved", "ApprovedByUid", "ApproveDate", "DxChanged", "SPChanged", "UnitChanged", "ModifierChanged", "LastModifiedDate", "LastModifiedByUid" } ;
        private static readonly String[] _attributes = new String[] { "MessageUid", "VisitUid", "Note", "VisitChangesXML", "SuperbillChangesXML", "Approved", "ApprovedByUid", "ApproveDate", "DxChanged", "SPChanged", "UnitChanged", "ModifierChanged", "LastModifiedDate", "LastModifiedByUid" } ;
        /// <summary>
        /// Must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly String[] _relations = new String[] { "ApprovedBy", "Message", "Visit" } ;
        private static readonly String[] _uniqueindexes = new String[0];
        private static readonly String[] _largeProperties = new String[0];
        /// <summary>
        /// Static and therefore shared by every instance of this map; it starts empty.
        /// </summary>
        private static readonly StringDictionary _extendedProperties = new StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, Type> _classMaps = null;
    } // MessageVisitBillingMap
} // cyviRix.Prm.BusinessObject
