/*
 * Describes the ViewMessagesMedicationHx view to the EntityMap base class: its name, single Guid
 * key, column list, DataTable schema and per-property metadata, all fixed in code.
 * WriteBasicSchema builds the DataTable columns, while the switch-based methods answer questions
 * about one property name at a time, such as size, precision, SQL type name or CLR type. The
 * static arrays and dictionary are shared by every instance and returned by reference, so callers
 * must treat them as read-only. Most column facts are repeated in several places, so a column
 * change must touch the columns and attributes arrays, WriteBasicSchema, IsRequired and the type,
 * size and precision switches together.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
		
	#region ViewMessagesMedicationHxMap

	/// <summary>
	/// Maps the read-only ViewMessagesMedicationHx view. It has the same 29 columns, types, sizes
	/// and nullability as ViewMessagesNewRxMap, so a column change to one view usually needs the
	/// same change here.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesMedicationHxMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entity objects in a list typed to ViewMessagesMedicationHx, which is the
		/// same list type that ObjectTypeList reports.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input list gives an empty typed list.
			EntityObjectList<ViewMessagesMedicationHx> _list = new EntityObjectList<ViewMessagesMedicationHx>();
			if (list != null) {
				_list.AddRange(list);
			}
			return _list;
		}
		
		/// <summary>
		/// The CLR type that rows of this view become; it must agree with the element type used by
		/// CreateEntityList and ObjectTypeList.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ViewMessagesMedicationHx); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewMessagesMedicationHx>); }
		}
		
		/// <summary>
		/// Exact name of the view; renaming the view in the database needs the same change here.
		/// </summary>
		public override string TableName
		{
			get { return "ViewMessagesMedicationHx"; }
		}
		
		/// <summary>
		/// A single-column key; it must name the same column that WriteBasicSchema sets as the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
			{
			"Uid"			};
		
		/// <summary>
		/// Same order as WriteBasicSchema. HasColumn scans this array, so a column left out here
		/// makes HasColumn return false even though the schema has it.
		/// </summary>
		private static readonly string[] columns = new string[]
			{
"Uid","Type","ViewXmlMessage","XmlMessageText","XmlMessage","RawMessage","StatusCode","Status","RetryTime","RetryMinutes","MessageControlID","Error","HL7PartnerMessageUid","HL7PartnerUid","Name","MessageType","LastModifiedDate","InOut","Reprocess","Patient","Provider","ServiceSite","Description","Pharmacy","VisitUid","PatientUid","ProviderUid","ServiceSiteUid","PharmacyUid"			};
		
		/// <summary>
		/// Same names and order as columns, one property per view column.
		/// </summary>
		private static readonly string[] attributes = new string[]
			{
"Uid","Type","ViewXmlMessage","XmlMessageText","XmlMessage","RawMessage","StatusCode","Status","RetryTime","RetryMinutes","MessageControlID","Error","HL7PartnerMessageUid","HL7PartnerUid","Name","MessageType","LastModifiedDate","InOut","Reprocess","Patient","Provider","ServiceSite","Description","Pharmacy","VisitUid","PatientUid","ProviderUid","ServiceSiteUid","PharmacyUid"			};
		
		/// <summary>
		/// Empty, in line with the empty table from GetRelationInfos and the null from
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[0];
		
		/// <summary>
		/// Empty, in line with GetUniqueIndexColumns returning null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		
		/// <summary>
		/// Empty, in line with IsLargeProperty returning false for every name, including the TEXT
		/// and XML columns.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];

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

		/// <summary>
		/// Empty and shared by all instances; ExtendedProperties returns this same dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// There are no class maps and ClassMapColumn is null, so no row maps to a subtype.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		public override System.Collections.Generic.IDictionary<object,Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// True marks the map as describing a view rather than a base table.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}
		
		public override bool IsUDFView
		{
			get { return false; }
		}
		
		/// <summary>
		/// This and the insert and delete flags are all false, so the map supplies no custom
		/// command for any kind of write.
		/// </summary>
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
		/// Returns null for every index name, including names not in UniqueIndexes, so callers must
		/// handle null rather than an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override IDictionary GetRelationInfos()
		{
			// No relations are defined, so this is an empty table.
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// Created objects get a new Guid as their Uid.
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			// The columns with no AllowDBNull line are exactly the ten listed in IsRequired. Keep
			// the two in step.
			DataColumn column = table.Columns.Add("Uid",typeof(Guid));column.Unique = true;
			// Assigning PrimaryKey at the end of this method also makes Uid unique and non-null in
			// the DataTable, whatever the settings on its own line.
			column = table.Columns.Add("Type",typeof(Int32));
			// ViewXmlMessage and XmlMessage are XML in GetPropertyTypeName but String here, so the
			// DataTable holds their text.
			column = table.Columns.Add("ViewXmlMessage",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("XmlMessageText",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("XmlMessage",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("RawMessage",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("StatusCode",typeof(Int32));
			column = table.Columns.Add("Status",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("RetryTime",typeof(DateTime));column.AllowDBNull = true;
			column = table.Columns.Add("RetryMinutes",typeof(Int32));column.AllowDBNull = true;
			column = table.Columns.Add("MessageControlID",typeof(Int32));column.AllowDBNull = true;
			column = table.Columns.Add("Error",typeof(String));column.AllowDBNull = true;
			// HL7PartnerMessageUid is required, while HL7PartnerUid on the next line accepts
			// DBNull.
			column = table.Columns.Add("HL7PartnerMessageUid",typeof(Guid));
			column = table.Columns.Add("HL7PartnerUid",typeof(Guid));column.AllowDBNull = true;
			column = table.Columns.Add("Name",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("MessageType",typeof(String));
			column = table.Columns.Add("LastModifiedDate",typeof(DateTime));
			column = table.Columns.Add("InOut",typeof(String));
			column = table.Columns.Add("Reprocess",typeof(Int32));
			column = table.Columns.Add("Patient",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("Provider",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSite",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("Description",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("Pharmacy",typeof(String));column.AllowDBNull = true;
			column = table.Columns.Add("VisitUid",typeof(Guid));column.AllowDBNull = true;
			// PatientUid and ProviderUid are required, while VisitUid, ServiceSiteUid and
			// PharmacyUid around them accept DBNull.
			column = table.Columns.Add("PatientUid",typeof(Guid));
			column = table.Columns.Add("ProviderUid",typeof(Guid));
			column = table.Columns.Add("ServiceSiteUid",typeof(Guid));column.AllowDBNull = true;
			column = table.Columns.Add("PharmacyUid",typeof(Guid));column.AllowDBNull = true;
			// Uid is the only primary key column, matching pkcolumns.
			table.PrimaryKey = new DataColumn[]{table.Columns["Uid"]};
		}
		
		#region Generated Members
		
		public override bool HasColumn(string propName)
		{
			// Case-sensitive linear scan. A null or unknown name gives false.
			foreach (string s in columns) {
				if (s == propName) return true;
			}

			return false;
		}

		/// <summary>
		/// Ten names return true, and any other name, including null or an unknown column, returns
		/// false. For example, IsRequired("Status") is false, and its schema line sets AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) {
				case "Uid":
				case "Type":
				case "StatusCode":
				case "HL7PartnerMessageUid":
				case "MessageType":
				case "LastModifiedDate":
				case "InOut":
				case "Reprocess":
				case "PatientUid":
				case "ProviderUid":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No column is hidden, so every name, known or not, gives false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
				return false;
		}

		public override bool IsLargeProperty(string propName)
		{
				return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Limits cover only the VARCHAR columns. -1 means no declared size.
			switch (propName) {
				// For example, a Status of 51 characters exceeds its limit of 50, while a
				// 50-character one fits.
				case "Status":
					return 50;
				case "Error":
					return 8000;
				case "Name":
					return 250;
				case "MessageType":
					return 50;
				case "InOut":
					return 4;
				case "Patient":
					return 225;
				case "Provider":
					return 225;
				case "ServiceSite":
					return 50;
				case "Description":
					return 247;
				case "Pharmacy":
					return 2;
				default:
					return -1;
			}
		}

		/// <summary>
		/// There is only a default branch, so every name, including unknown ones, gives -1 and no
		/// column reports a scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) {
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			// 10 digits for each INTEGER column, read as Int32. All others return -1.
			switch (propName) {
				case "Type":
					return 10;
				case "StatusCode":
					return 10;
				case "RetryMinutes":
					return 10;
				case "MessageControlID":
					return 10;
				case "Reprocess":
					return 10;
				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// RetryTime and LastModifiedDate are the only UTC-converted columns. Their getters are
			// expected to call ToLocalTime to reverse this.
			if (propName == "RetryTime") return Neo.Core.DateTimeBehavior.Utc;
			if (propName == "LastModifiedDate") return Neo.Core.DateTimeBehavior.Utc;
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Throws on an unknown name, while GetPropertyType defers to the base class.
			switch (propName) {
				case "Uid":
					return "UNIQUEIDENTIFIER";
				case "Type":
					return "INTEGER";
				// XML and TEXT here both correspond to String in GetPropertyType and
				// WriteBasicSchema.
				case "ViewXmlMessage":
					return "XML";
				case "XmlMessageText":
					return "TEXT";
				case "XmlMessage":
					return "XML";
				case "RawMessage":
					return "TEXT";
				case "StatusCode":
					return "INTEGER";
				case "Status":
					return "VARCHAR";
				case "RetryTime":
					return "DATETIME";
				case "RetryMinutes":
					return "INTEGER";
				case "MessageControlID":
					return "INTEGER";
				case "Error":
					return "VARCHAR";
				case "HL7PartnerMessageUid":
					return "UNIQUEIDENTIFIER";
				case "HL7PartnerUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "MessageType":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "InOut":
					return "VARCHAR";
				case "Reprocess":
					return "INTEGER";
				case "Patient":
					return "VARCHAR";
				case "Provider":
					return "VARCHAR";
				case "ServiceSite":
					return "VARCHAR";
				case "Description":
					return "VARCHAR";
				case "Pharmacy":
					return "VARCHAR";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "PharmacyUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Each case returns the same type that WriteBasicSchema gives that column, so a type
		/// change must be made in both places.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "Uid":
					return typeof(Guid);
				case "Type":
					return typeof(Int32);
				case "ViewXmlMessage":
					return typeof(String);
				case "XmlMessageText":
					return typeof(String);
				case "XmlMessage":
					return typeof(String);
				case "RawMessage":
					return typeof(String);
				case "StatusCode":
					return typeof(Int32);
				case "Status":
					return typeof(String);
				case "RetryTime":
					return typeof(DateTime);
				case "RetryMinutes":
					return typeof(Int32);
				case "MessageControlID":
					return typeof(Int32);
				case "Error":
					return typeof(String);
				case "HL7PartnerMessageUid":
					return typeof(Guid);
				case "HL7PartnerUid":
					return typeof(Guid);
				case "Name":
					return typeof(String);
				case "MessageType":
					return typeof(String);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "InOut":
					return typeof(String);
				case "Reprocess":
					return typeof(Int32);
				case "Patient":
					return typeof(String);
				case "Provider":
					return typeof(String);
				case "ServiceSite":
					return typeof(String);
				case "Description":
					return typeof(String);
				case "Pharmacy":
					return typeof(String);
				case "VisitUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				case "ProviderUid":
					return typeof(Guid);
				case "ServiceSiteUid":
					return typeof(Guid);
				case "PharmacyUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property is a relation, so every name gives null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Always throws, because no column declares an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}


		#endregion
	}
	
	#endregion
}
