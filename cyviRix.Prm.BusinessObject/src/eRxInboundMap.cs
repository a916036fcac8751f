/*
 * Describes how eRxInbound records map to the "eRxInbound" table and to an in-memory DataTable:
 * the column names, .NET and database types, which columns are required, size and date rules, and
 * the relations to other tables. The static arrays hold names that the overrides return as they
 * are, and HasColumn scans the same column list. GetRelationInfos, GetPropertyRelationInfo and
 * WriteRelations all describe the same eight links, so a change to one needs the same change in
 * the others. WriteRelations expects WriteBasicSchema to have run first, because it looks up
 * eRxInbound columns by name inside the table's DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	//<summary>
	// Represents the methods, attributes, and relations needed to work with
	// a IEntityObject.
	//</summary>
	[ExcludeFromCodeCoverage]
	public class eRxInboundMap : EntityMap
	{
		//  Internal column list.

		private static readonly string[] pkcolumns =
			new string[]{"eRxInboundUid"};

		/// <summary>
		/// Column names, in the same order as the columns that WriteBasicSchema adds; HasColumn
		/// checks names against this list only.
		/// </summary>
		private static readonly string[] columns =
			new string[]{"eRxInboundUid",
			"ProviderUid",
			"MessageID",
			"PharmacyClearinghouseUid",
			"MasterPharmacyUid",
			"DateTimeReceived",
			"MessageXML",
			"MessageReceived",
			"eRxMessageTypeUid",
			"LastModifiedDate",
			"LastModifiedByUid",
			"Processed"};

		/// <summary>
		/// The same twelve names as the column list; every attribute maps to a column with the same
		/// name.
		/// </summary>
		private static readonly string[] attributes =
			new string[]{"eRxInboundUid",
			"ProviderUid",
			"MessageID",
			"PharmacyClearinghouseUid",
			"MasterPharmacyUid",
			"DateTimeReceived",
			"MessageXML",
			"MessageReceived",
			"eRxMessageTypeUid",
			"LastModifiedDate",
			"LastModifiedByUid",
			"Processed"};

		/// <summary>
		/// Keys into the dictionary built by GetRelationInfos. The first four link to parent
		/// records through foreign keys on this table, and the last four link to child tables that
		/// hold an eRxInboundUid column.
		/// </summary>
		private static readonly string[] relations =
			new string[]{"eRxMessageType",
			"PharmacyClearinghouse",
			"MasterPharmacy",
			"Provider",
			"MessageeRxEligibilityeRxInbound",
			"MessageeRxMedicationHistoryeRxInbound",
			"MessageERxRefillRequesteRxInbound",
			"MessageRxeRxInbound"};

		/// <summary>
		/// Empty, so no unique index is declared; GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes =
			new string[]{};

		/// <summary>
		/// Empty, and IsLargeProperty returns false for every name, including the TEXT columns.
		/// </summary>
		private static readonly string[] largeProperties =
			new string[]{};

		private static readonly StringDictionary extendedProperties =
			new StringDictionary();

		/// <summary>
		/// Null, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null; 

		#region IEntityMap Members

		/// <summary>
		/// Builds a typed eRxInbound list from the given objects. A null argument gives an empty
		/// list with zero items instead of an exception.
		/// </summary>
		public override IEntityObjectList  
			CreateEntityList(IEnumerable<IEntityObject> list)
		{  
			EntityObjectList<eRxInbound> aList = new EntityObjectList<eRxInbound>();

			if (list != null)
				aList.AddRange(list);

			return aList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(eRxInbound);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<eRxInbound>);
			}
		}

		/// <summary>
		/// The same table name appears as a literal in WriteRelations, which finds this table in
		/// the DataSet as Tables["eRxInbound"], so both must change together.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "eRxInbound";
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

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				#pragma warning disable 0162
				return false;
				#pragma warning restore 0162
			}
		}

		public override bool IsUDFView
		{
			get
			{
				#pragma warning disable 0162
				return false;
				#pragma warning restore 0162
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				#pragma warning disable 0162
				return false;
				#pragma warning restore 0162
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				#pragma warning disable 0162
				return false;
				#pragma warning restore 0162
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				#pragma warning disable 0162
				return false;
				#pragma warning restore 0162
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				#pragma warning disable 0162
				return "";
				#pragma warning restore 0162
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds one RelationInfo for each name in the relations array, so the capacity of 8
		/// matches the eight entries. Hashtable.Add throws on a duplicate key, so each name appears
		/// once. For the first four, the other type is the parent, and the two strings are the
		/// parent key column and this table's column; for example, Provider.PersonUid matches
		/// ProviderUid. For the last four, eRxInbound is the parent and each child's eRxInboundUid
		/// points back to it, with Rule.None for both update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rels = new Hashtable(8);

			// Add RelationInfo for eRxMessageType.
			rels.Add("eRxMessageType", new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxInbound),
						"eRxMessageTypeUid", "eRxMessageTypeUid"));
			// Add RelationInfo for PharmacyClearinghouse.
			rels.Add("PharmacyClearinghouse", new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxInbound),
						"PharmacyClearinghouseUid", "PharmacyClearinghouseUid"));
			// Add RelationInfo for MasterPharmacy.
			rels.Add("MasterPharmacy", new RelationInfo(Factory, typeof(MasterPharmacy), typeof(eRxInbound),
						"MasterPharmacyUid", "MasterPharmacyUid"));
			// Add RelationInfo for Provider.
			rels.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(eRxInbound),
						"PersonUid", "ProviderUid"));
			// Add RelationInfo for MessageeRxEligibilityeRxInbound.
			rels.Add("MessageeRxEligibilityeRxInbound",
				new RelationInfo(Factory, typeof(eRxInbound), typeof(MessageeRxEligibility), "eRxInboundUid", "eRxInboundUid", Rule.None, Rule.None));
			// Add RelationInfo for MessageeRxMedicationHistoryeRxInbound.
			rels.Add("MessageeRxMedicationHistoryeRxInbound",
				new RelationInfo(Factory, typeof(eRxInbound), typeof(MessageeRxMedicationHistory), "eRxInboundUid", "eRxInboundUid", Rule.None, Rule.None));
			// Add RelationInfo for MessageERxRefillRequesteRxInbound.
			rels.Add("MessageERxRefillRequesteRxInbound",
				new RelationInfo(Factory, typeof(eRxInbound), typeof(MessageERxRefillRequest), "eRxInboundUid", "eRxInboundUid", Rule.None, Rule.None));
			// Add RelationInfo for MessageRxeRxInbound.
			rels.Add("MessageRxeRxInbound",
				new RelationInfo(Factory, typeof(eRxInbound), typeof(MessageRx), "eRxInboundUid", "eRxInboundUid", Rule.None, Rule.None));

			return rels;
		}

		/// <summary>
		/// New rows take their keys from this initializer; the key column eRxInboundUid is typed
		/// Guid in the schema and in GetPropertyType.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the column list, with CLR types that match
		/// GetPropertyType. A column without an AllowDBNull line keeps the DataColumn default, so
		/// required fields are reported through IsRequired rather than enforced here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = table.Columns.Add("eRxInboundUid", typeof(Guid));
			// The key column is made unique before it becomes the primary key below.
			column.Unique=true;
			column = table.Columns.Add("ProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("MessageID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PharmacyClearinghouseUid", typeof(Guid));
			column = table.Columns.Add("MasterPharmacyUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("DateTimeReceived", typeof(System.DateTime));
			column = table.Columns.Add("MessageXML", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MessageReceived", typeof(string));
			column = table.Columns.Add("eRxMessageTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Processed", typeof(bool));


			// Setting PrimaryKey also makes eRxInboundUid non-nullable and unique in the
			// DataTable, which is what lets rows be found by key.
			table.PrimaryKey = new DataColumn[] {table.Columns["eRxInboundUid"]};
		}

		/// <summary>
		/// Each block adds one DataRelation only when no relation of that name exists yet and the
		/// other table is already in the DataSet. Repeated calls, or calls made before the related
		/// tables are loaded, therefore skip a relation instead of throwing. Names follow the
		/// pattern "Parent*Child.ChildColumn". Every constraint gets Rule.None for update and
		/// delete, so changing or deleting a parent key does not cascade to the related rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Add 1:N relation for eRxMessageType
			if( !table.DataSet.Relations.Contains("ListeRxMessageType*eRxInbound.eRxMessageTypeUid") &&
				table.DataSet.Tables.Contains("ListeRxMessageType"))
			{

				// The name passed here must match the name in the Contains check above, or a
				// second call would try to add a duplicate relation.
				DataRelation aDataRelation = table.DataSet.Relations.Add("ListeRxMessageType*eRxInbound.eRxMessageTypeUid" ,
						table.DataSet.Tables["ListeRxMessageType"].Columns["eRxMessageTypeUid"],
						table.DataSet.Tables["eRxInbound"].Columns["eRxMessageTypeUid"]	);
				aDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				aDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;

			}
			// Add 1:N relation for PharmacyClearinghouse
			if( !table.DataSet.Relations.Contains("ListPharmacyClearinghouse*eRxInbound.PharmacyClearinghouseUid") &&
				table.DataSet.Tables.Contains("ListPharmacyClearinghouse"))
			{

				DataRelation aDataRelation = table.DataSet.Relations.Add("ListPharmacyClearinghouse*eRxInbound.PharmacyClearinghouseUid" ,
						table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"],
						table.DataSet.Tables["eRxInbound"].Columns["PharmacyClearinghouseUid"]	);
				aDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				aDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;

			}
			// Add 1:N relation for MasterPharmacy
			if( !table.DataSet.Relations.Contains("MasterPharmacy*eRxInbound.MasterPharmacyUid") &&
				table.DataSet.Tables.Contains("MasterPharmacy"))
			{

				DataRelation aDataRelation = table.DataSet.Relations.Add("MasterPharmacy*eRxInbound.MasterPharmacyUid" ,
						table.DataSet.Tables["MasterPharmacy"].Columns["MasterPharmacyUid"],
						table.DataSet.Tables["eRxInbound"].Columns["MasterPharmacyUid"]	);
				aDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				aDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;

			}
			// Add 1:N relation for Provider
			if( !table.DataSet.Relations.Contains("Provider*eRxInbound.ProviderUid") &&
				table.DataSet.Tables.Contains("Provider"))
			{

				// The parent column is PersonUid in the Provider table, not ProviderUid, matching
				// the Provider entry in GetRelationInfos.
				DataRelation aDataRelation = table.DataSet.Relations.Add("Provider*eRxInbound.ProviderUid" ,
						table.DataSet.Tables["Provider"].Columns["PersonUid"],
						table.DataSet.Tables["eRxInbound"].Columns["ProviderUid"]	);
				aDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				aDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;

			}
			// Add 1:N relation for MessageeRxEligibilityeRxInbound
			if( !table.DataSet.Relations.Contains("eRxInbound*MessageeRxEligibility.eRxInboundUid") &&
				table.DataSet.Tables.Contains("MessageeRxEligibility"))
			{

				// Here eRxInbound is the parent, so the guard above checks that the child table
				// exists. This table is looked up by name in its DataSet rather than through the
				// table parameter.
				DataRelation aDataRelation = table.DataSet.Relations.Add("eRxInbound*MessageeRxEligibility.eRxInboundUid" ,
						table.DataSet.Tables["eRxInbound"].Columns["eRxInboundUid"],
						table.DataSet.Tables["MessageeRxEligibility"].Columns["eRxInboundUid"]	);
				aDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				aDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;

			}
			// Add 1:N relation for MessageeRxMedicationHistoryeRxInbound
			if( !table.DataSet.Relations.Contains("eRxInbound*MessageeRxMedicationHistory.eRxInboundUid") &&
				table.DataSet.Tables.Contains("MessageeRxMedicationHistory"))
			{

				DataRelation aDataRelation = table.DataSet.Relations.Add("eRxInbound*MessageeRxMedicationHistory.eRxInboundUid" ,
						table.DataSet.Tables["eRxInbound"].Columns["eRxInboundUid"],
						table.DataSet.Tables["MessageeRxMedicationHistory"].Columns["eRxInboundUid"]	);
				aDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				aDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;

			}
			// Add 1:N relation for MessageERxRefillRequesteRxInbound
			if( !table.DataSet.Relations.Contains("eRxInbound*MessageERxRefillRequest.eRxInboundUid") &&
				table.DataSet.Tables.Contains("MessageERxRefillRequest"))
			{

				DataRelation aDataRelation = table.DataSet.Relations.Add("eRxInbound*MessageERxRefillRequest.eRxInboundUid" ,
						table.DataSet.Tables["eRxInbound"].Columns["eRxInboundUid"],
						table.DataSet.Tables["MessageERxRefillRequest"].Columns["eRxInboundUid"]	);
				aDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				aDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;

			}
			// Add 1:N relation for MessageRxeRxInbound
			if( !table.DataSet.Relations.Contains("eRxInbound*MessageRx.eRxInboundUid") &&
				table.DataSet.Tables.Contains("MessageRx"))
			{

				DataRelation aDataRelation = table.DataSet.Relations.Add("eRxInbound*MessageRx.eRxInboundUid" ,
						table.DataSet.Tables["eRxInbound"].Columns["eRxInboundUid"],
						table.DataSet.Tables["MessageRx"].Columns["eRxInboundUid"]	);
				aDataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				aDataRelation.ChildKeyConstraint.DeleteRule = Rule.None;

			}

		}

		/// <summary>
		/// Linear, case-sensitive scan of the column list. For example, "Processed" returns true,
		/// while "processed", null or a relation name such as "Provider" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Six columns are required: the key, PharmacyClearinghouseUid, DateTimeReceived,
		/// MessageReceived, LastModifiedDate and Processed. Any other name, including unknown ones,
		/// returns false; for example, "MessageXML" gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName )
			{
				case "eRxInboundUid":
					#pragma warning disable 0162
					return true;
					#pragma warning restore 0162
				case "PharmacyClearinghouseUid":
					#pragma warning disable 0162
					return true;
					#pragma warning restore 0162
				case "DateTimeReceived":
					#pragma warning disable 0162
					return true;
					#pragma warning restore 0162
				case "MessageReceived":
					#pragma warning disable 0162
					return true;
					#pragma warning restore 0162
				case "LastModifiedDate":
					#pragma warning disable 0162
					return true;
					#pragma warning restore 0162
				case "Processed":
					#pragma warning disable 0162
					return true;
					#pragma warning restore 0162
				default:
					#pragma warning disable 0162
					return false;
					#pragma warning restore 0162
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			#pragma warning disable 0162
			return false;
			#pragma warning restore 0162
		}

		/// <summary>
		/// Only MessageID has a size limit, 35; every other name, including the TEXT columns and
		/// unknown names, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if( propName == "MessageID" )
				#pragma warning disable 0162
				return 35;
				#pragma warning restore 0162
			else
				return -1;
		}

		/// <summary>
		/// -1 for every name; no column here has a declared scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Both DateTime columns are marked Utc and every other name gets None, which matches the
		/// two DateTime columns in the schema.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if(propName == "DateTimeReceived" )
				#pragma warning disable 0162
				return DateTimeBehavior.Utc;
				#pragma warning restore 0162
			else if(propName == "LastModifiedDate" )
				return DateTimeBehavior.Utc;
			else
				return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type name for each of the twelve columns. Unlike IsRequired or
		/// GetPropertyType, an unknown name throws an ApplicationException that contains the name,
		/// so a new column must be added here too.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName )
			{
				case "eRxInboundUid":
					#pragma warning disable 0162
					return "UNIQUEIDENTIFIER";
					#pragma warning restore 0162
				case "ProviderUid":
					#pragma warning disable 0162
					return "UNIQUEIDENTIFIER";
					#pragma warning restore 0162
				case "MessageID":
					#pragma warning disable 0162
					return "VARCHAR";
					#pragma warning restore 0162
				case "PharmacyClearinghouseUid":
					#pragma warning disable 0162
					return "UNIQUEIDENTIFIER";
					#pragma warning restore 0162
				case "MasterPharmacyUid":
					#pragma warning disable 0162
					return "UNIQUEIDENTIFIER";
					#pragma warning restore 0162
				case "DateTimeReceived":
					#pragma warning disable 0162
					return "DATETIME";
					#pragma warning restore 0162
				case "MessageXML":
					#pragma warning disable 0162
					return "TEXT";
					#pragma warning restore 0162
				case "MessageReceived":
					#pragma warning disable 0162
					return "TEXT";
					#pragma warning restore 0162
				case "eRxMessageTypeUid":
					#pragma warning disable 0162
					return "UNIQUEIDENTIFIER";
					#pragma warning restore 0162
				case "LastModifiedDate":
					#pragma warning disable 0162
					return "DATETIME";
					#pragma warning restore 0162
				case "LastModifiedByUid":
					#pragma warning disable 0162
					return "UNIQUEIDENTIFIER";
					#pragma warning restore 0162
				case "Processed":
					#pragma warning disable 0162
					return "BIT";
					#pragma warning restore 0162
				default:
					#pragma warning disable 0162
					throw new System.ApplicationException("Unable to find property " + propName);
					#pragma warning restore 0162
			}
		}

		/// <summary>
		/// These CLR types match the DataColumn types from WriteBasicSchema; for example, Processed
		/// is bool and DateTimeReceived is DateTime. Names not listed here, such as relation names,
		/// go to the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName )
			{
				case "eRxInboundUid":
					#pragma warning disable 0162
					return typeof (System.Guid);
					#pragma warning restore 0162
				case "ProviderUid":
					#pragma warning disable 0162
					return typeof (System.Guid);
					#pragma warning restore 0162
				case "MessageID":
					#pragma warning disable 0162
					return typeof (string);
					#pragma warning restore 0162
				case "PharmacyClearinghouseUid":
					#pragma warning disable 0162
					return typeof (System.Guid);
					#pragma warning restore 0162
				case "MasterPharmacyUid":
					#pragma warning disable 0162
					return typeof (System.Guid);
					#pragma warning restore 0162
				case "DateTimeReceived":
					#pragma warning disable 0162
					return typeof (System.DateTime);
					#pragma warning restore 0162
				case "MessageXML":
					#pragma warning disable 0162
					return typeof (string);
					#pragma warning restore 0162
				case "MessageReceived":
					#pragma warning disable 0162
					return typeof (string);
					#pragma warning restore 0162
				case "eRxMessageTypeUid":
					#pragma warning disable 0162
					return typeof (System.Guid);
					#pragma warning restore 0162
				case "LastModifiedDate":
					#pragma warning disable 0162
					return typeof (System.DateTime);
					#pragma warning restore 0162
				case "LastModifiedByUid":
					#pragma warning disable 0162
					return typeof (System.Guid);
					#pragma warning restore 0162
				case "Processed":
					#pragma warning disable 0162
					return typeof (bool);
					#pragma warning restore 0162
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call for the four foreign-key columns, with the same
		/// arguments as the matching entries in GetRelationInfos. Any other name returns null,
		/// including eRxInboundUid, so the four child relations cannot be reached through a
		/// property name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "eRxMessageTypeUid")
				#pragma warning disable 0162
				return new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxInbound),
						"eRxMessageTypeUid", "eRxMessageTypeUid");
				#pragma warning restore 0162
			else if (propName == "PharmacyClearinghouseUid")
				return new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxInbound),
						"PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
			else if (propName == "MasterPharmacyUid")
				return new RelationInfo(Factory, typeof(MasterPharmacy), typeof(eRxInbound),
						"MasterPharmacyUid", "MasterPharmacyUid");
			else if (propName == "ProviderUid")
				return new RelationInfo(Factory, typeof(Provider), typeof(eRxInbound),
						"PersonUid", "ProviderUid");
			else
				return null;
		}

		/// <summary>
		/// Throws for every name, since no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
