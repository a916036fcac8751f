/*
 * Supplies the mapping metadata the Neo framework uses for FinancialCenter rows: the table name,
 * the key and column lists, how to build the DataTable columns, which DataSet relations to wire to
 * neighbouring tables, and per-property answers about requiredness, size, precision, database type
 * name, CLR type and XML root. The static arrays at the end back the list properties, and
 * HasColumn scans the same column array. GetRelationInfos and WriteRelations describe the same 32
 * relationships, once as RelationInfo objects keyed by the names in the relations array and once
 * as DataRelations with matching update and delete rules. WriteRelations only works on a table
 * that already sits in a DataSet, and it expects a table named FinancialCenter with the columns
 * WriteBasicSchema creates. Adding a column means keeping the arrays, the schema builder and every
 * per-property switch in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using NeoData = System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds no per-instance state: every list property returns one of the static readonly fields
	/// below, so each instance hands out the very same array or dictionary object. Any change made
	/// through one getter is therefore seen by every caller. The class is excluded from code
	/// coverage measurement.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FinancialCenterMap: EntityMap		{
		#region GetListObject Method
		/// <summary>
		/// Wraps a loose sequence of entity objects in a list typed for FinancialCenter, the same
		/// type ObjectTypeList reports. The input is copied in through AddRange on the collection
		/// type, so the caller's sequence itself is never stored.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FinancialCenter> objList = new EntityObjectList<FinancialCenter>();
			// A null sequence is not an error: the caller gets back an empty list instead of an
			// exception.
			if (list != null)
                ((EntityObjectCollection<FinancialCenter>)objList).AddRange(list);
			return objList;
		}

		#endregion

		#region Properties
		/// <summary>
		/// ObjectType and ObjectTypeList must name the same types that CreateEntityList builds, so
		/// the framework can create and cast lists for this entity consistently.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(FinancialCenter); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<FinancialCenter>); }
		}

		/// <summary>
		/// The same literal appears in WriteRelations, which looks up Tables["FinancialCenter"] and
		/// builds relation names from it, so a rename here has to be repeated there.
		/// </summary>
		public override string TableName
		{
			get { return "FinancialCenter"; }
		}

		/// <summary>
		/// A single key column, which WriteBasicSchema also sets as the DataTable primary key and
		/// GetPkInitializer serves.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return FinancialCenterMap.pkcolumns; }
		}

		/// <summary>
		/// The 39 persisted column names, in the same order WriteBasicSchema adds them; HasColumn
		/// searches this array.
		/// </summary>
		public override string[] Columns
		{
			get { return FinancialCenterMap.columns; }
		}

		/// <summary>
		/// Same 39 names, in the same order, as Columns; the two arrays are kept as separate
		/// objects.
		/// </summary>
		public override string[] Attributes
		{
			get { return FinancialCenterMap.attributes; }
		}

		/// <summary>
		/// The 32 relation names, each one a key of the dictionary GetRelationInfos builds.
		/// </summary>
		public override string[] Relations
		{
			get { return FinancialCenterMap.relations; }
		}

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return FinancialCenterMap.largeProperties; }
		}

		/// <summary>
		/// Null rather than an empty dictionary, together with the null ClassMapColumn below.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
        {
            get { return FinancialCenterMap.classMaps; }
        }

		/// <summary>
		/// Both view flags are false, so the table is treated as an ordinary table.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}
		public override bool IsUDFView
		{
			get { return false; }
		}

        /// <summary>
        /// The three Custom*Command flags are all false, so no custom update, insert or delete
        /// command is declared for this map.
        /// </summary>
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
		/// <summary>
		/// Null, matching the null ClassMaps field; no column is named for class mapping.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Empty, although FinancialCenterUid is unique in the DataTable; that uniqueness comes
		/// from the primary key set in WriteBasicSchema, not from this list.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return FinancialCenterMap.uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any argument, including names that are not in UniqueIndexes, so callers
		/// get null rather than an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// An empty StringDictionary shared by all instances; its keys would be compared
		/// case-insensitively.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
            get { return FinancialCenterMap.extendedProperties; }
		}
		#endregion // End of Default ClassMap for FinancialCenter
		#region GetRelationships
		/// <summary>
		/// Builds a new Hashtable on every call, sized for its 32 entries, keyed by the names in
		/// the relations array. The constructor arguments follow the parent type, child type,
		/// parent column, child column order, with optional update and delete rules, which line up
		/// with the DataRelations WriteRelations creates. Hashtable.Add throws ArgumentException on
		/// a repeated key, so two entries with the same name would make this method fail.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new Hashtable(32);
			// The first two entries are the only ones where FinancialCenter is the child side: the
			// table holds DunningMsgsUid and StatementModelUid pointing at DunningMsgs and
			// ListFormattingTemplate. They pass no rule arguments, while WriteRelations still sets
			// None for both rules on the matching DataRelations.
			list.Add("DunningMsgs", new RelationInfo(Factory, typeof(DunningMsgs), typeof(FinancialCenter), "DunningMsgsUid", "DunningMsgsUid"));
			list.Add("StatementModel", new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(FinancialCenter), "FormattingTemplateUid", "StatementModelUid"));
			// From here on FinancialCenter is the parent, and its FinancialCenterUid is the parent
			// column. Each key is the child type plus the child column with "Uid" removed, for
			// example Appointment plus FinancialCenterUid gives "AppointmentFinancialCenter".
			list.Add("AppointmentFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(Appointment), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("AR_LedgerDetailFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(AR_LedgerDetail), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ClaimFormatValueFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ClaimFormatValue), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			// One of three entries whose child column is not FinancialCenterUid; the other two are
			// Deposit.TargetFinancialCenterUid and Superbill.DefaultFinancialCenterUid. Here
			// CollectionStatusGlobal plus FeeDefaultFinancialCenterUid gives the key
			// "CollectionStatusGlobalFeeDefaultFinancialCenter".
			list.Add("CollectionStatusGlobalFeeDefaultFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(CollectionStatusGlobal), "FinancialCenterUid", "FeeDefaultFinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("DepositTargetFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(Deposit), "FinancialCenterUid", "TargetFinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ListServiceSiteFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ListServiceSite), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ProviderFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(Provider), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("RelAccountResponsiblePartyFinancialCenterFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(RelAccountResponsiblePartyFinancialCenter), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			// The only entry with a Cascade delete rule, mirrored in WriteRelations. Deleting a
			// FinancialCenter row in a DataSet that holds this relation also deletes its
			// RelCacheMachineFinancialCenter child rows. For the entries with Rule.None, deleting
			// a parent that still has child rows raises a constraint error while the DataSet
			// enforces constraints.
			list.Add("RelCacheMachineFinancialCenterFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(RelCacheMachineFinancialCenter), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.Cascade));
			list.Add("RelFinancialCenterSuperbillStatusFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(RelFinancialCenterSuperbillStatus), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("StatementBatchFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(StatementBatch), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("StatementBatchDetailFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(StatementBatchDetail), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("SuperbillDefaultFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(Superbill), "FinancialCenterUid", "DefaultFinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("VisitFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(Visit), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			// The sixteen View-named child types from here to the end are related in exactly the
			// same way as the tables above, on FinancialCenterUid with None for both rules.
			list.Add("ViewSuperbillFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbill), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewSuperbillPromiseFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillPromise), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewSuperbillFullInsurancePromiseFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillFullInsurancePromise), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewSuperbillPayerFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillPayer), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewClaimedSuperbillHistoryFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewClaimedSuperbillHistory), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewClaimedSuperbillHistoryExtendedFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewClaimedSuperbillHistoryExtended), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewSuperbillFullInsuranceFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillFullInsurance), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewClaimedSuperbillFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewClaimedSuperbill), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewClaimReportFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewClaimReport), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewAppointmentsWithoutSuperbillFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewAppointmentsWithoutSuperbill), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewVisitsWithoutSuperbillFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewVisitsWithoutSuperbill), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewPayableSuperbillsFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewPayableSuperbills), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewSuperbillPayerCurrentCarrierExtendedFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillPayerCurrentCarrierExtended), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewSuperbillPayerCurrentCarrierFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillPayerCurrentCarrier), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewSuperbillScrubFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillScrub), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			list.Add("ViewSuperbillScrubFullInsuranceFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillScrubFullInsurance), "FinancialCenterUid", "FinancialCenterUid", NeoData.Rule.None, NeoData.Rule.None));
			return list;
		}
		#endregion

        #region GetPkInitializer

        /// <summary>
        /// A new initializer object is returned on each call. It serves the single Guid key column
        /// FinancialCenterUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		#endregion
		#region Basic Schema

		/// <summary>
		/// Adds the 39 columns in the order of the columns array, then sets the primary key.
		/// DataColumn.AllowDBNull defaults to true, so the columns that skip the setter also accept
		/// DBNull in this DataTable. The 16 columns without the setter are exactly the ones
		/// IsRequired reports as required, so requiredness is answered by IsRequired rather than
		/// enforced by this schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// Unique is set here, and the PrimaryKey assignment at the end also makes this column
			// unique and non-null.
			column = table.Columns.Add("FinancialCenterUid", typeof(Guid));
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Name", typeof(String));

			// The row stores a string, while GetPropertyType reports Address and
			// GetPropertyTypeName reports XML. The four Phone columns and the PayTo address and
			// phone columns follow the same pattern, and GetXmlPropertyRootName gives their root
			// element names.
			column = table.Columns.Add("Address", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Phone1", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Phone2", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Phone3", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Phone4", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("Email1", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Email2", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("Notes", typeof(String));
			column.AllowDBNull = true;

			// Inactive is one of the required columns, so it is left without the nullable setter,
			// like the other required flags below.
			column = table.Columns.Add("Inactive", typeof(Boolean));

			// Held as Int16 in the DataTable, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision reports 3 digits.
			column = table.Columns.Add("UserDefined", typeof(Int16));

			// The DataTable uses DateTime, but GetPropertyType reports NeoDate and the database
			// type is DATE. BlockSuperbillCreationThroughVisitDate is mapped the same way.
			column = table.Columns.Add("ARClosedThroughDate", typeof(DateTime));
			column.AllowDBNull = true;

			column = table.Columns.Add("SuperbillIDPrefix", typeof(String));
			column.AllowDBNull = true;

			// StatementCycle and StatementDueDays are Int16 here and SMALLINT in
			// GetPropertyTypeName. Both get precision 5, which is the digit count of the largest
			// Int16, 32767.
			column = table.Columns.Add("StatementCycle", typeof(Int16));

			column = table.Columns.Add("StatementDueDays", typeof(Int16));

			// A foreign key to DunningMsgs, whose relation WriteRelations adds when that table is
			// present. It is nullable here and not required.
			column = table.Columns.Add("DunningMsgsUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("StatementOnNewActivity", typeof(Boolean));

			// Decimal here and MONEY in GetPropertyTypeName, with precision 19. GetPropertyScale
			// still reports -1 for it.
			column = table.Columns.Add("StatementMinimumAmount", typeof(Decimal));

			column = table.Columns.Add("InsuranceBalanceOnlySuperbills", typeof(Boolean));

			column = table.Columns.Add("IncludeReferringProvider", typeof(Boolean));

			column = table.Columns.Add("SuppressZeroDollarProcedures", typeof(Boolean));

			column = table.Columns.Add("IncludeLastFileDate", typeof(Boolean));

			column = table.Columns.Add("StatementFooter", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("IncludePaymentReferenceNumber", typeof(Boolean));

			column = table.Columns.Add("IncludeProcedureCode", typeof(Boolean));

			column = table.Columns.Add("IncludeCompletedOrClosed", typeof(Boolean));

			column = table.Columns.Add("BlockSuperbillCreationThroughVisitDate", typeof(DateTime));
			column.AllowDBNull = true;

			// Required and non-nullable here; GetPropertyDateTimeBehavior names it explicitly but
			// returns None for it.
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			// The second outgoing key, pointing at ListFormattingTemplate.FormattingTemplateUid
			// under the relation name "StatementModel".
			column = table.Columns.Add("StatementModelUid", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("MerchantId", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("PayToAddress", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("PayToPhone1", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("PayToPhone2", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("PayToPhone3", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("PayToPhone4", typeof(string));
			column.AllowDBNull = true;

			column = table.Columns.Add("PayToName", typeof(String));
			column.AllowDBNull = true;

			// Set after every column exists, because the lookup by name returns null for a column
			// that has not been added yet. Assigning the key also makes FinancialCenterUid
			// non-null in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["FinancialCenterUid"] };

		}
		#endregion // End of Basic Schema
        #region Write Schema

		/// <summary>
		/// Each block first checks that its relation name is not in the DataSet yet and that the
		/// other table is present. Running it twice adds nothing new, and a DataSet without a given
		/// table simply gets no relation for it. It reads table.DataSet and looks up
		/// Tables["FinancialCenter"] by name rather than using the table argument, so the table has
		/// to belong to a DataSet holding a table of that name. Names have the form
		/// "Parent*Child.ChildColumn".
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dataRelation;

			// FinancialCenter is the child in this block and the next one, so each needs the
			// parent table in the DataSet. DataRelationCollection.Add fails if a named column is
			// missing or the two columns differ in type.
			if( (table.DataSet.Relations["DunningMsgs*FinancialCenter.DunningMsgsUid"] == null) && table.DataSet.Tables.Contains("DunningMsgs") )
			{
				// Adding the relation this way also creates a foreign key constraint, so
				// ChildKeyConstraint is not null on the lines that follow.
				dataRelation = table.DataSet.Relations.Add("DunningMsgs*FinancialCenter.DunningMsgsUid", table.DataSet.Tables["DunningMsgs"].Columns["DunningMsgsUid"], table.DataSet.Tables["FinancialCenter"].Columns["DunningMsgsUid"]);
				// With UpdateRule None, a changed parent key is not carried into the child rows;
				// with DeleteRule None, the child rows are not removed along with their parent.
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["ListFormattingTemplate*FinancialCenter.StatementModelUid"] == null) && table.DataSet.Tables.Contains("ListFormattingTemplate") )
			{
				dataRelation = table.DataSet.Relations.Add("ListFormattingTemplate*FinancialCenter.StatementModelUid", table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["FinancialCenter"].Columns["StatementModelUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			// From this block on, FinancialCenter.FinancialCenterUid is the parent column and the
			// named table is the child. The block is skipped when that child table is not in the
			// DataSet.
			if( (table.DataSet.Relations["FinancialCenter*Appointment.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("Appointment") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*Appointment.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["Appointment"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*AR_LedgerDetail.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("AR_LedgerDetail") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*AR_LedgerDetail.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["AR_LedgerDetail"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ClaimFormatValue.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ClaimFormatValue") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ClaimFormatValue.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ClaimFormatValue"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			// The child column here is FeeDefaultFinancialCenterUid, giving the relation name
			// "FinancialCenter*CollectionStatusGlobal.FeeDefaultFinancialCenterUid".
			if( (table.DataSet.Relations["FinancialCenter*CollectionStatusGlobal.FeeDefaultFinancialCenterUid"] == null) && table.DataSet.Tables.Contains("CollectionStatusGlobal") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*CollectionStatusGlobal.FeeDefaultFinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["CollectionStatusGlobal"].Columns["FeeDefaultFinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			// Deposit links through TargetFinancialCenterUid rather than FinancialCenterUid.
			if( (table.DataSet.Relations["FinancialCenter*Deposit.TargetFinancialCenterUid"] == null) && table.DataSet.Tables.Contains("Deposit") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*Deposit.TargetFinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["Deposit"].Columns["TargetFinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ListServiceSite.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ListServiceSite") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ListServiceSite.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ListServiceSite"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*Provider.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("Provider") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*Provider.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["Provider"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*RelAccountResponsiblePartyFinancialCenter.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("RelAccountResponsiblePartyFinancialCenter") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*RelAccountResponsiblePartyFinancialCenter.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["RelAccountResponsiblePartyFinancialCenter"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			// The one relation whose delete cascades, matching the Cascade rule GetRelationInfos
			// gives "RelCacheMachineFinancialCenterFinancialCenter".
			if( (table.DataSet.Relations["FinancialCenter*RelCacheMachineFinancialCenter.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("RelCacheMachineFinancialCenter") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*RelCacheMachineFinancialCenter.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["RelCacheMachineFinancialCenter"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				// With Cascade, deleting a FinancialCenter row deletes its
				// RelCacheMachineFinancialCenter rows in the same DataSet.
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.Cascade;
			}
			if( (table.DataSet.Relations["FinancialCenter*RelFinancialCenterSuperbillStatus.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("RelFinancialCenterSuperbillStatus") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*RelFinancialCenterSuperbillStatus.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["RelFinancialCenterSuperbillStatus"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*StatementBatch.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("StatementBatch") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*StatementBatch.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["StatementBatch"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*StatementBatchDetail.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("StatementBatchDetail") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*StatementBatchDetail.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["StatementBatchDetail"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			// Superbill links through DefaultFinancialCenterUid, the third child column with a
			// different name.
			if( (table.DataSet.Relations["FinancialCenter*Superbill.DefaultFinancialCenterUid"] == null) && table.DataSet.Tables.Contains("Superbill") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*Superbill.DefaultFinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["Superbill"].Columns["DefaultFinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*Visit.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("Visit") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*Visit.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["Visit"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			// The View-named tables from here to the end are wired the same way as the tables
			// above, on their FinancialCenterUid column with None for both rules.
			if( (table.DataSet.Relations["FinancialCenter*ViewSuperbill.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewSuperbill") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbill.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbill"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewSuperbillPromise.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewSuperbillPromise") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillPromise.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillPromise"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewSuperbillFullInsurancePromise.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewSuperbillFullInsurancePromise") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillFullInsurancePromise.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillFullInsurancePromise"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewSuperbillPayer.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewSuperbillPayer") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillPayer.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillPayer"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewClaimedSuperbillHistory.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewClaimedSuperbillHistory") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewClaimedSuperbillHistory.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewClaimedSuperbillHistory"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewClaimedSuperbillHistoryExtended.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewClaimedSuperbillHistoryExtended") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewClaimedSuperbillHistoryExtended.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewClaimedSuperbillHistoryExtended"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewSuperbillFullInsurance.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewSuperbillFullInsurance") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillFullInsurance.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillFullInsurance"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewClaimedSuperbill.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewClaimedSuperbill") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewClaimedSuperbill.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewClaimedSuperbill"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewClaimReport.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewClaimReport") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewClaimReport.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewClaimReport"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewAppointmentsWithoutSuperbill.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewAppointmentsWithoutSuperbill") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewAppointmentsWithoutSuperbill.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewAppointmentsWithoutSuperbill"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewVisitsWithoutSuperbill.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewVisitsWithoutSuperbill") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewVisitsWithoutSuperbill.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewVisitsWithoutSuperbill"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewPayableSuperbills.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewPayableSuperbills") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewPayableSuperbills.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewPayableSuperbills"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewSuperbillPayerCurrentCarrierExtended.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewSuperbillPayerCurrentCarrierExtended") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillPayerCurrentCarrierExtended.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillPayerCurrentCarrierExtended"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewSuperbillPayerCurrentCarrier.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewSuperbillPayerCurrentCarrier") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillPayerCurrentCarrier.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillPayerCurrentCarrier"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			if( (table.DataSet.Relations["FinancialCenter*ViewSuperbillScrub.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewSuperbillScrub") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillScrub.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillScrub"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}
			// The last of the 32 blocks; each block has one entry in GetRelationInfos and one name
			// in the relations array, in the same order.
			if( (table.DataSet.Relations["FinancialCenter*ViewSuperbillScrubFullInsurance.FinancialCenterUid"] == null) && table.DataSet.Tables.Contains("ViewSuperbillScrubFullInsurance") )
			{
				dataRelation = table.DataSet.Relations.Add("FinancialCenter*ViewSuperbillScrubFullInsurance.FinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["ViewSuperbillScrubFullInsurance"].Columns["FinancialCenterUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = NeoData.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = NeoData.Rule.None;
			}

		}
		#endregion

        #region IsRequired

        /// <summary>
        /// A linear search of the columns array with ordinal, case-sensitive comparison. For
        /// example "Name" returns true, "name" returns false, and null returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in FinancialCenterMap.columns)
                if (s == propName) return true;
            return false;
        }

        /// <summary>
        /// Returns true for 16 names, the same columns WriteBasicSchema leaves without AllowDBNull
        /// = true. Any other name, including one that is not a column, returns false instead of
        /// throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
				case "FinancialCenterUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "StatementCycle":
					return true;
				case "StatementDueDays":
					return true;
				case "StatementOnNewActivity":
					return true;
				case "StatementMinimumAmount":
					return true;
				case "InsuranceBalanceOnlySuperbills":
					return true;
				case "IncludeReferringProvider":
					return true;
				case "SuppressZeroDollarProcedures":
					return true;
				case "IncludeLastFileDate":
					return true;
				case "IncludePaymentReferenceNumber":
					return true;
				case "IncludeProcedureCode":
					return true;
				case "IncludeCompletedOrClosed":
					return true;
				case "LastModifiedDate":
					return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// No property of this entity is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Always false, in line with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
			return false;
        }

        /// <summary>
        /// Only seven string columns have a size, for example 25 for ExternalID and 3 for
        /// SuperbillIDPrefix. Every other name returns -1, including the TEXT and NVARCHAR columns
        /// Notes and StatementFooter, the XML columns and names that are not columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				case "Email1":
					return 255;
				case "Email2":
					return 255;
				case "SuperbillIDPrefix":
					return 3;
				case "MerchantId":
					return 16;
				case "PayToName":
					return 255;

                default:
                    return -1;
            }

        }

        /// <summary>
        /// Returns -1 for every property, including the MONEY column StatementMinimumAmount.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only the four numeric columns have a precision. The value is the largest digit count
        /// their database type holds: UserDefined gets 3 for TINYINT, StatementCycle and
        /// StatementDueDays get 5 for SMALLINT, and StatementMinimumAmount gets 19 for MONEY. All
        /// other names return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    return 3;
                case "StatementCycle":
                    return 5;
                case "StatementDueDays":
                    return 5;
                case "StatementMinimumAmount":
                    return 19;

                default:
                    return -1;
            }

        }

        /// <summary>
        /// Every path returns DateTimeBehavior.None; the LastModifiedDate case gives the same
        /// result as the default.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    break;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Has a case for each of the 39 columns. Unlike IsRequired, an unknown name throws
        /// ApplicationException, so a new column must be added here or lookups for it will fail.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				// The ten XML columns are Address, PayToAddress and the eight phone columns; each
				// of them also has a root name in GetXmlPropertyRootName.
				case "Address":
					return "XML";
				case "Phone1":
					return "XML";
				case "Phone2":
					return "XML";
				case "Phone3":
					return "XML";
				case "Phone4":
					return "XML";
				case "Email1":
					return "VARCHAR";
				case "Email2":
					return "VARCHAR";
				// Notes is TEXT and StatementFooter is NVARCHAR, and neither has a size in
				// GetPropertyMaxSize.
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "ARClosedThroughDate":
					return "DATE";
				case "SuperbillIDPrefix":
					return "VARCHAR";
				case "StatementCycle":
					return "SMALLINT";
				case "StatementDueDays":
					return "SMALLINT";
				case "DunningMsgsUid":
					return "UNIQUEIDENTIFIER";
				case "StatementOnNewActivity":
					return "BIT";
				case "StatementMinimumAmount":
					return "MONEY";
				case "InsuranceBalanceOnlySuperbills":
					return "BIT";
				case "IncludeReferringProvider":
					return "BIT";
				case "SuppressZeroDollarProcedures":
					return "BIT";
				case "IncludeLastFileDate":
					return "BIT";
				case "StatementFooter":
					return "NVARCHAR";
				case "IncludePaymentReferenceNumber":
					return "BIT";
				case "IncludeProcedureCode":
					return "BIT";
				case "IncludeCompletedOrClosed":
					return "BIT";
				case "BlockSuperbillCreationThroughVisitDate":
					return "DATE";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "StatementModelUid":
					return "UNIQUEIDENTIFIER";
				case "MerchantId":
					return "VARCHAR";
				case "PayToAddress":
					return "XML";
				case "PayToPhone1":
					return "XML";
				case "PayToPhone2":
					return "XML";
				case "PayToPhone3":
					return "XML";
				case "PayToPhone4":
					return "XML";
				case "PayToName":
					return "VARCHAR";

                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }


        /// <summary>
        /// Gives the property-level type, which can differ from the DataTable column type. The
        /// address and phone columns are string columns but report Address or Phone, and the two
        /// DATE columns report NeoDate. Unknown names go to the base implementation instead of
        /// throwing, unlike GetPropertyTypeName.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
				case "FinancialCenterUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Address":
					return typeof(Address);
				case "Phone1":
					return typeof(Phone);
				case "Phone2":
					return typeof(Phone);
				case "Phone3":
					return typeof(Phone);
				case "Phone4":
					return typeof(Phone);
				case "Email1":
					return typeof(string);
				case "Email2":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(Int16);
				// NeoDate for the DATE columns, while LastModifiedDate, a DATETIME column, reports
				// DateTime.
				case "ARClosedThroughDate":
					return typeof(NeoDate);
				case "SuperbillIDPrefix":
					return typeof(string);
				case "StatementCycle":
					return typeof(Int16);
				case "StatementDueDays":
					return typeof(Int16);
				case "DunningMsgsUid":
					return typeof(Guid);
				case "StatementOnNewActivity":
					return typeof(bool);
				case "StatementMinimumAmount":
					return typeof(decimal);
				case "InsuranceBalanceOnlySuperbills":
					return typeof(bool);
				case "IncludeReferringProvider":
					return typeof(bool);
				case "SuppressZeroDollarProcedures":
					return typeof(bool);
				case "IncludeLastFileDate":
					return typeof(bool);
				case "StatementFooter":
					return typeof(string);
				case "IncludePaymentReferenceNumber":
					return typeof(bool);
				case "IncludeProcedureCode":
					return typeof(bool);
				case "IncludeCompletedOrClosed":
					return typeof(bool);
				case "BlockSuperbillCreationThroughVisitDate":
					return typeof(NeoDate);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "StatementModelUid":
					return typeof(Guid);
				case "MerchantId":
					return typeof(string);
				case "PayToAddress":
					return typeof(Address);
				case "PayToPhone1":
					return typeof(Phone);
				case "PayToPhone2":
					return typeof(Phone);
				case "PayToPhone3":
					return typeof(Phone);
				case "PayToPhone4":
					return typeof(Phone);
				case "PayToName":
					return typeof(string);

                default:
                    return base.GetPropertyType(propName);
            }

        }

        /// <summary>
        /// Only the two outgoing key columns have a relation. A new RelationInfo is built on each
        /// call with the same arguments as the "DunningMsgs" and "StatementModel" entries in
        /// GetRelationInfos. Any other name returns null, including LastModifiedByUid, which is
        /// also a Guid.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "DunningMsgsUid":
                    return new RelationInfo(Factory, typeof(DunningMsgs), typeof(FinancialCenter), "DunningMsgsUid", "DunningMsgsUid");
                case "StatementModelUid":
                    return new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(FinancialCenter), "FormattingTemplateUid", "StatementModelUid");

                default:
                    return null;
            }
        }

        /// <summary>
        /// Covers exactly the ten XML columns: the two address columns use AddressBase.RootName and
        /// the eight phone columns use PhoneBase.RootName. Any other name throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                case "Address":
                    return AddressBase.RootName;
                case "Phone1":
                    return PhoneBase.RootName;
                case "Phone2":
                    return PhoneBase.RootName;
                case "Phone3":
                    return PhoneBase.RootName;
                case "Phone4":
                    return PhoneBase.RootName;
                case "PayToAddress":
                    return AddressBase.RootName;
                case "PayToPhone1":
                    return PhoneBase.RootName;
                case "PayToPhone2":
                    return PhoneBase.RootName;
                case "PayToPhone3":
                    return PhoneBase.RootName;
                case "PayToPhone4":
                    return PhoneBase.RootName;

                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        #endregion

        #region Private consts

        /// <summary>
        /// One entry, matching the DataTable primary key set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = 
		{ 
"FinancialCenterUid"
		};

        /// <summary>
        /// The order matters, because WriteBasicSchema adds the same 39 columns in this order.
        /// Adding a name here also calls for a column in WriteBasicSchema and cases in
        /// GetPropertyTypeName and GetPropertyType, and in the other switches where they apply.
        /// </summary>
        private static readonly string[] columns = 
		{ 
			"FinancialCenterUid",
			"ExternalID",
			"Name",
			"Address",
			"Phone1",
			"Phone2",
			"Phone3",
			"Phone4",
			"Email1",
			"Email2",
			"Notes",
			"Inactive",
			"UserDefined",
			"ARClosedThroughDate",
			"SuperbillIDPrefix",
			"StatementCycle",
			"StatementDueDays",
			"DunningMsgsUid",
			"StatementOnNewActivity",
			"StatementMinimumAmount",
			"InsuranceBalanceOnlySuperbills",
			"IncludeReferringProvider",
			"SuppressZeroDollarProcedures",
			"IncludeLastFileDate",
			"StatementFooter",
			"IncludePaymentReferenceNumber",
			"IncludeProcedureCode",
			"IncludeCompletedOrClosed",
			"BlockSuperbillCreationThroughVisitDate",
			"LastModifiedDate",
			"LastModifiedByUid",
			"StatementModelUid",
			"MerchantId",
			"PayToAddress",
			"PayToPhone1",
			"PayToPhone2",
			"PayToPhone3",
			"PayToPhone4",
			"PayToName"		
		};

        /// <summary>
        /// Same contents and order as columns, kept as a separate array.
        /// </summary>
        private static readonly string[] attributes = 
		{ 
			"FinancialCenterUid",
			"ExternalID",
			"Name",
			"Address",
			"Phone1",
			"Phone2",
			"Phone3",
			"Phone4",
			"Email1",
			"Email2",
			"Notes",
			"Inactive",
			"UserDefined",
			"ARClosedThroughDate",
			"SuperbillIDPrefix",
			"StatementCycle",
			"StatementDueDays",
			"DunningMsgsUid",
			"StatementOnNewActivity",
			"StatementMinimumAmount",
			"InsuranceBalanceOnlySuperbills",
			"IncludeReferringProvider",
			"SuppressZeroDollarProcedures",
			"IncludeLastFileDate",
			"StatementFooter",
			"IncludePaymentReferenceNumber",
			"IncludeProcedureCode",
			"IncludeCompletedOrClosed",
			"BlockSuperbillCreationThroughVisitDate",
			"LastModifiedDate",
			"LastModifiedByUid",
			"StatementModelUid",
			"MerchantId",
			"PayToAddress",
			"PayToPhone1",
			"PayToPhone2",
			"PayToPhone3",
			"PayToPhone4",
			"PayToName"		
		};

        /// <summary>
        /// Lists the same 32 keys that GetRelationInfos adds, in the same order: two relations
        /// where FinancialCenter is the child, then thirty where it is the parent.
        /// </summary>
        private static readonly string[] relations = 
		{ 
			"DunningMsgs",
			"StatementModel",
			"AppointmentFinancialCenter",
			"AR_LedgerDetailFinancialCenter",
			"ClaimFormatValueFinancialCenter",
			"CollectionStatusGlobalFeeDefaultFinancialCenter",
			"DepositTargetFinancialCenter",
			"ListServiceSiteFinancialCenter",
			"ProviderFinancialCenter",
			"RelAccountResponsiblePartyFinancialCenterFinancialCenter",
			"RelCacheMachineFinancialCenterFinancialCenter",
			"RelFinancialCenterSuperbillStatusFinancialCenter",
			"StatementBatchFinancialCenter",
			"StatementBatchDetailFinancialCenter",
			"SuperbillDefaultFinancialCenter",
			"VisitFinancialCenter",
			"ViewSuperbillFinancialCenter",
			"ViewSuperbillPromiseFinancialCenter",
			"ViewSuperbillFullInsurancePromiseFinancialCenter",
			"ViewSuperbillPayerFinancialCenter",
			"ViewClaimedSuperbillHistoryFinancialCenter",
			"ViewClaimedSuperbillHistoryExtendedFinancialCenter",
			"ViewSuperbillFullInsuranceFinancialCenter",
			"ViewClaimedSuperbillFinancialCenter",
			"ViewClaimReportFinancialCenter",
			"ViewAppointmentsWithoutSuperbillFinancialCenter",
			"ViewVisitsWithoutSuperbillFinancialCenter",
			"ViewPayableSuperbillsFinancialCenter",
			"ViewSuperbillPayerCurrentCarrierExtendedFinancialCenter",
			"ViewSuperbillPayerCurrentCarrierFinancialCenter",
			"ViewSuperbillScrubFinancialCenter",
			"ViewSuperbillScrubFullInsuranceFinancialCenter"		
		};

        /// <summary>
        /// Empty, so UniqueIndexes returns no names and GetUniqueIndexColumns is never given a
        /// listed index.
        /// </summary>
        private static readonly string[] uniqueindexes =
        {
        };

		/// <summary>
		/// Empty, which matches IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties =
		{
		};

		/// <summary>
		/// Created once with no entries and shared through ExtendedProperties.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary
		                                                                        		(
		                                                                        		);

        /// <summary>
        /// Null rather than an empty dictionary, and ClassMaps returns it unchanged, so callers
        /// must handle a null value.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
}
