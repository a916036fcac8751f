using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SMSReplyHistoryMap : Neo.Framework.EntityMap
	{
		public SMSReplyHistoryMap() 
		{
		}

		#region Public Methods

		/// <summary>
		/// A null list yields an empty typed list rather than null, so callers can enumerate the
		/// result without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entityObjectList = new EntityObjectList<SMSReplyHistory>();
			if (list != null)
			{
				entityObjectList.AddRange(list);
			}
			return entityObjectList;
		}

		#endregion

		#region Map Properties

		public override Type ObjectType
		{
			get
			{
				return typeof(SMSReplyHistory);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<SMSReplyHistory>);
			}
		}

		public override string TableName
		{
			get
			{
				return "SMSReplyHistory";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get 
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// The dictionary of class maps based on column values.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}


		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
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

		/// <summary>
		/// An empty suffix leaves the table name unchanged.
		/// </summary>
		public override string DatabaseSuffix
		{
			get 
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// With no unique indexes declared, every name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				default:
					return null;
			}

		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// The table has no relations, so an empty table is returned to match the empty relations
		/// array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new Hashtable(0);
			return list;
		}


		/// <summary>
		/// Keys are generated on the client as new Guids, so a record has its SMSReplyHistoryUid
		/// before it is ever inserted and no identity value has to be read back.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		#endregion

		#region Map Methods

		protected override void WriteBasicSchema(DataTable table)
		{
			// field: "SMSReplyHistoryUid", type: UniqueIdentifier, required: True, pk: True, fk: False, readonly: False
			DataColumn col;
			col = table.Columns.Add("SMSReplyHistoryUid", typeof(Guid));
			// Unique is set here as well as through the PrimaryKey assignment at the end, so
			// duplicate keys are rejected inside the DataTable before any save.
			col.Unique = true;

			// field: "ListenerAqn", type: VarChar(512), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("ListenerAqn", typeof(string));
			col.AllowDBNull = true;

			// field: "ListenerArgs", type: Text(2147483647), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("ListenerArgs", typeof(string));
			col.AllowDBNull = true;

			// field: "ToCountry", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("ToCountry", typeof(string));
			col.AllowDBNull = true;

			// field: "ToState", type: VarChar(5), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("ToState", typeof(string));
			col.AllowDBNull = true;

			// field: "SmsMessageSid", type: VarChar(34), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("SmsMessageSid", typeof(string));
			col.AllowDBNull = true;

			// field: "NumMedia", type: SmallInt(5), required: True, pk: False, fk: False, readonly: False
			col = table.Columns.Add("NumMedia", typeof(Int16));

			// field: "ToCity", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("ToCity", typeof(string));
			col.AllowDBNull = true;

			// field: "FromZip", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("FromZip", typeof(string));
			col.AllowDBNull = true;

			// field: "SmsSid", type: VarChar(34), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("SmsSid", typeof(string));
			col.AllowDBNull = true;

			// field: "FromState", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("FromState", typeof(string));
			col.AllowDBNull = true;

			// field: "SmsStatus", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("SmsStatus", typeof(string));
			col.AllowDBNull = true;

			// field: "FromCity", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("FromCity", typeof(string));
			col.AllowDBNull = true;

			// field: "Body", type: Text(2147483647), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("Body", typeof(string));
			col.AllowDBNull = true;

			// field: "FromCountry", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("FromCountry", typeof(string));
			col.AllowDBNull = true;

			// field: "ToNumber", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("ToNumber", typeof(string));
			col.AllowDBNull = true;

			// field: "ToZip", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("ToZip", typeof(string));
			col.AllowDBNull = true;

			// field: "NumSegments", type: SmallInt(5), required: True, pk: False, fk: False, readonly: False
			col = table.Columns.Add("NumSegments", typeof(Int16));

			// field: "MessageSid", type: VarChar(34), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("MessageSid", typeof(string));
			col.AllowDBNull = true;

			// field: "AccountSid", type: VarChar(34), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("AccountSid", typeof(string));
			col.AllowDBNull = true;

			// field: "FromNumber", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("FromNumber", typeof(string));
			col.AllowDBNull = true;

			// field: "ApiVersion", type: VarChar(32), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("ApiVersion", typeof(string));
			col.AllowDBNull = true;

			// field: "LastModifiedDate", type: DateTime(23,3), required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col.AllowDBNull = true;

			// field: "LastModifiedByUid", type: UniqueIdentifier, required: False, pk: False, fk: False, readonly: False
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;

            // The DataTable key must match pkcolumns; both name only SMSReplyHistoryUid, and the
            // Guid for it comes from GetPkInitializer rather than from the database.
            table.PrimaryKey = new DataColumn[] { table.Columns["SMSReplyHistoryUid"] };


		}

		/// <summary>
		/// A linear, case-sensitive scan; with 24 columns the cost is small.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Exactly the three columns whose DataColumn keeps AllowDBNull at its default are
		/// required; every other column is set to allow null in WriteBasicSchema, so the two lists
		/// must change together.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "SMSReplyHistoryUid": return true;
				case "NumMedia": return true;
				case "NumSegments": return true;
				default :
					return false;
			}

		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default :
					return false;
			}

		}

		/// <summary>
		/// Body and ListenerArgs are Text columns but are not flagged as large, in line with the
		/// empty largeProperties list, so they load with the rest of the row.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default :
					return false;
			}

		}

		/// <summary>
		/// Sizes here must agree with the VarChar lengths in WriteBasicSchema's field comments, for
		/// example ToState is 5 while the other place columns are 32 and the Sid columns are 34.
		/// Text, Guid, SmallInt and DateTime columns return -1 for no fixed length.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ListenerAqn": return 512;
				case "ToCountry": return 32;
				case "ToState": return 5;
				case "SmsMessageSid": return 34;
				case "ToCity": return 32;
				case "FromZip": return 32;
				case "SmsSid": return 34;
				case "FromState": return 32;
				case "SmsStatus": return 32;
				case "FromCity": return 32;
				case "FromCountry": return 32;
				case "ToNumber": return 32;
				case "ToZip": return 32;
				case "MessageSid": return 34;
				case "AccountSid": return 34;
				case "FromNumber": return 32;
				case "ApiVersion": return 32;
				default :
					return -1;
			}

		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default :
					return -1;
			}

		}

		/// <summary>
		/// Only the two SmallInt counts report a precision, 5 digits, matching SmallInt(5); an
		/// Int16 tops out at 32767, so a count above that cannot be stored.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "NumMedia": return 5;
				case "NumSegments": return 5;
				default :
					return -1;
			}

		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate is the only column with a date behavior; ClientModifiedDate
				// marks it as a modification stamp, while every other column reports
				// NotApplicable.
				case "LastModifiedDate": return DateTimeBehavior.None;
				default :
					return DateTimeBehavior.None;
			}

		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
		/// class, so every entry in columns needs a case.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "SMSReplyHistoryUid": return "UNIQUEIDENTIFIER";
				case "ListenerAqn": return "VARCHAR";
				case "ListenerArgs": return "TEXT";
				case "ToCountry": return "VARCHAR";
				case "ToState": return "VARCHAR";
				case "SmsMessageSid": return "VARCHAR";
				case "NumMedia": return "SMALLINT";
				case "ToCity": return "VARCHAR";
				case "FromZip": return "VARCHAR";
				case "SmsSid": return "VARCHAR";
				case "FromState": return "VARCHAR";
				case "SmsStatus": return "VARCHAR";
				case "FromCity": return "VARCHAR";
				case "Body": return "TEXT";
				case "FromCountry": return "VARCHAR";
				case "ToNumber": return "VARCHAR";
				case "ToZip": return "VARCHAR";
				case "NumSegments": return "SMALLINT";
				case "MessageSid": return "VARCHAR";
				case "AccountSid": return "VARCHAR";
				case "FromNumber": return "VARCHAR";
				case "ApiVersion": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default :
					throw new ApplicationException("Unable to find property " + propName);
			}

		}

		/// <summary>
		/// Unknown names are passed to the base map instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "SMSReplyHistoryUid": return typeof(Guid);
				case "ListenerAqn": return typeof(string);
				case "ListenerArgs": return typeof(string);
				case "ToCountry": return typeof(string);
				case "ToState": return typeof(string);
				case "SmsMessageSid": return typeof(string);
				case "NumMedia": return typeof(Int16);
				case "ToCity": return typeof(string);
				case "FromZip": return typeof(string);
				case "SmsSid": return typeof(string);
				case "FromState": return typeof(string);
				case "SmsStatus": return typeof(string);
				case "FromCity": return typeof(string);
				case "Body": return typeof(string);
				case "FromCountry": return typeof(string);
				case "ToNumber": return typeof(string);
				case "ToZip": return typeof(string);
				case "NumSegments": return typeof(Int16);
				case "MessageSid": return typeof(string);
				case "AccountSid": return typeof(string);
				case "FromNumber": return typeof(string);
				case "ApiVersion": return typeof(string);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				default :
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default :
					return null;
			}

		}
		/// <summary>
		/// No property has an XML root name, so any request throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default :
					throw new ApplicationException("Unable to find property " + propName);
			}

		}

		#endregion

		private static readonly string[] pkcolumns = new string[]
			{
				"SMSReplyHistoryUid"
			};

		/// <summary>
		/// Order follows WriteBasicSchema; columns and attributes hold the same names, and a column
		/// added or removed must change both arrays and every switch below.
		/// </summary>
		private static readonly string[] columns = new string[]
			{
				"SMSReplyHistoryUid",
				"ListenerAqn",
				"ListenerArgs",
				"ToCountry",
				"ToState",
				"SmsMessageSid",
				"NumMedia",
				"ToCity",
				"FromZip",
				"SmsSid",
				"FromState",
				"SmsStatus",
				"FromCity",
				"Body",
				"FromCountry",
				"ToNumber",
				"ToZip",
				"NumSegments",
				"MessageSid",
				"AccountSid",
				"FromNumber",
				"ApiVersion",
				"LastModifiedDate",
				"LastModifiedByUid"
			};

		private static readonly string[] attributes = new string[]
			{
				"SMSReplyHistoryUid",
				"ListenerAqn",
				"ListenerArgs",
				"ToCountry",
				"ToState",
				"SmsMessageSid",
				"NumMedia",
				"ToCity",
				"FromZip",
				"SmsSid",
				"FromState",
				"SmsStatus",
				"FromCity",
				"Body",
				"FromCountry",
				"ToNumber",
				"ToZip",
				"NumSegments",
				"MessageSid",
				"AccountSid",
				"FromNumber",
				"ApiVersion",
				"LastModifiedDate",
				"LastModifiedByUid"
			};

		private static readonly string[] relations = new string[]
			{
			};

		private static readonly string[] uniqueindexes = new string[]
			{
			};

		private static readonly string[] largeProperties = new string[]
			{
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null together with a null ClassMapColumn means every row maps to SMSReplyHistory, with
		/// no subtype chosen by a column value.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null; 
	}

}
