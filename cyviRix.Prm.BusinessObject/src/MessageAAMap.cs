/********************************************************
 * This class defines a map to the database table MessageAA
 ********************************************************/
 
namespace cyviRix.Prm.BusinessObject {
    using System;
      using System.Collections;
      using System.Collections.Generic;
      using System.Collections.Specialized;
      using System.Data;
      using Neo.Core;
    using Neo.Core.Util;
      using Neo.Framework;
      using System.Xml.Schema;

      /// <summary>
      /// Describes table MessageAA as fourteen columns keyed by MessageUid, with three relations:
      /// to Message, RelAttachmentGroup and VoiceAttachment. The same column names recur in the
      /// static arrays, WriteBasicSchema, IsRequired, GetPropertyTypeName and GetPropertyType, so
      /// adding or renaming a column means changing all of them together.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public  class MessageAAMap:EntityMap   {
            
      //-------------------
      // EF Map Interface
      //-------------------
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
        // A null input yields an empty typed list instead of an exception, so callers always get a
        // list back.
        EntityObjectList<MessageAA> eol = new EntityObjectList<MessageAA>();
        if(list!=null)
          eol.AddRange(list);
        return eol;
      }
      
      /// <summary>
      /// ObjectType and ObjectTypeList must stay in step with the list type that CreateEntityList
      /// builds.
      /// </summary>
      public override Type ObjectType { 
        get { return typeof(MessageAA); }
      }

      public override Type ObjectTypeList { 
        get { return typeof(EntityObjectList<MessageAA>); }
      }

      /// <summary>
      /// The same literal is used as the DataSet table key in WriteRelations, so a rename must
      /// change both places.
      /// </summary>
      public override string TableName { 
        get { return "MessageAA"; }
      }

      /// <summary>
      /// Holds the single key MessageUid, matching the DataTable primary key set at the end of
      /// WriteBasicSchema.
      /// </summary>
      public override string[] PrimaryKeyColumns { 
        get { return pkcolumns; }
      }

      public override string[] Columns { 
        get { return columns; }
      }

      /// <summary>
      /// Attributes and Columns return arrays with the same fourteen names in the same order.
      /// </summary>
      public override string[] Attributes { 
        get { return attributes; }
      }

      /// <summary>
      /// These names match the keys that GetRelationInfos puts in its table.
      /// </summary>
      public override string[] Relations { 
        get { return relations; }
      }

      public override string[] LargeProperties { 
        get { return largeProperties; }
      }
      
      /// <summary>
      /// Always null here, which fits ClassMapColumn also being null: no column selects a subclass
      /// per row.
      /// </summary>
      public override IDictionary<object, Type> ClassMaps {
        get {
          return classMaps;
        }
      }

      public override bool IsView { 
        get { return false; }
      }

      public override bool IsUDFView {
        get { return false; }
      }

      public override bool CustomUpdateCommand {
        get { return false; }
      }

      public override bool CustomInsertCommand {
        get { return false; }
      }

      public override bool CustomDeleteCommand {
        get { return false; }
      }

      /// <summary>
      /// An empty suffix means no extra text is added to the table name.
      /// </summary>
      public override string DatabaseSuffix  {
        get { return ""; }
      }

      public override string ClassMapColumn {
        get { return null; }
      }

      /// <summary>
      /// The unique index array is empty, and GetUniqueIndexColumns returns null for any name.
      /// </summary>
      public override string[] UniqueIndexes {
        get { return uniqueindexes; }
      }

      public override string[] GetUniqueIndexColumns(string uniqueIndex) {
        return null;
      }

      /// <summary>
      /// The dictionary is static and shared by every instance of this map, so any entry added to
      /// it is seen by all of them.
      /// </summary>
      public override StringDictionary ExtendedProperties {
        get { return extendedProperties;  }
      }

      /// <summary>
      /// The capacity of 3 matches the three relations added. In each entry the first type and
      /// column name the parent and the second the child, in the same order that WriteRelations
      /// uses.
      /// </summary>
      protected override IDictionary GetRelationInfos() {
        IDictionary rinfos = new Hashtable(3);
        // MessageAA is the parent here and Message the child, joined on the shared MessageUid key.
        // The rules None on update and Cascade on delete match the constraint that WriteRelations
        // sets.
        rinfos.Add("Message", new RelationInfo(Factory, typeof(MessageAA), typeof(Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));
        rinfos.Add("RelAttachmentGroup", new RelationInfo(Factory, typeof(RelAttachmentGroup), typeof(MessageAA), "RelAttachmentGroupUid", "RelAttachmentGroupUid"));
        // The column names differ on each side: the parent key is VoiceAttachment.AttachmentUid
        // and the child column is MessageAA.VoiceAttachmentUid.
        rinfos.Add("VoiceAttachment", new RelationInfo(Factory, typeof(VoiceAttachment), typeof(MessageAA), "AttachmentUid", "VoiceAttachmentUid"));
        return rinfos;
      }

      /// <summary>
      /// New keys come from NewGuidPkInitializer, which fits the Guid type of MessageUid.
      /// </summary>
      public override IPkInitializer GetPkInitializer() {
        return new NewGuidPkInitializer();
      }

      /// <summary>
      /// Columns are added in the same order as the columns array.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table) {
        DataColumn column;
        // MessageUid is marked unique here and becomes the primary key at the end of this method.
        column = table.Columns.Add("MessageUid", typeof(System.Guid));
        column.Unique = true;
        // Both foreign key columns allow nulls. The SetNull delete rule on RelAttachmentGroup
        // relies on this.
        column = table.Columns.Add("RelAttachmentGroupUid", typeof(System.Guid));  column.AllowDBNull = true;
        column = table.Columns.Add("VoiceAttachmentUid", typeof(System.Guid));  column.AllowDBNull = true;
        // The DataTable holds Phone as a string, while GetPropertyTypeName reports XML and
        // GetPropertyType reports the Phone class.
        column = table.Columns.Add("Phone", typeof(System.String));  column.AllowDBNull = true;
        column = table.Columns.Add("Approved", typeof(System.Boolean));
        column = table.Columns.Add("Rejected", typeof(System.Boolean));
        column = table.Columns.Add("Notes", typeof(System.String));  column.AllowDBNull = true;
        column = table.Columns.Add("HasClinicalDocument", typeof(System.Boolean));
        column = table.Columns.Add("ElectronicSummaryOfCareReceived", typeof(System.Boolean));
        // The three reconciled dates are DateTime in the table, DATE in the database type names
        // and NeoDate as property types.
        column = table.Columns.Add("MedicationsReconciledDate", typeof(System.DateTime));  column.AllowDBNull = true;
        column = table.Columns.Add("MedicationAllergiesReconciledDate", typeof(System.DateTime));  column.AllowDBNull = true;
        column = table.Columns.Add("ProblemsReconciledDate", typeof(System.DateTime));  column.AllowDBNull = true;
        column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));  column.AllowDBNull = true;
        
        // In ADO.NET, setting PrimaryKey also makes MessageUid disallow nulls, on top of the
        // uniqueness set earlier.
        table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
      }

      /// <summary>
      /// A relation is added only when no relation of that name exists yet and the other table is
      /// already in the DataSet. Calling this again does not add duplicates, and a missing table is
      /// skipped without error. Names follow the form Parent*Child.Column.
      /// </summary>
      protected override void WriteRelations(DataTable table) {
        DataRelation relation;
        //---------------------------------------------
        // MessageAA to Message
        if(table.DataSet.Relations["MessageAA*Message.MessageUid"] == null &&
          table.DataSet.Tables.Contains("Message")) {
          // The parent column is MessageAA.MessageUid and the child column is Message.MessageUid,
          // giving a one-to-one link through the shared key.
          relation = table.DataSet.Relations.Add("MessageAA*Message.MessageUid",
            table.DataSet.Tables["MessageAA"].Columns["MessageUid"],
            table.DataSet.Tables["Message"].Columns["MessageUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          // Deleting a MessageAA row deletes the matching Message rows in the DataSet. A change to
          // the key is not passed on.
          relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }
        //---------------------------------------------
        // RelAttachmentGroup to MessageAA
        if(table.DataSet.Relations["RelAttachmentGroup*MessageAA.RelAttachmentGroupUid"] == null &&
          table.DataSet.Tables.Contains("RelAttachmentGroup")) {
          relation = table.DataSet.Relations.Add("RelAttachmentGroup*MessageAA.RelAttachmentGroupUid",
            table.DataSet.Tables["RelAttachmentGroup"].Columns["RelAttachmentGroupUid"],
            table.DataSet.Tables["MessageAA"].Columns["RelAttachmentGroupUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          // Deleting a RelAttachmentGroup row sets MessageAA.RelAttachmentGroupUid to DBNull,
          // which works because that column allows nulls.
          relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
        }
        //---------------------------------------------
        // VoiceAttachment to MessageAA
        if(table.DataSet.Relations["VoiceAttachment*MessageAA.VoiceAttachmentUid"] == null &&
          table.DataSet.Tables.Contains("VoiceAttachment")) {
          relation = table.DataSet.Relations.Add("VoiceAttachment*MessageAA.VoiceAttachmentUid",
            table.DataSet.Tables["VoiceAttachment"].Columns["AttachmentUid"],
            table.DataSet.Tables["MessageAA"].Columns["VoiceAttachmentUid"]);
          relation.ChildKeyConstraint.UpdateRule = Rule.None;
          // With Rule.None on delete, deleting a VoiceAttachment row that is still referenced
          // fails while the DataSet enforces constraints.
          relation.ChildKeyConstraint.DeleteRule = Rule.None;
        }
      }


      /// <summary>
      /// A linear, case-sensitive scan of the fourteen names. For example, "phone" returns false.
      /// </summary>
      public override bool HasColumn(string propName) {
        foreach(string column in columns) {
          if(column == propName)
            return true;
        }
        return false;
      }
      
      /// <summary>
      /// The required set is the key, the four Boolean columns and LastModifiedDate. These are the
      /// same columns that WriteBasicSchema leaves without an explicit AllowDBNull. Unknown names
      /// return false rather than throwing.
      /// </summary>
      public override bool IsRequired(string propName) {
        switch(propName) {
          case "MessageUid":return true;
          case "Approved":return true;
          case "Rejected":return true;
          case "HasClinicalDocument":return true;
          case "ElectronicSummaryOfCareReceived":return true;
          case "LastModifiedDate":return true;
          default: return false;
        }
      }
      
      
      public override bool IsHidden(string propName) {
        return false;
      }
      
      public override bool IsLargeProperty(string propName) {
        return false;
      }
      
      /// <summary>
      /// A value of -1 means no size, scale or precision is recorded for any property.
      /// </summary>
      public override int GetPropertyMaxSize(string propName) {
        return -1;
      }
      
      public override int GetPropertyScale(string propName) {
        return -1;
      }
      
      public override int GetPropertyPrecision(string propName) {
        return -1;
      }

      /// <summary>
      /// Only LastModifiedDate is treated as UTC. The reconciled dates get None.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
        if(propName == "LastModifiedDate") return DateTimeBehavior.Utc;
        return DateTimeBehavior.None;
      }
      
      /// <summary>
      /// An unknown name throws ApplicationException, unlike GetPropertyType, which passes unknown
      /// names to the base class.
      /// </summary>
      public override string GetPropertyTypeName(string propName) {
        switch(propName) {
          case "MessageUid":return "UNIQUEIDENTIFIER";
          case "RelAttachmentGroupUid":return "UNIQUEIDENTIFIER";
          case "VoiceAttachmentUid":return "UNIQUEIDENTIFIER";
          // Phone is an XML column whose root element name comes from GetXmlPropertyRootName.
          case "Phone":return "XML";
          case "Approved":return "BIT";
          case "Rejected":return "BIT";
          case "Notes":return "TEXT";
          case "HasClinicalDocument":return "BIT";
          case "ElectronicSummaryOfCareReceived":return "BIT";
          case "MedicationsReconciledDate":return "DATE";
          case "MedicationAllergiesReconciledDate":return "DATE";
          case "ProblemsReconciledDate":return "DATE";
          case "LastModifiedDate":return "DATETIME";
          case "LastModifiedByUid":return "UNIQUEIDENTIFIER";
          default: throw new System.ApplicationException("Unable to find property " + propName);
        }
      }
      
      /// <summary>
      /// The CLR types differ from the DataTable types for Phone (Phone, not string) and for the
      /// reconciled dates (NeoDate, not DateTime).
      /// </summary>
      public override Type GetPropertyType(string propName) {
        switch(propName) {
          case "MessageUid":return typeof(System.Guid);
          case "RelAttachmentGroupUid":return typeof(System.Guid);
          case "VoiceAttachmentUid":return typeof(System.Guid);
          case "Phone":return typeof(Phone);
          case "Approved":return typeof(System.Boolean);
          case "Rejected":return typeof(System.Boolean);
          case "Notes":return typeof(System.String);
          case "HasClinicalDocument":return typeof(System.Boolean);
          case "ElectronicSummaryOfCareReceived":return typeof(System.Boolean);
          case "MedicationsReconciledDate":return typeof(NeoDate);
          case "MedicationAllergiesReconciledDate":return typeof(NeoDate);
          case "ProblemsReconciledDate":return typeof(NeoDate);
          case "LastModifiedDate":return typeof(DateTime);
          case "LastModifiedByUid":return typeof(System.Guid);
          default:return base.GetPropertyType(propName);
        }
      }
      
      /// <summary>
      /// Only the two nullable foreign keys, where MessageAA is the child, return a RelationInfo,
      /// built the same way as in GetRelationInfos. MessageUid returns null because MessageAA is
      /// the parent in its Message relation.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName) {
        if(propName == "RelAttachmentGroupUid")
          return new RelationInfo(Factory, typeof(RelAttachmentGroup), typeof(MessageAA), "RelAttachmentGroupUid", "RelAttachmentGroupUid");
        if(propName == "VoiceAttachmentUid")
          return new RelationInfo(Factory, typeof(VoiceAttachment), typeof(MessageAA), "AttachmentUid", "VoiceAttachmentUid");
        return null;
      }

      /// <summary>
      /// Phone is the only XML property. Any other name throws.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName) {
        if(propName == "Phone") return PhoneBase.RootName;
        throw new System.ApplicationException("Unable to find property " + propName);
      }

      //--------------------
      // Private Interface
      private static readonly string[] pkcolumns = {"MessageUid"};
      /// <summary>
      /// The order matches the order in which WriteBasicSchema adds the columns.
      /// </summary>
      private static readonly string[] columns = {"MessageUid","RelAttachmentGroupUid","VoiceAttachmentUid","Phone","Approved","Rejected","Notes","HasClinicalDocument","ElectronicSummaryOfCareReceived","MedicationsReconciledDate","MedicationAllergiesReconciledDate","ProblemsReconciledDate","LastModifiedDate","LastModifiedByUid"};
      private static readonly string[] attributes = {"MessageUid","RelAttachmentGroupUid","VoiceAttachmentUid","Phone","Approved","Rejected","Notes","HasClinicalDocument","ElectronicSummaryOfCareReceived","MedicationsReconciledDate","MedicationAllergiesReconciledDate","ProblemsReconciledDate","LastModifiedDate","LastModifiedByUid"};

      private static readonly string[] relations = { "Message","RelAttachmentGroup","VoiceAttachment" };

      /// <summary>
      /// Both arrays are empty, so there are no unique indexes and no large properties.
      /// </summary>
      private static readonly string[] uniqueindexes = { };

      private static readonly string[] largeProperties = { };
      
      private static readonly StringDictionary extendedProperties = new StringDictionary();

      private static readonly IDictionary<object, System.Type> classMaps =null;
    }
}
