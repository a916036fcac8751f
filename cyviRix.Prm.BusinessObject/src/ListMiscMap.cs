/*
 * Describes how ListMisc entities are stored: the backing table and its eleven columns, the Guid
 * key, per-property rules such as required, size, precision and type, and the 28 links by which
 * other tables point at a ListMisc row. The EntityMap base reads this through overridden
 * properties and through switch methods keyed by property name, while WriteBasicSchema and
 * WriteRelations build the matching DataTable and DataSet relations. All lists sit in static
 * readonly fields shared by every instance. The 28 links appear in the relations array, in
 * GetRelationInfos and in WriteRelations, so a change to one must be made in all three.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is a strongly typed object that contains the schema for the data object ListMisc.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMiscMap : EntityMap
	{
		/// <summary>
		/// The single key column; WriteBasicSchema sets the same column as the DataTable primary
		/// key, so the two must name the same column.
		/// </summary>
		static readonly String[] pkcolumns = new String[] { "MiscUid" };

		/// <summary>
		/// Column names in the order WriteBasicSchema adds them; IsRequired, GetPropertyTypeName
		/// and GetPropertyType switch on these same eleven strings, so renaming or adding a column
		/// means updating each of them too.
		/// </summary>
		static readonly String[] columns = new String[] { "MiscUid", "Name", "Val", "DisplayOrder", "ListType", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "ExternalID", "Inactive", "Notes" };

		/// <summary>
		/// Lists the same eleven names as columns, one for one; the two arrays are separate
		/// objects, so editing one does not change the other.
		/// </summary>
		static readonly String[] attributes = new String[] { "MiscUid", "Name", "Val", "DisplayOrder", "ListType", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "ExternalID", "Inactive", "Notes" };

		/// <summary>
		/// Each name is also a key in the table built by GetRelationInfos; WriteRelations adds the
		/// same 28 links under names of the form ListMisc*ChildTable.ChildColumn instead.
		/// </summary>
		static readonly String[] relations = new String[] { "AddressHistoryAddressType", "AppointmentCallConfirmStatus", "HIEPatientDocumentDocumentStatus", "InsurancePlanPaperClaimDefaultOption", "ListTypeofVaccineComparer", "ListTypeofVaccinePeriod", "ListVaccineMaxAgeSpan", "ListVaccineMinAgeSpan", "ListVaccineRecurringDuration", "PatientCareManagementCareType", "PatientCareManagementConsent", "PatientCareManagementQMB", "PatientCP_GoalHistoryStatus", "PatientCP_HealthConcernHistoryStatus", "PatientCP_InterventionHistoryStatus", "PatientHistoryActiveState", "PQRIDenominatorCodeTypeMisc", "PQRIDenominatorOperativeMisc", "PQRINumeratorOperativeMisc", "RelClaimFormatValueTypeMiscMisc", "RelVaccineDisplayColsDisplayCols", "RelVaccinePrintColsPrintCols", "VaccineAdminItemMisc", "VaccineScheduleItemOccursAtSpan", "VisitProcedureABNStatus", "ViewAppointmentCallConfirmStatus", "ViewAppointmentWithGroupCallConfirmStatus", "ViewSortItemSortItem" };

		/// <summary>
		/// Empty, and GetUniqueIndexColumns returns null for any name, so no unique index beyond
		/// the primary key is declared for this table.
		/// </summary>
		static readonly String[] uniqueindexes = new String[] {  };

		static readonly String[] largeProperties = new String[] {  };

		/// <summary>
		/// Starts empty and nothing in this class fills it; being static, anything a caller adds
		/// through ExtendedProperties is seen by every ListMiscMap instance.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null rather than an empty dictionary, so ClassMaps callers get null and must check for
		/// it before use.
		/// </summary>
		static readonly IDictionary<Object, Type> classMaps = null;

		/// <summary>
		/// Wraps the given entities in a typed EntityObjectList of ListMisc; a null argument yields
		/// an empty list rather than null, so callers can always enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListMisc> el = new EntityObjectList<ListMisc>();
			if (list != null)
			{
				el.AddRange(list);
			}
			return el;
		}

		/// <summary>
		/// ObjectType and ObjectTypeList name the entity and list types this map produces; they
		/// match the list CreateEntityList builds.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ListMisc); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListMisc>); }
		}

		public override String TableName
		{
			get { return "ListMisc"; }
		}

		/// <summary>
		/// These array getters return the static arrays themselves, not copies, so a caller that
		/// writes into an element changes it for every map instance and every later call.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override String[] Columns
		{
			get { return columns; }
		}

		public override String[] Attributes
		{
			get { return attributes; }
		}

		public override String[] Relations
		{
			get { return relations; }
		}

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Both ClassMaps and ClassMapColumn return null.
		/// </summary>
		public override IDictionary<Object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// The flags below are all fixed at false: the map describes a plain table rather than a
		/// view, and none of the custom insert, update or delete command flags is set.
		/// </summary>
		public override Boolean IsView
		{
			get { return false; }
		}

		public override Boolean IsUDFView
		{
			get { return false; }
		}

		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}

		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}

		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override String ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Empty, consistent with GetUniqueIndexColumns below returning null for every name.
		/// </summary>
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every index name, so callers must handle null rather than an empty
		/// array.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a fresh Hashtable on every call, keyed by the same 28 names as the relations
		/// array; each RelationInfo pairs ListMisc.MiscUid with one foreign-key column on a child
		/// entity and is given this.Factory. Hashtable.Add throws ArgumentException on a duplicate
		/// key, so a repeated name here fails when the method runs rather than silently overwriting
		/// an entry.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 28 matches the number of entries added below; it is only a sizing hint and
			// does not cap the count.
			IDictionary relationInfos = new Hashtable(28);

			// Each call passes ListMisc first and the child entity second, then MiscUid and the
			// child's column, then two Rule values; most entries pass Rule.None for both.
			relationInfos.Add("AddressHistoryAddressType", new RelationInfo(this.Factory, typeof(ListMisc), typeof(AddressHistory), "MiscUid", "AddressTypeUid", Rule.None, Rule.None));

			relationInfos.Add("AppointmentCallConfirmStatus", new RelationInfo(this.Factory, typeof(ListMisc), typeof(Appointment), "MiscUid", "CallConfirmStatusUid", Rule.None, Rule.None));

			relationInfos.Add("HIEPatientDocumentDocumentStatus", new RelationInfo(this.Factory, typeof(ListMisc), typeof(HIEPatientDocument), "MiscUid", "DocumentStatusUid", Rule.None, Rule.None));

			relationInfos.Add("InsurancePlanPaperClaimDefaultOption", new RelationInfo(this.Factory, typeof(ListMisc), typeof(InsurancePlan), "MiscUid", "PaperClaimDefaultOptionUid", Rule.None, Rule.None));

			// Several child entities appear more than once with different columns, for example
			// ListTypeofVaccine through ComparerUid and PeriodUid, so the relation name, not the
			// child type, is what identifies each link.
			relationInfos.Add("ListTypeofVaccineComparer", new RelationInfo(this.Factory, typeof(ListMisc), typeof(ListTypeofVaccine), "MiscUid", "ComparerUid", Rule.None, Rule.None));

			relationInfos.Add("ListTypeofVaccinePeriod", new RelationInfo(this.Factory, typeof(ListMisc), typeof(ListTypeofVaccine), "MiscUid", "PeriodUid", Rule.None, Rule.None));

			relationInfos.Add("ListVaccineMaxAgeSpan", new RelationInfo(this.Factory, typeof(ListMisc), typeof(ListVaccine), "MiscUid", "MaxAgeSpanUid", Rule.None, Rule.None));

			relationInfos.Add("ListVaccineMinAgeSpan", new RelationInfo(this.Factory, typeof(ListMisc), typeof(ListVaccine), "MiscUid", "MinAgeSpanUid", Rule.None, Rule.None));

			relationInfos.Add("ListVaccineRecurringDuration", new RelationInfo(this.Factory, typeof(ListMisc), typeof(ListVaccine), "MiscUid", "RecurringDurationUid", Rule.None, Rule.None));

			relationInfos.Add("PatientCareManagementCareType", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PatientCareManagement), "MiscUid", "CareTypeUid", Rule.None, Rule.None));

			relationInfos.Add("PatientCareManagementConsent", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PatientCareManagement), "MiscUid", "ConsentUid", Rule.None, Rule.None));

			relationInfos.Add("PatientCareManagementQMB", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PatientCareManagement), "MiscUid", "QMBUid", Rule.None, Rule.None));

			relationInfos.Add("PatientCP_GoalHistoryStatus", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PatientCP_GoalHistory), "MiscUid", "StatusUid", Rule.None, Rule.None));

			relationInfos.Add("PatientCP_HealthConcernHistoryStatus", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PatientCP_HealthConcernHistory), "MiscUid", "StatusUid", Rule.None, Rule.None));

			relationInfos.Add("PatientCP_InterventionHistoryStatus", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PatientCP_InterventionHistory), "MiscUid", "StatusUid", Rule.None, Rule.None));

			relationInfos.Add("PatientHistoryActiveState", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PatientHistory), "MiscUid", "ActiveStateUid", Rule.None, Rule.None));

			relationInfos.Add("PQRIDenominatorCodeTypeMisc", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PQRIDenominator), "MiscUid", "CodeTypeMiscUid", Rule.None, Rule.None));

			relationInfos.Add("PQRIDenominatorOperativeMisc", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PQRIDenominator), "MiscUid", "OperativeMiscUid", Rule.None, Rule.None));

			relationInfos.Add("PQRINumeratorOperativeMisc", new RelationInfo(this.Factory, typeof(ListMisc), typeof(PQRINumerator), "MiscUid", "OperativeMiscUid", Rule.None, Rule.None));

			// The child column here has the same name as the parent key, MiscUid; the relation
			// name keeps it distinct from VaccineAdminItemMisc, which also links through a column
			// called MiscUid.
			relationInfos.Add("RelClaimFormatValueTypeMiscMisc", new RelationInfo(this.Factory, typeof(ListMisc), typeof(RelClaimFormatValueTypeMisc), "MiscUid", "MiscUid", Rule.None, Rule.None));

			// This and the next entry are the only ones passing Rule.Cascade as the last argument,
			// matching the two relations WriteRelations gives a cascading delete rule.
			relationInfos.Add("RelVaccineDisplayColsDisplayCols", new RelationInfo(this.Factory, typeof(ListMisc), typeof(RelVaccineDisplayCols), "MiscUid", "DisplayColsUid", Rule.None, Rule.Cascade));

			relationInfos.Add("RelVaccinePrintColsPrintCols", new RelationInfo(this.Factory, typeof(ListMisc), typeof(RelVaccinePrintCols), "MiscUid", "PrintColsUid", Rule.None, Rule.Cascade));

			relationInfos.Add("VaccineAdminItemMisc", new RelationInfo(this.Factory, typeof(ListMisc), typeof(VaccineAdminItem), "MiscUid", "MiscUid", Rule.None, Rule.None));

			relationInfos.Add("VaccineScheduleItemOccursAtSpan", new RelationInfo(this.Factory, typeof(ListMisc), typeof(VaccineScheduleItem), "MiscUid", "OccursAtSpanUid", Rule.None, Rule.None));

			relationInfos.Add("VisitProcedureABNStatus", new RelationInfo(this.Factory, typeof(ListMisc), typeof(VisitProcedure), "MiscUid", "ABNStatusUid", Rule.None, Rule.None));

			// ViewAppointment and ViewAppointmentWithGroup link through CallConfirmStatusUid just
			// as Appointment does, so the same ListMisc row can be reached from all three.
			relationInfos.Add("ViewAppointmentCallConfirmStatus", new RelationInfo(this.Factory, typeof(ListMisc), typeof(ViewAppointment), "MiscUid", "CallConfirmStatusUid", Rule.None, Rule.None));

			relationInfos.Add("ViewAppointmentWithGroupCallConfirmStatus", new RelationInfo(this.Factory, typeof(ListMisc), typeof(ViewAppointmentWithGroup), "MiscUid", "CallConfirmStatusUid", Rule.None, Rule.None));

			relationInfos.Add("ViewSortItemSortItem", new RelationInfo(this.Factory, typeof(ListMisc), typeof(ViewSortItem), "MiscUid", "SortItemUid", Rule.None, Rule.None));

			return relationInfos;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, so no initializer instance is shared
		/// between callers; the key column, MiscUid, is declared as Guid in WriteBasicSchema.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the eleven columns to the given table in the order of the columns array, with CLR
		/// types matching GetPropertyType, then makes MiscUid the primary key. Setting
		/// DataTable.PrimaryKey also makes that column unique and non-nullable. The AllowDBNull
		/// lines mark the three columns that IsRequired reports as not required. It expects a table
		/// without these columns, since adding a name that already exists throws
		/// DuplicateNameException.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Unique makes the DataTable reject a second row with the same MiscUid as soon as it
			// is added.
			col = table.Columns.Add("MiscUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("Val", typeof(System.String));
			// DisplayOrder and UserDefined are both Int16 here and in GetPropertyType;
			// GetPropertyPrecision gives them 5 and 3 digits.
			col = table.Columns.Add("DisplayOrder", typeof(System.Int16));
			col = table.Columns.Add("ListType", typeof(System.String));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;

			// set the primary key
			table.PrimaryKey = new DataColumn[1] { table.Columns["MiscUid"] };
		}

		/// <summary>
		/// Adds one DataRelation per child table, from ListMisc.MiscUid to the child's foreign-key
		/// column, but only when that relation name is not yet in the DataSet and the child table
		/// is present. Repeated calls are therefore harmless: a second call adds nothing already
		/// there, and a call made after another child table joins the DataSet adds just the new
		/// link. The parent column comes from the DataSet table named ListMisc, not from the
		/// argument, so table must belong to a DataSet holding a ListMisc table with MiscUid
		/// already written.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// DataRelationCollection's string indexer returns null for an unknown name, which is
			// what this test relies on; Tables.Contains skips the link when the child table is not
			// in this DataSet.
			if (table.DataSet.Relations["ListMisc*AddressHistory.AddressTypeUid"] == null && table.DataSet.Tables.Contains("AddressHistory"))
			{
				// This overload also creates a foreign-key constraint on the child table, which is
				// why ChildKeyConstraint is non-null on the next lines; while constraints are
				// enforced, existing child rows whose value has no matching MiscUid make this Add
				// fail.
				rel = table.DataSet.Relations.Add("ListMisc*AddressHistory.AddressTypeUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["AddressHistory"].Columns["AddressTypeUid"]);
				// Rule.None on update and delete means a change to or removal of a ListMisc row is
				// not carried over to child rows through this constraint.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*Appointment.CallConfirmStatusUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*Appointment.CallConfirmStatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["Appointment"].Columns["CallConfirmStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*HIEPatientDocument.DocumentStatusUid"] == null && table.DataSet.Tables.Contains("HIEPatientDocument"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*HIEPatientDocument.DocumentStatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["HIEPatientDocument"].Columns["DocumentStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*InsurancePlan.PaperClaimDefaultOptionUid"] == null && table.DataSet.Tables.Contains("InsurancePlan"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*InsurancePlan.PaperClaimDefaultOptionUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["InsurancePlan"].Columns["PaperClaimDefaultOptionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*ListTypeofVaccine.ComparerUid"] == null && table.DataSet.Tables.Contains("ListTypeofVaccine"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*ListTypeofVaccine.ComparerUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["ComparerUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// Second link to ListTypeofVaccine; the name check is per relation, so both links are
			// added the first time that table is present even though the Tables.Contains test
			// repeats.
			if (table.DataSet.Relations["ListMisc*ListTypeofVaccine.PeriodUid"] == null && table.DataSet.Tables.Contains("ListTypeofVaccine"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*ListTypeofVaccine.PeriodUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["PeriodUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*ListVaccine.MaxAgeSpanUid"] == null && table.DataSet.Tables.Contains("ListVaccine"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*ListVaccine.MaxAgeSpanUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ListVaccine"].Columns["MaxAgeSpanUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*ListVaccine.MinAgeSpanUid"] == null && table.DataSet.Tables.Contains("ListVaccine"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*ListVaccine.MinAgeSpanUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ListVaccine"].Columns["MinAgeSpanUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*ListVaccine.RecurringDurationUid"] == null && table.DataSet.Tables.Contains("ListVaccine"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*ListVaccine.RecurringDurationUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ListVaccine"].Columns["RecurringDurationUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*PatientCareManagement.CareTypeUid"] == null && table.DataSet.Tables.Contains("PatientCareManagement"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PatientCareManagement.CareTypeUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PatientCareManagement"].Columns["CareTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*PatientCareManagement.ConsentUid"] == null && table.DataSet.Tables.Contains("PatientCareManagement"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PatientCareManagement.ConsentUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PatientCareManagement"].Columns["ConsentUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*PatientCareManagement.QMBUid"] == null && table.DataSet.Tables.Contains("PatientCareManagement"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PatientCareManagement.QMBUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PatientCareManagement"].Columns["QMBUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*PatientCP_GoalHistory.StatusUid"] == null && table.DataSet.Tables.Contains("PatientCP_GoalHistory"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PatientCP_GoalHistory.StatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PatientCP_GoalHistory"].Columns["StatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*PatientCP_HealthConcernHistory.StatusUid"] == null && table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PatientCP_HealthConcernHistory.StatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["StatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*PatientCP_InterventionHistory.StatusUid"] == null && table.DataSet.Tables.Contains("PatientCP_InterventionHistory"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PatientCP_InterventionHistory.StatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PatientCP_InterventionHistory"].Columns["StatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*PatientHistory.ActiveStateUid"] == null && table.DataSet.Tables.Contains("PatientHistory"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PatientHistory.ActiveStateUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PatientHistory"].Columns["ActiveStateUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*PQRIDenominator.CodeTypeMiscUid"] == null && table.DataSet.Tables.Contains("PQRIDenominator"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PQRIDenominator.CodeTypeMiscUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PQRIDenominator"].Columns["CodeTypeMiscUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*PQRIDenominator.OperativeMiscUid"] == null && table.DataSet.Tables.Contains("PQRIDenominator"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PQRIDenominator.OperativeMiscUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PQRIDenominator"].Columns["OperativeMiscUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*PQRINumerator.OperativeMiscUid"] == null && table.DataSet.Tables.Contains("PQRINumerator"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PQRINumerator.OperativeMiscUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["PQRINumerator"].Columns["OperativeMiscUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*RelClaimFormatValueTypeMisc.MiscUid"] == null && table.DataSet.Tables.Contains("RelClaimFormatValueTypeMisc"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*RelClaimFormatValueTypeMisc.MiscUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["RelClaimFormatValueTypeMisc"].Columns["MiscUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*RelVaccineDisplayCols.DisplayColsUid"] == null && table.DataSet.Tables.Contains("RelVaccineDisplayCols"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*RelVaccineDisplayCols.DisplayColsUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["RelVaccineDisplayCols"].Columns["DisplayColsUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// With Rule.Cascade as the delete rule, deleting a ListMisc row also deletes the
				// RelVaccineDisplayCols rows whose DisplayColsUid equals its MiscUid; the
				// PrintCols relation below does the same, and these two are the only cascading
				// ones.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListMisc*RelVaccinePrintCols.PrintColsUid"] == null && table.DataSet.Tables.Contains("RelVaccinePrintCols"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*RelVaccinePrintCols.PrintColsUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["RelVaccinePrintCols"].Columns["PrintColsUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListMisc*VaccineAdminItem.MiscUid"] == null && table.DataSet.Tables.Contains("VaccineAdminItem"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*VaccineAdminItem.MiscUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["VaccineAdminItem"].Columns["MiscUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*VaccineScheduleItem.OccursAtSpanUid"] == null && table.DataSet.Tables.Contains("VaccineScheduleItem"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*VaccineScheduleItem.OccursAtSpanUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["VaccineScheduleItem"].Columns["OccursAtSpanUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*VisitProcedure.ABNStatusUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*VisitProcedure.ABNStatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["VisitProcedure"].Columns["ABNStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*ViewAppointment.CallConfirmStatusUid"] == null && table.DataSet.Tables.Contains("ViewAppointment"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*ViewAppointment.CallConfirmStatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ViewAppointment"].Columns["CallConfirmStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListMisc*ViewAppointmentWithGroup.CallConfirmStatusUid"] == null && table.DataSet.Tables.Contains("ViewAppointmentWithGroup"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*ViewAppointmentWithGroup.CallConfirmStatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["CallConfirmStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// Last of the 28 blocks, in the same order as the relations array; a new relation
			// needs its own block here as well as its entries there and in GetRelationInfos.
			if (table.DataSet.Relations["ListMisc*ViewSortItem.SortItemUid"] == null && table.DataSet.Tables.Contains("ViewSortItem"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*ViewSortItem.SortItemUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ViewSortItem"].Columns["SortItemUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		/// <summary>
		/// Linear, case-sensitive search of the columns array, so "Name" matches but "name" does
		/// not; null never matches and returns false.
		/// </summary>
		public override Boolean HasColumn(String propName)
		{
			foreach (String s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// True for the eight columns that must have a value; LastModifiedByUid, ExternalID, Notes
		/// and any unknown name fall through to false, so a misspelled name reads as optional
		/// rather than raising an error.
		/// </summary>
		public override Boolean IsRequired(String propName)
		{
			switch(propName)
			{
				case "MiscUid":
					return true;
				case "Name":
					return true;
				case "Val":
					return true;
				case "DisplayOrder":
					return true;
				case "ListType":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Every property, known or not, is reported as not hidden here and as not large below, the
		/// latter agreeing with the empty largeProperties array.
		/// </summary>
		public override Boolean IsHidden(String propName)
		{
			return false;
		}

		public override Boolean IsLargeProperty(String propName)
		{
			return false;
		}

		/// <summary>
		/// Gives a length only for the four VARCHAR columns, for example 50 for Name and 25 for
		/// ExternalID; every other name, including Notes and unknown names, gets -1.
		/// </summary>
		public override Int32 GetPropertyMaxSize(String propName)
		{
			switch(propName)
			{
				case "Name":
					return 50;
				case "Val":
					return 50;
				case "ListType":
					return 50;
				case "ExternalID":
					return 25;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only a default branch, so every name gets -1.
		/// </summary>
		public override Int32 GetPropertyScale(String propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Digit precision for the two integer columns: 5 for DisplayOrder, since SMALLINT's
		/// largest value 32767 has five digits, and 3 for UserDefined, since TINYINT's largest
		/// value 255 has three; every other name gets -1.
		/// </summary>
		public override Int32 GetPropertyPrecision(String propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 5;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so the result is the same for
		/// LastModifiedDate and for any other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Maps each of the eleven columns to its database type name. Unlike IsRequired or
		/// GetPropertyMaxSize, an unknown name throws ApplicationException here instead of
		/// returning a default, so callers unsure of a name should check HasColumn first.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch(propName)
			{
				case "MiscUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "Val":
					return "VARCHAR";
				case "DisplayOrder":
					return "SMALLINT";
				case "ListType":
					return "VARCHAR";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Notes":
					return "TEXT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// The same eleven names map to CLR types that agree with the columns WriteBasicSchema
		/// creates; unknown names are passed to the base EntityMap rather than throwing as
		/// GetPropertyTypeName does.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			switch(propName)
			{
				case "MiscUid":
					return typeof(Guid);
				case "Name":
					return typeof(String);
				case "Val":
					return typeof(String);
				case "DisplayOrder":
					return typeof(Int16);
				case "ListType":
					return typeof(String);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(Int16);
				case "ExternalID":
					return typeof(String);
				case "Inactive":
					return typeof(Boolean);
				case "Notes":
					return typeof(String);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every property name, including the child columns named in
		/// GetRelationInfos, so per-property relation lookups through this method find nothing for
		/// ListMisc.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			return null;
		}
		/// <summary>
		/// Throws ApplicationException for every name, known column or not, with the same message
		/// form GetPropertyTypeName uses for unknown names.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
