/*
 * Describes to the Neo framework how eRxWSClinicCenterMailbox maps to the eRxWSClinicCenterMailbox
 * table. It covers column and property names, the key, the unique index, and each column's SQL
 * type, CLR type, size and requiredness. It also covers the single relation to
 * ListeRxWSClinicCenter through eRxWSClinicCenterUid. The static arrays hold the name lists, and
 * the overrides either return them or answer per property name through switch statements. A column
 * added to the table must therefore be added to each array and switch to stay consistent.
 * WriteBasicSchema and WriteRelations build the ADO.NET DataTable and DataRelation that entity
 * rows live in.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]	
	public class eRxWSClinicCenterMailboxMap : EntityMap
	{
		/// <summary>
		/// Single-column primary key; its values come from GetPkInitializer as new Guids.
		/// </summary>
		private static readonly string[] pkcolumns = { "eRxWSClinicCenterMailboxUid" };
		/// <summary>
		/// Column names and property names (attributes) are listed in the same order and spelling,
		/// so each property maps to the column of the same name. HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = { "eRxWSClinicCenterMailboxUid", "eRxWSClinicCenterUid", "TransmissionType", "InboundMessageProcessURL", "InboundMessageRoutingURL", "CorepointClientID", "CorepointMachineID", "CorepointInboundConnectionID", "CorepointOutboundConnectionID", "CorepointUsername", "CorepointPassword", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = { "eRxWSClinicCenterMailboxUid", "eRxWSClinicCenterUid", "TransmissionType", "InboundMessageProcessURL", "InboundMessageRoutingURL", "CorepointClientID", "CorepointMachineID", "CorepointInboundConnectionID", "CorepointOutboundConnectionID", "CorepointUsername", "CorepointPassword", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Names the one relation; it must match the key used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "eRxWSClinicCenter" };
		/// <summary>
		/// Each name here needs a matching branch in GetUniqueIndexColumns, which returns null for
		/// any other name.
		/// </summary>
		private static readonly string[] uniqueindexes = { "IX_eRxWSClinicCenterMailbox" };
		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// One static, empty dictionary shared by all instances; anything added to it is seen by
		/// every map of this type.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here and in ClassMapColumn, so this map supplies no class mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps the given objects in a typed list; a null input gives an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eoList = new EntityObjectList<eRxWSClinicCenterMailbox>();
			if(list != null)
			{
				eoList.AddRange(list);
			}
			return eoList;
		}

		public override Type ObjectType
		{
			get { return typeof(eRxWSClinicCenterMailbox); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<eRxWSClinicCenterMailbox>); }
		}

		public override string TableName
		{
			get { return "eRxWSClinicCenterMailbox"; }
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
			get {  return relations; }
		}

		public override string[] LargeProperties
		{
			get {  return largeProperties; }
		}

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
			// The index covers four columns: clinic center, transmission type, and the client and
			// machine ID columns. No two mailboxes may share all four values, while any subset of
			// them may repeat.
			if (uniqueIndex == "IX_eRxWSClinicCenterMailbox") return new[] { "eRxWSClinicCenterUid", "TransmissionType", "CorepointClientID", "CorepointMachineID" };

			// Unknown index names, including ones differing only in case, get null, so callers
			// must check for null.
			return null;
		}
	
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new table on each call, holding the single relation keyed "eRxWSClinicCenter".
		/// The parent type is ListeRxWSClinicCenter and the child is eRxWSClinicCenterMailbox,
		/// joined on eRxWSClinicCenterUid on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			Hashtable ht = new Hashtable(1);
			ht.Add("eRxWSClinicCenter", new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSClinicCenterMailbox), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"));
			return ht;
		}

		/// <summary>
		/// Each new row gets a freshly generated Guid as its key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column order here follows the columns array. Only the nullable columns have AllowDBNull
		/// set explicitly; requiredness for properties is reported by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("eRxWSClinicCenterMailboxUid", typeof(Guid)).Unique = true;
			table.Columns.Add("eRxWSClinicCenterUid", typeof(Guid)).AllowDBNull = true;
			table.Columns.Add("TransmissionType", typeof(string));
			table.Columns.Add("InboundMessageProcessURL", typeof(string)).AllowDBNull = true;
			table.Columns.Add("InboundMessageRoutingURL", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CorepointClientID", typeof(string));
			table.Columns.Add("CorepointMachineID", typeof(string));
			table.Columns.Add("CorepointInboundConnectionID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CorepointOutboundConnectionID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CorepointUsername", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CorepointPassword", typeof(string)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.Columns.Add("LastModifiedByUid", typeof(Guid)).AllowDBNull = true;
			// The primary key is set after all columns exist so the Uid column can be looked up by
			// name. ADO.NET also makes a primary key column unique and non-null.
			table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSClinicCenterMailboxUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// write the relations
			if(table.DataSet.Relations["ListeRxWSClinicCenter*eRxWSClinicCenterMailbox.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter"))
			{
				// Runs only when no relation of this exact name exists and the parent table is
				// already in the DataSet. Otherwise nothing happens, so a repeat call does not hit
				// the DuplicateNameException that Relations.Add gives for a reused name.
				DataRelation eRxWSClinicCenterRelation = table.DataSet.Relations.Add("ListeRxWSClinicCenter*eRxWSClinicCenterMailbox.eRxWSClinicCenterUid",
					table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"], 
					table.DataSet.Tables["eRxWSClinicCenterMailbox"].Columns["eRxWSClinicCenterUid"]);
				// Rule.None on both rules means changing or deleting a parent key does not cascade
				// to mailbox rows in the DataSet.
				eRxWSClinicCenterRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				eRxWSClinicCenterRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive match against the column list; "transmissiontype" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if(col == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Five properties are required: the key, transmission type, the client and machine IDs,
		/// and LastModifiedDate. The parent Uid, URLs, connection IDs, credentials and
		/// LastModifiedByUid are optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "eRxWSClinicCenterMailboxUid": return true;
				case "TransmissionType": return true;
				case "CorepointClientID": return true;
				case "CorepointMachineID": return true;
				case "LastModifiedDate": return true;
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
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// String columns get their character limit, for example "InboundMessageProcessURL" gives
		/// 1024 and "TransmissionType" gives 50. Guid and DateTime columns and unknown names give
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "TransmissionType": return 50;
				case "InboundMessageProcessURL": return 1024;
				case "InboundMessageRoutingURL": return 1024;
				case "CorepointClientID": return 100;
				case "CorepointMachineID": return 100;
				case "CorepointInboundConnectionID": return 100;
				case "CorepointOutboundConnectionID": return 100;
				case "CorepointUsername": return 100;
				case "CorepointPassword": return 100;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, since this entity has no decimal columns.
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
			switch(propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Returns None for every property; the LastModifiedDate case gives the same result as the
		/// default.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType passes them to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "eRxWSClinicCenterMailboxUid": return "UNIQUEIDENTIFIER";
				case "eRxWSClinicCenterUid": return "UNIQUEIDENTIFIER";
				case "TransmissionType": return "VARCHAR";
				case "InboundMessageProcessURL": return "VARCHAR";
				case "InboundMessageRoutingURL": return "VARCHAR";
				case "CorepointClientID": return "VARCHAR";
				case "CorepointMachineID": return "VARCHAR";
				case "CorepointInboundConnectionID": return "VARCHAR";
				case "CorepointOutboundConnectionID": return "VARCHAR";
				case "CorepointUsername": return "VARCHAR";
				case "CorepointPassword": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "eRxWSClinicCenterMailboxUid": return typeof(Guid);
				case "eRxWSClinicCenterUid": return typeof(Guid);
				case "TransmissionType": return typeof(string);
				case "InboundMessageProcessURL": return typeof(string);
				case "InboundMessageRoutingURL": return typeof(string);
				case "CorepointClientID": return typeof(string);
				case "CorepointMachineID": return typeof(string);
				case "CorepointInboundConnectionID": return typeof(string);
				case "CorepointOutboundConnectionID": return typeof(string);
				case "CorepointUsername": return typeof(string);
				case "CorepointPassword": return typeof(string);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only eRxWSClinicCenterUid is a foreign key. Its RelationInfo repeats the one in
		/// GetRelationInfos, so the two must change together; a new object is built on each call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "eRxWSClinicCenterUid": return new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSClinicCenterMailbox), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws ApplicationException for every property name, including valid ones.
			throw new ApplicationException("Unable to find property " + propName);
		}

	}

#pragma warning restore 1591
}
#pragma warning restore 1591
