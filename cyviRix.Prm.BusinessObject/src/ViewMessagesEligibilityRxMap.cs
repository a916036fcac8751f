/*
 * Describes how ViewMessagesEligibilityRx objects map to the ViewMessagesEligibilityRx view. It
 * holds the column and attribute name arrays, per-property lookups for CLR type, SQL type name,
 * size, precision, required flag and DateTime handling, and the DataTable shape built in
 * WriteBasicSchema. All name-keyed lookups are switch statements or array scans, so matching is
 * exact and case-sensitive. Adding a column means touching both arrays, WriteBasicSchema,
 * GetPropertyType and GetPropertyTypeName, and the size, precision or required switches where they
 * apply.
 */
namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Summary description for ViewMessagesEligibilityRx
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMessagesEligibilityRxMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than null, so the result can be
		/// enumerated without a null check.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ViewMessagesEligibilityRx> newList = new Neo.Framework.EntityObjectList<ViewMessagesEligibilityRx>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}
		public override System.Type ObjectType
		{
			get { return typeof(ViewMessagesEligibilityRx); }
		}
		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ViewMessagesEligibilityRx>); }
		}
		public override string TableName
		{
			get { return "ViewMessagesEligibilityRx"; }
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
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}
		/// <summary>
		/// Marks this mapping as a view; IsUDFView below stays false.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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
		/// No unique indexes are declared, so the switch has no cases and every name, known or not,
		/// yields null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
			default: break;
			}
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Returns a new empty Hashtable on each call because no relations are declared; the
		/// relations array is empty as well.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary mp = new System.Collections.Hashtable(0);
			return mp;
		}
		/// <summary>
		/// Each call hands back a new NewGuidPkInitializer, matching the single Guid Uid key
		/// column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		/// <summary>
		/// Uid is the only key column; the factory's single-value lookups rely on this one-element
		/// array.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"Uid",
		};
		/// <summary>
		/// Twenty-nine names in the same order as attributes and WriteBasicSchema; HasColumn scans
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"Uid",
			"Type",
			"ViewXmlMessage",
			"XmlMessageText",
			"XmlMessage",
			"RawMessage",
			"StatusCode",
			"Status",
			"RetryTime",
			"RetryMinutes",
			"MessageControlID",
			"Error",
			"HL7PartnerMessageUid",
			"HL7PartnerUid",
			"Name",
			"MessageType",
			"LastModifiedDate",
			"InOut",
			"Reprocess",
			"Patient",
			"Provider",
			"ServiceSite",
			"Description",
			"Pharmacy",
			"VisitUid",
			"PatientUid",
			"ProviderUid",
			"ServiceSiteUid",
			"PharmacyUid",
		};
		/// <summary>
		/// Same names in the same order as columns, so every column maps to an attribute of the
		/// same name.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"Uid",
			"Type",
			"ViewXmlMessage",
			"XmlMessageText",
			"XmlMessage",
			"RawMessage",
			"StatusCode",
			"Status",
			"RetryTime",
			"RetryMinutes",
			"MessageControlID",
			"Error",
			"HL7PartnerMessageUid",
			"HL7PartnerUid",
			"Name",
			"MessageType",
			"LastModifiedDate",
			"InOut",
			"Reprocess",
			"Patient",
			"Provider",
			"ServiceSite",
			"Description",
			"Pharmacy",
			"VisitUid",
			"PatientUid",
			"ProviderUid",
			"ServiceSiteUid",
			"PharmacyUid",
		};
		private static readonly string[] relations = new string[] {
		};
		private static readonly string[] uniqueindexes = new string[] {
		};
		private static readonly string[] largeProperties = new string[] {
		};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, together with the null ClassMapColumn, means no class mapping is declared for this
		/// view.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		/// <summary>
		/// Builds the in-memory table shape: one DataColumn per mapped column with its CLR type,
		/// AllowDBNull set true on the optional ones, and Uid as primary key. Assigning PrimaryKey
		/// at the end makes Uid unique and non-null under ADO.NET rules, in line with the Unique
		/// flag set on it first.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;

			col = table.Columns.Add("Uid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("Type", typeof(System.Int32));
			col = table.Columns.Add("ViewXmlMessage", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("XmlMessageText", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("XmlMessage", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RawMessage", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("StatusCode", typeof(System.Int32));
			col = table.Columns.Add("Status", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RetryTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("RetryMinutes", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageControlID", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("Error", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid));
			col = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageType", typeof(string));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("InOut", typeof(string));
			col = table.Columns.Add("Reprocess", typeof(System.Int32));
			col = table.Columns.Add("Patient", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Provider", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSite", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Description", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Pharmacy", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PharmacyUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["Uid"] };
		}
		/// <summary>
		/// Linear, case-sensitive scan of the twenty-nine column names; for example "uid" returns
		/// false while "Uid" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
				if (name == propName) return true;
			return false;
		}
		/// <summary>
		/// Ten properties are required; every other name, unknown ones included, reports false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "Uid": return true;
				case "Type": return true;
				case "StatusCode": return true;
				case "HL7PartnerMessageUid": return true;
				case "MessageType": return true;
				case "LastModifiedDate": return true;
				case "InOut": return true;
				case "Reprocess": return true;
				case "PatientUid": return true;
				case "ProviderUid": return true;
				default: return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}
		/// <summary>
		/// Sizes are given only for VARCHAR properties, for example Pharmacy 2 and Error 8000. The
		/// -1 result means no size is declared, which covers the GUID, INTEGER, DATETIME, XML and
		/// TEXT columns and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Status": return 50;
				case "Error": return 8000;
				case "Name": return 250;
				case "MessageType": return 50;
				case "InOut": return 4;
				case "Patient": return 225;
				case "Provider": return 225;
				case "ServiceSite": return 50;
				case "Description": return 82;
				case "Pharmacy": return 2;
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
		/// <summary>
		/// Each INTEGER column reports precision 10; all others, unknown names included, get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "Type": return 10;
				case "StatusCode": return 10;
				case "RetryMinutes": return 10;
				case "MessageControlID": return 10;
				case "Reprocess": return 10;
				default: return -1;
			}
		}
		/// <summary>
		/// RetryTime and LastModifiedDate are the only DateTime columns, and both are marked Utc;
		/// every other name gets None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "RetryTime": return Neo.Core.DateTimeBehavior.Utc;
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Returns the SQL type name. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "Uid": return "UNIQUEIDENTIFIER";
				case "Type": return "INTEGER";
				case "ViewXmlMessage": return "XML";
				case "XmlMessageText": return "TEXT";
				case "XmlMessage": return "XML";
				case "RawMessage": return "TEXT";
				case "StatusCode": return "INTEGER";
				case "Status": return "VARCHAR";
				case "RetryTime": return "DATETIME";
				case "RetryMinutes": return "INTEGER";
				case "MessageControlID": return "INTEGER";
				case "Error": return "VARCHAR";
				case "HL7PartnerMessageUid": return "UNIQUEIDENTIFIER";
				case "HL7PartnerUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "MessageType": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "InOut": return "VARCHAR";
				case "Reprocess": return "INTEGER";
				case "Patient": return "VARCHAR";
				case "Provider": return "VARCHAR";
				case "ServiceSite": return "VARCHAR";
				case "Description": return "VARCHAR";
				case "Pharmacy": return "VARCHAR";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "PharmacyUid": return "UNIQUEIDENTIFIER";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Known names return the same CLR type used in WriteBasicSchema; unknown names go to the
		/// base EntityMap.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "Uid": return typeof(System.Guid);
				case "Type": return typeof(System.Int32);
				case "ViewXmlMessage": return typeof(string);
				case "XmlMessageText": return typeof(string);
				case "XmlMessage": return typeof(string);
				case "RawMessage": return typeof(string);
				case "StatusCode": return typeof(System.Int32);
				case "Status": return typeof(string);
				case "RetryTime": return typeof(System.DateTime);
				case "RetryMinutes": return typeof(System.Int32);
				case "MessageControlID": return typeof(System.Int32);
				case "Error": return typeof(string);
				case "HL7PartnerMessageUid": return typeof(System.Guid);
				case "HL7PartnerUid": return typeof(System.Guid);
				case "Name": return typeof(string);
				case "MessageType": return typeof(string);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "InOut": return typeof(string);
				case "Reprocess": return typeof(System.Int32);
				case "Patient": return typeof(string);
				case "Provider": return typeof(string);
				case "ServiceSite": return typeof(string);
				case "Description": return typeof(string);
				case "Pharmacy": return typeof(string);
				case "VisitUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "PharmacyUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// No relations are declared, so every name yields null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}
		/// <summary>
		/// Throws for every name, including the XML-typed ViewXmlMessage and XmlMessage columns,
		/// since no XML root names are declared here.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		public ViewMessagesEligibilityRxMap() {}
	}
}
