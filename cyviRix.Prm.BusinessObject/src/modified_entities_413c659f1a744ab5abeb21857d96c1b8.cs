/*
 * Describes a database view of message records to a mapping framework and reads rows of that kind
 * through typed objects. ViewMessagesRefReqMap supplies column names, CLR and SQL types, sizes,
 * precision, required flags and date handling, and builds a matching DataTable schema.
 * ViewMessagesRxBase wraps one DataRow and exposes each column as a read-only getter, turning
 * DBNull into null in its nullable and generic accessors and showing the two UTC date columns in
 * local time. ViewMessagesRxRelation and ViewMessagesRxFactory return typed lists or single
 * objects by sorting, filtering, key lookup or stored procedure. Note that the map builds lists of
 * ViewMessagesRefReq, while the other three classes work with ViewMessagesRx.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Metadata for a view with 29 columns, a single Guid key, no relations, no unique indexes and no
/// subtype mapping. Every per-property lookup below is a switch on the exact, case-sensitive
/// property name. Each lookup handles an unknown name in its own way: false, -1, null, the base
/// class result, or an ApplicationException.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewMessagesRefReqMap : Neo.Framework.EntityMap {
        /// <summary>
        /// Wraps untyped entities in a typed list. A null input returns an empty list instead of
        /// throwing. The cast to EntityObjectCollection is what gives access to AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<ViewMessagesRefReq> entityObjectList = new EntityObjectList<ViewMessagesRefReq>();
            if (list != null) {
                ((EntityObjectCollection<ViewMessagesRefReq>)entityObjectList).AddRange(list);
            }
            return entityObjectList;
        }
        /// <summary>
        /// ObjectType and ObjectTypeList must stay in step with CreateEntityList, which builds
        /// exactly an EntityObjectList of ViewMessagesRefReq.
        /// </summary>
        public override Type ObjectType => typeof(ViewMessagesRefReq);
        public override Type ObjectTypeList => typeof(EntityObjectList<ViewMessagesRefReq>);
        public override string TableName => "ViewMessagesRefReq";
		/// <summary>
		/// Uid is the only key column. It matches the primary key that WriteBasicSchema sets and
		/// the Guid initializer that GetPkInitializer returns.
		/// </summary>
		public override string[] PrimaryKeyColumns => pkcolumns;
        private static readonly string[] pkcolumns = new string[] {"Uid"};
		
		/// <summary>
		/// Columns and Attributes hold the same 29 names, in the same order in which
		/// WriteBasicSchema adds them. HasColumn searches this array, so a column added to the
		/// schema must also be added here.
		/// </summary>
		public override string[] Columns => columns;
        /// <summary>
        /// This static array is shared by every map instance and is returned by reference, so
        /// callers must not change its elements.
        /// </summary>
        private static readonly string[] columns = new string[] {"Uid", "Type", "ViewXmlMessage", "XmlMessageText", "XmlMessage", "RawMessage", "StatusCode", "Status", "RetryTime", "RetryMinutes", "MessageControlID", "Error", "HL7PartnerMessageUid", "HL7PartnerUid", "Name", "MessageType", "LastModifiedDate", "InOut", "Reprocess", "Patient", "Provider", "ServiceSite", "Description", "Pharmacy", "VisitUid", "PatientUid", "ProviderUid", "ServiceSiteUid", "PharmacyUid"};
        public override string[] Attributes => attributes;
        private static readonly string[] attributes = new string[] {"Uid", "Type", "ViewXmlMessage", "XmlMessageText", "XmlMessage", "RawMessage", "StatusCode", "Status", "RetryTime", "RetryMinutes", "MessageControlID", "Error", "HL7PartnerMessageUid", "HL7PartnerUid", "Name", "MessageType", "LastModifiedDate", "InOut", "Reprocess", "Patient", "Provider", "ServiceSite", "Description", "Pharmacy", "VisitUid", "PatientUid", "ProviderUid", "ServiceSiteUid", "PharmacyUid"};
		
		
		/// <summary>
		/// Relations and LargeProperties are empty arrays rather than null, so callers can loop
		/// over them without a null check. The empty relation table in GetRelationInfos and the
		/// null from GetPropertyRelationInfo agree with this.
		/// </summary>
		public override string[] Relations => relations;
		private static readonly string[] relations = new string[] {};
		
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly string[] largeProperties = new string[] {};
		
        /// <summary>
        /// Returns null rather than an empty dictionary. Together with the null ClassMapColumn,
        /// this means no column value selects a subtype.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
			}
		}
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		
		#region View Members


        /// <summary>
        /// The map describes a view (IsView true) rather than a table, and not a
        /// user-defined-function view.
        /// </summary>
        public override bool IsView => true;
		public override bool IsUDFView => false;


		#endregion

        /// <summary>
        /// None of the three commands is replaced by a custom update, insert or delete command.
        /// </summary>
        public override bool CustomUpdateCommand => false;
        public override bool CustomInsertCommand => false;
        public override bool CustomDeleteCommand => false;
        public override string DatabaseSuffix => "";
        public override string ClassMapColumn => null;

		#region Unique Index Members
        
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		private static readonly string[] uniqueindexes = new string[] {};

		/// <summary>
		/// Returns null for any index name, since UniqueIndexes lists none.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		#endregion

		#region Extended Properties

        /// <summary>
        /// Returns one static, initially empty StringDictionary. Any entry added through this
        /// property is seen by every instance of the map.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
			}
		}
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		#endregion






		/// <summary>
		/// Each call returns a new empty Hashtable with capacity 0, so a caller that adds entries
		/// changes only its own copy.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}

		#region pkinitializer
		/// <summary>
		/// Each call creates a new NewGuidPkInitializer, which is the key initializer this map
		/// provides for the Guid column Uid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			IPkInitializer pkinitializer = new NewGuidPkInitializer();
			return pkinitializer;
		}

		#endregion

		/// <summary>
		/// Adds one DataColumn per entry of Columns, in the same order and with the CLR types that
		/// GetPropertyType reports. DataColumn.AllowDBNull already defaults to true, so columns
		/// without that line still accept DBNull in the table. Only Uid is made non-null by the
		/// DataTable, through the primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{   
			DataColumn col;
			// Uid is marked unique here, and it is made the primary key at the end of the method.
			col = table.Columns.Add("Uid", typeof(System.Guid));			col.Unique = true;   
			col = table.Columns.Add("Type", typeof(System.Int32));			
			col = table.Columns.Add("ViewXmlMessage", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("XmlMessageText", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("XmlMessage", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("RawMessage", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("StatusCode", typeof(System.Int32));			col.AllowDBNull = true;   
			col = table.Columns.Add("Status", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("RetryTime", typeof(System.DateTime));			col.AllowDBNull = true;   
			col = table.Columns.Add("RetryMinutes", typeof(System.Int32));			col.AllowDBNull = true;   
			col = table.Columns.Add("MessageControlID", typeof(System.Int32));			col.AllowDBNull = true;   
			col = table.Columns.Add("Error", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid));			col.AllowDBNull = true;   
			col = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));			
			col = table.Columns.Add("Name", typeof(System.String));			
			col = table.Columns.Add("MessageType", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));			
			col = table.Columns.Add("InOut", typeof(System.String));			
			col = table.Columns.Add("Reprocess", typeof(System.Int32));			
			col = table.Columns.Add("Patient", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("Provider", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("ServiceSite", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("Description", typeof(System.String));			col.AllowDBNull = true;   
			col = table.Columns.Add("Pharmacy", typeof(System.String));			
			col = table.Columns.Add("VisitUid", typeof(System.Guid));			col.AllowDBNull = true;   
			col = table.Columns.Add("PatientUid", typeof(System.Guid));			col.AllowDBNull = true;   
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));			col.AllowDBNull = true;   
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));			col.AllowDBNull = true;   
			col = table.Columns.Add("PharmacyUid", typeof(System.Guid));			col.AllowDBNull = true;
			// The primary key is set after all columns are added, because it refers to the Uid
			// column already in the table. A DataTable primary key also rejects DBNull in that
			// column.
			table.PrimaryKey = new DataColumn[] {				table.Columns["Uid"]};
		}




		/// <summary>
		/// Does a linear, case-sensitive search of columns using string ==. For example, "Uid"
		/// returns true, while "uid" and null both return false.
		/// </summary>
		public override  bool HasColumn(string propName)
		{
			foreach (string r in columns)
            {
                if (r == propName) {
                    return true;
                }
            }
            return false;

		}


		/// <summary>
		/// Exactly eight names are required: Uid, Type, HL7PartnerUid, Name, LastModifiedDate,
		/// InOut, Reprocess and Pharmacy. These are the columns that WriteBasicSchema adds without
		/// an AllowDBNull line. Any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) {
                case "Uid":
					return true;
                case "Type":
					return true;
                case "HL7PartnerUid":
					return true;
                case "Name":
					return true;
                case "LastModifiedDate":
					return true;
                case "InOut":
					return true;
                case "Reprocess":
					return true;
                case "Pharmacy":
					return true;
                default:
                    return false;
            }
		}


		/// <summary>
		/// No property is hidden. This returns false for any name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName) {
                default:
                    return false;
            }
		}

		/// <summary>
		/// No property is large, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName) {
                default:
                    return false;
            }
		}

		/// <summary>
		/// Returns the maximum size for the string columns listed below. For example, "InOut"
		/// returns 7 and "Pharmacy" returns 256. Any other name, including the XML and text columns
		/// "XmlMessage" and "XmlMessageText" and every non-string column, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) {
                case "RawMessage":
					return 2;
                case "Status":
					return 50;
                case "Error":
					return 2;
                case "Name":
					return 50;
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
                case "Description":
					return 2;
                case "Pharmacy":
					return 256;
                default:
                    return -1;
            }
		}

		/// <summary>
		/// No column has a scale, so this returns -1 for any name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName) {
                default:
                    return -1;
            }
		}

		/// <summary>
		/// Only the five Int32 columns return 10. Guid, DateTime and string columns, and unknown
		/// names, return -1. For example, "StatusCode" returns 10 and "Uid" returns -1.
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
		/// RetryTime and LastModifiedDate are marked Utc. Every other name, including non-date and
		/// unknown names, falls to Local. The entity getters for these two columns convert stored
		/// values to local time.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) {
                case "RetryTime":
					return DateTimeBehavior.Utc;
                case "LastModifiedDate":
					return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.Local;
            }
		}

		#region Property Type Info
 		/// <summary>
 		/// Maps each column to a database type name. ViewXmlMessage and XmlMessage are XML, while
 		/// XmlMessageText is TEXT, although all three are strings in GetPropertyType. An unknown
 		/// name throws an ApplicationException that names the property, unlike GetPropertyType,
 		/// which defers to the base class.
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
					return "VARCHAR";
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
		/// The CLR types here match those that WriteBasicSchema gives each DataColumn. Names not
		/// listed are passed to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
                case "Uid":
					return typeof(System.Guid);
                case "Type":
					return typeof(System.Int32);
                case "ViewXmlMessage":
					return typeof(System.String);
                case "XmlMessageText":
					return typeof(System.String);
                case "XmlMessage":
					return typeof(System.String);
                case "RawMessage":
					return typeof(System.String);
                case "StatusCode":
					return typeof(System.Int32);
                case "Status":
					return typeof(System.String);
                case "RetryTime":
					return typeof(System.DateTime);
                case "RetryMinutes":
					return typeof(System.Int32);
                case "MessageControlID":
					return typeof(System.Int32);
                case "Error":
					return typeof(System.String);
                case "HL7PartnerMessageUid":
					return typeof(System.Guid);
                case "HL7PartnerUid":
					return typeof(System.Guid);
                case "Name":
					return typeof(System.String);
                case "MessageType":
					return typeof(System.String);
                case "LastModifiedDate":
					return typeof(System.DateTime);
                case "InOut":
					return typeof(System.String);
                case "Reprocess":
					return typeof(System.Int32);
                case "Patient":
					return typeof(System.String);
                case "Provider":
					return typeof(System.String);
                case "ServiceSite":
					return typeof(System.String);
                case "Description":
					return typeof(System.String);
                case "Pharmacy":
					return typeof(System.String);
                case "VisitUid":
					return typeof(System.Guid);
                case "PatientUid":
					return typeof(System.Guid);
                case "ProviderUid":
					return typeof(System.Guid);
                case "ServiceSiteUid":
					return typeof(System.Guid);
                case "PharmacyUid":
					return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
		}

		#endregion


		/// <summary>
		/// No property has relation info, so this returns null for any name.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
                default:
                    return null;
            }
		}


		/// <summary>
		/// Throws for every name, including all 29 real columns, because the switch has only a
		/// default branch. Callers must not ask this map for an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
		}

	}
/// <summary>
/// Read-only, row-backed entity: every property below has only a getter that reads the wrapped
/// DataRow through GetRowValue, and none writes back. Null-aware reads wrap their DBNull test in a
/// read lock keyed by emap.TableName.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewMessagesRxBase : Neo.Framework.EntityObject<ViewMessagesRx> {
        /// <summary>
        /// Hands the row and context to the base class, which supplies Row and Context to every
        /// getter below.
        /// </summary>
        public ViewMessagesRxBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            var made = this.IsCreated;
        }
        #region PropertyAccessors
		public virtual Guid Uid
		{
			get 
			{
				return this.GetRowValue<Guid>("Uid", false);
			}
		}
		/// <summary>
		/// Type, InOut and Reprocess pass true as the second argument to GetRowValue, while the
		/// other getters pass false. What that flag changes is decided inside GetRowValue.
		/// </summary>
		public virtual int Type
		{
			get 
			{
				return this.GetRowValue<int>("Type", true);
			}
		}
		public virtual string ViewXmlMessage
		{
			get 
			{
				return this.GetRowValue<string>("ViewXmlMessage", false);
			}
		}
		public virtual string XmlMessageText
		{
			get 
			{
				return this.GetRowValue<string>("XmlMessageText", false);
			}
		}
		public virtual string XmlMessage
		{
			get 
			{
				return this.GetRowValue<string>("XmlMessage", false);
			}
		}
		public virtual string RawMessage
		{
			get 
			{
				return this.GetRowValue<string>("RawMessage", false);
			}
		}
		public virtual int StatusCode
		{
			get 
			{
				return this.GetRowValue<int>("StatusCode", false);
			}
		}
		/// <summary>
		/// Returns null when the StatusCode cell is DBNull, and otherwise the StatusCode getter's
		/// value. The DBNull test and the typed read both run inside the read lock.
		/// RetryMinutesNull and MessageControlIDNull follow the same pattern.
		/// </summary>
		public virtual int? StatusCodeNull
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					object objValue = Row["StatusCode"];
					if (objValue == DBNull.Value) {
						return null;
					}
					return (int?)StatusCode;
				});
			}
		}
		public virtual string Status
		{
			get 
			{
				return this.GetRowValue<string>("Status", false);
			}
		}
		/// <summary>
		/// Reads the stored value and shifts it to local time. A value whose Kind is not Local is
		/// treated as UTC. For example, 12:00 becomes 14:00 in a zone two hours ahead.
		/// </summary>
		public virtual DateTime RetryTime
		{
			get 
			{
				DateTime rtrn = this.GetRowValue<DateTime>("RetryTime", false);
				// DateTime.MinValue is returned unshifted, so that value reaches callers unchanged
				// regardless of the machine's time zone.
				if (rtrn != DateTime.MinValue)
					return (DateTime)rtrn.ToLocalTime();
				else
					return rtrn;
			}
		}
		/// <summary>
		/// Returns null for a DBNull cell. Otherwise it returns the local-time value from
		/// RetryTime, including the unshifted MinValue case.
		/// </summary>
		public virtual DateTime? RetryTimeNull
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					object objValue = Row["RetryTime"];
					if (objValue == DBNull.Value) {
						return null;
					}
					return (DateTime?)RetryTime;
				});
			}
		}
		public virtual int RetryMinutes
		{
			get 
			{
				return this.GetRowValue<int>("RetryMinutes", false);
			}
		}
		public virtual int? RetryMinutesNull
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					object objValue = Row["RetryMinutes"];
					if (objValue == DBNull.Value) {
						return null;
					}
					return (int?)RetryMinutes;
				});
			}
		}
		public virtual int MessageControlID
		{
			get 
			{
				return this.GetRowValue<int>("MessageControlID", false);
			}
		}
		public virtual int? MessageControlIDNull
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					object objValue = Row["MessageControlID"];
					if (objValue == DBNull.Value) {
						return null;
					}
					return (int?)MessageControlID;
				});
			}
		}
		public virtual string Error
		{
			get 
			{
				return this.GetRowValue<string>("Error", false);
			}
		}
		public virtual Guid HL7PartnerMessageUid
		{
			get 
			{
				return this.GetRowValue<Guid>("HL7PartnerMessageUid", false);
			}
		}
		public virtual Guid HL7PartnerUid
		{
			get 
			{
				return this.GetRowValue<Guid>("HL7PartnerUid", false);
			}
		}
		public virtual string Name
		{
			get 
			{
				return this.GetRowValue<string>("Name", false);
			}
		}
		public virtual string MessageType
		{
			get 
			{
				return this.GetRowValue<string>("MessageType", false);
			}
		}
		/// <summary>
		/// Uses the same conversion as RetryTime: a stored value is shifted to local time unless it
		/// equals DateTime.MinValue.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				DateTime rtrn = this.GetRowValue<DateTime>("LastModifiedDate", false);
				if (rtrn != DateTime.MinValue)
					return (DateTime)rtrn.ToLocalTime();
				else
					return rtrn;
			}
		}
		/// <summary>
		/// Returns null on DBNull, and otherwise the local-time value from the LastModifiedDate
		/// getter.
		/// </summary>
		public virtual DateTime? LastModifiedDateNull
		{
			get 
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					object objValue = Row["LastModifiedDate"];
					if (objValue == DBNull.Value) {
						return null;
					}
					return (DateTime?)LastModifiedDate;
				});
			}
		}
		public virtual string InOut
		{
			get 
			{
				return this.GetRowValue<string>("InOut", true);
			}
		}
		public virtual int Reprocess
		{
			get 
			{
				return this.GetRowValue<int>("Reprocess", true);
			}
		}
		public virtual string Patient
		{
			get 
			{
				return this.GetRowValue<string>("Patient", false);
			}
		}
		public virtual string Provider
		{
			get 
			{
				return this.GetRowValue<string>("Provider", false);
			}
		}
		public virtual string ServiceSite
		{
			get 
			{
				return this.GetRowValue<string>("ServiceSite", false);
			}
		}
		public virtual string Description
		{
			get 
			{
				return this.GetRowValue<string>("Description", false);
			}
		}
		public virtual string Pharmacy
		{
			get 
			{
				return this.GetRowValue<string>("Pharmacy", false);
			}
		}
		public virtual Guid VisitUid
		{
			get 
			{
				return this.GetRowValue<Guid>("VisitUid", false);
			}
		}
		public virtual Guid PatientUid
		{
			get 
			{
				return this.GetRowValue<Guid>("PatientUid", false);
			}
		}
		public virtual Guid ProviderUid
		{
			get 
			{
				return this.GetRowValue<Guid>("ProviderUid", false);
			}
		}
		public virtual Guid ServiceSiteUid
		{
			get 
			{
				return this.GetRowValue<Guid>("ServiceSiteUid", false);
			}
		}
		public virtual Guid PharmacyUid
		{
			get 
			{
				return this.GetRowValue<Guid>("PharmacyUid", false);
			}
		}
        #endregion
		#region DBNull Check
        /// <summary>
        /// Tests the raw cell for DBNull under the read lock. Any name not among the 29 columns
        /// returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
            {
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
                }
            });
            
        }
		#endregion
        /// <summary>
        /// Checks only Uid, Type, InOut and Reprocess for DBNull. It reads Row directly, without
        /// the read lock that IsDBNullValue uses.
        /// </summary>
        public override bool IsComplete { 
            get 
            { 
                return ( 	(Row["Uid"] != DBNull.Value) &&
 	(Row["Type"] != DBNull.Value) &&
 	(Row["InOut"] != DBNull.Value) &&
 	(Row["Reprocess"] != DBNull.Value) ); 
            } 
        }
        /// <summary>
        /// Generic reader: returns the typed getter's value boxed as object, or null when the cell
        /// is DBNull. RetryTime and LastModifiedDate come back in local time. Names not listed are
        /// passed to the base implementation.
        /// </summary>
        public override object GetProperty(string propName)
        {
		switch (propName) {
			// Uid and the Guid columns further down go straight to their getters, with no DBNull
			// check before the read.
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
	}
/// <summary>
/// Typed wrapper over a relation of an entity to ViewMessagesRx objects. Each list method builds a
/// new list through the context's EntityMapFactory and fills it from the relation.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewMessagesRxRelation : ObjectRelationBase<ViewMessagesRx> {
        public ViewMessagesRxRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
        }
        public ViewMessagesRxRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
        }
		/// <summary>
		/// Returns a new list holding the relation's objects that is then made read-only.
		/// </summary>
		public IEntityObjectList<ViewMessagesRx> GetReadOnlyList() {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesRx>();
			CopyToListAndMakeReadOnly(list);
			return list;
        }
		/// <summary>
		/// Sorts by one property name in the given direction. The overloads below sort by several
		/// property names, or by a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<ViewMessagesRx> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesRx>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<ViewMessagesRx> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesRx>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ViewMessagesRx> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesRx>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Passes the format and parameters to the base Find. It casts the result through object to
		/// get the typed list interface.
		/// </summary>
		public IEntityObjectList<ViewMessagesRx> Find(String qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewMessagesRx>)(object)base.Find(qualifierFormat, parameters);
        }
	}
/// <summary>
/// Typed entry point for loading ViewMessagesRx objects from a view through the base
/// ObjectFactoryView. Each method forwards to the base class or to the context and casts the
/// result.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewMessagesRxFactory: Neo.Framework.ObjectFactoryView<ViewMessagesRx> {
        public ViewMessagesRxFactory(ObjectContext context): base(context){
        }
		/// <summary>
		/// Reloads one object by key. The one-element array carries the single Guid key value to
		/// ReloadObject.
		/// </summary>
		public ViewMessagesRx ReplaceObject(Guid arg0) {
            return (ViewMessagesRx)base.ReloadObject(new object[]{arg0});
        }
		/// <summary>
		/// Looks up one object by its Guid key, passed as a one-element key array.
		/// </summary>
		public ViewMessagesRx FindObject(Guid arg0) {
            return (ViewMessagesRx)base.FindObject(new object[]{arg0});
        }
		public IEntityObjectList<ViewMessagesRx> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier by filling the format's placeholders with parameters, in order, then
		/// runs the same query as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewMessagesRx> Find(String qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the stored procedure named sSPName with args and returns its rows as a typed list.
		/// </summary>
		public IEntityObjectList<ViewMessagesRx> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewMessagesRx>)(object)base.FindStoredProcedure(sSPName, args);
		}
        /// <summary>
        /// Returns every object of the view as a typed list.
        /// </summary>
        public IEntityObjectList<ViewMessagesRx> FindAllObjects()
        {
            return (IEntityObjectList<ViewMessagesRx>)(object)base.FindAllObjects();
        }
		/// <summary>
		/// Sends the stored procedure call through Context.ReplaceEntityList rather than through
		/// the base factory, and casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewMessagesRx> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewMessagesRx>)(object)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
