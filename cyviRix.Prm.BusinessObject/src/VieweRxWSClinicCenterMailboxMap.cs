/*
 * Describes the VieweRxWSClinicCenterMailbox database view to the Neo mapping layer: its table
 * name, key, column names, .NET and SQL types, string size limits, required flags and date
 * handling. The framework asks these overrides questions by property name, and the per-name
 * methods switch over names taken from the sixteen listed in the private arrays at the bottom.
 * WriteBasicSchema turns the same facts into an ADO.NET DataTable whose primary key is
 * eRxWSPrescriberUid. The map declares no relations, unique indexes, large properties or subclass
 * maps, and keys for new objects come from a generated Guid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Mapping for a view, not a table, so the three Custom*Command flags below are all false and
	/// IsUDFView is false as well.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSClinicCenterMailboxMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entities in a list typed for this view. A null input gives an
		/// empty list instead of an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VieweRxWSClinicCenterMailbox> result = new EntityObjectList<VieweRxWSClinicCenterMailbox>();
			if(list != null)
				result.AddRange(list);
			return result;
		}

		public override Type ObjectType
		{
			get { return typeof(VieweRxWSClinicCenterMailbox); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VieweRxWSClinicCenterMailbox>); }
		}

		public override string TableName
		{
			get { return "VieweRxWSClinicCenterMailbox"; }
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
		/// Returns an empty table because the view has no relations, which matches the empty
		/// relations array and GetPropertyRelationInfo returning null for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			return new System.Collections.Hashtable(0);
		}

		/// <summary>
		/// Fills the key of a newly created object with a new Guid, which matches the Guid type of
		/// eRxWSPrescriberUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory schema with the columns in the same order as the columns array. A
		/// column added without an explicit AllowDBNull still accepts null under the ADO.NET
		/// default, so the DataTable does not enforce required values; IsRequired reports them
		/// instead.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			System.Data.DataColumn pkeColumn;
			pkeColumn = table.Columns.Add("eRxWSPrescriberUid", typeof(System.Guid));
			// The key column is made unique before it becomes the primary key.
			pkeColumn.Unique = true;
			pkeColumn.AllowDBNull = true;
			table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(System.Guid));
			table.Columns.Add("eRxWSMessageTypeUid", typeof(System.Guid));
			table.Columns.Add("PrescriberID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("TransmissionType", typeof(string));
			table.Columns.Add("InboundMessageProcessURL", typeof(string)).AllowDBNull = true;
			table.Columns.Add("InboundMessageRoutingURL", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ClientID", typeof(string));
			table.Columns.Add("MachineID", typeof(string));
			table.Columns.Add("Username", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Password", typeof(string)).AllowDBNull = true;
			table.Columns.Add("InboundConnectionID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("OutboundConnectionID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			// Assigning PrimaryKey makes ADO.NET mark the key column as not allowing null. The
			// next line therefore sets AllowDBNull back to true after the key is in place;
			// swapping the two lines would lose that setting.
			table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSPrescriberUid"] };
			table.Columns["eRxWSPrescriberUid"].AllowDBNull = true;
		}

		/// <summary>
		/// Does a case-sensitive linear search of the sixteen column names. A null or unknown name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string propertyName in columns)
				if(propertyName == propName) return true;
			return false;
		}

		/// <summary>
		/// Exactly the six columns that the schema adds without an AllowDBNull assignment are
		/// required. Every other name, including an unknown one, is reported as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "eRxWSPharmacyClearinghouseUid": return true;
				case "eRxWSMessageTypeUid": return true;
				case "TransmissionType": return true;
				case "ClientID": return true;
				case "MachineID": return true;
				case "LastModifiedDate": return true;
			}
			return false;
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
		/// Gives a maximum length only for the VARCHAR columns; for example, PrescriberID allows 13
		/// characters and each URL column allows 1024. Guid and DateTime columns and unknown names
		/// return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "PrescriberID": return 13;
				case "TransmissionType": return 50;
				case "InboundMessageProcessURL": return 1024;
				case "InboundMessageRoutingURL": return 1024;
				case "ClientID": return 100;
				case "MachineID": return 100;
				case "Username": return 100;
				case "Password": return 100;
				case "InboundConnectionID": return 302;
				case "OutboundConnectionID": return 302;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC. Every other name, including an unknown one,
		/// gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the SQL type name of each column. Unlike GetPropertyType, an unknown or null
		/// name is not passed to the base class; it throws ApplicationException, so callers must
		/// pass a name from the columns array.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "eRxWSPrescriberUid": return "UNIQUEIDENTIFIER";
				case "eRxWSClinicCenterUid": return "UNIQUEIDENTIFIER";
				case "eRxWSPharmacyClearinghouseUid": return "UNIQUEIDENTIFIER";
				case "eRxWSMessageTypeUid": return "UNIQUEIDENTIFIER";
				case "PrescriberID": return "VARCHAR";
				case "TransmissionType": return "VARCHAR";
				case "InboundMessageProcessURL": return "VARCHAR";
				case "InboundMessageRoutingURL": return "VARCHAR";
				case "ClientID": return "VARCHAR";
				case "MachineID": return "VARCHAR";
				case "Username": return "VARCHAR";
				case "Password": return "VARCHAR";
				case "InboundConnectionID": return "VARCHAR";
				case "OutboundConnectionID": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			throw new System.ApplicationException("Unable to find property "+propName);
		}

		/// <summary>
		/// A name outside the sixteen falls back to the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "eRxWSPrescriberUid": return typeof(System.Guid);
				case "eRxWSClinicCenterUid": return typeof(System.Guid);
				case "eRxWSPharmacyClearinghouseUid": return typeof(System.Guid);
				case "eRxWSMessageTypeUid": return typeof(System.Guid);
				case "PrescriberID": return typeof(string);
				case "TransmissionType": return typeof(string);
				case "InboundMessageProcessURL": return typeof(string);
				case "InboundMessageRoutingURL": return typeof(string);
				case "ClientID": return typeof(string);
				case "MachineID": return typeof(string);
				case "Username": return typeof(string);
				case "Password": return typeof(string);
				case "InboundConnectionID": return typeof(string);
				case "OutboundConnectionID": return typeof(string);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// No property of this view maps to XML, so this throws for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property "+propName);
		}

		#region Private Generated Fields

		/// <summary>
		/// The properties above return these static arrays themselves, so every caller shares one
		/// instance and must not modify it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{
		 "eRxWSPrescriberUid"};

		private static readonly string[] columns = new string[]{
		 "eRxWSPrescriberUid",
		 "eRxWSClinicCenterUid",
		 "eRxWSPharmacyClearinghouseUid",
		 "eRxWSMessageTypeUid",
		 "PrescriberID",
		 "TransmissionType",
		 "InboundMessageProcessURL",
		 "InboundMessageRoutingURL",
		 "ClientID",
		 "MachineID",
		 "Username",
		 "Password",
		 "InboundConnectionID",
		 "OutboundConnectionID",
		 "LastModifiedDate",
		 "LastModifiedByUid"};

		/// <summary>
		/// Holds the same sixteen names as columns, in the same order.
		/// </summary>
		private static readonly string[] attributes = new string[]{
		 "eRxWSPrescriberUid",
		 "eRxWSClinicCenterUid",
		 "eRxWSPharmacyClearinghouseUid",
		 "eRxWSMessageTypeUid",
		 "PrescriberID",
		 "TransmissionType",
		 "InboundMessageProcessURL",
		 "InboundMessageRoutingURL",
		 "ClientID",
		 "MachineID",
		 "Username",
		 "Password",
		 "InboundConnectionID",
		 "OutboundConnectionID",
		 "LastModifiedDate",
		 "LastModifiedByUid"};

		private static readonly string[] relations = new string[]{
		 };

		private static readonly string[] uniqueindexes = new string[]{
		 };

		private static readonly string[] largeProperties = new string[]{
		 };

		/// <summary>
		/// A shared, empty dictionary that ExtendedProperties returns.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion
	}
}
