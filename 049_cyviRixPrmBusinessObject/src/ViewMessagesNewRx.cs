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
	/// Maps the read-only ViewMessagesNewRx view. Each column's type, size and nullability is
	/// declared several times in this class: in WriteBasicSchema, IsRequired, GetPropertyMaxSize,
	/// GetPropertyPrecision, GetPropertyTypeName and GetPropertyType. A column change has to be
	/// made in all of them.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesNewRxMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input list gives an empty typed list, not null.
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
		
		public override string TableName
		{
			get { return "ViewMessagesNewRx"; }
		}
		
		/// <summary>
		/// One key column, so every key array passed to the factory holds exactly one Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
			{
			"Uid"			};
		
		private static readonly string[] columns = new string[]
			{
"Uid","Type","ViewXmlMessage","XmlMessageText","XmlMessage","RawMessage","StatusCode","Status","RetryTime","RetryMinutes","MessageControlID","Error","HL7PartnerMessageUid","HL7PartnerUid","Name","MessageType","LastModifiedDate","InOut","Reprocess","Patient","Provider","ServiceSite","Description","Pharmacy","VisitUid","PatientUid","ProviderUid","ServiceSiteUid","PharmacyUid"			};
		
		/// <summary>
		/// Holds the same names in the same order as columns, because every property maps straight
		/// to a view column.
		/// </summary>
		private static readonly string[] attributes = new string[]
			{
"Uid","Type","ViewXmlMessage","XmlMessageText","XmlMessage","RawMessage","StatusCode","Status","RetryTime","RetryMinutes","MessageControlID","Error","HL7PartnerMessageUid","HL7PartnerUid","Name","MessageType","LastModifiedDate","InOut","Reprocess","Patient","Provider","ServiceSite","Description","Pharmacy","VisitUid","PatientUid","ProviderUid","ServiceSiteUid","PharmacyUid"			};
		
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
		/// There are no class maps and ClassMapColumn is null, so every row becomes a
		/// ViewMessagesNewRx and never a subtype.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		public override System.Collections.Generic.IDictionary<object,Type> ClassMaps
		{
			get { return classMaps; }
		}
		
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
		
		/// <summary>
		/// The view has no relations, so this returns an empty table sized for zero entries.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// Objects created in a context get a fresh Guid as their Uid.
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			// The columns with no AllowDBNull line here are exactly the ten that IsRequired lists.
			// Keep the two in step when the view changes.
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
			// Uid is the single primary key column. It matches pkcolumns and the one-Guid lookups
			// in ViewMessagesNewRxFactory.
			table.PrimaryKey = new DataColumn[]{table.Columns["Uid"]};
		}
		
		#region Generated Members
		
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive search over the 29 column names. A null or unknown name
			// returns false.
			foreach (string s in columns) {
				if (s == propName) return true;
			}

			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Lists the same ten columns that WriteBasicSchema leaves without AllowDBNull.
			switch (propName) {
				case ViewMessagesNewRx.UidColumn:
				case ViewMessagesNewRx.TypeColumn:
				case ViewMessagesNewRx.StatusCodeColumn:
				case ViewMessagesNewRx.HL7PartnerMessageUidColumn:
				case ViewMessagesNewRx.MessageTypeColumn:
				case ViewMessagesNewRx.LastModifiedDateColumn:
				case ViewMessagesNewRx.InOutColumn:
				case ViewMessagesNewRx.ReprocessColumn:
				case ViewMessagesNewRx.PatientUidColumn:
				case ViewMessagesNewRx.ProviderUidColumn:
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

		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes apply only to VARCHAR columns. -1 means no declared limit, which covers the
			// TEXT, XML, INTEGER, DATETIME and UNIQUEIDENTIFIER columns.
			switch (propName) {
				case ViewMessagesNewRx.StatusColumn:
					return 50;
				case ViewMessagesNewRx.ErrorColumn:
					return 8000;
				case ViewMessagesNewRx.NameColumn:
					return 250;
				case ViewMessagesNewRx.MessageTypeColumn:
					return 50;
				case ViewMessagesNewRx.InOutColumn:
					return 4;
				case ViewMessagesNewRx.PatientColumn:
					return 225;
				case ViewMessagesNewRx.ProviderColumn:
					return 225;
				case ViewMessagesNewRx.ServiceSiteColumn:
					return 50;
				case ViewMessagesNewRx.DescriptionColumn:
					return 247;
				case ViewMessagesNewRx.PharmacyColumn:
					return 2;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			// No column has a decimal scale, so this is always -1.
			switch (propName) {
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			// 10 is the digit count of the INTEGER columns, which are read as Int32. All other
			// columns return -1.
			switch (propName) {
				case ViewMessagesNewRx.TypeColumn:
					return 10;
				case ViewMessagesNewRx.StatusCodeColumn:
					return 10;
				case ViewMessagesNewRx.RetryMinutesColumn:
					return 10;
				case ViewMessagesNewRx.MessageControlIDColumn:
					return 10;
				case ViewMessagesNewRx.ReprocessColumn:
					return 10;
				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// RetryTime and LastModifiedDate are the only columns stored as UTC. Their getters
			// call ToLocalTime to reverse this, so a new DateTime column needs both this entry and
			// a matching getter.
			if (propName == ViewMessagesNewRx.RetryTimeColumn) return Neo.Core.DateTimeBehavior.Utc;
			if (propName == ViewMessagesNewRx.LastModifiedDateColumn) return Neo.Core.DateTimeBehavior.Utc;
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws here. GetPropertyType instead falls back to the base class,
			// so the two methods differ on unknown input.
			switch (propName) {
				case ViewMessagesNewRx.UidColumn:
					return "UNIQUEIDENTIFIER";
				case ViewMessagesNewRx.TypeColumn:
					return "INTEGER";
				case ViewMessagesNewRx.ViewXmlMessageColumn:
					return "XML";
				case ViewMessagesNewRx.XmlMessageTextColumn:
					return "TEXT";
				case ViewMessagesNewRx.XmlMessageColumn:
					return "XML";
				case ViewMessagesNewRx.RawMessageColumn:
					return "TEXT";
				case ViewMessagesNewRx.StatusCodeColumn:
					return "INTEGER";
				case ViewMessagesNewRx.StatusColumn:
					return "VARCHAR";
				case ViewMessagesNewRx.RetryTimeColumn:
					return "DATETIME";
				case ViewMessagesNewRx.RetryMinutesColumn:
					return "INTEGER";
				case ViewMessagesNewRx.MessageControlIDColumn:
					return "INTEGER";
				case ViewMessagesNewRx.ErrorColumn:
					return "VARCHAR";
				case ViewMessagesNewRx.HL7PartnerMessageUidColumn:
					return "UNIQUEIDENTIFIER";
				case ViewMessagesNewRx.HL7PartnerUidColumn:
					return "UNIQUEIDENTIFIER";
				case ViewMessagesNewRx.NameColumn:
					return "VARCHAR";
				case ViewMessagesNewRx.MessageTypeColumn:
					return "VARCHAR";
				case ViewMessagesNewRx.LastModifiedDateColumn:
					return "DATETIME";
				case ViewMessagesNewRx.InOutColumn:
					return "VARCHAR";
				case ViewMessagesNewRx.ReprocessColumn:
					return "INTEGER";
				case ViewMessagesNewRx.PatientColumn:
					return "VARCHAR";
				case ViewMessagesNewRx.ProviderColumn:
					return "VARCHAR";
				case ViewMessagesNewRx.ServiceSiteColumn:
					return "VARCHAR";
				case ViewMessagesNewRx.DescriptionColumn:
					return "VARCHAR";
				case ViewMessagesNewRx.PharmacyColumn:
					return "VARCHAR";
				case ViewMessagesNewRx.VisitUidColumn:
					return "UNIQUEIDENTIFIER";
				case ViewMessagesNewRx.PatientUidColumn:
					return "UNIQUEIDENTIFIER";
				case ViewMessagesNewRx.ProviderUidColumn:
					return "UNIQUEIDENTIFIER";
				case ViewMessagesNewRx.ServiceSiteUidColumn:
					return "UNIQUEIDENTIFIER";
				case ViewMessagesNewRx.PharmacyUidColumn:
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
				case ViewMessagesNewRx.UidColumn:
					return typeof(Guid);
				case ViewMessagesNewRx.TypeColumn:
					return typeof(Int32);
				case ViewMessagesNewRx.ViewXmlMessageColumn:
					return typeof(String);
				case ViewMessagesNewRx.XmlMessageTextColumn:
					return typeof(String);
				case ViewMessagesNewRx.XmlMessageColumn:
					return typeof(String);
				case ViewMessagesNewRx.RawMessageColumn:
					return typeof(String);
				case ViewMessagesNewRx.StatusCodeColumn:
					return typeof(Int32);
				case ViewMessagesNewRx.StatusColumn:
					return typeof(String);
				case ViewMessagesNewRx.RetryTimeColumn:
					return typeof(DateTime);
				case ViewMessagesNewRx.RetryMinutesColumn:
					return typeof(Int32);
				case ViewMessagesNewRx.MessageControlIDColumn:
					return typeof(Int32);
				case ViewMessagesNewRx.ErrorColumn:
					return typeof(String);
				case ViewMessagesNewRx.HL7PartnerMessageUidColumn:
					return typeof(Guid);
				case ViewMessagesNewRx.HL7PartnerUidColumn:
					return typeof(Guid);
				case ViewMessagesNewRx.NameColumn:
					return typeof(String);
				case ViewMessagesNewRx.MessageTypeColumn:
					return typeof(String);
				case ViewMessagesNewRx.LastModifiedDateColumn:
					return typeof(DateTime);
				case ViewMessagesNewRx.InOutColumn:
					return typeof(String);
				case ViewMessagesNewRx.ReprocessColumn:
					return typeof(Int32);
				case ViewMessagesNewRx.PatientColumn:
					return typeof(String);
				case ViewMessagesNewRx.ProviderColumn:
					return typeof(String);
				case ViewMessagesNewRx.ServiceSiteColumn:
					return typeof(String);
				case ViewMessagesNewRx.DescriptionColumn:
					return typeof(String);
				case ViewMessagesNewRx.PharmacyColumn:
					return typeof(String);
				case ViewMessagesNewRx.VisitUidColumn:
					return typeof(Guid);
				case ViewMessagesNewRx.PatientUidColumn:
					return typeof(Guid);
				case ViewMessagesNewRx.ProviderUidColumn:
					return typeof(Guid);
				case ViewMessagesNewRx.ServiceSiteUidColumn:
					return typeof(Guid);
				case ViewMessagesNewRx.PharmacyUidColumn:
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Always throws, because no column of this view declares an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}


		#endregion
	}
	
	#endregion
	
	#region ViewMessagesNewRxBase
	
	/// <summary>
	/// Read-only row wrapper. Every public property only has a getter over the underlying DataRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesNewRxBase : EntityObject<ViewMessagesNewRx>
	{
		public ViewMessagesNewRxBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Empty block: no defaults are set when a new object is created.
			if (!IsCreated) { }
		}

		#region Public Properties
		
		public virtual Guid Uid
		{
			// Only Type, StatusCode, MessageType, InOut and Reprocess pass true as the second
			// argument. Every other reader passes false.
			get { return GetRowValue<Guid>(ViewMessagesNewRx.UidColumn, false); }
		}
		
		public virtual Int32 Type
		{
			get { return GetRowValue<Int32>(ViewMessagesNewRx.TypeColumn, true); }
		}
		
		public virtual string ViewXmlMessage
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.ViewXmlMessageColumn, false); }
		}
		
		public virtual string XmlMessageText
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.XmlMessageTextColumn, false); }
		}
		
		public virtual string XmlMessage
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.XmlMessageColumn, false); }
		}
		
		public virtual string RawMessage
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.RawMessageColumn, false); }
		}
		
		public virtual Int32 StatusCode
		{
			get { return GetRowValue<Int32>(ViewMessagesNewRx.StatusCodeColumn, true); }
		}
		
		public virtual string Status
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.StatusColumn, false); }
		}
		
		public virtual DateTime RetryTime
		{
			get {
				DateTime value = GetRowValue<DateTime>(ViewMessagesNewRx.RetryTimeColumn, false);
				// DateTime.MinValue is passed through without conversion, so callers can still
				// compare the result with DateTime.MinValue. Every other value is stored in UTC
				// and converted to local time here.
				if (value != DateTime.MinValue) return value.ToLocalTime();
				return value;
			}
		}
		
		public virtual Nullable<DateTime> RetryTimeNull
		{
			// Reads the raw row under the table read lock to tell DBNull apart from a real value.
			// A non-null value goes through RetryTime, so it comes back in local time.
			get {    return Context.EntityObjectLock.PerformUsingReadLock<Nullable<DateTime>>(emap.TableName, delegate
					{
						object value = Row[ViewMessagesNewRx.RetryTimeColumn];
						if (value == DBNull.Value) return null;
						return new Nullable<DateTime>(RetryTime);
					}); }
		}
		
		public virtual Int32 RetryMinutes
		{
			get { return GetRowValue<Int32>(ViewMessagesNewRx.RetryMinutesColumn, false); }
		}
		
		public virtual Nullable<Int32> RetryMinutesNull
		{
			get {    return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, delegate
					{
						object value = Row[ViewMessagesNewRx.RetryMinutesColumn];
						if (value == DBNull.Value) return null;
						return new Nullable<Int32>(RetryMinutes);
					}); }
		}
		
		public virtual Int32 MessageControlID
		{
			get { return GetRowValue<Int32>(ViewMessagesNewRx.MessageControlIDColumn, false); }
		}
		
		public virtual Nullable<Int32> MessageControlIDNull
		{
			get {    return Context.EntityObjectLock.PerformUsingReadLock<Nullable<Int32>>(emap.TableName, delegate
					{
						object value = Row[ViewMessagesNewRx.MessageControlIDColumn];
						if (value == DBNull.Value) return null;
						return new Nullable<Int32>(MessageControlID);
					}); }
		}
		
		public virtual string Error
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.ErrorColumn, false); }
		}
		
		public virtual Guid HL7PartnerMessageUid
		{
			get { return GetRowValue<Guid>(ViewMessagesNewRx.HL7PartnerMessageUidColumn, false); }
		}
		
		public virtual Guid HL7PartnerUid
		{
			get { return GetRowValue<Guid>(ViewMessagesNewRx.HL7PartnerUidColumn, false); }
		}
		
		public virtual string Name
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.NameColumn, false); }
		}
		
		public virtual string MessageType
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.MessageTypeColumn, true); }
		}
		
		public virtual DateTime LastModifiedDate
		{
			get {
				DateTime value = GetRowValue<DateTime>(ViewMessagesNewRx.LastModifiedDateColumn, false);
				if (value != DateTime.MinValue) return value.ToLocalTime();
				return value;
			}
		}
		
		public virtual Nullable<DateTime> LastModifiedDateNull
		{
			get {    return Context.EntityObjectLock.PerformUsingReadLock<Nullable<DateTime>>(emap.TableName, delegate
					{
						object value = Row[ViewMessagesNewRx.LastModifiedDateColumn];
						if (value == DBNull.Value) return null;
						return new Nullable<DateTime>(LastModifiedDate);
					}); }
		}
		
		public virtual string InOut
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.InOutColumn, true); }
		}
		
		public virtual Int32 Reprocess
		{
			get { return GetRowValue<Int32>(ViewMessagesNewRx.ReprocessColumn, true); }
		}
		
		public virtual string Patient
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.PatientColumn, false); }
		}
		
		public virtual string Provider
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.ProviderColumn, false); }
		}
		
		public virtual string ServiceSite
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.ServiceSiteColumn, false); }
		}
		
		public virtual string Description
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.DescriptionColumn, false); }
		}
		
		public virtual string Pharmacy
		{
			get { return GetRowValue<String>(ViewMessagesNewRx.PharmacyColumn, false); }
		}
		
		public virtual Guid VisitUid
		{
			get { return GetRowValue<Guid>(ViewMessagesNewRx.VisitUidColumn, false); }
		}
		
		public virtual Guid PatientUid
		{
			get { return GetRowValue<Guid>(ViewMessagesNewRx.PatientUidColumn, false); }
		}
		
		public virtual Guid ProviderUid
		{
			get { return GetRowValue<Guid>(ViewMessagesNewRx.ProviderUidColumn, false); }
		}
		
		public virtual Guid ServiceSiteUid
		{
			get { return GetRowValue<Guid>(ViewMessagesNewRx.ServiceSiteUidColumn, false); }
		}
		
		public virtual Guid PharmacyUid
		{
			get { return GetRowValue<Guid>(ViewMessagesNewRx.PharmacyUidColumn, false); }
		}

		public override bool IsDBNullValue(string propName)
		{
    // Reads under the table read lock. A name not in the list returns false rather than throwing.
    return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate {
			switch (propName) {
				case ViewMessagesNewRx.UidColumn:
		return Row[ViewMessagesNewRx.UidColumn] == DBNull.Value;
				case ViewMessagesNewRx.TypeColumn:
		return Row[ViewMessagesNewRx.TypeColumn] == DBNull.Value;
				case ViewMessagesNewRx.ViewXmlMessageColumn:
		return Row[ViewMessagesNewRx.ViewXmlMessageColumn] == DBNull.Value;
				case ViewMessagesNewRx.XmlMessageTextColumn:
		return Row[ViewMessagesNewRx.XmlMessageTextColumn] == DBNull.Value;
				case ViewMessagesNewRx.XmlMessageColumn:
		return Row[ViewMessagesNewRx.XmlMessageColumn] == DBNull.Value;
				case ViewMessagesNewRx.RawMessageColumn:
		return Row[ViewMessagesNewRx.RawMessageColumn] == DBNull.Value;
				case ViewMessagesNewRx.StatusCodeColumn:
		return Row[ViewMessagesNewRx.StatusCodeColumn] == DBNull.Value;
				case ViewMessagesNewRx.StatusColumn:
		return Row[ViewMessagesNewRx.StatusColumn] == DBNull.Value;
				case ViewMessagesNewRx.RetryTimeColumn:
		return Row[ViewMessagesNewRx.RetryTimeColumn] == DBNull.Value;
				case ViewMessagesNewRx.RetryMinutesColumn:
		return Row[ViewMessagesNewRx.RetryMinutesColumn] == DBNull.Value;
				case ViewMessagesNewRx.MessageControlIDColumn:
		return Row[ViewMessagesNewRx.MessageControlIDColumn] == DBNull.Value;
				case ViewMessagesNewRx.ErrorColumn:
		return Row[ViewMessagesNewRx.ErrorColumn] == DBNull.Value;
				case ViewMessagesNewRx.HL7PartnerMessageUidColumn:
		return Row[ViewMessagesNewRx.HL7PartnerMessageUidColumn] == DBNull.Value;
				case ViewMessagesNewRx.HL7PartnerUidColumn:
		return Row[ViewMessagesNewRx.HL7PartnerUidColumn] == DBNull.Value;
				case ViewMessagesNewRx.NameColumn:
		return Row[ViewMessagesNewRx.NameColumn] == DBNull.Value;
				case ViewMessagesNewRx.MessageTypeColumn:
		return Row[ViewMessagesNewRx.MessageTypeColumn] == DBNull.Value;
				case ViewMessagesNewRx.LastModifiedDateColumn:
		return Row[ViewMessagesNewRx.LastModifiedDateColumn] == DBNull.Value;
				case ViewMessagesNewRx.InOutColumn:
		return Row[ViewMessagesNewRx.InOutColumn] == DBNull.Value;
				case ViewMessagesNewRx.ReprocessColumn:
		return Row[ViewMessagesNewRx.ReprocessColumn] == DBNull.Value;
				case ViewMessagesNewRx.PatientColumn:
		return Row[ViewMessagesNewRx.PatientColumn] == DBNull.Value;
				case ViewMessagesNewRx.ProviderColumn:
		return Row[ViewMessagesNewRx.ProviderColumn] == DBNull.Value;
				case ViewMessagesNewRx.ServiceSiteColumn:
		return Row[ViewMessagesNewRx.ServiceSiteColumn] == DBNull.Value;
				case ViewMessagesNewRx.DescriptionColumn:
		return Row[ViewMessagesNewRx.DescriptionColumn] == DBNull.Value;
				case ViewMessagesNewRx.PharmacyColumn:
		return Row[ViewMessagesNewRx.PharmacyColumn] == DBNull.Value;
				case ViewMessagesNewRx.VisitUidColumn:
		return Row[ViewMessagesNewRx.VisitUidColumn] == DBNull.Value;
				case ViewMessagesNewRx.PatientUidColumn:
		return Row[ViewMessagesNewRx.PatientUidColumn] == DBNull.Value;
				case ViewMessagesNewRx.ProviderUidColumn:
		return Row[ViewMessagesNewRx.ProviderUidColumn] == DBNull.Value;
				case ViewMessagesNewRx.ServiceSiteUidColumn:
		return Row[ViewMessagesNewRx.ServiceSiteUidColumn] == DBNull.Value;
				case ViewMessagesNewRx.PharmacyUidColumn:
		return Row[ViewMessagesNewRx.PharmacyUidColumn] == DBNull.Value;
				default:
					return false;
			}}); }
		
		public override bool IsComplete
		{
			get
			{
				// True only when these eight columns hold values. The check reads the row
				// directly, without the read lock used elsewhere.
				return Row[ViewMessagesNewRx.UidColumn] != DBNull.Value
				&& Row[ViewMessagesNewRx.TypeColumn] != DBNull.Value
				&& Row[ViewMessagesNewRx.StatusCodeColumn] != DBNull.Value
				&& Row[ViewMessagesNewRx.HL7PartnerMessageUidColumn] != DBNull.Value
				&& Row[ViewMessagesNewRx.MessageTypeColumn] != DBNull.Value
				&& Row[ViewMessagesNewRx.InOutColumn] != DBNull.Value
				&& Row[ViewMessagesNewRx.ReprocessColumn] != DBNull.Value
				&& Row[ViewMessagesNewRx.PatientUidColumn] != DBNull.Value;
			}
		}

		/// <summary>
		/// For the nullable value columns, DBNull is turned into null here, so callers do not get
		/// the 0 or DateTime.MinValue that the typed getters would give.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) {
				case ViewMessagesNewRx.UidColumn:
					return this.Uid;
				case ViewMessagesNewRx.TypeColumn:
					if (Row[ViewMessagesNewRx.TypeColumn] == DBNull.Value) return null;
					return this.Type;
				case ViewMessagesNewRx.ViewXmlMessageColumn:
					if (Row[ViewMessagesNewRx.ViewXmlMessageColumn] == DBNull.Value) return null;
					return this.ViewXmlMessage;
				case ViewMessagesNewRx.XmlMessageTextColumn:
					if (Row[ViewMessagesNewRx.XmlMessageTextColumn] == DBNull.Value) return null;
					return this.XmlMessageText;
				case ViewMessagesNewRx.XmlMessageColumn:
					if (Row[ViewMessagesNewRx.XmlMessageColumn] == DBNull.Value) return null;
					return this.XmlMessage;
				case ViewMessagesNewRx.RawMessageColumn:
					if (Row[ViewMessagesNewRx.RawMessageColumn] == DBNull.Value) return null;
					return this.RawMessage;
				case ViewMessagesNewRx.StatusCodeColumn:
					if (Row[ViewMessagesNewRx.StatusCodeColumn] == DBNull.Value) return null;
					return this.StatusCode;
				case ViewMessagesNewRx.StatusColumn:
					if (Row[ViewMessagesNewRx.StatusColumn] == DBNull.Value) return null;
					return this.Status;
				case ViewMessagesNewRx.RetryTimeColumn:
					if (Row[ViewMessagesNewRx.RetryTimeColumn] == DBNull.Value) return null;
					// Boxes the local-time value from RetryTime, not the stored UTC value.
					return this.RetryTime;
				case ViewMessagesNewRx.RetryMinutesColumn:
					if (Row[ViewMessagesNewRx.RetryMinutesColumn] == DBNull.Value) return null;
					return this.RetryMinutes;
				case ViewMessagesNewRx.MessageControlIDColumn:
					if (Row[ViewMessagesNewRx.MessageControlIDColumn] == DBNull.Value) return null;
					return this.MessageControlID;
				case ViewMessagesNewRx.ErrorColumn:
					if (Row[ViewMessagesNewRx.ErrorColumn] == DBNull.Value) return null;
					return this.Error;
				case ViewMessagesNewRx.HL7PartnerMessageUidColumn:
					// The Guid columns from here on are returned without a DBNull check.
					return this.HL7PartnerMessageUid;
				case ViewMessagesNewRx.HL7PartnerUidColumn:
					return this.HL7PartnerUid;
				case ViewMessagesNewRx.NameColumn:
					if (Row[ViewMessagesNewRx.NameColumn] == DBNull.Value) return null;
					return this.Name;
				case ViewMessagesNewRx.MessageTypeColumn:
					if (Row[ViewMessagesNewRx.MessageTypeColumn] == DBNull.Value) return null;
					return this.MessageType;
				case ViewMessagesNewRx.LastModifiedDateColumn:
					if (Row[ViewMessagesNewRx.LastModifiedDateColumn] == DBNull.Value) return null;
					// Returns local time, the same way as RetryTime.
					return this.LastModifiedDate;
				case ViewMessagesNewRx.InOutColumn:
					if (Row[ViewMessagesNewRx.InOutColumn] == DBNull.Value) return null;
					return this.InOut;
				case ViewMessagesNewRx.ReprocessColumn:
					if (Row[ViewMessagesNewRx.ReprocessColumn] == DBNull.Value) return null;
					return this.Reprocess;
				case ViewMessagesNewRx.PatientColumn:
					if (Row[ViewMessagesNewRx.PatientColumn] == DBNull.Value) return null;
					return this.Patient;
				case ViewMessagesNewRx.ProviderColumn:
					if (Row[ViewMessagesNewRx.ProviderColumn] == DBNull.Value) return null;
					return this.Provider;
				case ViewMessagesNewRx.ServiceSiteColumn:
					if (Row[ViewMessagesNewRx.ServiceSiteColumn] == DBNull.Value) return null;
					return this.ServiceSite;
				case ViewMessagesNewRx.DescriptionColumn:
					if (Row[ViewMessagesNewRx.DescriptionColumn] == DBNull.Value) return null;
					return this.Description;
				case ViewMessagesNewRx.PharmacyColumn:
					if (Row[ViewMessagesNewRx.PharmacyColumn] == DBNull.Value) return null;
					return this.Pharmacy;
				case ViewMessagesNewRx.VisitUidColumn:
					return this.VisitUid;
				case ViewMessagesNewRx.PatientUidColumn:
					return this.PatientUid;
				case ViewMessagesNewRx.ProviderUidColumn:
					return this.ProviderUid;
				case ViewMessagesNewRx.ServiceSiteUidColumn:
					return this.ServiceSiteUid;
				case ViewMessagesNewRx.PharmacyUidColumn:
					return this.PharmacyUid;
				default:
					// Names that are not columns of this view are resolved by the base class.
					return base.GetProperty(propName);
			}
		}
		
		#endregion
	}
	
	#endregion
	
	#region ViewMessagesNewRxRelation
	
	/// <summary>
	/// Typed wrapper over a relation holding ViewMessagesNewRx objects. Each list method builds a
	/// new list through the context's map factory and copies the items into it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesNewRxRelation : ObjectRelationBase<ViewMessagesNewRx>
	{
		public ViewMessagesNewRxRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ViewMessagesNewRxRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// The returned list is a read-only copy, so changing it does not affect the relation.
		/// </summary>
		public IEntityObjectList<ViewMessagesNewRx> GetReadOnlyList()
		{
			IEntityObjectList<ViewMessagesNewRx> objList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesNewRx>();
			CopyToListAndMakeReadOnly(objList);
			return objList;
		}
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
		/// Hides the base Find only to narrow the result type; the cast assumes the base returns
		/// this list type.
		/// </summary>
		public new IEntityObjectList<ViewMessagesNewRx> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewMessagesNewRx>)base.Find(qualifierFormat, parameters);
		}
		
	}
	
	#endregion
	
	#region ViewMessagesNewRxFactory
	
	/// <summary>
	/// Query entry point for the view. Keys are single Guids, matching the one-column primary key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesNewRxFactory : ObjectFactoryView<ViewMessagesNewRx>
	{
		public ViewMessagesNewRxFactory(ObjectContext context) : base(context) {}
		
		public ViewMessagesNewRx ReplaceObject(System.Guid arg0)
		{
			// Wraps the Guid in the one-element key array that ReloadObject expects.
			return ReloadObject(new object[] { arg0 });
		}
		
		public ViewMessagesNewRx FindObject(System.Guid arg0)
		{
			// Same key shape as ReplaceObject, but goes through FindObject instead of a reload.
			return FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ViewMessagesNewRx> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewMessagesNewRx> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format string and its parameters before querying.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewMessagesNewRx> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure. The cast assumes its rows map to this view.
			return (IEntityObjectList<ViewMessagesNewRx>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewMessagesNewRx> FindAllObjects()
		{
			return (IEntityObjectList<ViewMessagesNewRx>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewMessagesNewRx> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, and casts the result to this
			// view's list type.
			return (IEntityObjectList<ViewMessagesNewRx>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	
	#endregion
}
