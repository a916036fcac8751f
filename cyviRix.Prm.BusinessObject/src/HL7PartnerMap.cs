/*
 * Describes the HL7Partner table to the Neo mapping layer so rows can be loaded as HL7Partner
 * objects and held in an ADO.NET DataTable. Static name arrays give the key, the columns, the
 * matching attribute names and the child relation names, and the per-property switches answer
 * type, SQL type name, size, precision and whether a value is required, each keyed by the same
 * property names. WriteBasicSchema builds the columns and primary key of a DataTable, and
 * WriteRelations then links that table to whichever child tables its DataSet already holds.
 * GetRelationInfos describes the same seven child links for the object layer.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
   
    /// <summary>
    /// Holds no per-instance data: every array and dictionary below is static and readonly, so all
    /// instances of the map share one set of metadata.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class HL7PartnerMap : EntityMap
    {
        /// <summary>
        /// A single-column Guid key; PrimaryKeyColumns returns this array, and WriteBasicSchema
        /// sets the DataTable key to the same column.
        /// </summary>
        private static readonly String[] pkcolumns = new String[]
        {
            "HL7PartnerUid"
        };
        /// <summary>
        /// Column and attribute names are listed in the same order and match one to one; adding a
        /// column means adding it to both arrays, to WriteBasicSchema and to the type switches
        /// below.
        /// </summary>
        private static readonly String[] columns = new String[]
        {
            "HL7PartnerUid",
            "Name",
            "ExternalId",
            "Notes",
            "Inactive",
            "TestMode",
            "SendPort",
            "SendMessageDirectory",
            "ReceivePort",
            "ReceiveMessageDirectory",
            "IpAddress",
            "QueueLength",
            "SendAck",
            "ReceiveAck",
            "AckMessage",
            "SegmentSeparator",
            "BeginMessagePartOfMessage",
            "BeginMessage",
            "EndMessage",
            "HL7XmlStructure",
            "FindTableMappingXml",
            "KeepAliveInterval",
            "MessageTypeMapping",
            "InboundFilePrefix",
            "InboundFileSuffix",
            "OutboundFilePrefix",
            "OutboundFileSuffix",
            "FTPAddress",
            "FTPUser",
            "FTPPassword",
            "TranslatorAQN",
            "TransmissionAQN",
            "TransmissionSettings",
            "RestTabXML",
            "UserDefined",
            "LastModifiedDate",
            "LastModifiedByUid",
            "FTPDownloadPath",
            "FTPInboundFilePrefix",
            "FTPInboundFileSuffix",
            "FTPSecureServer",
            "FTPPort",
            "FTPProtocol",
            "ConsentStatus",
            "ConsentRequired",
            "ConsentSharingProtection",
            "UseICD10",
            "SendError",
            "AlertUserUid"
        };
        /// <summary>
        /// Each attribute name is spelled exactly like its column name, which is why HasColumn,
        /// which scans only the columns array, also answers correctly for a property name.
        /// </summary>
        private static readonly String[] attributes = new String[]
        {
            "HL7PartnerUid",
            "Name",
            "ExternalId",
            "Notes",
            "Inactive",
            "TestMode",
            "SendPort",
            "SendMessageDirectory",
            "ReceivePort",
            "ReceiveMessageDirectory",
            "IpAddress",
            "QueueLength",
            "SendAck",
            "ReceiveAck",
            "AckMessage",
            "SegmentSeparator",
            "BeginMessagePartOfMessage",
            "BeginMessage",
            "EndMessage",
            "HL7XmlStructure",
            "FindTableMappingXml",
            "KeepAliveInterval",
            "MessageTypeMapping",
            "InboundFilePrefix",
            "InboundFileSuffix",
            "OutboundFilePrefix",
            "OutboundFileSuffix",
            "FTPAddress",
            "FTPUser",
            "FTPPassword",
            "TranslatorAQN",
            "TransmissionAQN",
            "TransmissionSettings",
            "RestTabXML",
            "UserDefined",
            "LastModifiedDate",
            "LastModifiedByUid",
            "FTPDownloadPath",
            "FTPInboundFilePrefix",
            "FTPInboundFileSuffix",
            "FTPSecureServer",
            "FTPPort",
            "FTPProtocol",
            "ConsentStatus",
            "ConsentRequired",
            "ConsentSharingProtection",
            "UseICD10",
            "SendError",
            "AlertUserUid"
        };
        /// <summary>
        /// Each name here must match a key added in GetRelationInfos, or lookups by relation name
        /// will find nothing.
        /// </summary>
        private static readonly string[] relations = new string[]
        {
            "HL7IdMapHL7Partner",
            "HL7PartnerMessageHL7Partner",
            "ListLabBillCodeHL7Partner",
            "PatientPartnerTransactionHL7Partner",
            "RelHL7PartnerInsurancePlanHL7Partner",
            "RelHL7PartnerPatientConsentHL7Partner",
            "TransmissionDataHL7Partner"
        };
        /// <summary>
        /// Empty, so UniqueIndexes reports no unique index for this table.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]
        {
        };
        /// <summary>
        /// Empty, in line with IsLargeProperty, which answers false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[]
        {
        };
		/// <summary>
		/// Created empty and never filled here; ExtendedProperties hands out this one shared
		/// instance to every caller.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
        
		/// <summary>
		/// No class-map column is used, so this stays null and ClassMapColumn returns null too.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

        // Constructor(s)
        public HL7PartnerMap() : base() { }

        /// <summary>
        /// A null input yields an empty list rather than a null, so callers can always iterate the
        /// result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is built before the null check so that both the null and the non-null
            // branch return the same typed list object.
            var l = new EntityObjectList<HL7Partner>();
            // The cast gives access to AddRange; it only works because
            // EntityObjectList<HL7Partner> is an EntityObjectCollection<HL7Partner>, and otherwise
            // it would throw InvalidCastException.
            if (list != null) {
                ((EntityObjectCollection<HL7Partner>)l).AddRange(list);
            }
            // With an empty input the list simply has no items, the same result as a null input.
            return l;
        }
      #region Public Properties
      /// <summary>
      /// Tells the framework which class to build for a single row, while ObjectTypeList names the
      /// list class that CreateEntityList also constructs.
      /// </summary>
      public override System.Type ObjectType
      {
        get { return typeof(HL7Partner); }
      }
      public override System.Type ObjectTypeList
      {
        get { return typeof(EntityObjectList<HL7Partner>); }
      }
      public override String TableName
      {
        // WriteRelations looks up the parent table by the literal name HL7Partner, so a change
        // here must also be made in each of those lookups.
        get {return "HL7Partner"; }
      }
      public override String[] PrimaryKeyColumns
      {
        get { return pkcolumns; }
      }
      public override String[] Columns
      {
        get { return columns; }
      }
      public override String[] Attributes
      {
        get { return attributes; }
      }
      public override String[] Relations
      {
        get { return relations; }
      }
      public override String[] LargeProperties
      {
        get { return largeProperties; }
      }
	  public override IDictionary<object, System.Type> ClassMaps
	  { 
		get { return classMaps; }
	  }
      /// <summary>
      /// Both view flags are false, so the map describes a plain table rather than a view.
      /// </summary>
      public override Boolean IsView
      {
        get { return false; }
      }
      public override Boolean IsUDFView
      {
        get { return false; }
      }
      #region Custom SQL Properties

      /// <summary>
      /// None of the three write operations, update, insert or delete, is flagged as using a custom
      /// command.
      /// </summary>
      public override Boolean CustomUpdateCommand
      {
        get { return false; }
      }
      public override Boolean CustomInsertCommand
      {
        get { return false; }
      }
      public override Boolean CustomDeleteCommand
      {
        get { return false; }
      }

      #endregion
        /// <summary>
        /// An empty suffix, so nothing is appended to the table name.
        /// </summary>
        public override String DatabaseSuffix
      {
        get { return ""; }
      }
      public override String ClassMapColumn
      {
        get { return null; }
      }
      public override String[] UniqueIndexes
      {
        get {return uniqueindexes; }
      }
      /// <summary>
      /// Answers null for any index name, which is consistent with the empty uniqueindexes list: no
      /// index exists to have columns.
      /// </summary>
      public override String[] GetUniqueIndexColumns(String uniqueIndex)
      {
        return null;
      }
      /// <summary>
      /// Returns the shared dictionary created in the static field, which this class leaves empty.
      /// </summary>
      public override System.Collections.Specialized.StringDictionary ExtendedProperties
      {
        get { return extendedProperties; }
      }

      #endregion
       #region Protected Methods



        /// <summary>
        /// Builds a new Hashtable on every call, keyed by the same names listed in the relations
        /// array; Hashtable.Add throws ArgumentException on a repeated key, so each name may appear
        /// only once. Every RelationInfo joins HL7Partner.HL7PartnerUid to a child column of the
        /// same name.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 7 matches the number of relations added below.
            IDictionary infos = new Hashtable(7);

            // The first Rule argument is None in all seven entries, just as WriteRelations sets
            // every UpdateRule to None, and the last one varies exactly as WriteRelations varies
            // the DeleteRule.
            infos.Add("HL7IdMapHL7Partner", new RelationInfo(Factory, typeof(HL7Partner), typeof(HL7IdMap), "HL7PartnerUid", "HL7PartnerUid", Rule.None, Rule.None));
			// Deleting a partner in the DataSet cascades to its message rows; the id-map,
			// transaction and transmission links use Rule.None and are left alone.
			infos.Add("HL7PartnerMessageHL7Partner", new RelationInfo(Factory, typeof(HL7Partner), typeof(HL7PartnerMessage), "HL7PartnerUid", "HL7PartnerUid", Rule.None, Rule.Cascade));
			// Lab bill codes cascade on delete, like the messages, insurance-plan links and
			// consent links below, which makes four cascading relations against three that use
			// Rule.None.
			infos.Add("ListLabBillCodeHL7Partner", new RelationInfo(Factory, typeof(HL7Partner), typeof(ListLabBillCode), "HL7PartnerUid", "HL7PartnerUid", Rule.None, Rule.Cascade));
			infos.Add("PatientPartnerTransactionHL7Partner", new RelationInfo(Factory, typeof(HL7Partner), typeof(PatientPartnerTransaction), "HL7PartnerUid", "HL7PartnerUid", Rule.None, Rule.None));
			infos.Add("RelHL7PartnerInsurancePlanHL7Partner", new RelationInfo(Factory, typeof(HL7Partner), typeof(RelHL7PartnerInsurancePlan), "HL7PartnerUid", "HL7PartnerUid", Rule.None, Rule.Cascade));
			infos.Add("RelHL7PartnerPatientConsentHL7Partner", new RelationInfo(Factory, typeof(HL7Partner), typeof(RelHL7PartnerPatientConsent), "HL7PartnerUid", "HL7PartnerUid", Rule.None, Rule.Cascade));
			infos.Add("TransmissionDataHL7Partner", new RelationInfo(Factory, typeof(HL7Partner), typeof(TransmissionData), "HL7PartnerUid", "HL7PartnerUid", Rule.None, Rule.None));
			// Callers get a fresh dictionary each time, so changes to it do not reach later calls.
			return infos;
        }


        /// <summary>
        /// New partners get a fresh Guid key on creation, so callers need not supply one.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // Each call creates a new initializer object; nothing is cached between calls.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds one DataColumn per entry in the columns array, in the same order and with the CLR
        /// types that GetPropertyType reports. DataColumnCollection.Add throws
        /// DuplicateNameException if the table already has a column of the same name, so this runs
        /// on a table that lacks these columns.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // The key column gets no AllowDBNull line, so it keeps the DataColumn default; the
            // required flag for it lives in IsRequired instead.
            DataColumn col =  table.Columns.Add("HL7PartnerUid", typeof(Guid));
			// Unique makes the DataTable reject a second row with the same Guid even before the
			// primary key is assigned at the end of the method.
			col.Unique = true;
			col = table.Columns.Add("Name", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExternalId", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;
			// Required flags and booleans without an AllowDBNull line keep the DataColumn default,
			// so the "required" rule is carried by IsRequired rather than by this schema.
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col = table.Columns.Add("TestMode", typeof(Boolean));
			// Ports are held as Int16, so only values up to 32767 fit, matching the SMALLINT type
			// name and precision 5 reported for this property.
			col = table.Columns.Add("SendPort", typeof(Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("SendMessageDirectory", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReceivePort", typeof(Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReceiveMessageDirectory", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("IpAddress", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("QueueLength", typeof(Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("SendAck", typeof(Boolean));
			col = table.Columns.Add("ReceiveAck", typeof(Boolean));
			col = table.Columns.Add("AckMessage", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("SegmentSeparator", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("BeginMessagePartOfMessage", typeof(Boolean));
			col = table.Columns.Add("BeginMessage", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("EndMessage", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("HL7XmlStructure", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FindTableMappingXml", typeof(String));
			col.AllowDBNull = true;
			// The only Int32 column, reported as INTEGER with precision 10.
			col = table.Columns.Add("KeepAliveInterval", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageTypeMapping", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("InboundFilePrefix", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("InboundFileSuffix", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("OutboundFilePrefix", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("OutboundFileSuffix", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FTPAddress", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FTPUser", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FTPPassword", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("TranslatorAQN", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("TransmissionAQN", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("TransmissionSettings", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RestTabXML", typeof(String));
			col.AllowDBNull = true;
			// UserDefined is Int16 in .NET but TINYINT in the database, so values must stay within
			// 0 to 255 even though Int16 allows more.
			col = table.Columns.Add("UserDefined", typeof(Int16));
			// Has no AllowDBNull line, and IsRequired lists it as required.
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// A nullable Guid, unlike AlertUserUid, which is stored as a string.
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FTPDownloadPath", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FTPInboundFilePrefix", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FTPInboundFileSuffix", typeof(String));
			col.AllowDBNull = true;
			// The only Boolean column that allows DBNull, so it can hold true, false or no value;
			// IsRequired does not list it.
			col = table.Columns.Add("FTPSecureServer", typeof(Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("FTPPort", typeof(Int16));
			col.AllowDBNull = true;
			// A nullable Guid column, reported as UNIQUEIDENTIFIER.
			col = table.Columns.Add("FTPProtocol", typeof(Guid));
			col.AllowDBNull = true;
			// Int16 without an AllowDBNull line; IsRequired lists it as required and
			// GetPropertyPrecision gives it 5 digits.
			col = table.Columns.Add("ConsentStatus", typeof(Int16));
			col = table.Columns.Add("ConsentRequired", typeof(Boolean));
			col = table.Columns.Add("ConsentSharingProtection", typeof(Boolean));
			col = table.Columns.Add("UseICD10", typeof(Boolean));
			col = table.Columns.Add("SendError", typeof(Boolean));
			// AlertUserUid is stored as a string column of TEXT type, not as a Guid like
			// LastModifiedByUid.
			col = table.Columns.Add("AlertUserUid", typeof(String));
			col.AllowDBNull = true;


			// The primary key is set after every column exists; it names HL7PartnerUid, which was
			// already made unique above.
			table.PrimaryKey = new DataColumn[] {table.Columns["HL7PartnerUid"]};
        }

        /// <summary>
        /// For each child table, adds a DataRelation from HL7Partner.HL7PartnerUid to the child's
        /// HL7PartnerUid. Relations.Add with a name and two columns also creates a foreign-key
        /// constraint on the child, which is why ChildKeyConstraint can be set right after. It
        /// dereferences table.DataSet and finds the parent through the DataSet, so the table must
        /// already belong to a DataSet under the name HL7Partner and have its columns written.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
		  // One variable is reused for each relation; each block sets the rules before the next
		  // Add replaces it.
		  DataRelation relation;

		  // Each relation is added only when it is not already registered and the child table is
		  // loaded, so repeated calls and partial DataSets do not throw on a duplicate name or a
		  // missing table.
		  if(table.DataSet.Relations["HL7Partner*HL7IdMap.HL7PartnerUid"] == null && table.DataSet.Tables.Contains("HL7IdMap"))
		  {
			// The name follows parent*child.column; the same string must be used in the existence
			// check above, or a second call would try to add a duplicate and throw. The child
			// table must have an HL7PartnerUid column of the same Guid type.
			relation = table.DataSet.Relations.Add("HL7Partner*HL7IdMap.HL7PartnerUid", table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"], table.DataSet.Tables["HL7IdMap"].Columns["HL7PartnerUid"]);
			// Every relation here uses Rule.None on update, so changing a partner's HL7PartnerUid
			// in the DataSet is not copied into child rows.
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			// Rule.None means removing a partner row leaves any HL7IdMap children untouched in the
			// DataSet.
			relation.ChildKeyConstraint.DeleteRule = Rule.None;
		  }
		  // Same pattern for partner messages; this is one of the four children whose rows are
		  // removed with the partner.
		  if(table.DataSet.Relations["HL7Partner*HL7PartnerMessage.HL7PartnerUid"] == null && table.DataSet.Tables.Contains("HL7PartnerMessage"))
		  {
			relation = table.DataSet.Relations.Add("HL7Partner*HL7PartnerMessage.HL7PartnerUid", table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"], table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			// Cascade delete here must stay in step with the Rule.Cascade given for the same
			// relation in GetRelationInfos; the two lists are kept separately and nothing checks
			// that they agree.
			relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		  }
		  // Lab bill codes are added only when their table is loaded in the same DataSet.
		  if(table.DataSet.Relations["HL7Partner*ListLabBillCode.HL7PartnerUid"] == null && table.DataSet.Tables.Contains("ListLabBillCode"))
		  {
			relation = table.DataSet.Relations.Add("HL7Partner*ListLabBillCode.HL7PartnerUid", table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"], table.DataSet.Tables["ListLabBillCode"].Columns["HL7PartnerUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			// With Rule.Cascade, deleting a partner row in the DataSet also deletes the
			// ListLabBillCode rows that carry its HL7PartnerUid.
			relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		  }
		  // Patient transactions use Rule.None on delete, as in GetRelationInfos.
		  if(table.DataSet.Relations["HL7Partner*PatientPartnerTransaction.HL7PartnerUid"] == null && table.DataSet.Tables.Contains("PatientPartnerTransaction"))
		  {
			relation = table.DataSet.Relations.Add("HL7Partner*PatientPartnerTransaction.HL7PartnerUid", table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"], table.DataSet.Tables["PatientPartnerTransaction"].Columns["HL7PartnerUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.None;
		  }
		  // Insurance-plan links cascade on delete, matching the Rule.Cascade given in
		  // GetRelationInfos.
		  if(table.DataSet.Relations["HL7Partner*RelHL7PartnerInsurancePlan.HL7PartnerUid"] == null && table.DataSet.Tables.Contains("RelHL7PartnerInsurancePlan"))
		  {
			relation = table.DataSet.Relations.Add("HL7Partner*RelHL7PartnerInsurancePlan.HL7PartnerUid", table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"], table.DataSet.Tables["RelHL7PartnerInsurancePlan"].Columns["HL7PartnerUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		  }
		  // Consent links also cascade on delete.
		  if(table.DataSet.Relations["HL7Partner*RelHL7PartnerPatientConsent.HL7PartnerUid"] == null && table.DataSet.Tables.Contains("RelHL7PartnerPatientConsent"))
		  {
			relation = table.DataSet.Relations.Add("HL7Partner*RelHL7PartnerPatientConsent.HL7PartnerUid", table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"], table.DataSet.Tables["RelHL7PartnerPatientConsent"].Columns["HL7PartnerUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		  }
		  // Transmission data, the last child, uses Rule.None for both rules, matching its
		  // RelationInfo.
		  if(table.DataSet.Relations["HL7Partner*TransmissionData.HL7PartnerUid"] == null && table.DataSet.Tables.Contains("TransmissionData"))
		  {
			relation = table.DataSet.Relations.Add("HL7Partner*TransmissionData.HL7PartnerUid", table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"], table.DataSet.Tables["TransmissionData"].Columns["HL7PartnerUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.None;
		  }
		}

        /// <summary>
        /// Matching is exact and case-sensitive; a name with different casing returns false.
        /// </summary>
        public override Boolean HasColumn(String propName)
        {
            // A linear scan over the columns array; a null propName compares unequal to every
            // entry and so returns false.
            foreach (string s in columns)
            {
                if (s == propName)
                { return true; }
            }
            // Reached when no column name matched, for example for an unknown name.
            return false;
        }
        /// <summary>
        /// Any property not listed, including unknown names, is reported as optional.
        /// </summary>
        public override Boolean IsRequired(String propName)
        {
            // The listed names are exactly the thirteen columns that WriteBasicSchema adds without
            // an AllowDBNull = true line; when a column's nullability changes, both places need
            // the same edit. A null name matches no case and returns false.
            switch (propName)
            {
                case "HL7PartnerUid":
                    return true;
                case "Inactive":
                    return true;
                case "TestMode":
                    return true;
                case "SendAck":
                    return true;
                case "ReceiveAck":
                    return true;
                case "BeginMessagePartOfMessage":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "ConsentStatus":
                    return true;
                case "ConsentRequired":
                    return true;
                case "ConsentSharingProtection":
                    return true;
                case "UseICD10":
                    return true;
                case "SendError":
                    return true;
            }
            // Covers every nullable column as well as any name not in the map.
            return false;
        }
        /// <summary>
        /// No property of this entity is hidden; the answer is false for any name.
        /// </summary>
        public override Boolean IsHidden(String propName)
        {
            return false;
        }
        /// <summary>
        /// Always false, consistent with the empty largeProperties array.
        /// </summary>
        public override Boolean IsLargeProperty(String propName)
        {
            return false;
        }
        /// <summary>
        /// Returns -1 for properties with no size limit, which includes TEXT columns, numbers,
        /// Guids and unknown names. For example Name accepts up to 50 characters and
        /// MessageTypeMapping up to 1024.
        /// </summary>
        public override Int32 GetPropertyMaxSize(String propName)
        {
            // The listed names are exactly the properties that GetPropertyTypeName reports as
            // VARCHAR; for example, an ExternalId of 26 characters is one over its limit of 25.
            // The method only reports limits and checks no value itself.
            switch (propName)
            {
                case "Name":
                    return 50;
                case "ExternalId":
                    return 25;
                case "SendMessageDirectory":
                    return 255;
                case "ReceiveMessageDirectory":
                    return 255;
                case "IpAddress":
                    return 50;
                case "AckMessage":
                    return 255;
                case "SegmentSeparator":
                    return 255;
                case "BeginMessage":
                    return 255;
                case "EndMessage":
                    return 255;
                case "MessageTypeMapping":
                    return 1024;
                case "InboundFilePrefix":
                    return 50;
                case "InboundFileSuffix":
                    return 50;
                case "OutboundFilePrefix":
                    return 50;
                case "OutboundFileSuffix":
                    return 50;
                case "FTPAddress":
                    return 50;
                case "FTPUser":
                    return 50;
                case "FTPPassword":
                    return 250;
                case "TranslatorAQN":
                    return 512;
                case "TransmissionAQN":
                    return 512;
                case "FTPDownloadPath":
                    return 255;
                case "FTPInboundFilePrefix":
                    return 50;
                case "FTPInboundFileSuffix":
                    return 50;
            }
            // Every TEXT, numeric, BIT, DATETIME and UNIQUEIDENTIFIER property lands here, as does
            // any unknown name.
            return -1;
        }
        /// <summary>
        /// No property has a decimal scale, so every name gets -1.
        /// </summary>
        public override Int32 GetPropertyScale(String propName)
        {
            return -1;
        }
        /// <summary>
        /// Precision counts decimal digits: SMALLINT gets 5 (up to 32767), INTEGER 10, TINYINT 3
        /// (up to 255); -1 means none applies.
        /// </summary>
        public override Int32 GetPropertyPrecision(String propName)
        {
            // The cases cover every SMALLINT, INTEGER and TINYINT property from
            // GetPropertyTypeName; BIT, DATETIME, Guid and text properties fall through.
            switch (propName)
            {
                case "SendPort":
                    return 5;
                case "ReceivePort":
                    return 5;
                case "QueueLength":
                    return 5;
                case "KeepAliveInterval":
                    return 10;
                case "UserDefined":
                    return 3;
                case "FTPPort":
                    return 5;
                case "ConsentStatus":
                    return 5;
            }

            // Also returned for unknown and null names.
            return -1;
        }
        /// <summary>
        /// Every name, listed or not, gets DateTimeBehavior.None; the LastModifiedDate case returns
        /// the same value as the fallback.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // LastModifiedDate is stamped when the record is saved, so setting it by hand
                    // has no lasting effect.
                    return DateTimeBehavior.None;
            }

            return DateTimeBehavior.None;
        }
        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
        /// class.
        /// </summary>
        public override String GetPropertyTypeName(String propName)
        {
            // Each SQL type lines up with the CLR type in GetPropertyType: UNIQUEIDENTIFIER with
            // Guid, VARCHAR and TEXT with String, BIT with Boolean, SMALLINT and TINYINT with
            // Int16, INTEGER with Int32, and DATETIME with DateTime.
            switch (propName)
            {
                case "HL7PartnerUid":
                    return "UNIQUEIDENTIFIER";
                case "Name":
                    return "VARCHAR";
                case "ExternalId":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                case "TestMode":
                    return "BIT";
                case "SendPort":
                    return "SMALLINT";
                case "SendMessageDirectory":
                    return "VARCHAR";
                case "ReceivePort":
                    return "SMALLINT";
                case "ReceiveMessageDirectory":
                    return "VARCHAR";
                case "IpAddress":
                    return "VARCHAR";
                case "QueueLength":
                    return "SMALLINT";
                case "SendAck":
                    return "BIT";
                case "ReceiveAck":
                    return "BIT";
                case "AckMessage":
                    return "VARCHAR";
                case "SegmentSeparator":
                    return "VARCHAR";
                case "BeginMessagePartOfMessage":
                    return "BIT";
                case "BeginMessage":
                    return "VARCHAR";
                case "EndMessage":
                    return "VARCHAR";
                case "HL7XmlStructure":
                    return "TEXT";
                case "FindTableMappingXml":
                    return "TEXT";
                case "KeepAliveInterval":
                    return "INTEGER";
                case "MessageTypeMapping":
                    return "VARCHAR";
                case "InboundFilePrefix":
                    return "VARCHAR";
                case "InboundFileSuffix":
                    return "VARCHAR";
                case "OutboundFilePrefix":
                    return "VARCHAR";
                case "OutboundFileSuffix":
                    return "VARCHAR";
                case "FTPAddress":
                    return "VARCHAR";
                case "FTPUser":
                    return "VARCHAR";
                case "FTPPassword":
                    return "VARCHAR";
                case "TranslatorAQN":
                    return "VARCHAR";
                case "TransmissionAQN":
                    return "VARCHAR";
                case "TransmissionSettings":
                    return "TEXT";
                case "RestTabXML":
                    return "TEXT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "FTPDownloadPath":
                    return "VARCHAR";
                case "FTPInboundFilePrefix":
                    return "VARCHAR";
                case "FTPInboundFileSuffix":
                    return "VARCHAR";
                case "FTPSecureServer":
                    return "BIT";
                case "FTPPort":
                    return "SMALLINT";
                case "FTPProtocol":
                    return "UNIQUEIDENTIFIER";
                case "ConsentStatus":
                    return "SMALLINT";
                case "ConsentRequired":
                    return "BIT";
                case "ConsentSharingProtection":
                    return "BIT";
                case "UseICD10":
                    return "BIT";
                case "SendError":
                    return "BIT";
                case "AlertUserUid":
                    return "TEXT";
            }
            // Concatenating a null name yields just the message prefix, so a null propName
            // produces the text "Unable to find property " with nothing after it.
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// Returns the same CLR types that WriteBasicSchema gives the DataTable columns, case for
        /// case.
        /// </summary>
        public override System.Type GetPropertyType(String propName)
        {
            switch (propName)
            {
                case "HL7PartnerUid":
                    return typeof(Guid);
                case "Name":
                    return typeof(String);
                case "ExternalId":
                    return typeof(String);
                case "Notes":
                    return typeof(String);
                case "Inactive":
                    return typeof(Boolean);
                case "TestMode":
                    return typeof(Boolean);
                case "SendPort":
                    return typeof(Int16);
                case "SendMessageDirectory":
                    return typeof(String);
                case "ReceivePort":
                    return typeof(Int16);
                case "ReceiveMessageDirectory":
                    return typeof(String);
                case "IpAddress":
                    return typeof(String);
                case "QueueLength":
                    return typeof(Int16);
                case "SendAck":
                    return typeof(Boolean);
                case "ReceiveAck":
                    return typeof(Boolean);
                case "AckMessage":
                    return typeof(String);
                case "SegmentSeparator":
                    return typeof(String);
                case "BeginMessagePartOfMessage":
                    return typeof(Boolean);
                case "BeginMessage":
                    return typeof(String);
                case "EndMessage":
                    return typeof(String);
                case "HL7XmlStructure":
                    return typeof(String);
                case "FindTableMappingXml":
                    return typeof(String);
                case "KeepAliveInterval":
                    return typeof(Int32);
                case "MessageTypeMapping":
                    return typeof(String);
                case "InboundFilePrefix":
                    return typeof(String);
                case "InboundFileSuffix":
                    return typeof(String);
                case "OutboundFilePrefix":
                    return typeof(String);
                case "OutboundFileSuffix":
                    return typeof(String);
                case "FTPAddress":
                    return typeof(String);
                case "FTPUser":
                    return typeof(String);
                case "FTPPassword":
                    return typeof(String);
                case "TranslatorAQN":
                    return typeof(String);
                case "TransmissionAQN":
                    return typeof(String);
                case "TransmissionSettings":
                    return typeof(String);
                case "RestTabXML":
                    return typeof(String);
                case "UserDefined":
                    return typeof(Int16);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "FTPDownloadPath":
                    return typeof(String);
                case "FTPInboundFilePrefix":
                    return typeof(String);
                case "FTPInboundFileSuffix":
                    return typeof(String);
                case "FTPSecureServer":
                    return typeof(Boolean);
                case "FTPPort":
                    return typeof(Int16);
                case "FTPProtocol":
                    return typeof(Guid);
                case "ConsentStatus":
                    return typeof(Int16);
                case "ConsentRequired":
                    return typeof(Boolean);
                case "ConsentSharingProtection":
                    return typeof(Boolean);
                case "UseICD10":
                    return typeof(Boolean);
                case "SendError":
                    return typeof(Boolean);
                case "AlertUserUid":
                    return typeof(String);
            }
            // Names outside the column list are handed to the base EntityMap rather than answered
            // here.
            return base.GetPropertyType(propName);
        }
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            
            
            // Returns null for every name, including HL7PartnerUid, the column that all seven
            // relations join on.
            return null;
        }
        /// <summary>
        /// No property of this entity is XML-mapped, so every name throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion
    }
}
