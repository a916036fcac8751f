/*
 * This map describes the HL7BackfillQueue table to the entity framework. It gives the key and the
 * column names, the DataTable schema, the DataSet relation to HL7PartnerMessage, and per-property
 * metadata such as required flags, sizes, SQL type names and CLR types. The column and property
 * names are identical, so the name-based switches here match those in HL7BackfillQueueBase.
 * Instances are created through CreateInstance, and new keys come from a Guid initializer.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class HL7BackfillQueueMap : EntityMap
    {
        /// <summary>
        /// The primary key has a single column. The factory's single-Guid methods and the
        /// constructor's Guid.NewGuid default depend on this.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "HL7ActionTypeObjectUid" };

        /// <summary>
        /// Attributes lists the same nine names in the same order. HasColumn searches only this
        /// array.
        /// </summary>
        private static readonly string[] columns = {"HL7ActionTypeObjectUid",
				"HL7PartnerMessageUid",
				"ActionType",
				"ObjectType",
				"ObjectUid",
				"MessageContextXML",
				"LastModifiedDate",
				"LastModifiedByUid",
				"ProcessingError"};

        private static readonly string[] attributes = {"HL7ActionTypeObjectUid",
				"HL7PartnerMessageUid",
				"ActionType",
				"ObjectType",
				"ObjectUid",
				"MessageContextXML",
				"LastModifiedDate",
				"LastModifiedByUid",
				"ProcessingError"};

        private static readonly string[] relations = {"HL7PartnerMessage"};

        public override System.Collections.IList CreateEntityList()
        {
            return new HL7BackfillQueueList();
        }
        public override Type ObjectType { get { return typeof(HL7BackfillQueue); } }

        public override Type ObjectTypeList { get { return typeof(HL7BackfillQueueList); } }

        public override string TableName { get { return "HL7BackfillQueue"; } }

        public override string[] PrimaryKeyColumns { get { return HL7BackfillQueueMap.pkcolumns; } }

        public override string[] Columns { get { return HL7BackfillQueueMap.columns; } }

        public override string[] Attributes { get { return HL7BackfillQueueMap.attributes; } }

        public override string[] Relations { get { return HL7BackfillQueueMap.relations; } }

        public override bool IsView { get { return false; } }

        public override  bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return String.Empty; } }

        private static readonly string[] uniqueindexes = {};

        public override string[] UniqueIndexes { get { return HL7BackfillQueueMap.uniqueindexes; } }

        /// <summary>
        /// There are no unique indexes, so this returns null for any name.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
		return null;
        }

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return HL7BackfillQueueMap.extendedProperties;
            }
        }

        /// <summary>
        /// Only one relation is defined: HL7PartnerMessageUid on this table points at
        /// HL7PartnerMessageUid on HL7PartnerMessage. The name "HL7PartnerMessage" must match the
        /// key that the entity constructor looks up.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(1);
            relationInfos.Add("HL7PartnerMessage", new RelationInfo(this.Factory, typeof(HL7PartnerMessage), typeof(HL7BackfillQueue), "HL7PartnerMessageUid", "HL7PartnerMessageUid"));return relationInfos;
        }

        /// <summary>
        /// Keys for new rows come from a Guid initializer, which fits the single uniqueidentifier
        /// key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// If a concrete type other than HL7BackfillQueue is configured, the base builds the
        /// instance. Otherwise the entity is constructed directly, which runs the default-seeding
        /// constructor.
        /// </summary>
        public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
        {
            if (this.ConcreteObjectType != this.ObjectType)
            return base.CreateInstance(row, context);
            return new HL7BackfillQueue(row, context);
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. Setting PrimaryKey at the end
        /// makes the key column unique and non-nullable in ADO.NET.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

		col = table.Columns.Add("HL7ActionTypeObjectUid", typeof(Guid));

		col.Unique = true; 



			col = table.Columns.Add("HL7PartnerMessageUid", typeof(Guid));


			col = table.Columns.Add("ActionType", typeof(String));


			col = table.Columns.Add("ObjectType", typeof(String));


			col = table.Columns.Add("ObjectUid", typeof(Guid));

		// ObjectUid, MessageContextXML and LastModifiedByUid are explicitly marked nullable. The
		// other non-key columns keep the DataColumn default.
		col.AllowDBNull = true; 



			col = table.Columns.Add("MessageContextXML", typeof(String));

		col.AllowDBNull = true; 



			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));


			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));

		col.AllowDBNull = true; 



			col = table.Columns.Add("ProcessingError", typeof(bool));


		table.PrimaryKey = new DataColumn[] { table.Columns["HL7ActionTypeObjectUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
	    // The relation is added only if no relation with this name exists yet and the
	    // HL7PartnerMessage table is already in the DataSet. If the parent table arrives later,
	    // this call creates no relation.
	    if (table.DataSet.Relations["HL7PartnerMessage*HL7BackfillQueue.HL7PartnerMessageUid"] == null && table.DataSet.Tables.Contains("HL7PartnerMessage"))
	    {
		DataRelation relation = table.DataSet.Relations.Add("HL7PartnerMessage*HL7BackfillQueue.HL7PartnerMessageUid", 
			table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"],
			table.DataSet.Tables["HL7BackfillQueue"].Columns["HL7PartnerMessageUid"]);
		// Changes to a parent's key do not cascade to the queue rows. Deleting an
		// HL7PartnerMessage row deletes its queue rows in the DataSet.
		relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
		relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;  
	   }


        }

        /// <summary>
        /// This is a linear, case-sensitive scan of the column names. Relation names such as
        /// "HL7PartnerMessage" return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string name in HL7BackfillQueueMap.columns)
            {
                if (name == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Six properties are required: the key, HL7PartnerMessageUid, ActionType, ObjectType,
        /// LastModifiedDate and ProcessingError. Every other name returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
			case "HL7ActionTypeObjectUid": { return true; }

			case "HL7PartnerMessageUid": { return true; }

			case "ActionType": { return true; }

			case "ObjectType": { return true; }

			case "LastModifiedDate": { return true; }

			case "ProcessingError": { return true; }

              }
            return false;
        }

        public override bool IsHidden(string propName)
        {

            return false;
        }

        /// <summary>
        /// ActionType and ObjectType are limited to 50 characters. Every other property returns -1,
        /// including MessageContextXML.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {

			case "ActionType": { return 50; }

			case "ObjectType": { return 50; }

            }
            return -1;
        }

        /// <summary>
        /// There is no scale information, so every name returns -1. GetPropertyPrecision below does
        /// the same.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: { return -1; }
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default: { return -1; }
            }
        }

        /// <summary>
        /// LastModifiedDate keeps its full date and time. Every other name, including non-date
        /// properties, reports DateOnly.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
			case "LastModifiedDate": { return DateTimeBehavior.None; }


                default: { return DateTimeBehavior.DateOnly; }
            }
        }


        /// <summary>
        /// An unknown name throws ApplicationException here, whereas GetPropertyType falls back to
        /// the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
			case "HL7ActionTypeObjectUid": { return "UNIQUEIDENTIFIER"; }



			case "HL7PartnerMessageUid": { return "UNIQUEIDENTIFIER"; }



			case "ActionType": { return "VARCHAR"; }



			case "ObjectType": { return "VARCHAR"; }



			case "ObjectUid": { return "UNIQUEIDENTIFIER"; }



			case "MessageContextXML": { return "TEXT"; }



			case "LastModifiedDate": { return "DATETIME"; }



			case "LastModifiedByUid": { return "UNIQUEIDENTIFIER"; }



			case "ProcessingError": { return "BIT"; }

           }
           throw new System.ApplicationException("Unable to find property " + propName);
        }
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
			case "HL7ActionTypeObjectUid": { return typeof(Guid); }



			case "HL7PartnerMessageUid": { return typeof(Guid); }



			case "ActionType": { return typeof(String); }



			case "ObjectType": { return typeof(String); }



			case "ObjectUid": { return typeof(Guid); }



			case "MessageContextXML": { return typeof(String); }



			case "LastModifiedDate": { return typeof(DateTime); }



			case "LastModifiedByUid": { return typeof(Guid); }



			case "ProcessingError": { return typeof(bool); }

                default: { return base.GetPropertyType(propName); }
            }
        }
        /// <summary>
        /// Only HL7PartnerMessageUid has relation info, and each call builds a new RelationInfo
        /// that matches the one in GetRelationInfos. Other names return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
           switch (propName)
            {
			case "HL7PartnerMessageUid": { return new RelationInfo(this.Factory, typeof(HL7PartnerMessage), typeof(HL7BackfillQueue), "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }

            }
            return null;
        }
        /// <summary>
        /// No property has an XML root name, so every call throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
#pragma warning restore 1591
}
