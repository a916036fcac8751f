/*
 * Describes, as fixed metadata, how TransmissionConfiguration entities map onto the
 * TransmissionConfiguration table: the table's columns, their .NET and database types, sizes,
 * required flags, primary key, one unique index, and the links to other tables. The static string
 * arrays hold the column and relation names. The switch-based lookup methods answer per-column
 * questions against those same literal names, so a column added or renamed in one place has to be
 * changed in each of them. WriteBasicSchema and WriteRelations build the same shape as an ADO.NET
 * DataTable and its DataSet relations. GetRelationInfos and GetPropertyRelationInfo describe the
 * same links as RelationInfo objects for the entity layer.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Carries no instance state of its own: every field is a static readonly reference, so all
	/// instances of the map share one set of arrays and one ExtendedProperties dictionary.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TransmissionConfigurationMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entity objects in a typed EntityObjectList of
		/// TransmissionConfiguration. A null argument gives an empty list rather than null, so
		/// callers can enumerate the result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var coll = new EntityObjectList<TransmissionConfiguration>();
			if (list != null) 
			{
				// AddRange receives the whole sequence at once; the items are not filtered or
				// type-checked here before they go into the typed list.
				coll.AddRange(list);
			}
			return coll;
		}

		#region class properties

		public override Type ObjectType
		{
			get { return typeof(TransmissionConfiguration); }
		}

		/// <summary>
		/// Names the list type that CreateEntityList actually builds; keep the two in step if the
		/// list type changes.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<TransmissionConfiguration>); }
		}

		/// <summary>
		/// The table name also appears as a literal inside WriteRelations, where the DataSet's
		/// table is looked up by this name, so renaming it means changing both places.
		/// </summary>
		public override string TableName
		{
			get { return "TransmissionConfiguration"; }
		}

		/// <summary>
		/// Only one key column, a Guid filled by the initializer that GetPkInitializer returns;
		/// WriteBasicSchema sets the same column as the DataTable's PrimaryKey.
		/// </summary>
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
		/// Single-column primary key; the name must match the first entry of columns and the key
		/// set at the end of WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"TransmissionConfigurationUid"};
		/// <summary>
		/// Every persisted column in schema order; HasColumn searches this array, and
		/// WriteBasicSchema adds the columns in the same order, so a new column belongs here, in
		/// attributes, in WriteBasicSchema and in each switch below.
		/// </summary>
		private static readonly string[] columns = new string[]{"TransmissionConfigurationUid", "TransmissionType", "CorepointClientID", "CorepointMachineID", "CorepointInboundConnectionID", "CorepointOutboundConnectionID", "CorepointUsername", "CorepointPassword", "AdditionalOutboundXML", "DralanoVaultURL", "DralanoVaultSubmissionURL", "OverrideDralanoVaultURL", "DralanoVaultSyncURL", "RegistrationURL", "TestMode", "TestDralanoVaultURL", "TestDralanoVaultSubmissionURL", "TestOverrideDralanoVaultURL", "TestDralanoVaultSyncURL", "TestRegistrationURL", "AutoSend", "AutoDownload", "AutoProcessDownloads", "AutoQueue", "MaxSendAttempts", "CorepointDataExportGeneratorAQN", "CorepointSenderAQN", "CorepointDownloaderAQN", "CorepointDownloadProcessorAQN", "OutboundQueueGeneratorAQN", "ExportXMLLayout", "ExportBusinessObjectName", "ExportKeyLookupFieldName", "Description", "AutoQueueIntervalSeconds", "AutoQueueLastRun", "ForeignObjectUid", "ClaimClearingHouseUid", "IntegrationPartnerUid", "TransmissionAQN", "AdditionalConfigurationXML", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "MessageDisplayAQN", "MessageParserAQN", "MessageUpdatesAQN", "UpdateableConfiguration", "HighlightConfiguration", "LegacyCreationDate", "OriginalTransmissionConfigurationUid", "IdentityVerificationRequired", "ActionType"};
		/// <summary>
		/// Holds the same names in the same order as columns, but is a separate array, so an edit
		/// to one is not reflected in the other.
		/// </summary>
		private static readonly string[] attributes = new string[]{"TransmissionConfigurationUid", "TransmissionType", "CorepointClientID", "CorepointMachineID", "CorepointInboundConnectionID", "CorepointOutboundConnectionID", "CorepointUsername", "CorepointPassword", "AdditionalOutboundXML", "DralanoVaultURL", "DralanoVaultSubmissionURL", "OverrideDralanoVaultURL", "DralanoVaultSyncURL", "RegistrationURL", "TestMode", "TestDralanoVaultURL", "TestDralanoVaultSubmissionURL", "TestOverrideDralanoVaultURL", "TestDralanoVaultSyncURL", "TestRegistrationURL", "AutoSend", "AutoDownload", "AutoProcessDownloads", "AutoQueue", "MaxSendAttempts", "CorepointDataExportGeneratorAQN", "CorepointSenderAQN", "CorepointDownloaderAQN", "CorepointDownloadProcessorAQN", "OutboundQueueGeneratorAQN", "ExportXMLLayout", "ExportBusinessObjectName", "ExportKeyLookupFieldName", "Description", "AutoQueueIntervalSeconds", "AutoQueueLastRun", "ForeignObjectUid", "ClaimClearingHouseUid", "IntegrationPartnerUid", "TransmissionAQN", "AdditionalConfigurationXML", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "MessageDisplayAQN", "MessageParserAQN", "MessageUpdatesAQN", "UpdateableConfiguration", "HighlightConfiguration", "LegacyCreationDate", "OriginalTransmissionConfigurationUid", "IdentityVerificationRequired", "ActionType"};
		/// <summary>
		/// Relation names used as keys by GetRelationInfos: the first two point to lookup tables
		/// this row refers to, the remaining seven to tables whose rows refer back to this one.
		/// </summary>
		private static readonly string[] relations = new string[] { "ClaimClearingHouse","IntegrationPartner","DirectMailUserTransmissionConfiguration","eDemographicsOutboundTransmissionConfiguration","eEnrollmentsOutboundTransmissionConfiguration","eRxEligibilityOutboundTransmissionConfiguration","eRxMedicationHistoryOutboundTransmissionConfiguration","eRxOutboundTransmissionConfiguration","eRxPRVBRDOutboundTransmissionConfiguration" };
		/// <summary>
		/// One unique index; GetUniqueIndexColumns maps this name to its column list, so the name
		/// must match the case label there exactly.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{"TransConfig_TransType"};
		/// <summary>
		/// Empty, matching IsLargeProperty, which reports false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[]{};
		/// <summary>
		/// A single mutable dictionary shared by every instance through ExtendedProperties;
		/// anything added to it is seen by all callers.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, so code reading ClassMaps gets null back.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Returns the static null field; together with ClassMapColumn also returning null, this
		/// map declares no class mapping column.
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

		/// <summary>
		/// Returns the shared array itself, so a caller that writes into it changes the value seen
		/// by every later caller.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Looks up the columns of a named unique index. For "TransConfig_TransType" the answer is
		/// just TransmissionType, so each TransmissionType value can appear on only one row where
		/// the index is enforced. Any other name, including null or a different letter case, falls
		/// through the switch and returns null, not an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				case "TransConfig_TransType":
					// A new array is created on every call, so callers may change it without
					// affecting later results.
					return new string[] {"TransmissionType"};
			}
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion

		#region class methods

		/// <summary>
		/// Builds the nine relation descriptions keyed by the names in the relations array. The
		/// first two entries list a lookup type first and TransmissionConfiguration second, joined
		/// on ClaimClearingHouseUid or IntegrationPartnerUid. The other seven list
		/// TransmissionConfiguration first and a dependent type second, joined on
		/// TransmissionConfigurationUid, with update rule None and delete rule SetNull.
		/// WriteRelations applies the same rules to the DataSet.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 9 matches the number of Add calls below; Hashtable.Add throws on a
			// duplicate key, so each relation name may be added only once.
			IDictionary relations = new Hashtable(9);
			// Same parent type, child type and columns that GetPropertyRelationInfo returns for
			// ClaimClearingHouseUid; change both together.
			relations.Add("ClaimClearingHouse", 
				new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(TransmissionConfiguration), "ClaimClearingHouseUid", "ClaimClearingHouseUid"));
			relations.Add("IntegrationPartner", 
				new RelationInfo(Factory, typeof(ListIntegrationPartner), typeof(TransmissionConfiguration), "IntegrationPartnerUid", "IntegrationPartnerUid"));
			// With SetNull as the delete rule, removing a configuration clears
			// TransmissionConfigurationUid in dependent DirectMailUser rows instead of deleting
			// those rows; the six outbound relations below use the same rules.
			relations.Add("DirectMailUserTransmissionConfiguration", 
				new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(DirectMailUser), "TransmissionConfigurationUid", "TransmissionConfigurationUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			relations.Add("eDemographicsOutboundTransmissionConfiguration", 
				new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eDemographicsOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			relations.Add("eEnrollmentsOutboundTransmissionConfiguration", 
				new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eEnrollmentsOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			relations.Add("eRxEligibilityOutboundTransmissionConfiguration", 
				new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxEligibilityOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			relations.Add("eRxMedicationHistoryOutboundTransmissionConfiguration", 
				new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxMedicationHistoryOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			relations.Add("eRxOutboundTransmissionConfiguration", 
				new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			relations.Add("eRxPRVBRDOutboundTransmissionConfiguration", 
				new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxPRVBRDOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			return relations;
		}

		/// <summary>
		/// A fresh NewGuidPkInitializer is returned on every call; it serves the single Guid key
		/// column named in pkcolumns.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds every column to the given DataTable with its CLR type, in the order of the columns
		/// array, then sets the primary key. The columns that skip the AllowDBNull line are the
		/// ones IsRequired reports as true, so a new column has to be placed correctly in both.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("TransmissionConfigurationUid", typeof(Guid));
			// Marked unique before the PrimaryKey assignment at the end; setting PrimaryKey also
			// enforces uniqueness and bars nulls for this column.
			col.Unique = true;
			col = table.Columns.Add("TransmissionType", typeof(string));
			col = table.Columns.Add("CorepointClientID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CorepointMachineID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CorepointInboundConnectionID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CorepointOutboundConnectionID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CorepointUsername", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CorepointPassword", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdditionalOutboundXML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DralanoVaultURL", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DralanoVaultSubmissionURL", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("OverrideDralanoVaultURL", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DralanoVaultSyncURL", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RegistrationURL", typeof(string));
			col.AllowDBNull = true;
			// Boolean flags such as TestMode have no AllowDBNull line, matching their true result
			// in IsRequired.
			col = table.Columns.Add("TestMode", typeof(bool));
			col = table.Columns.Add("TestDralanoVaultURL", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("TestDralanoVaultSubmissionURL", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("TestOverrideDralanoVaultURL", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("TestDralanoVaultSyncURL", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("TestRegistrationURL", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AutoSend", typeof(bool));
			col = table.Columns.Add("AutoDownload", typeof(bool));
			col = table.Columns.Add("AutoProcessDownloads", typeof(bool));
			col = table.Columns.Add("AutoQueue", typeof(bool));
			// Stored as int, which matches INTEGER in GetPropertyTypeName and the precision of 10
			// in GetPropertyPrecision.
			col = table.Columns.Add("MaxSendAttempts", typeof(int));
			col = table.Columns.Add("CorepointDataExportGeneratorAQN", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CorepointSenderAQN", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CorepointDownloaderAQN", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CorepointDownloadProcessorAQN", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("OutboundQueueGeneratorAQN", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExportXMLLayout", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExportBusinessObjectName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExportKeyLookupFieldName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Description", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AutoQueueIntervalSeconds", typeof(int));
			// The only DateTime column among the auto-queue settings, and it has no AllowDBNull
			// line; IsRequired lists it as required.
			col = table.Columns.Add("AutoQueueLastRun", typeof(DateTime));
			col = table.Columns.Add("ForeignObjectUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClaimClearingHouseUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("IntegrationPartnerUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("TransmissionAQN", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdditionalConfigurationXML", typeof(string));
			col.AllowDBNull = true;
			// Int16 here and in GetPropertyType, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3 digits for this column.
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageDisplayAQN", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageParserAQN", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageUpdatesAQN", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("UpdateableConfiguration", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("HighlightConfiguration", typeof(string));
			col.AllowDBNull = true;
			// Of the three DateTime columns, this is the one given AllowDBNull; AutoQueueLastRun
			// and LastModifiedDate are not.
			col = table.Columns.Add("LegacyCreationDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OriginalTransmissionConfigurationUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("IdentityVerificationRequired", typeof(bool));
			col = table.Columns.Add("ActionType", typeof(string));
			col.AllowDBNull = true;
			// Uses the column added first above; the name must match pkcolumns.
			table.PrimaryKey = new DataColumn[] {table.Columns["TransmissionConfigurationUid"]};
		}

		/// <summary>
		/// Adds each DataSet relation only when the relation with that name does not exist yet and
		/// the other table is already in the DataSet. This lets the call run again without adding a
		/// relation twice, and whichever of two linked tables is set up last creates the link
		/// between them. The table must belong to a DataSet, because table.DataSet is used without
		/// a null check. The own side is looked up by the literal name TransmissionConfiguration,
		/// not through the table argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Relation names follow the pattern parent table, asterisk, child table, dot, join
			// column; the existence check and the Add call below must use the same string, or the
			// relation would be added again and the name would clash.
			if (table.DataSet.Relations["ListClaimClearingHouse*TransmissionConfiguration.ClaimClearingHouseUid"] == null && table.DataSet.Tables.Contains("ListClaimClearingHouse"))
			{
				// Here TransmissionConfiguration is the child: its ClaimClearingHouseUid refers to
				// the ListClaimClearingHouse key column of the same name.
				rel = table.DataSet.Relations.Add("ListClaimClearingHouse*TransmissionConfiguration.ClaimClearingHouseUid",
					table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"],
					table.DataSet.Tables["TransmissionConfiguration"].Columns["ClaimClearingHouseUid"]);
				// With None for both rules, updates and deletes in the lookup table are not
				// carried over to the TransmissionConfiguration rows that point at it.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListIntegrationPartner*TransmissionConfiguration.IntegrationPartnerUid"] == null && table.DataSet.Tables.Contains("ListIntegrationPartner"))
			{
				rel = table.DataSet.Relations.Add("ListIntegrationPartner*TransmissionConfiguration.IntegrationPartnerUid",
					table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"],
					table.DataSet.Tables["TransmissionConfiguration"].Columns["IntegrationPartnerUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// From here on TransmissionConfiguration is the parent, joined on
			// TransmissionConfigurationUid to each dependent table.
			if (table.DataSet.Relations["TransmissionConfiguration*DirectMailUser.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("DirectMailUser"))
			{
				rel = table.DataSet.Relations.Add("TransmissionConfiguration*DirectMailUser.TransmissionConfigurationUid",
					table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"],
					table.DataSet.Tables["DirectMailUser"].Columns["TransmissionConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull makes deleting a configuration row in the DataSet set the child's
				// TransmissionConfigurationUid to DBNull, matching the delete rule passed to
				// RelationInfo in GetRelationInfos.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["TransmissionConfiguration*eDemographicsOutbound.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("eDemographicsOutbound"))
			{
				rel = table.DataSet.Relations.Add("TransmissionConfiguration*eDemographicsOutbound.TransmissionConfigurationUid",
					table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"],
					table.DataSet.Tables["eDemographicsOutbound"].Columns["TransmissionConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["TransmissionConfiguration*eEnrollmentsOutbound.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("eEnrollmentsOutbound"))
			{
				rel = table.DataSet.Relations.Add("TransmissionConfiguration*eEnrollmentsOutbound.TransmissionConfigurationUid",
					table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"],
					table.DataSet.Tables["eEnrollmentsOutbound"].Columns["TransmissionConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["TransmissionConfiguration*eRxEligibilityOutbound.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("eRxEligibilityOutbound"))
			{
				rel = table.DataSet.Relations.Add("TransmissionConfiguration*eRxEligibilityOutbound.TransmissionConfigurationUid",
					table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"],
					table.DataSet.Tables["eRxEligibilityOutbound"].Columns["TransmissionConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["TransmissionConfiguration*eRxMedicationHistoryOutbound.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("eRxMedicationHistoryOutbound"))
			{
				rel = table.DataSet.Relations.Add("TransmissionConfiguration*eRxMedicationHistoryOutbound.TransmissionConfigurationUid",
					table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"],
					table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["TransmissionConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["TransmissionConfiguration*eRxOutbound.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("eRxOutbound"))
			{
				rel = table.DataSet.Relations.Add("TransmissionConfiguration*eRxOutbound.TransmissionConfigurationUid",
					table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"],
					table.DataSet.Tables["eRxOutbound"].Columns["TransmissionConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["TransmissionConfiguration*eRxPRVBRDOutbound.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("eRxPRVBRDOutbound"))
			{
				rel = table.DataSet.Relations.Add("TransmissionConfiguration*eRxPRVBRDOutbound.TransmissionConfigurationUid",
					table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"],
					table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["TransmissionConfigurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
		}

		/// <summary>
		/// Does a linear, case-sensitive ordinal search of the columns array. For example,
		/// "TransmissionType" returns true, while "transmissiontype", an unknown name or null
		/// returns false. Relation names such as "ClaimClearingHouse" are not columns and also
		/// return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if(s == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true only for the columns stored without AllowDBNull in WriteBasicSchema: the
		/// key, TransmissionType, the boolean flags, the two int settings, AutoQueueLastRun,
		/// UserDefined and LastModifiedDate. Every other name, including unknown ones, returns
		/// false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "TransmissionConfigurationUid":
					return true;
				case "TransmissionType":
					return true;
				case "TestMode":
					return true;
				case "AutoSend":
					return true;
				case "AutoDownload":
					return true;
				case "AutoProcessDownloads":
					return true;
				case "AutoQueue":
					return true;
				case "MaxSendAttempts":
					return true;
				case "AutoQueueIntervalSeconds":
					return true;
				case "AutoQueueLastRun":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "IdentityVerificationRequired":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Always returns false, since the switch has only a default branch; no column of this
		/// entity is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Always returns false, matching the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Gives the character limit of each VARCHAR column; TransmissionType, for example, returns
		/// 50 and TransmissionAQN returns 1024. TEXT, GUID, bit, integer and date columns such as
		/// ExportXMLLayout or TestMode, and unknown names, return -1, so -1 means no length is
		/// declared.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "TransmissionType":
					return 50;
				case "CorepointClientID":
					return 100;
				case "CorepointMachineID":
					return 100;
				case "CorepointInboundConnectionID":
					return 100;
				case "CorepointOutboundConnectionID":
					return 100;
				case "CorepointUsername":
					return 100;
				case "CorepointPassword":
					return 100;
				case "DralanoVaultURL":
					return 512;
				case "DralanoVaultSubmissionURL":
					return 512;
				case "OverrideDralanoVaultURL":
					return 512;
				case "DralanoVaultSyncURL":
					return 512;
				case "RegistrationURL":
					return 512;
				case "TestDralanoVaultURL":
					return 512;
				case "TestDralanoVaultSubmissionURL":
					return 512;
				case "TestOverrideDralanoVaultURL":
					return 512;
				case "TestDralanoVaultSyncURL":
					return 512;
				case "TestRegistrationURL":
					return 512;
				case "CorepointDataExportGeneratorAQN":
					return 512;
				case "CorepointSenderAQN":
					return 512;
				case "CorepointDownloaderAQN":
					return 512;
				case "CorepointDownloadProcessorAQN":
					return 512;
				case "OutboundQueueGeneratorAQN":
					return 512;
				case "ExportBusinessObjectName":
					return 250;
				case "ExportKeyLookupFieldName":
					return 250;
				case "Description":
					return 512;
				case "TransmissionAQN":
					return 1024;
				case "MessageDisplayAQN":
					return 500;
				case "MessageParserAQN":
					return 500;
				case "MessageUpdatesAQN":
					return 500;
				case "ActionType":
					return 500;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name; none of the columns is a scaled decimal.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

        /// <summary>
        /// Returns 10 for the two int columns, enough digits for the largest Int32 value of
        /// 2147483647, and 3 for UserDefined; every other name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "MaxSendAttempts":
                    return 10;
                case "AutoQueueIntervalSeconds":
                    return 10;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }


		/// <summary>
		/// Each of the three DateTime columns, and every other name, resolves to
		/// DateTimeBehavior.None, so no column asks for a special date-time handling.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "AutoQueueLastRun":
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				case "LegacyCreationDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Maps each column to its database type name: VARCHAR for sized text, TEXT for the XML and
		/// configuration bodies, BIT for flags, UNIQUEIDENTIFIER for Guids. Unlike GetPropertyType,
		/// an unknown name is not passed to the base class; it throws an ApplicationException that
		/// contains the name.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "TransmissionConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "TransmissionType":
					return "VARCHAR";
				case "CorepointClientID":
					return "VARCHAR";
				case "CorepointMachineID":
					return "VARCHAR";
				case "CorepointInboundConnectionID":
					return "VARCHAR";
				case "CorepointOutboundConnectionID":
					return "VARCHAR";
				case "CorepointUsername":
					return "VARCHAR";
				case "CorepointPassword":
					return "VARCHAR";
				case "AdditionalOutboundXML":
					return "TEXT";
				case "DralanoVaultURL":
					return "VARCHAR";
				case "DralanoVaultSubmissionURL":
					return "VARCHAR";
				case "OverrideDralanoVaultURL":
					return "VARCHAR";
				case "DralanoVaultSyncURL":
					return "VARCHAR";
				case "RegistrationURL":
					return "VARCHAR";
				case "TestMode":
					return "BIT";
				case "TestDralanoVaultURL":
					return "VARCHAR";
				case "TestDralanoVaultSubmissionURL":
					return "VARCHAR";
				case "TestOverrideDralanoVaultURL":
					return "VARCHAR";
				case "TestDralanoVaultSyncURL":
					return "VARCHAR";
				case "TestRegistrationURL":
					return "VARCHAR";
				case "AutoSend":
					return "BIT";
				case "AutoDownload":
					return "BIT";
				case "AutoProcessDownloads":
					return "BIT";
				case "AutoQueue":
					return "BIT";
				case "MaxSendAttempts":
					return "INTEGER";
				case "CorepointDataExportGeneratorAQN":
					return "VARCHAR";
				case "CorepointSenderAQN":
					return "VARCHAR";
				case "CorepointDownloaderAQN":
					return "VARCHAR";
				case "CorepointDownloadProcessorAQN":
					return "VARCHAR";
				case "OutboundQueueGeneratorAQN":
					return "VARCHAR";
				case "ExportXMLLayout":
					return "TEXT";
				case "ExportBusinessObjectName":
					return "VARCHAR";
				case "ExportKeyLookupFieldName":
					return "VARCHAR";
				case "Description":
					return "VARCHAR";
				case "AutoQueueIntervalSeconds":
					return "INTEGER";
				case "AutoQueueLastRun":
					return "DATETIME";
				case "ForeignObjectUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimClearingHouseUid":
					return "UNIQUEIDENTIFIER";
				case "IntegrationPartnerUid":
					return "UNIQUEIDENTIFIER";
				case "TransmissionAQN":
					return "VARCHAR";
				case "AdditionalConfigurationXML":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "MessageDisplayAQN":
					return "VARCHAR";
				case "MessageParserAQN":
					return "VARCHAR";
				case "MessageUpdatesAQN":
					return "VARCHAR";
				case "UpdateableConfiguration":
					return "TEXT";
				case "HighlightConfiguration":
					return "TEXT";
				case "LegacyCreationDate":
					return "DATETIME";
				case "OriginalTransmissionConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "IdentityVerificationRequired":
					return "BIT";
				case "ActionType":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

    /// <summary>
    /// Returns the CLR type used for the same column in WriteBasicSchema; names not in the switch
    /// are passed to the base EntityMap instead of raising an error here.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch(propName)
      {
        case "TransmissionConfigurationUid":
          return typeof(Guid);
        case "TransmissionType":
          return typeof(string);
        case "CorepointClientID":
          return typeof(string);
        case "CorepointMachineID":
          return typeof(string);
        case "CorepointInboundConnectionID":
          return typeof(string);
        case "CorepointOutboundConnectionID":
          return typeof(string);
        case "CorepointUsername":
          return typeof(string);
        case "CorepointPassword":
          return typeof(string);
        case "AdditionalOutboundXML":
          return typeof(string);
        case "DralanoVaultURL":
          return typeof(string);
        case "DralanoVaultSubmissionURL":
          return typeof(string);
        case "OverrideDralanoVaultURL":
          return typeof(string);
        case "DralanoVaultSyncURL":
          return typeof(string);
        case "RegistrationURL":
          return typeof(string);
        case "TestMode":
          return typeof(bool);
        case "TestDralanoVaultURL":
          return typeof(string);
        case "TestDralanoVaultSubmissionURL":
          return typeof(string);
        case "TestOverrideDralanoVaultURL":
          return typeof(string);
        case "TestDralanoVaultSyncURL":
          return typeof(string);
        case "TestRegistrationURL":
          return typeof(string);
        case "AutoSend":
          return typeof(bool);
        case "AutoDownload":
          return typeof(bool);
        case "AutoProcessDownloads":
          return typeof(bool);
        case "AutoQueue":
          return typeof(bool);
        case "MaxSendAttempts":
          return typeof(int);
        case "CorepointDataExportGeneratorAQN":
          return typeof(string);
        case "CorepointSenderAQN":
          return typeof(string);
        case "CorepointDownloaderAQN":
          return typeof(string);
        case "CorepointDownloadProcessorAQN":
          return typeof(string);
        case "OutboundQueueGeneratorAQN":
          return typeof(string);
        case "ExportXMLLayout":
          return typeof(string);
        case "ExportBusinessObjectName":
          return typeof(string);
        case "ExportKeyLookupFieldName":
          return typeof(string);
        case "Description":
          return typeof(string);
        case "AutoQueueIntervalSeconds":
          return typeof(int);
        case "AutoQueueLastRun":
          return typeof(DateTime);
        case "ForeignObjectUid":
          return typeof(Guid);
        case "ClaimClearingHouseUid":
          return typeof(Guid);
        case "IntegrationPartnerUid":
          return typeof(Guid);
        case "TransmissionAQN":
          return typeof(string);
        case "AdditionalConfigurationXML":
          return typeof(string);
        case "UserDefined":
          return typeof(Int16);
        case "LastModifiedDate":
          return typeof(DateTime);
        case "LastModifiedByUid":
          return typeof(Guid);
        case "MessageDisplayAQN":
          return typeof(string);
        case "MessageParserAQN":
          return typeof(string);
        case "MessageUpdatesAQN":
          return typeof(string);
        case "UpdateableConfiguration":
          return typeof(string);
        case "HighlightConfiguration":
          return typeof(string);
        case "LegacyCreationDate":
          return typeof(DateTime);
        case "OriginalTransmissionConfigurationUid":
          return typeof(Guid);
        case "IdentityVerificationRequired":
          return typeof(bool);
        case "ActionType":
          return typeof(string);
        default:
          return base.GetPropertyType(propName);
      }
    }

		/// <summary>
		/// Only the two foreign key columns that point at lookup tables have a relation here; every
		/// other name returns null, including TransmissionConfigurationUid even though dependent
		/// tables join on it. Each call builds a new RelationInfo with the same arguments as the
		/// matching entry in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "ClaimClearingHouseUid":
					return new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(TransmissionConfiguration), "ClaimClearingHouseUid", "ClaimClearingHouseUid");
				case "IntegrationPartnerUid":
					return new RelationInfo(Factory, typeof(ListIntegrationPartner), typeof(TransmissionConfiguration), "IntegrationPartnerUid", "IntegrationPartnerUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so the throw is reached for every name passed in,
		/// including column names that HasColumn accepts.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}
