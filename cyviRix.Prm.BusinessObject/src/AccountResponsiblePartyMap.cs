using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {

	[ExcludeFromCodeCoverage]
	public class AccountResponsiblePartyMap : EntityMap {

		/// <summary>
		/// Creates an EntityObjectList of type AccountResponsibleParty.
		/// </summary>
		/// <param name="list">A list of AccountResponsibleParty enitity objecs.</param>
		/// <returns>An EntityObjectList of type AccountResponsibleParty.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			// A null list gives an empty list, not null.
			EntityObjectList<AccountResponsibleParty> eol = new EntityObjectList<AccountResponsibleParty>();
			if(list != null) {
				eol.AddRange(list);
			}
			return eol;
		}

		/// <summary>
		/// Returns the type of the entity object.
		/// </summary>
		/// <value></value>
		public override Type ObjectType {
			get { return typeof(AccountResponsibleParty); }
		}

		/// <summary>
		/// Returns the type of the EntityObjectList for AccountResponsibleParty entity objects.
		/// </summary>
		/// <value></value>
		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<AccountResponsibleParty>); }
		}

		/// <summary>
		/// Returns the name of the DataTable in the EntitySchemaSet. (AccountResponsibleParty)
		/// </summary>
		/// <value></value>
		public override string TableName {
			get { return "AccountResponsibleParty"; }
		}

		/// <summary>
		/// Returns the columns that make up the primary key of the EntityObject. (AccountResponsiblePartyUid)
		/// </summary>
		/// <value></value>
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// Returns the names of the columns in the Entity Map. (AccountResponsiblePartyUid, PersonUid, CorporationUid, SendStatement, LastStatementDate, SendPaperlessStatements, CycleTrigger, DunningOn, DunningLevel, CollectionStatusUid, CollectionStatusLevelUid, CollectionStatusExpirationDate, IsCollectionExpireDayOfMonth, OverrideSufficient, OverridePaymentAmount, CalculatedPaymentAmount, DateEnteredCollections, DateEnteredStatus, DateEnteredStatusLevel, ExcludeFromAutomatedCollections, PaymentsLastProcessed, ScheduledPaymentAllowed, ScheduledPayCardholderName, ScheduledPayCardTypeUid, ScheduledPayCardExpirationMonth, ScheduledPayCardExpirationYear, ScheduledPayCardNumberMasked, ScheduledPayFieldOne, ScheduledPayFieldTwo, ExternalID, Inactive, LastModifiedDate, LastModifiedByUid)
		/// </summary>
		/// <value></value>
		public override string[] Columns {
			get { return columns; }
		}

		/// <summary>
		/// Returns an array the includes the columns that are use as attributes in the XML serialization. (AccountResponsiblePartyUid, PersonUid, CorporationUid, SendStatement, LastStatementDate, SendPaperlessStatements, CycleTrigger, DunningOn, DunningLevel, CollectionStatusUid, CollectionStatusLevelUid, CollectionStatusExpirationDate, IsCollectionExpireDayOfMonth, OverrideSufficient, OverridePaymentAmount, CalculatedPaymentAmount, DateEnteredCollections, DateEnteredStatus, DateEnteredStatusLevel, ExcludeFromAutomatedCollections, PaymentsLastProcessed, ScheduledPaymentAllowed, ScheduledPayCardholderName, ScheduledPayCardTypeUid, ScheduledPayCardExpirationMonth, ScheduledPayCardExpirationYear, ScheduledPayCardNumberMasked, ScheduledPayFieldOne, ScheduledPayFieldTwo, ExternalID, Inactive, LastModifiedDate, LastModifiedByUid)
		/// </summary>
		public override string[] Attributes {
			get { return attributes; }
		}

		/// <summary>
		/// Returns an array the includes the names of the referenced entity that have an imported relation with the entity. (CollectionStatusLevel, Corporation, CollectionStatus, ScheduledPayCardType, Person, AccountAccountResponsibleParty, AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty, AR_LedgerDetailAccountResponsibleParty, GarvivexAccountResponsiblePartyAccountResponsibleParty, GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty, CollectionHistoryAccountResponsibleParty, MessageCollectionAccountResponsibleParty, MessageInstantMessageAccountResponsibleParty, RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty, RelAttachmentGroupAccountResponsibleParty, StatementBatchDetailAccountResponsibleParty, ViewPayerCreditAccountResponsibleParty, ViewAccountResponsiblePartySendStatementAccountResponsibleParty)
		/// </summary>
		public override string[] Relations {
			get { return relations; }
		}

		/// <summary>
		/// Returns an array the includes the columns that are large properties in the schema. (NOT USED AS OF 1.4)
		/// </summary>
		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns a dictionary that is used to used to determine a class type from a column.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}

		/// <summary>
		/// Returns "true" if the entity map is represented by a database view; otherwise "false".
		/// </summary>
		/// <value></value>
		public override bool IsView {
			get { return false; }
		}

		/// <summary>
		/// Returns "true" if the entity map is represented by a user defined function; otherwise "false".
		/// </summary>
		/// <value></value>
		public override bool IsUDFView {
			get { return false; }
		}

		/// <summary>
		/// Returns "true" if the entity map has a custom update command; otherwise "false".
		/// </summary>
		public override bool CustomUpdateCommand {
			get { return false; }
		}

		/// <summary>
		/// Returns "true" if the entity map has a custom insert command; otherwise "false".
		/// </summary>
		/// <value></value>
		public override bool CustomInsertCommand {
			get { return false; }
		}

		/// <summary>
		/// Returns "true" if the entity map has a custom delete command; otherwise "false".
		/// </summary>
		/// <value></value>
		public override bool CustomDeleteCommand {
			get { return false; }
		}

		/// <summary>
		/// Returns the database schema suffix if on was used on import.
		/// </summary>
		/// <value></value>
		public override string DatabaseSuffix {
			get { return ""; }
		}

		/// <summary>
		/// Returns the name of the class map column if it was used on import.
		/// </summary>
		/// <value></value>
		public override string ClassMapColumn {
			get { return null; }
		}

		/// <summary>
		/// Returns a list of unique indexes.
		/// </summary>
		/// <value></value>
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}


		/// <summary>
		/// Returns the list of columns that data is unique on.
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index to find columns (see UniqueIndexes).</param>
		/// <returns>An array of columns that is contained in the unique index.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			switch(uniqueIndex) {
				// Person and Corporation together are unique. Any name not listed in UniqueIndexes
				// returns null, not an empty array.
				case "IX_AccountResponsibleParty_UniquePersonCorporation":
					return new string[] { "PersonUid", "CorporationUid" };
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns a dictionary that stores extended properties defined form the schema. (NOT USED AS OF 1.4)
		/// </summary>
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// Returns the collection of defined relationship between classes.
		/// </summary>
		/// <returns>The collection of defined relationship between classes.</returns>
		protected override IDictionary GetRelationInfos() {
			// The capacity 18 equals the number of entries added below. Each key must be spelled
			// exactly as in the relations array, which is what the Relations property reports.
			IDictionary hashRelations = new Hashtable(18);
			hashRelations.Add("CollectionStatusLevel",
				new RelationInfo(Factory, typeof(CollectionStatusLevel), typeof(AccountResponsibleParty), "CollectionStatusLevelUid", "CollectionStatusLevelUid"));
			hashRelations.Add("Corporation",
				new RelationInfo(Factory, typeof(Corporation), typeof(AccountResponsibleParty), "CorporationUid", "CorporationUid"));
			hashRelations.Add("CollectionStatus",
				new RelationInfo(Factory, typeof(ListCollectionStatus), typeof(AccountResponsibleParty), "CollectionStatusUid", "CollectionStatusUid"));
			// ListPaymentType is keyed on PaymentTypeUid, not on a column named like the child's
			// ScheduledPayCardTypeUid; the parent column comes first in this constructor.
			hashRelations.Add("ScheduledPayCardType",
				new RelationInfo(Factory, typeof(ListPaymentType), typeof(AccountResponsibleParty), "PaymentTypeUid", "ScheduledPayCardTypeUid"));
			hashRelations.Add("Person",
				new RelationInfo(Factory, typeof(Person), typeof(AccountResponsibleParty), "PersonUid", "PersonUid"));
			// The first five entries point from this table to its parents; from here on the
			// entries point from this table to tables that reference it. The two System.Data.Rule
			// arguments are update and delete rules and match those set in WriteRelations.
			hashRelations.Add("AccountAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(Account), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelations.Add("AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(AccountResponsiblePartyCreditCardAuthorizationCache), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			hashRelations.Add("AR_LedgerDetailAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(AR_LedgerDetail), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelations.Add("GarvivexAccountResponsiblePartyAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(GarvivexAccountResponsibleParty), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			hashRelations.Add("GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(GarvivexAccountResponsiblePartySFHistory), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			hashRelations.Add("CollectionHistoryAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(CollectionHistory), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelations.Add("MessageCollectionAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(MessageCollection), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelations.Add("MessageInstantMessageAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(MessageInstantMessage), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelations.Add("RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(RelAccountResponsiblePartyFinancialCenter), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelations.Add("RelAttachmentGroupAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(RelAttachmentGroup), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelations.Add("StatementBatchDetailAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(StatementBatchDetail), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelations.Add("ViewPayerCreditAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(ViewPayerCredit), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelations.Add("ViewAccountResponsiblePartySendStatementAccountResponsibleParty",
				new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(ViewAccountResponsiblePartySendStatement), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid", System.Data.Rule.None, System.Data.Rule.None));
			return hashRelations;
		}

		/// <summary>
		/// Returns the type of PK intializer to be used when an object is created.
		/// </summary>
		/// <returns>The type of IPkInitializer implemetation.</returns>
		public override IPkInitializer GetPkInitializer() {
			// Each new object receives a new Guid as its key, so the key need not be set by the
			// caller.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the columns in the DataTable.
		/// </summary>
		/// <param name="table">The table in the EntitySchemaSet to populate.</param>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn dcol;

			// DataColumn.AllowDBNull is true by default, so the columns without an explicit
			// setting still accept nulls in the DataTable; which of them are mandatory is reported
			// by IsRequired.
			dcol = table.Columns.Add("AccountResponsiblePartyUid", typeof(Guid));
			dcol.Unique = true;
			dcol = table.Columns.Add("PersonUid", typeof(Guid));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("CorporationUid", typeof(Guid));
			dcol.AllowDBNull = true;
			// SendStatement and SendPaperlessStatements are held as short although the database
			// type is TINYINT, so values must stay within 0 to 255 to be stored.
			dcol = table.Columns.Add("SendStatement", typeof(short));
			dcol.AllowDBNull = true;
			// Date columns are DateTime in the DataTable but are reported as NeoDate by
			// GetPropertyType; only LastModifiedDate is a plain DateTime in both.
			dcol = table.Columns.Add("LastStatementDate", typeof(DateTime));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("SendPaperlessStatements", typeof(short));
			dcol = table.Columns.Add("CycleTrigger", typeof(bool));
			dcol = table.Columns.Add("DunningOn", typeof(bool));
			dcol = table.Columns.Add("DunningLevel", typeof(short));
			dcol = table.Columns.Add("CollectionStatusUid", typeof(Guid));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("CollectionStatusLevelUid", typeof(Guid));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("CollectionStatusExpirationDate", typeof(DateTime));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("IsCollectionExpireDayOfMonth", typeof(bool));
			dcol = table.Columns.Add("OverrideSufficient", typeof(bool));
			dcol = table.Columns.Add("OverridePaymentAmount", typeof(decimal));
			dcol = table.Columns.Add("CalculatedPaymentAmount", typeof(decimal));
			dcol = table.Columns.Add("DateEnteredCollections", typeof(DateTime));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("DateEnteredStatus", typeof(DateTime));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("DateEnteredStatusLevel", typeof(DateTime));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("ExcludeFromAutomatedCollections", typeof(bool));
			dcol = table.Columns.Add("PaymentsLastProcessed", typeof(DateTime));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("ScheduledPaymentAllowed", typeof(bool));
			dcol = table.Columns.Add("ScheduledPayCardholderName", typeof(string));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("ScheduledPayCardTypeUid", typeof(Guid));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("ScheduledPayCardExpirationMonth", typeof(int));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("ScheduledPayCardExpirationYear", typeof(int));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("ScheduledPayCardNumberMasked", typeof(string));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("ScheduledPayFieldOne", typeof(string));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("ScheduledPayFieldTwo", typeof(string));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("ExternalID", typeof(string));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("Inactive", typeof(bool));
			dcol = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			dcol = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dcol.AllowDBNull = true;
			// The primary key is set after all columns exist because it refers to the column by
			// name.
			table.PrimaryKey = new DataColumn[] { table.Columns["AccountResponsiblePartyUid"] };
		}

		/// <summary>
		/// Builds the relations in the DataTable.
		/// </summary>
		/// <param name="table">The table in the EntitySchemaSet to populate with relations.</param>
		protected override void WriteRelations(DataTable table) {
			DataRelation relCollectionStatusLevel_AccountResponsibleParty;
			// A relation is added only when no relation of this name exists yet and the parent
			// table is in the DataSet, so calling this again, or from the map of the other table,
			// never adds a duplicate and a partial schema set is still valid. Names follow
			// "Parent*Child.ChildColumn" and must stay identical in every map that writes the same
			// link.
			if(table.DataSet.Relations["CollectionStatusLevel*AccountResponsibleParty.CollectionStatusLevelUid"] == null &&
				table.DataSet.Tables.Contains("CollectionStatusLevel")) {
				relCollectionStatusLevel_AccountResponsibleParty = table.DataSet.Relations.Add("CollectionStatusLevel*AccountResponsibleParty.CollectionStatusLevelUid",
					table.DataSet.Tables["CollectionStatusLevel"].Columns["CollectionStatusLevelUid"],
					table.DataSet.Tables["AccountResponsibleParty"].Columns["CollectionStatusLevelUid"]);
				relCollectionStatusLevel_AccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relCollectionStatusLevel_AccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relCorporation_AccountResponsibleParty;
			if(table.DataSet.Relations["Corporation*AccountResponsibleParty.CorporationUid"] == null &&
				table.DataSet.Tables.Contains("Corporation")) {
				relCorporation_AccountResponsibleParty = table.DataSet.Relations.Add("Corporation*AccountResponsibleParty.CorporationUid",
					table.DataSet.Tables["Corporation"].Columns["CorporationUid"],
					table.DataSet.Tables["AccountResponsibleParty"].Columns["CorporationUid"]);
				relCorporation_AccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relCorporation_AccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relListCollectionStatus_AccountResponsibleParty;
			if(table.DataSet.Relations["ListCollectionStatus*AccountResponsibleParty.CollectionStatusUid"] == null &&
				table.DataSet.Tables.Contains("ListCollectionStatus")) {
				relListCollectionStatus_AccountResponsibleParty = table.DataSet.Relations.Add("ListCollectionStatus*AccountResponsibleParty.CollectionStatusUid",
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"],
					table.DataSet.Tables["AccountResponsibleParty"].Columns["CollectionStatusUid"]);
				relListCollectionStatus_AccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relListCollectionStatus_AccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relListPaymentType_AccountResponsibleParty;
			if(table.DataSet.Relations["ListPaymentType*AccountResponsibleParty.ScheduledPayCardTypeUid"] == null &&
				table.DataSet.Tables.Contains("ListPaymentType")) {
				// The parent key here is ListPaymentType.PaymentTypeUid while the child column is
				// ScheduledPayCardTypeUid; the two names differ on purpose and must match the pair
				// used in GetRelationInfos and GetPropertyRelationInfo.
				relListPaymentType_AccountResponsibleParty = table.DataSet.Relations.Add("ListPaymentType*AccountResponsibleParty.ScheduledPayCardTypeUid",
					table.DataSet.Tables["ListPaymentType"].Columns["PaymentTypeUid"],
					table.DataSet.Tables["AccountResponsibleParty"].Columns["ScheduledPayCardTypeUid"]);
				relListPaymentType_AccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade: deleting a ListPaymentType row in the DataSet also deletes every
				// AccountResponsibleParty row that points to it through ScheduledPayCardTypeUid.
				relListPaymentType_AccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			DataRelation relPerson_AccountResponsibleParty;
			if(table.DataSet.Relations["Person*AccountResponsibleParty.PersonUid"] == null &&
				table.DataSet.Tables.Contains("Person")) {
				relPerson_AccountResponsibleParty = table.DataSet.Relations.Add("Person*AccountResponsibleParty.PersonUid",
					table.DataSet.Tables["Person"].Columns["PersonUid"],
					table.DataSet.Tables["AccountResponsibleParty"].Columns["PersonUid"]);
				relPerson_AccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade: deleting a Person row in the DataSet also deletes the
				// AccountResponsibleParty rows holding that PersonUid. The Corporation link above
				// uses None, so deleting a Corporation leaves its rows in place.
				relPerson_AccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			DataRelation relAccountAccountResponsibleParty;
			// From here on this table is the parent and other tables hold
			// AccountResponsiblePartyUid. Each link is added only if the child table is in the
			// DataSet.
			if(table.DataSet.Relations["AccountResponsibleParty*Account.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("Account")) {
				relAccountAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*Account.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["Account"].Columns["AccountResponsiblePartyUid"]);
				relAccountAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relAccountAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relAccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*AccountResponsiblePartyCreditCardAuthorizationCache.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("AccountResponsiblePartyCreditCardAuthorizationCache")) {
				relAccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*AccountResponsiblePartyCreditCardAuthorizationCache.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["AccountResponsiblePartyCreditCardAuthorizationCache"].Columns["AccountResponsiblePartyUid"]);
				relAccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade: deleting an AccountResponsibleParty row also deletes its cached card
				// authorization rows.
				relAccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			DataRelation relAR_LedgerDetailAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*AR_LedgerDetail.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("AR_LedgerDetail")) {
				relAR_LedgerDetailAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*AR_LedgerDetail.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["AR_LedgerDetail"].Columns["AccountResponsiblePartyUid"]);
				relAR_LedgerDetailAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// None: ledger rows are not removed when the party row is deleted.
				relAR_LedgerDetailAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relGarvivexAccountResponsiblePartyAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*GarvivexAccountResponsibleParty.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("GarvivexAccountResponsibleParty")) {
				relGarvivexAccountResponsiblePartyAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*GarvivexAccountResponsibleParty.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["GarvivexAccountResponsibleParty"].Columns["AccountResponsiblePartyUid"]);
				relGarvivexAccountResponsiblePartyAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade: the Garvivex rows for this party go with it on delete, as do the SF history
				// rows below.
				relGarvivexAccountResponsiblePartyAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			DataRelation relGarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*GarvivexAccountResponsiblePartySFHistory.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("GarvivexAccountResponsiblePartySFHistory")) {
				relGarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*GarvivexAccountResponsiblePartySFHistory.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["GarvivexAccountResponsiblePartySFHistory"].Columns["AccountResponsiblePartyUid"]);
				relGarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relGarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			DataRelation relCollectionHistoryAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*CollectionHistory.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("CollectionHistory")) {
				relCollectionHistoryAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*CollectionHistory.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["CollectionHistory"].Columns["AccountResponsiblePartyUid"]);
				relCollectionHistoryAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// The remaining links all use None for both update and delete, so child rows are
				// neither changed nor removed by the DataSet when the party row changes or is
				// deleted.
				relCollectionHistoryAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relMessageCollectionAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*MessageCollection.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("MessageCollection")) {
				relMessageCollectionAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*MessageCollection.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["MessageCollection"].Columns["AccountResponsiblePartyUid"]);
				relMessageCollectionAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relMessageCollectionAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relMessageInstantMessageAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*MessageInstantMessage.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("MessageInstantMessage")) {
				relMessageInstantMessageAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*MessageInstantMessage.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["MessageInstantMessage"].Columns["AccountResponsiblePartyUid"]);
				relMessageInstantMessageAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relMessageInstantMessageAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relRelAccountResponsiblePartyFinancialCenterAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*RelAccountResponsiblePartyFinancialCenter.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("RelAccountResponsiblePartyFinancialCenter")) {
				relRelAccountResponsiblePartyFinancialCenterAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*RelAccountResponsiblePartyFinancialCenter.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["RelAccountResponsiblePartyFinancialCenter"].Columns["AccountResponsiblePartyUid"]);
				relRelAccountResponsiblePartyFinancialCenterAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relRelAccountResponsiblePartyFinancialCenterAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relRelAttachmentGroupAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*RelAttachmentGroup.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("RelAttachmentGroup")) {
				relRelAttachmentGroupAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*RelAttachmentGroup.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["RelAttachmentGroup"].Columns["AccountResponsiblePartyUid"]);
				relRelAttachmentGroupAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relRelAttachmentGroupAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relStatementBatchDetailAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*StatementBatchDetail.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("StatementBatchDetail")) {
				relStatementBatchDetailAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*StatementBatchDetail.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["StatementBatchDetail"].Columns["AccountResponsiblePartyUid"]);
				relStatementBatchDetailAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relStatementBatchDetailAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relViewPayerCreditAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*ViewPayerCredit.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("ViewPayerCredit")) {
				relViewPayerCreditAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*ViewPayerCredit.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["ViewPayerCredit"].Columns["AccountResponsiblePartyUid"]);
				relViewPayerCreditAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relViewPayerCreditAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			DataRelation relViewAccountResponsiblePartySendStatementAccountResponsibleParty;
			if(table.DataSet.Relations["AccountResponsibleParty*ViewAccountResponsiblePartySendStatement.AccountResponsiblePartyUid"] == null &&
				table.DataSet.Tables.Contains("ViewAccountResponsiblePartySendStatement")) {
				relViewAccountResponsiblePartySendStatementAccountResponsibleParty = table.DataSet.Relations.Add("AccountResponsibleParty*ViewAccountResponsiblePartySendStatement.AccountResponsiblePartyUid",
					table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
					table.DataSet.Tables["ViewAccountResponsiblePartySendStatement"].Columns["AccountResponsiblePartyUid"]);
				relViewAccountResponsiblePartySendStatementAccountResponsibleParty.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relViewAccountResponsiblePartySendStatementAccountResponsibleParty.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Checks if a column is in an entity.
		/// </summary>
		/// <param name="propName">The column to check.</param>
		/// <returns>True if the column exists in the entity; otherwise false.</returns>
		public override bool HasColumn(string propName) {
			// The comparison is exact and case sensitive, so "personuid" is not found.
			foreach(string col in columns) {
				if(col == propName) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks if the specific columns in the entity is mandatory. Not null columns.
		/// </summary>
		/// <param name="propName">The column to check.</param>
		/// <returns>True if the column is required; otherwise false.</returns>
		public override bool IsRequired(string propName) {
			// The required columns are exactly the ones for which WriteBasicSchema does not set
			// AllowDBNull, plus the primary key. Keep both lists in step when adding a column.
			switch(propName) {
				case "AccountResponsiblePartyUid":
					return true;
				case "SendPaperlessStatements":
					return true;
				case "CycleTrigger":
					return true;
				case "DunningOn":
					return true;
				case "DunningLevel":
					return true;
				case "IsCollectionExpireDayOfMonth":
					return true;
				case "OverrideSufficient":
					return true;
				case "OverridePaymentAmount":
					return true;
				case "CalculatedPaymentAmount":
					return true;
				case "ExcludeFromAutomatedCollections":
					return true;
				case "ScheduledPaymentAllowed":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Checks if the specific columns in the entity is hidden. Hidden columns are not included in the XML serialization.
		/// </summary>
		/// <param name="propName">The column to check.</param>
		/// <returns>True if the column is hidden; otherwise false.</returns>
		public override bool IsHidden(string propName) {
			// No column is hidden, which matches every column also being listed in attributes.
			return false;
		}

		/// <summary>
		/// Checks if the column is a large property. (NOT USED AS OF 1.4)
		/// </summary>
		/// <param name="propName">The column to check.</param>
		/// <returns>True if the column is large; otherwise false.</returns>
		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Returns the maximum size of the specific column.
		/// </summary>
		/// <param name="propName">The column to check.</param>
		/// <returns>The maximum size of the column.</returns>
		/// <remarks>Returns -1 if the entity does not have a specific length.</remarks>
		public override int GetPropertyMaxSize(string propName) {
			// Only the VARCHAR columns have a size. ExternalID is limited to 25 characters and the
			// other text columns to 255; a 26 character ExternalID exceeds its column.
			switch(propName) {
				case "ScheduledPayCardholderName":
					return 255;
				case "ScheduledPayCardNumberMasked":
					return 255;
				case "ScheduledPayFieldOne":
					return 255;
				case "ScheduledPayFieldTwo":
					return 255;
				case "ExternalID":
					return 25;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the scale length of a decimal data type in a column.
		/// </summary>
		/// <param name="propName">The column to check.</param>
		/// <returns>The scale length of a decimal data type in a column. -1 if not a decimal.</returns>
		public override int GetPropertyScale(string propName) {
			// Scale is -1 for every column, including the two MONEY columns.
			return -1;
		}

		/// <summary>
		/// Returns the precision length of a decimal data type in a column.
		/// </summary>
		/// <param name="propName">The column to check.</param>
		/// <returns>The precision length of a decimal data type in a column. -1 if not a decimal.</returns>
		public override int GetPropertyPrecision(string propName) {
			// Precision is the number of digits of the database type: TINYINT holds up to 255, so
			// 3; SMALLINT up to 32767, so 5; INTEGER up to 2147483647, so 10; MONEY is reported as
			// 19.
			switch(propName) {
				case "SendStatement":
					return 3;
				case "SendPaperlessStatements":
					return 3;
				case "DunningLevel":
					return 5;
				case "OverridePaymentAmount":
					return 19;
				case "CalculatedPaymentAmount":
					return 19;
				case "ScheduledPayCardExpirationMonth":
					return 10;
				case "ScheduledPayCardExpirationYear":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns a value on how the property behaves with date/time items. This is used to convert time zones to UTC.
		/// </summary>
		/// <param name="propName">The property to check.</param>
		/// <returns>The property DateTime behavior.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// Only LastModifiedDate is marked for time zone conversion. The DATE columns return
			// None, so their values are stored as given without a UTC shift.
			switch(propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}


		/// <summary>
		/// Returns the type of the column in the table. (Ex: char, varchar, nvarchar, etc.)
		/// </summary>
		/// <remarks>
		/// This returns the value that was set in the schema when the tables were created. This is 
		/// currently used in the MS SQL Server Provider when creating tables. This is returned only 
		/// as an informational note about the column.
		/// </remarks>
		/// <param name="propName">The property to check.</param>
		/// <returns>The column type as a string.</returns>
		public override string GetPropertyTypeName(string propName) {
			// Unknown names throw here, while GetPropertyType falls back to the base class and
			// GetPropertyRelationInfo returns null.
			switch(propName) {
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "CorporationUid":
					return "UNIQUEIDENTIFIER";
				case "SendStatement":
					return "TINYINT";
				case "LastStatementDate":
					return "DATE";
				case "SendPaperlessStatements":
					return "TINYINT";
				case "CycleTrigger":
					return "BIT";
				case "DunningOn":
					return "BIT";
				case "DunningLevel":
					return "SMALLINT";
				case "CollectionStatusUid":
					return "UNIQUEIDENTIFIER";
				case "CollectionStatusLevelUid":
					return "UNIQUEIDENTIFIER";
				case "CollectionStatusExpirationDate":
					return "DATE";
				case "IsCollectionExpireDayOfMonth":
					return "BIT";
				case "OverrideSufficient":
					return "BIT";
				case "OverridePaymentAmount":
					return "MONEY";
				case "CalculatedPaymentAmount":
					return "MONEY";
				case "DateEnteredCollections":
					return "DATE";
				case "DateEnteredStatus":
					return "DATE";
				case "DateEnteredStatusLevel":
					return "DATE";
				case "ExcludeFromAutomatedCollections":
					return "BIT";
				case "PaymentsLastProcessed":
					return "DATE";
				case "ScheduledPaymentAllowed":
					return "BIT";
				case "ScheduledPayCardholderName":
					return "VARCHAR";
				case "ScheduledPayCardTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ScheduledPayCardExpirationMonth":
					return "INTEGER";
				case "ScheduledPayCardExpirationYear":
					return "INTEGER";
				case "ScheduledPayCardNumberMasked":
					return "VARCHAR";
				case "ScheduledPayFieldOne":
					return "VARCHAR";
				case "ScheduledPayFieldTwo":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw(new ApplicationException("Unable to find property " + propName));
			}
		}

		/// <summary>
		/// Returns the .NET type for a specific column.
		/// </summary>
		/// <param name="propName">The property to check.</param>
		/// <returns>.NET type for the column.</returns>
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "AccountResponsiblePartyUid":
					return typeof(System.Guid);
				case "PersonUid":
					return typeof(System.Guid);
				case "CorporationUid":
					return typeof(System.Guid);
				case "SendStatement":
					return typeof(System.Int16);
				case "LastStatementDate":
					return typeof(NeoDate);
				case "SendPaperlessStatements":
					return typeof(System.Int16);
				case "CycleTrigger":
					return typeof(System.Boolean);
				case "DunningOn":
					return typeof(System.Boolean);
				case "DunningLevel":
					return typeof(System.Int16);
				case "CollectionStatusUid":
					return typeof(System.Guid);
				case "CollectionStatusLevelUid":
					return typeof(System.Guid);
				case "CollectionStatusExpirationDate":
					return typeof(NeoDate);
				case "IsCollectionExpireDayOfMonth":
					return typeof(System.Boolean);
				case "OverrideSufficient":
					return typeof(System.Boolean);
				case "OverridePaymentAmount":
					return typeof(System.Decimal);
				case "CalculatedPaymentAmount":
					return typeof(System.Decimal);
				case "DateEnteredCollections":
					return typeof(NeoDate);
				case "DateEnteredStatus":
					return typeof(NeoDate);
				case "DateEnteredStatusLevel":
					return typeof(NeoDate);
				case "ExcludeFromAutomatedCollections":
					return typeof(System.Boolean);
				case "PaymentsLastProcessed":
					return typeof(NeoDate);
				case "ScheduledPaymentAllowed":
					return typeof(System.Boolean);
				case "ScheduledPayCardholderName":
					return typeof(string);
				case "ScheduledPayCardTypeUid":
					return typeof(System.Guid);
				case "ScheduledPayCardExpirationMonth":
					return typeof(System.Int32);
				case "ScheduledPayCardExpirationYear":
					return typeof(System.Int32);
				case "ScheduledPayCardNumberMasked":
					return typeof(string);
				case "ScheduledPayFieldOne":
					return typeof(string);
				case "ScheduledPayFieldTwo":
					return typeof(string);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the imported relational information between a column and the referenced entity.
		/// </summary>
		/// <param name="propName">The property to check.</param>
		/// <returns>The RelationInfo object to get the relational information.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			// Only the five columns that point to a parent table have relation info; every other
			// name, including the primary key, gives null.
			switch(propName) {
				case "CollectionStatusLevelUid":
					return new RelationInfo(Factory, typeof(CollectionStatusLevel), typeof(AccountResponsibleParty), "CollectionStatusLevelUid", "CollectionStatusLevelUid");
				case "CorporationUid":
					return new RelationInfo(Factory, typeof(Corporation), typeof(AccountResponsibleParty), "CorporationUid", "CorporationUid");
				case "CollectionStatusUid":
					return new RelationInfo(Factory, typeof(ListCollectionStatus), typeof(AccountResponsibleParty), "CollectionStatusUid", "CollectionStatusUid");
				case "ScheduledPayCardTypeUid":
					return new RelationInfo(Factory, typeof(ListPaymentType), typeof(AccountResponsibleParty), "PaymentTypeUid", "ScheduledPayCardTypeUid");
				case "PersonUid":
					return new RelationInfo(Factory, typeof(Person), typeof(AccountResponsibleParty), "PersonUid", "PersonUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns the XML element name of the column when serialized. 
		/// </summary>
		/// <param name="propName">The property to check.</param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName) {
			// Every call throws, whatever the name, since no column has its own XML element name.
			throw(new ApplicationException("Unable to find property " + propName));
		}
		
		private static readonly string[] pkcolumns = new string[] { "AccountResponsiblePartyUid" };

		/// <summary>
		/// The order here is the column order reported by Columns and must keep the same names as
		/// WriteBasicSchema and the switch statements below.
		/// </summary>
		private static readonly string[] columns = new string[] { "AccountResponsiblePartyUid", "PersonUid", "CorporationUid", "SendStatement", 
			"LastStatementDate", "SendPaperlessStatements", "CycleTrigger", "DunningOn", "DunningLevel", "CollectionStatusUid", 
			"CollectionStatusLevelUid", "CollectionStatusExpirationDate", "IsCollectionExpireDayOfMonth", "OverrideSufficient", 
			"OverridePaymentAmount", "CalculatedPaymentAmount", "DateEnteredCollections", "DateEnteredStatus", "DateEnteredStatusLevel", 
			"ExcludeFromAutomatedCollections", "PaymentsLastProcessed", "ScheduledPaymentAllowed", "ScheduledPayCardholderName", 
			"ScheduledPayCardTypeUid", "ScheduledPayCardExpirationMonth", "ScheduledPayCardExpirationYear", "ScheduledPayCardNumberMasked", 
			"ScheduledPayFieldOne", "ScheduledPayFieldTwo", "ExternalID", "Inactive", "LastModifiedDate", "LastModifiedByUid" };

		/// <summary>
		/// The same names as columns, so every column is serialized as an XML attribute.
		/// </summary>
		private static readonly string[] attributes = new string[] { "AccountResponsiblePartyUid", "PersonUid", "CorporationUid", "SendStatement", 
			"LastStatementDate", "SendPaperlessStatements", "CycleTrigger", "DunningOn", "DunningLevel", "CollectionStatusUid", 
			"CollectionStatusLevelUid", "CollectionStatusExpirationDate", "IsCollectionExpireDayOfMonth", "OverrideSufficient", 
			"OverridePaymentAmount", "CalculatedPaymentAmount", "DateEnteredCollections", "DateEnteredStatus", "DateEnteredStatusLevel", 
			"ExcludeFromAutomatedCollections", "PaymentsLastProcessed", "ScheduledPaymentAllowed", "ScheduledPayCardholderName", 
			"ScheduledPayCardTypeUid", "ScheduledPayCardExpirationMonth", "ScheduledPayCardExpirationYear", "ScheduledPayCardNumberMasked", 
			"ScheduledPayFieldOne", "ScheduledPayFieldTwo", "ExternalID", "Inactive", "LastModifiedDate", "LastModifiedByUid" };

		/// <summary>
		/// Each name here must be a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "CollectionStatusLevel", "Corporation", "CollectionStatus", 
			"ScheduledPayCardType", "Person", "AccountAccountResponsibleParty", "AccountResponsiblePartyCreditCardAuthorizationCacheAccountResponsibleParty", 
			"AR_LedgerDetailAccountResponsibleParty", "GarvivexAccountResponsiblePartyAccountResponsibleParty", "GarvivexAccountResponsiblePartySFHistoryAccountResponsibleParty", 
			"CollectionHistoryAccountResponsibleParty", "MessageCollectionAccountResponsibleParty", "MessageInstantMessageAccountResponsibleParty", 
			"RelAccountResponsiblePartyFinancialCenterAccountResponsibleParty", "RelAttachmentGroupAccountResponsibleParty", "StatementBatchDetailAccountResponsibleParty", 
			"ViewPayerCreditAccountResponsibleParty", "ViewAccountResponsiblePartySendStatementAccountResponsibleParty" };
		
		private static readonly string[] uniqueindexes = new string[] { 
			"IX_AccountResponsibleParty_UniquePersonCorporation" };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class map column is used, so there is no mapping from a column value to a subclass.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
