/*
 * Describes how the TransmissionData table maps to the TransmissionData entity for an
 * entity-mapping base class. It gives the column and attribute names, the Guid primary key, three
 * parent relations, and per-property facts such as .NET type, SQL type name, required flag and
 * maximum length. All name lists are static arrays shared by every instance. Each relation appears
 * in four places that must agree: the relations array, GetRelationInfos, GetPropertyRelationInfo
 * and WriteRelations. Callers build a DataTable with WriteBasicSchema before WriteRelations,
 * because WriteRelations reads columns from the DataSet's "TransmissionData" table.
 */
namespace cyviRix.Prm.BusinessObject {
#region TransmissionDataMap

    /// <summary>
    /// Holds only fixed metadata: every member returns constants or the shared static arrays, and
    /// no per-instance state is kept beyond what the base class holds.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TransmissionDataMap : Neo.Framework.EntityMap
    {
        #region Constructors

		public TransmissionDataMap() : base() {}
        #endregion

        /// <summary>
        /// The getters below return these array instances themselves, not copies, so a caller that
        /// writes into one changes it for every map instance.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"TransmissionDataUid"};
		/// <summary>
		/// Columns and attributes list the same twenty names in the same order. A column added here
		/// also needs a case in GetPropertyType and GetPropertyTypeName, and a column in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {"TransmissionDataUid","TransmissionType","MessageProcessed","RequestId","ClaimBatchUid","EligibilityRequestUid","Filename","Description","RawMessage","DataContent","IsUploadComplete","IsDownloadComplete","TransmissionReceivedDate","IsError","LastError","LastModifiedDate","LastModifiedByUid","ClaimClearingHouseUid","HL7PartnerUid","ProcessingData"};
		private static readonly string[] attributes = new string[] {"TransmissionDataUid","TransmissionType","MessageProcessed","RequestId","ClaimBatchUid","EligibilityRequestUid","Filename","Description","RawMessage","DataContent","IsUploadComplete","IsDownloadComplete","TransmissionReceivedDate","IsError","LastError","LastModifiedDate","LastModifiedByUid","ClaimClearingHouseUid","HL7PartnerUid","ProcessingData"};
		/// <summary>
		/// These are relation keys, not table names: "ClaimClearingHouse" refers to the
		/// ListClaimClearingHouse type and table used in GetRelationInfos and WriteRelations.
		/// </summary>
		private static readonly string[] relations = new string[] {"EligibilityRequest", "HL7Partner", "ClaimClearingHouse"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		// End of Columns, Attributes, LargeProperties, Relations, PK, Keys

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null here, and ClassMapColumn also returns null, so this map declares no subclass
		/// mapping.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Wraps the given entities in a typed TransmissionData list. A null input gives an empty
		/// list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<TransmissionData> newList = new Neo.Framework.EntityObjectList<TransmissionData>();
			if (list != null)
			{
				newList.AddRange(list);
			}
			return newList;
		}
		public override System.Type ObjectType {
			get { return typeof(TransmissionData); }
		}
		public override System.Type ObjectTypeList {
			get { return typeof(Neo.Framework.EntityObjectList<TransmissionData>);}
		}
		public override string TableName {
			get { return "TransmissionData"; }
		}
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		public override string[] Columns {
			get { return columns;	}
		}
		public override string[] Attributes {
			get { return attributes; }
		}
		public override string[] Relations {
			get { return relations; }
		}
	    public override string[] LargeProperties
	    {
	        get { return largeProperties; }
	    }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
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
		public override string DatabaseSuffix {
			get
			{ return (""); }
		}
		public override string ClassMapColumn {
			get { return null; }
		}
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for every index name. UniqueIndexes is empty, so there are no names to look
		/// up.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a fresh table on each call, keyed by the names in the relations array. The
		/// Hashtable capacity of 3 matches the three entries. In each RelationInfo, the parent type
		/// comes first, then the child type and the two key columns, which share the same name on
		/// both sides.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary info = new System.Collections.Hashtable(3);
			info.Add("EligibilityRequest", new Neo.Core.Util.RelationInfo(this.Factory, typeof(EligibilityRequest), typeof(TransmissionData), "EligibilityRequestUid", "EligibilityRequestUid"));
			info.Add("HL7Partner", new Neo.Core.Util.RelationInfo(this.Factory, typeof(HL7Partner), typeof(TransmissionData), "HL7PartnerUid", "HL7PartnerUid"));
			info.Add("ClaimClearingHouse", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListClaimClearingHouse), typeof(TransmissionData), "ClaimClearingHouseUid", "ClaimClearingHouseUid"));
			return info;
		}

		/// <summary>
		/// Returns a new initializer on each call. The key it fills is the Guid column
		/// TransmissionDataUid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

    /// <summary>
    /// Adds the twenty columns in the same order as the columns array. The columns marked
    /// AllowDBNull here are the same twelve that IsRequired reports as not required, so the two
    /// lists must be kept in step. The primary key is set last, after its column exists.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table)
    {
      System.Data.DataColumn column = table.Columns.Add("TransmissionDataUid", typeof(System.Guid));
      // Marks the key column unique before it also becomes the table's primary key at the end of
      // the method.
      column.Unique=  true;
      column = table.Columns.Add("TransmissionType", typeof(string));
      column = table.Columns.Add("MessageProcessed", typeof(bool));
      column = table.Columns.Add("RequestId", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("ClaimBatchUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("EligibilityRequestUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("Filename", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Description", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("RawMessage", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("DataContent", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("IsUploadComplete", typeof(bool));
      column = table.Columns.Add("IsDownloadComplete", typeof(bool));
      column = table.Columns.Add("TransmissionReceivedDate", typeof(System.DateTime));
      column = table.Columns.Add("IsError", typeof(bool));
      column = table.Columns.Add("LastError", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("ClaimClearingHouseUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("ProcessingData", typeof(string));
      column.AllowDBNull = true;
      table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["TransmissionDataUid"]};
    }

    /// <summary>
    /// Expects the table to be in a DataSet. Each relation is added only if no relation of that
    /// name exists yet and the parent table is already in the DataSet, so repeated calls do not try
    /// to add a duplicate name. A parent table loaded later gets no relation unless this method is
    /// called again.
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table)
    {
      System.Data.DataRelation relation;
      if (table.DataSet.Relations["EligibilityRequest*TransmissionData.EligibilityRequestUid"] == null && table.DataSet.Tables.Contains("EligibilityRequest"))
      {
        relation = table.DataSet.Relations.Add("EligibilityRequest*TransmissionData.EligibilityRequestUid", table.DataSet.Tables["EligibilityRequest"].Columns["EligibilityRequestUid"], table.DataSet.Tables["TransmissionData"].Columns["EligibilityRequestUid"]);
        // Cascade delete: removing an EligibilityRequest row from the DataSet also removes its
        // TransmissionData rows.
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule =  System.Data.Rule.Cascade;
      }

      if (table.DataSet.Relations["HL7Partner*TransmissionData.HL7PartnerUid"] == null && table.DataSet.Tables.Contains("HL7Partner"))
      {
        relation = table.DataSet.Relations.Add("HL7Partner*TransmissionData.HL7PartnerUid", table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"], table.DataSet.Tables["TransmissionData"].Columns["HL7PartnerUid"]);
        // With Rule.None, removing an HL7Partner row that still has TransmissionData children is
        // refused while the DataSet enforces constraints. Key changes are not carried down to the
        // children.
        relation.ChildKeyConstraint.UpdateRule =  System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule =  System.Data.Rule.None;
      }

      if (table.DataSet.Relations["ListClaimClearingHouse*TransmissionData.ClaimClearingHouseUid"] == null && table.DataSet.Tables.Contains("ListClaimClearingHouse"))
      {
        // Same None rules as the HL7Partner relation. The relation name uses the table name
        // ListClaimClearingHouse, not the relation key ClaimClearingHouse.
        relation = table.DataSet.Relations.Add("ListClaimClearingHouse*TransmissionData.ClaimClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["TransmissionData"].Columns["ClaimClearingHouseUid"]);
        relation.ChildKeyConstraint.UpdateRule =  System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule =  System.Data.Rule.None;
      }

    }
		/// <summary>
		/// Runs a linear scan with ordinal, case-sensitive comparison. For example, "Filename"
		/// gives true but "filename" gives false, and null gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string x in columns)
			{
				if (x == propName)
				{
					return true;
				}
			}
			return false;
		}
        /// <summary>
        /// Returns true for exactly eight properties: the key, TransmissionType, the four flags,
        /// and both dates. Any other name, including an unknown one, gives false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case @"TransmissionDataUid":  return  true; 
                case @"TransmissionType":  return  true; 
                case @"MessageProcessed":  return  true; 
                case @"IsUploadComplete":  return  true; 
                case @"IsDownloadComplete":  return  true; 
                case @"TransmissionReceivedDate":  return  true; 
                case @"IsError":  return  true; 
                case @"LastModifiedDate":  return  true; 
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
		/// Only four string columns have a limit. TEXT and all non-string columns give -1, so
		/// Description gives 1000 while RawMessage gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "TransmissionType": return 50;
				case "RequestId": return 50;
				case "Filename": return 255;
				case "Description": return 1000;
				default: return -1;
			}
		}
        /// <summary>
        /// Has no cases, so every property gives -1. GetPropertyPrecision below works the same way.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }
        /// <summary>
        /// Every branch, including the default, returns None, so the two named date cases give the
        /// same result as any other name.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "TransmissionReceivedDate": return Neo.Core.DateTimeBehavior.None;
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
                default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Returns the SQL type name for each column. An unknown name throws ApplicationException
        /// here, whereas GetPropertyType hands unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "TransmissionDataUid": return "UNIQUEIDENTIFIER";
                case "TransmissionType": return "VARCHAR";
                case "MessageProcessed": return "BIT";
                case "RequestId": return "VARCHAR";
                case "ClaimBatchUid": return "UNIQUEIDENTIFIER";
                case "EligibilityRequestUid": return "UNIQUEIDENTIFIER";
                case "Filename": return "VARCHAR";
                case "Description": return "VARCHAR";
                case "RawMessage": return "TEXT";
                case "DataContent": return "TEXT";
                case "IsUploadComplete": return "BIT";
                case "IsDownloadComplete": return "BIT";
                case "TransmissionReceivedDate": return "DATETIME";
                case "IsError": return "BIT";
                case "LastError": return "TEXT";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "ClaimClearingHouseUid": return "UNIQUEIDENTIFIER";
                case "HL7PartnerUid": return "UNIQUEIDENTIFIER";
                case "ProcessingData": return "TEXT";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
		/// <summary>
		/// Matches the DataTable column types in WriteBasicSchema. Names outside the twenty
		/// columns, such as the relation keys, go to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "TransmissionDataUid": return typeof(System.Guid);
				case "TransmissionType": return typeof(string);
				case "MessageProcessed": return typeof(bool);
				case "RequestId": return typeof(string);
				case "ClaimBatchUid": return typeof(System.Guid);
				case "EligibilityRequestUid": return typeof(System.Guid);
				case "Filename": return typeof(string);
				case "Description": return typeof(string);
				case "RawMessage": return typeof(string);
				case "DataContent": return typeof(string);
				case "IsUploadComplete": return typeof(bool);
				case "IsDownloadComplete": return typeof(bool);
				case "TransmissionReceivedDate": return typeof(System.DateTime);
				case "IsError": return typeof(bool);
				case "LastError": return typeof(string);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "ClaimClearingHouseUid": return typeof(System.Guid);
				case "HL7PartnerUid": return typeof(System.Guid);
				case "ProcessingData": return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Looks up by foreign-key column name, not by relation key: "HL7PartnerUid" gives a
		/// relation but "HL7Partner" gives null. ClaimBatchUid and LastModifiedByUid have no
		/// relation and also give null. The values built match those in GetRelationInfos, but a new
		/// object is made on each call.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "EligibilityRequestUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(EligibilityRequest), typeof(TransmissionData), "EligibilityRequestUid", "EligibilityRequestUid");
				case "HL7PartnerUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(HL7Partner), typeof(TransmissionData), "HL7PartnerUid", "HL7PartnerUid");
				case "ClaimClearingHouseUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListClaimClearingHouse), typeof(TransmissionData), "ClaimClearingHouseUid", "ClaimClearingHouseUid");
				default: return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every property name, including null, because no property
		/// of this map has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

	}
    #endregion

}
