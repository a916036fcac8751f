/*
 * Describes the database view ViewMessagesNewRx to the Neo persistence framework and exposes its
 * rows as getter-only entity objects. ViewMessagesNewRxMap holds the static metadata: column
 * names, the Uid primary key, column types, sizes, precisions and UTC handling. It also builds the
 * matching DataTable schema. ViewMessagesNewRxBase reads each column out of the DataRow it wraps
 * and converts the two UTC date columns to local time, and ViewMessagesNewRx is the concrete type
 * that carries these properties. ViewMessagesNewRxFactory loads instances by key, qualifier or
 * stored procedure, and ViewMessagesNewRxRelation returns copied, sorted or filtered lists of
 * them. Each column name is a string literal in the map arrays, the schema, every switch and the
 * getters, so a rename must touch all of them.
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
		
	#region ViewMessagesNewRxMap

	/// <summary>
	/// Static metadata for the view. Every instance returns the same static arrays and dictionary,
	/// so a caller that modifies a returned array changes it for all users of the map.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesNewRxMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a new typed list through AddRange. A null input yields an
		/// empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewMessagesNewRx> _list = new EntityObjectList<ViewMessagesNewRx>();
			if (list != null) {
				_list.AddRange(list);
			}
			return _list;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ViewMessagesNewRx); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewMessagesNewRx>); }
		}
		
		/// <summary>
		/// This name is used for the view itself and also as the lock key passed to
		/// PerformUsingReadLock by the entity's nullable getters and IsDBNullValue.
		/// </summary>
		public override string TableName
		{
			get { return "ViewMessagesNewRx"; }
		}
		
		/// <summary>
		/// The key is the single Guid column Uid, which is why the factory's FindObject and
		/// ReplaceObject each take one Guid and wrap it in a one-element array.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
			{
			"Uid"			};
		
		/// <summary>
		/// Holds 29 names, in the same order that WriteBasicSchema adds the columns; HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]
			{
"Uid","Type","ViewXmlMessage","XmlMessageText","XmlMessage","RawMessage","StatusCode","Status","RetryTime","RetryMinutes","MessageControlID","Error","HL7PartnerMessageUid","HL7PartnerUid","Name","MessageType","LastModifiedDate","InOut","Reprocess","Patient","Provider","ServiceSite","Description","Pharmacy","VisitUid","PatientUid","ProviderUid","ServiceSiteUid","PharmacyUid"			};
		
		/// <summary>
		/// Holds the same 29 names as columns, so every column is exposed as a property of the same
		/// name.
		/// </summary>
		private static readonly string[] attributes = new string[]
			{
"Uid","Type","ViewXmlMessage","XmlMessageText","XmlMessage","RawMessage","StatusCode","Status","RetryTime","RetryMinutes","MessageControlID","Error","HL7PartnerMessageUid","HL7PartnerUid","Name","MessageType","LastModifiedDate","InOut","Reprocess","Patient","Provider","ServiceSite","Description","Pharmacy","VisitUid","PatientUid","ProviderUid","ServiceSiteUid","PharmacyUid"			};
		
		/// <summary>
		/// No relations, unique indexes or large properties are defined; GetRelationInfos,
		/// GetUniqueIndexColumns and IsLargeProperty answer consistently with these empty arrays.
		/// </summary>
		private static readonly string[] relations = new string[0];
		
		private static readonly string[] uniqueindexes = new string[0];
		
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

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// No class map is defined: ClassMaps and ClassMapColumn both return null, so callers get
		/// null here and not an empty dictionary.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		public override System.Collections.Generic.IDictionary<object,Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// Marks the mapping as a view and not a UDF view; the three Custom*Command flags are all
		/// false.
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
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, matching the Guid type of the Uid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds the columns in the same order and with the same CLR types that GetPropertyType
		/// reports. The columns not given an explicit AllowDBNull are exactly the ten that
		/// IsRequired reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = table.Columns.Add("Uid",typeof(Guid));column.Unique = true;
			column = table.Columns.Add("Type",typeof(Int32));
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
			column = table.Columns.Add("PatientUid",typeof(Guid));
			column = table.Columns.Add("ProviderUid",typeof(Guid));
			column = table.Columns.Add("ServiceSiteUid",typeof(Guid));column.AllowDBNull = true;
			column = table.Columns.Add("PharmacyUid",typeof(Guid));column.AllowDBNull = true;
			// Under ADO.NET rules, making Uid the primary key also forces it to be unique and
			// non-null, on top of the Unique flag set when the column was added.
			table.PrimaryKey = new DataColumn[]{table.Columns["Uid"]};
		}
		
		#region Generated Members
		
		/// <summary>
		/// Performs a linear, case-sensitive ordinal comparison against the columns array, so "Uid"
		/// returns true while "uid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns) {
				if (s == propName) return true;
			}

			return false;
		}

		/// <summary>
		/// Reports the ten required columns; any other name, including an unknown one, returns
		/// false rather than throwing.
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
		/// Hides no property; IsLargeProperty below likewise returns false for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
				return false;
		}

		public override bool IsLargeProperty(string propName)
		{
				return false;
		}

		/// <summary>
		/// Gives lengths only for the ten VARCHAR columns. Every other name returns -1, including
		/// the XML and TEXT columns and unknown names. For example, "InOut" yields 4 and
		/// "RawMessage" yields -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) {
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
		/// Reports -1 for every name, since the view has no decimal columns.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) {
				default:
					return -1;
			}
		}

		/// <summary>
		/// Reports precision 10 for the five Int32 columns (Type, StatusCode, RetryMinutes,
		/// MessageControlID, Reprocess) and -1 for all other names.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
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

		/// <summary>
		/// Only the two DateTime columns are flagged as UTC. The RetryTime and LastModifiedDate
		/// getters in ViewMessagesNewRxBase rely on this when they call ToLocalTime.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "RetryTime") return Neo.Core.DateTimeBehavior.Utc;
			if (propName == "LastModifiedDate") return Neo.Core.DateTimeBehavior.Utc;
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Maps each column to its database type name. ViewXmlMessage and XmlMessage report XML
		/// although their CLR type is String. An unknown name throws ApplicationException, whereas
		/// GetPropertyType defers to the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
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
		/// These CLR types must match the ones used in WriteBasicSchema and by the GetRowValue
		/// calls in the entity getters.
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
		/// Returns null for every name, consistent with the empty relations array.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name, the XML-typed columns included, so this map
		/// defines no XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}


		#endregion
	}
	
	#endregion
	
	#region ViewMessagesNewRxBase
	
	/// <summary>
	/// Wraps one DataRow of the view and exposes each column through a getter built on GetRowValue.
	/// No property has a setter.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesNewRxBase : EntityObject<ViewMessagesNewRx>
	{
		/// <summary>
		/// Hands the row and context to EntityObject, which supplies Row, Context and the emap used
		/// by the lock calls below.
		/// </summary>
		public ViewMessagesNewRxBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (!IsCreated) { }
		}

		#region Public Properties
		
		public virtual Guid Uid
		{
			// The second GetRowValue argument is true only for Type, StatusCode, MessageType,
			// InOut and Reprocess; all other getters pass false.
			get { return GetRowValue<Guid>("Uid", false); }
		}
		
		public virtual Int32 Type
		{
			get { return GetRowValue<Int32>("Type", true); }
		}
		
		public virtual string ViewXmlMessage
		{
			get { return GetRowValue<String>("ViewXmlMessage", false); }
		}
		
		public virtual string XmlMessageText
		{
			get { return GetRowValue<String>("XmlMessageText", false); }
		}
		
		public virtual string XmlMessage
		{
			get { return GetRowValue<String>("XmlMessage", false); }
		}
		
		public virtual string RawMessage
		{
			get { return GetRowValue<String>("RawMessage", false); }
		}
		
		public virtual Int32 StatusCode
		{
			get { return GetRowValue<Int32>("StatusCode", true); }
		}
		
		public virtual string Status
		{
			get { return GetRowValue<String>("Status", false); }
		}
		
		/// <summary>
		/// The column is stored as UTC and converted to local time on read. For example, 12:00
		/// stored, read on a machine at UTC+2, returns 14:00. DateTime.MinValue is returned
		/// unconverted, so that value is never shifted by the local offset.
		/// </summary>
		public virtual DateTime RetryTime
		{
			get {
				DateTime value = GetRowValue<DateTime>("RetryTime", false);
				if (value != DateTime.MinValue) return value.ToLocalTime();
				return value;
			}
		}
		
		/// <summary>
		/// Reads the raw cell under the table's read lock and returns null for DBNull. Otherwise it
		/// delegates to RetryTime, so the result is converted to local time exactly as the plain
		/// getter does.
		/// </summary>
		public virtual Nullable<DateTime> RetryTimeNull
		{
			get {    return Context.EntityObjectLock.PerformUsingReadLock<Nullable<DateTime>>(emap.TableName, delegate
					{
						object value = Row["RetryTime"];
						if (value == DBNull.Value) return null;
						return new Nullable<DateTime>(RetryTime);
					}); }
		}
		
		/// <summary>
		/// Returns a plain Int32; callers that must tell a database null from a stored value should
		/// use RetryMinutesNull or IsDBNullValue.
		/// </summary>
		public virtual Int32 RetryMinutes
		{
			get { return GetRowValue<Int32>("RetryMinutes", false); }
		}
		
		public virtual Nullable<Int32> RetryMinutesNull
		{
			get {    return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, delegate
					{
						object value = Row["RetryMinutes"];
						if (value == DBNull.Value) return null;
						return new Nullable<Int32>(RetryMinutes);
					}); }
		}
		
		public virtual Int32 MessageControlID
		{
			get { return GetRowValue<Int32>("MessageControlID", false); }
		}
		
		/// <summary>
		/// Follows the same pattern as RetryMinutesNull: the read lock is taken on emap.TableName,
		/// DBNull yields null, and any other value goes through the MessageControlID getter.
		/// </summary>
		public virtual Nullable<Int32> MessageControlIDNull
		{
			get {    return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, delegate
					{
						object value = Row["MessageControlID"];
						if (value == DBNull.Value) return null;
						return new Nullable<Int32>(MessageControlID);
					}); }
		}
		
		public virtual string Error
		{
			get { return GetRowValue<String>("Error", false); }
		}
		
		public virtual Guid HL7PartnerMessageUid
		{
			get { return GetRowValue<Guid>("HL7PartnerMessageUid", false); }
		}
		
		public virtual Guid HL7PartnerUid
		{
			get { return GetRowValue<Guid>("HL7PartnerUid", false); }
		}
		
		public virtual string Name
		{
			get { return GetRowValue<String>("Name", false); }
		}
		
		public virtual string MessageType
		{
			get { return GetRowValue<String>("MessageType", true); }
		}
		
		/// <summary>
		/// Converts from UTC to local time exactly as RetryTime does, including the pass-through of
		/// DateTime.MinValue.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get {
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", false);
				if (value != DateTime.MinValue) return value.ToLocalTime();
				return value;
			}
		}
		
		/// <summary>
		/// Returns null only for DBNull; any other value is taken from LastModifiedDate and is
		/// therefore already in local time.
		/// </summary>
		public virtual Nullable<DateTime> LastModifiedDateNull
		{
			get {    return Context.EntityObjectLock.PerformUsingReadLock<Nullable<DateTime>>(emap.TableName, delegate
					{
						object value = Row["LastModifiedDate"];
						if (value == DBNull.Value) return null;
						return new Nullable<DateTime>(LastModifiedDate);
					}); }
		}
		
		public virtual string InOut
		{
			get { return GetRowValue<String>("InOut", true); }
		}
		
		public virtual Int32 Reprocess
		{
			get { return GetRowValue<Int32>("Reprocess", true); }
		}
		
		public virtual string Patient
		{
			get { return GetRowValue<String>("Patient", false); }
		}
		
		public virtual string Provider
		{
			get { return GetRowValue<String>("Provider", false); }
		}
		
		public virtual string ServiceSite
		{
			get { return GetRowValue<String>("ServiceSite", false); }
		}
		
		public virtual string Description
		{
			get { return GetRowValue<String>("Description", false); }
		}
		
		public virtual string Pharmacy
		{
			get { return GetRowValue<String>("Pharmacy", false); }
		}
		
		/// <summary>
		/// VisitUid is nullable in the schema but has no Nullable twin, so a caller must use
		/// IsDBNullValue("VisitUid") to detect a missing value. The same applies to HL7PartnerUid,
		/// ServiceSiteUid and PharmacyUid.
		/// </summary>
		public virtual Guid VisitUid
		{
			get { return GetRowValue<Guid>("VisitUid", false); }
		}
		
		public virtual Guid PatientUid
		{
			get { return GetRowValue<Guid>("PatientUid", false); }
		}
		
		public virtual Guid ProviderUid
		{
			get { return GetRowValue<Guid>("ProviderUid", false); }
		}
		
		public virtual Guid ServiceSiteUid
		{
			get { return GetRowValue<Guid>("ServiceSiteUid", false); }
		}
		
		public virtual Guid PharmacyUid
		{
			get { return GetRowValue<Guid>("PharmacyUid", false); }
		}

		/// <summary>
		/// Checks the named cell for DBNull inside a read lock keyed by the view name. An unknown
		/// name returns false rather than throwing; for example, "Foo" yields false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
    return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate {
			switch (propName) {
				case "Uid":
		return Row["Uid"] == DBNull.Value;
				case "Type":
		return Row["Type"] == DBNull.Value;
				case "ViewXmlMessage":
		return Row["ViewXmlMessage"] == DBNull.Value;
				case "XmlMessageText":
		return Row["XmlMessageText"] == DBNull.Value;
				case "XmlMessage":
		return Row["XmlMessage"] == DBNull.Value;
				case "RawMessage":
		return Row["RawMessage"] == DBNull.Value;
				case "StatusCode":
		return Row["StatusCode"] == DBNull.Value;
				case "Status":
		return Row["Status"] == DBNull.Value;
				case "RetryTime":
		return Row["RetryTime"] == DBNull.Value;
				case "RetryMinutes":
		return Row["RetryMinutes"] == DBNull.Value;
				case "MessageControlID":
		return Row["MessageControlID"] == DBNull.Value;
				case "Error":
		return Row["Error"] == DBNull.Value;
				case "HL7PartnerMessageUid":
		return Row["HL7PartnerMessageUid"] == DBNull.Value;
				case "HL7PartnerUid":
		return Row["HL7PartnerUid"] == DBNull.Value;
				case "Name":
		return Row["Name"] == DBNull.Value;
				case "MessageType":
		return Row["MessageType"] == DBNull.Value;
				case "LastModifiedDate":
		return Row["LastModifiedDate"] == DBNull.Value;
				case "InOut":
		return Row["InOut"] == DBNull.Value;
				case "Reprocess":
		return Row["Reprocess"] == DBNull.Value;
				case "Patient":
		return Row["Patient"] == DBNull.Value;
				case "Provider":
		return Row["Provider"] == DBNull.Value;
				case "ServiceSite":
		return Row["ServiceSite"] == DBNull.Value;
				case "Description":
		return Row["Description"] == DBNull.Value;
				case "Pharmacy":
		return Row["Pharmacy"] == DBNull.Value;
				case "VisitUid":
		return Row["VisitUid"] == DBNull.Value;
				case "PatientUid":
		return Row["PatientUid"] == DBNull.Value;
				case "ProviderUid":
		return Row["ProviderUid"] == DBNull.Value;
				case "ServiceSiteUid":
		return Row["ServiceSiteUid"] == DBNull.Value;
				case "PharmacyUid":
		return Row["PharmacyUid"] == DBNull.Value;
				default:
					return false;
			}}); }
		
		/// <summary>
		/// Returns true only when all eight listed columns hold a value; the first DBNull found
		/// makes it false through the short-circuiting &amp;&amp;.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["Uid"] != DBNull.Value
				&& Row["Type"] != DBNull.Value
				&& Row["StatusCode"] != DBNull.Value
				&& Row["HL7PartnerMessageUid"] != DBNull.Value
				&& Row["MessageType"] != DBNull.Value
				&& Row["InOut"] != DBNull.Value
				&& Row["Reprocess"] != DBNull.Value
				&& Row["PatientUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns each column boxed as object. For most columns a DBNull cell yields null before
		/// the typed getter is called, and the date columns come back in local time. Unknown names
		/// fall through to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) {
				case "Uid":
					return this.Uid;
				case "Type":
					if (Row["Type"] == DBNull.Value) return null;
					return this.Type;
				case "ViewXmlMessage":
					if (Row["ViewXmlMessage"] == DBNull.Value) return null;
					return this.ViewXmlMessage;
				case "XmlMessageText":
					if (Row["XmlMessageText"] == DBNull.Value) return null;
					return this.XmlMessageText;
				case "XmlMessage":
					if (Row["XmlMessage"] == DBNull.Value) return null;
					return this.XmlMessage;
				case "RawMessage":
					if (Row["RawMessage"] == DBNull.Value) return null;
					return this.RawMessage;
				case "StatusCode":
					if (Row["StatusCode"] == DBNull.Value) return null;
					return this.StatusCode;
				case "Status":
					if (Row["Status"] == DBNull.Value) return null;
					return this.Status;
				case "RetryTime":
					if (Row["RetryTime"] == DBNull.Value) return null;
					return this.RetryTime;
				case "RetryMinutes":
					if (Row["RetryMinutes"] == DBNull.Value) return null;
					return this.RetryMinutes;
				case "MessageControlID":
					if (Row["MessageControlID"] == DBNull.Value) return null;
					return this.MessageControlID;
				case "Error":
					if (Row["Error"] == DBNull.Value) return null;
					return this.Error;
				// The Guid columns, like Uid above, skip the DBNull check and return whatever the
				// typed getter yields for the cell.
				case "HL7PartnerMessageUid":
					return this.HL7PartnerMessageUid;
				case "HL7PartnerUid":
					return this.HL7PartnerUid;
				case "Name":
					if (Row["Name"] == DBNull.Value) return null;
					return this.Name;
				case "MessageType":
					if (Row["MessageType"] == DBNull.Value) return null;
					return this.MessageType;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				case "InOut":
					if (Row["InOut"] == DBNull.Value) return null;
					return this.InOut;
				case "Reprocess":
					if (Row["Reprocess"] == DBNull.Value) return null;
					return this.Reprocess;
				case "Patient":
					if (Row["Patient"] == DBNull.Value) return null;
					return this.Patient;
				case "Provider":
					if (Row["Provider"] == DBNull.Value) return null;
					return this.Provider;
				case "ServiceSite":
					if (Row["ServiceSite"] == DBNull.Value) return null;
					return this.ServiceSite;
				case "Description":
					if (Row["Description"] == DBNull.Value) return null;
					return this.Description;
				case "Pharmacy":
					if (Row["Pharmacy"] == DBNull.Value) return null;
					return this.Pharmacy;
				case "VisitUid":
					return this.VisitUid;
				case "PatientUid":
					return this.PatientUid;
				case "ProviderUid":
					return this.ProviderUid;
				case "ServiceSiteUid":
					return this.ServiceSiteUid;
				case "PharmacyUid":
					return this.PharmacyUid;
				default:
					return base.GetProperty(propName);
			}
		}
		
		#endregion
	}
	
	#endregion
	
	#region ViewMessagesNewRxRelation
	
	/// <summary>
	/// Gives typed list access to a set of related ViewMessagesNewRx objects. Each list method
	/// first builds an empty list through EntityMapFactory and then lets the base class fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesNewRxRelation : ObjectRelationBase<ViewMessagesNewRx>
	{
		public ViewMessagesNewRxRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ViewMessagesNewRxRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Copies the related objects into a fresh list that the base class marks read-only, so the
		/// caller cannot add to or remove from the relation through it.
		/// </summary>
		public IEntityObjectList<ViewMessagesNewRx> GetReadOnlyList()
		{
			IEntityObjectList<ViewMessagesNewRx> objList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesNewRx>();
			CopyToListAndMakeReadOnly(objList);
			return objList;
		}
		/// <summary>
		/// Sorts the copied objects by one property name in the given direction; the overloads
		/// below sort by several names or by a custom IComparer.
		/// </summary>
		public IEntityObjectList<ViewMessagesNewRx> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewMessagesNewRx> objList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesNewRx>();
			CopyToListAndSort(objList, propName, dir);
			return objList;
		}
		public IEntityObjectList<ViewMessagesNewRx> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewMessagesNewRx> objList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesNewRx>();
			CopyToListAndSort(objList, propertyNames, dir);
			return objList;
		}
		public IEntityObjectList<ViewMessagesNewRx> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewMessagesNewRx> objList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesNewRx>();
			CopyToListAndSort(objList, comparer);
			return objList;
		}
		/// <summary>
		/// Hides the base Find so callers get the typed list; the explicit cast throws
		/// InvalidCastException if the base returns a list of another type.
		/// </summary>
		public new IEntityObjectList<ViewMessagesNewRx> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewMessagesNewRx>)base.Find(qualifierFormat, parameters);
		}
		
	}
	
	#endregion
	
	#region ViewMessagesNewRxFactory
	
	/// <summary>
	/// Entry point for loading ViewMessagesNewRx objects through the context, by primary key,
	/// qualifier, stored procedure or as the whole view.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesNewRxFactory : ObjectFactoryView<ViewMessagesNewRx>
	{
		public ViewMessagesNewRxFactory(ObjectContext context) : base(context) {}
		
		/// <summary>
		/// Reloads the object whose Uid is given, wrapping the key in the one-element array that
		/// matches pkcolumns.
		/// </summary>
		public ViewMessagesNewRx ReplaceObject(System.Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Looks up a single object by its Uid, passing the key in the same one-element array form
		/// as ReplaceObject.
		/// </summary>
		public ViewMessagesNewRx FindObject(System.Guid arg0)
		{
			return FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ViewMessagesNewRx> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same query
		/// path as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewMessagesNewRx> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts its result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ViewMessagesNewRx> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewMessagesNewRx>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewMessagesNewRx> FindAllObjects()
		{
			return (IEntityObjectList<ViewMessagesNewRx>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than the factory's own base, and casts the
		/// returned list to the typed form.
		/// </summary>
		public IEntityObjectList<ViewMessagesNewRx> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewMessagesNewRx>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	
	#endregion
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Concrete entity type for the view. Its constructor is protected internal, so only code in
	/// this assembly or a derived type can create one around a row.
	/// </summary>
	public class ViewMessagesNewRx : ViewMessagesNewRxBase
	{
		protected internal ViewMessagesNewRx(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
