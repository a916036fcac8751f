/*
 * Describes the ViewMessagesRx view to the Neo framework: its table name, its columns and their
 * CLR and database types, their sizes and nullability, and that it has no relations, unique
 * indexes, hidden or large properties. Static arrays hold the column lists; HasColumn scans them,
 * and the per-property switch methods answer metadata questions by name. WriteBasicSchema builds a
 * DataTable with the same columns in the same order and Uid as primary key. IsView returns true
 * and all three custom command flags return false.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization; 
using System.Xml.Schema; 

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Container class for the map of entity definitions
	/// </summary>
	/// <history>
	///		Created : Mar.31, 2016
	/// </history>
	[ExcludeFromCodeCoverage]      
	public class ViewMessagesRxMap : EntityMap
	{
		/// <summary>
		/// Uid is the only key column; WriteBasicSchema makes the same column the DataTable primary
		/// key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"Uid"};
		/// <summary>
		/// HasColumn searches this array, so a column missing here is reported as absent even if
		/// other switches know it.
		/// </summary>
		private static readonly string[] columns = new string[]{"Uid","Type","ViewXmlMessage","XmlMessageText","XmlMessage","RawMessage","StatusCode","Status","RetryTime","RetryMinutes","MessageControlID","Error","HL7PartnerMessageUid","HL7PartnerUid","Name","MessageType","LastModifiedDate","InOut","Reprocess","Patient","Provider","ServiceSite","Description","Pharmacy","VisitUid","PatientUid","ProviderUid","ServiceSiteUid","PharmacyUid"};
		/// <summary>
		/// The trailing comma adds no element, so this holds the same 29 names as the columns
		/// array.
		/// </summary>
		private static readonly string[] attributes = new string[]{"Uid","Type","ViewXmlMessage","XmlMessageText","XmlMessage","RawMessage","StatusCode","Status","RetryTime","RetryMinutes","MessageControlID","Error","HL7PartnerMessageUid","HL7PartnerUid","Name","MessageType","LastModifiedDate","InOut","Reprocess","Patient","Provider","ServiceSite","Description","Pharmacy","VisitUid","PatientUid","ProviderUid","ServiceSiteUid","PharmacyUid",};
		/// <summary>
		/// These empty arrays agree with GetRelationInfos, GetUniqueIndexColumns and
		/// IsLargeProperty, which report no relations, unique indexes or large properties.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary(); 
		/// <summary>
		/// Stays null for the whole run, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#region Properties and Methods
		/// <summary>
		/// A null input gives an empty list rather than an exception; otherwise every item of the
		/// sequence is added in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<ViewMessagesRx> entityList = new EntityObjectList<ViewMessagesRx>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}


		public override Type ObjectType
		{
			get
			{
				return typeof(ViewMessagesRx);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewMessagesRx>);
			}
		}

		public override string TableName
		{
			get { return "ViewMessagesRx"; }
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

		/// <summary>
		/// Marks this map as describing a database view rather than a table.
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
		/// Returns null for any index name, since the map declares no unique indexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion

		#region Methods
		#region BuildRelations method
		/// <summary>
		/// Builds an empty Hashtable on every call, matching the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary tmpRelationInfos = new Hashtable(0);
			return tmpRelationInfos;
		}
		#endregion

		#region GetPkInitializer method
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion

		#region WriteBasicSchema method
		/// <summary>
		/// Adds the 29 columns in the same order as the columns array, each with the same CLR type
		/// that GetPropertyType reports. AllowDBNull is set explicitly on every column except Uid,
		/// Type, InOut and Reprocess.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("Uid", typeof(Guid));
			// Marking Uid unique lets the DataTable reject a second row with the same key.
			col.Unique = true;
			col = table.Columns.Add("Type", typeof(Int32));
			col = table.Columns.Add("ViewXmlMessage", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("XmlMessageText", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("XmlMessage", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RawMessage", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("StatusCode", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("Status", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RetryTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("RetryMinutes", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageControlID", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("Error", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("HL7PartnerMessageUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("HL7PartnerUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageType", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("InOut", typeof(string));
			col = table.Columns.Add("Reprocess", typeof(Int32));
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
			col = table.Columns.Add("VisitUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PharmacyUid", typeof(Guid));
			col.AllowDBNull = true;

			// The primary key can only be set after the Uid column exists; ADO.NET also makes a
			// primary-key column unique and non-null.
			table.PrimaryKey = new DataColumn[]{table.Columns["Uid"]};
		}
		#endregion

		#region HasColumn method
		/// <summary>
		/// Comparison is exact and case-sensitive, so "uid" returns false while "Uid" returns true.
		/// A null name matches no entry and returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		#region IsRequired method
		/// <summary>
		/// Only Uid, Type, InOut and Reprocess are required; any other or unknown name, null
		/// included, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{     
				case "Uid":
					return true;
				case "Type":
					return true;
				case "InOut":
					return true;
				case "Reprocess":
					return true;
				default:
					return false;
			}
		}
		#endregion

		#region IsHidden method
		/// <summary>
		/// No property is hidden; every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		#endregion

		#region IsLargeProperty method
		/// <summary>
		/// Always false, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		#endregion

		#region GetPropertyMaxSize method
		/// <summary>
		/// Returns a length only for the VARCHAR columns; for example "InOut" gives 7 and "Error"
		/// gives 8000. TEXT, XML, numeric, date and Guid columns, as well as unknown names, return
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Status":
					return 50;
				case "Error":
					return 8000;
				case "Name":
					return 250;
				case "MessageType":
					return 50;
				case "InOut":
					return 7;
				case "Patient":
					return 225;
				case "Provider":
					return 225;
				case "ServiceSite":
					return 50;
				case "Pharmacy":
					return 256;
				default:
					return -1;
			}
		}
		#endregion

		#region GetPropertyScale method
		/// <summary>
		/// No column has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		#endregion

		#region GetPropertyPrecision method
		/// <summary>
		/// Each of the five Int32 columns reports precision 10; all other names, including unknown
		/// ones, return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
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
		#endregion

		#region GetPropertyDateTimeBehavior method
		/// <summary>
		/// RetryTime and LastModifiedDate, the only DateTime columns, are marked Local. The
		/// matching getters in ViewMessagesRxErrorsBase convert any value other than
		/// DateTime.MinValue with ToLocalTime.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName=="RetryTime") return DateTimeBehavior.Local;
			if (propName=="LastModifiedDate") return DateTimeBehavior.Local;
			return DateTimeBehavior.None;
		}
		#endregion

		#region GetPropertyTypeName method
		/// <summary>
		/// Gives the database type name for each of the 29 columns. An unknown name throws
		/// ApplicationException here, while GetPropertyType hands it to the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "Uid":
					return "UNIQUEIDENTIFIER";
				case "Type":
					return "INTEGER";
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
					return "TEXT";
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
		#endregion

		#region GetPropertyType method
		/// <summary>
		/// Mirrors the types that WriteBasicSchema gives each column; names outside the 29 fall
		/// through to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "Uid":
					return typeof(Guid);
				case "Type":
					return typeof(Int32);
				case "ViewXmlMessage":
					return typeof(string);
				case "XmlMessageText":
					return typeof(string);
				case "XmlMessage":
					return typeof(string);
				case "RawMessage":
					return typeof(string);
				case "StatusCode":
					return typeof(Int32);
				case "Status":
					return typeof(string);
				case "RetryTime":
					return typeof(DateTime);
				case "RetryMinutes":
					return typeof(Int32);
				case "MessageControlID":
					return typeof(Int32);
				case "Error":
					return typeof(string);
				case "HL7PartnerMessageUid":
					return typeof(Guid);
				case "HL7PartnerUid":
					return typeof(Guid);
				case "Name":
					return typeof(string);
				case "MessageType":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "InOut":
					return typeof(string);
				case "Reprocess":
					return typeof(Int32);
				case "Patient":
					return typeof(string);
				case "Provider":
					return typeof(string);
				case "ServiceSite":
					return typeof(string);
				case "Description":
					return typeof(string);
				case "Pharmacy":
					return typeof(string);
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
		#endregion

		#region GetPropertyRelationInfo method
		/// <summary>
		/// Returns null for every name, since the map declares no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		#endregion

		#region GetXmlPropertyRootName method
		/// <summary>
		/// Throws ApplicationException for every name, mapped columns included, so callers must not
		/// rely on it for this map.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

		#endregion
	}
}
