/*
 * Describes how ObservationOrder entities map onto the ObservationOrder table: their column and
 * attribute names, key, foreign-key relations, DataTable schema, and per-property metadata such as
 * required flags, sizes, SQL type names and .NET types. The static arrays at the top are the
 * shared name lists that Columns, Attributes, Relations and HasColumn hand out or scan.
 * WriteBasicSchema builds the 71 typed columns and the primary key. WriteRelations then indexes
 * those columns to link the table to whichever related tables its DataSet already holds, so the
 * schema must exist before relations are written. GetRelationInfos and GetPropertyRelationInfo
 * describe the same foreign keys as RelationInfo objects, and the property lookups are plain
 * switches on the exact, case-sensitive property name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	
	/// <summary>
	/// Holds only declarative mapping data. Every member returns a fixed value or a static array,
	/// builds a fresh metadata object, or switches on a property name, and no member keeps
	/// per-instance state. Coverage tools skip the class because of the ExcludeFromCodeCoverage
	/// attribute.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ObservationOrderMap : EntityMap
	{
		/// <summary>
		/// Single-entry key list. ObservationOrderUid is also the only column WriteBasicSchema
		/// marks unique and makes the DataTable primary key, and it is the parent column in every
		/// relation where ObservationOrder is the parent type. The array is static and
		/// PrimaryKeyColumns returns it directly rather than a copy, so writing into the returned
		/// array would change it for every map instance; treat it as read-only.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ObservationOrderUid" };
		/// <summary>
		/// Lists all 71 column names in the same order WriteBasicSchema adds them, so a name's
		/// index here matches its ordinal in the built DataTable. HasColumn scans this array, and
		/// the switches in GetPropertyTypeName and GetPropertyType cover these names. A new column
		/// needs an entry here, in attributes, in WriteBasicSchema and in those switches, or the
		/// lookups will disagree.
		/// </summary>
		private static readonly string[] columns = new string[] { "ObservationOrderUid", "PatientUid", "ObservationUid", "OrderProviderUid", "PerformProviderUid", "LaboratoryUid", "LabSourceUid", "VisitUid", "VisitProcedureUid", "ApproveProviderUid", "TrackingNum", "OrderDate", "OrderDateTime", "PerformDate", "PerformDateTime", "ReceiveDate", "ReceiveDateTime", "ResultDate", "ResultDateTime", "ExtractDate", "ExtractDateTime", "CollectionDate", "CollectionDateTime", "ResultStatusID", "ResultStatusCode", "AbnormalFlagCode", "ApproveDate", "DueDate", "Notes", "AddendumNotes", "AttachmentTypeUid", "CaseTypePhaseUid", "ElectronicResult", "IsDelete", "IsAddendum", "CyvirixAccessionNumber", "LabAccessionNumber", "Technician", "PatientCaseUid", "BillTypeUid", "Fasting", "PSC", "LaboratoryOrderUid", "GenerateLabOrder", "ParentObservationOrderUid", "ResultingUserDefinedTemplateUid", "ResultingUserDefinedProcedureNoteText", "ResultingUserDefinedProcedureNoteXml", "ResultingDpnGroupUid", "ResultingDpnXml", "ResultingVisitUid", "ObservationOrderResultStatusUid", "MessageUrgencyUid", "SpecimenTypeXML", "SpecimenRejectReasonXML", "SpecimenConditionXML", "TimeQuantityStart", "TimeQuantityEnd", "RelevantClinicalXML", "SpecimenActionUid", "PlacerGroupNumber", "Cancel", "Inactive", "CreatedBy", "CreatedDateTime", "PatientMessageDate", "UserMessageDate", "OverdueMessageDate", "LastModifiedByUid", "LastModifiedDate", "FirstReadDate" };
		/// <summary>
		/// Holds the same names in the same order as columns, so every column is exposed as an
		/// attribute and no attribute lacks a backing column.
		/// </summary>
		private static readonly string[] attributes = new string[] { "ObservationOrderUid", "PatientUid", "ObservationUid", "OrderProviderUid", "PerformProviderUid", "LaboratoryUid", "LabSourceUid", "VisitUid", "VisitProcedureUid", "ApproveProviderUid", "TrackingNum", "OrderDate", "OrderDateTime", "PerformDate", "PerformDateTime", "ReceiveDate", "ReceiveDateTime", "ResultDate", "ResultDateTime", "ExtractDate", "ExtractDateTime", "CollectionDate", "CollectionDateTime", "ResultStatusID", "ResultStatusCode", "AbnormalFlagCode", "ApproveDate", "DueDate", "Notes", "AddendumNotes", "AttachmentTypeUid", "CaseTypePhaseUid", "ElectronicResult", "IsDelete", "IsAddendum", "CyvirixAccessionNumber", "LabAccessionNumber", "Technician", "PatientCaseUid", "BillTypeUid", "Fasting", "PSC", "LaboratoryOrderUid", "GenerateLabOrder", "ParentObservationOrderUid", "ResultingUserDefinedTemplateUid", "ResultingUserDefinedProcedureNoteText", "ResultingUserDefinedProcedureNoteXml", "ResultingDpnGroupUid", "ResultingDpnXml", "ResultingVisitUid", "ObservationOrderResultStatusUid", "MessageUrgencyUid", "SpecimenTypeXML", "SpecimenRejectReasonXML", "SpecimenConditionXML", "TimeQuantityStart", "TimeQuantityEnd", "RelevantClinicalXML", "SpecimenActionUid", "PlacerGroupNumber", "Cancel", "Inactive", "CreatedBy", "CreatedDateTime", "PatientMessageDate", "UserMessageDate", "OverdueMessageDate", "LastModifiedByUid", "LastModifiedDate", "FirstReadDate" };
		/// <summary>
		/// These 29 names are the keys GetRelationInfos adds. The first 20 are relations where an
		/// ObservationOrder row holds the foreign key in one of its Uid columns. The last 9 are
		/// relations whose parent column is ObservationOrderUid, with the child row in another
		/// table or, for ObservationOrderParentObservationOrder, in ObservationOrder itself.
		/// </summary>
		private static readonly string[] relations = new string[] { "ApproveProvider", "ResultingDpnGroup", "AttachmentType", "CaseTypePhase", "Laboratory", "LaboratoryOrder", "LabSource", "MessageUrgency", "Observation", "ObservationOrderResultStatus", "SpecimenAction", "ResultingUserDefinedTemplate", "ParentObservationOrder", "OrderProvider", "Patient", "PatientCase", "PerformProvider", "ResultingVisit", "Visit", "VisitProcedure", "MessageHL7ObservationOrder", "ObservationOrderParentObservationOrder", "ObservationOrderResultStatusHistoryObservationOrder", "ObservationValueObservationOrder", "RelAttachmentGroupObservationOrder", "RelMessageHL7ObservationOrderObservationOrder", "RelPatientCP_HealthConcern_ObservationItemObservationOrder", "VisitAssessmentFormObservationOrder", "ViewObservationOrderObservationItemMissingObservationOrder" };
		/// <summary>
		/// An empty array rather than null, so a caller looping over UniqueIndexes sees zero items
		/// instead of needing a null check; GetUniqueIndexColumns agrees by having no index name to
		/// answer for.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// Agrees with IsLargeProperty, which returns false for every name, so no column, not even
		/// a TEXT column such as Notes, is flagged as large.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Created once and shared by every map instance; nothing in this class adds entries, so
		/// within this class it stays empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, so ClassMaps gives callers null; ClassMapColumn is
		/// likewise null, so this map names no column for class-map selection.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Creates a new EntityObjectList for this EntityObject
		/// </summary>
		/// <param name="list">If not null, its items are added to the list.</param>
		/// <returns>The IEntityObjectList</returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A new list is made on every call and typed to ObservationOrder, so each caller gets
			// its own list that is not shared with other callers.
			var entityObjectList = new EntityObjectList<ObservationOrder>();
			// A null argument skips the copy and the caller gets an empty list rather than an
			// exception; otherwise every item of the sequence is handed to AddRange in one step.
			if (list != null)
			{
				entityObjectList.AddRange(list);
			}
			return entityObjectList;
		}
			
		/// <summary>
		/// Gets the type of the mapped object.
		/// </summary>
		public override Type ObjectType
		{
			// This is the type CreateEntityList fills and ObjectTypeList wraps, and the child type
			// of the first 20 entries in GetRelationInfos.
			get { return typeof(ObservationOrder); }
		}

		/// <summary>
		/// Gets the type of the entity object list for the mapped object.
		/// </summary>
		public override Type ObjectTypeList
		{
			// Must name the same closed generic type that CreateEntityList instantiates, so the
			// list type reported here matches the lists the map actually produces.
			get { return typeof(EntityObjectList<ObservationOrder>); }
		}


		/// <summary>
		/// Gets the table name in the database.
		/// </summary>
		public override string TableName
		{
			// WriteRelations uses this same literal when it fetches this table's own columns
			// through table.DataSet.Tables, so renaming the table means changing those lookups as
			// well.
			get { return "ObservationOrder"; }
		}

			
		/// <summary>
		/// Gets the primary key member.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}


		/// <summary>
		/// Gets the column members
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Gets the attribute members
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}


		/// <summary>
		/// Gets the relation members
		/// </summary> 
		public override string[] Relations
		{
			// Same 29 names, in the same order, as the keys GetRelationInfos adds, so a relation
			// added there needs its name added to the array too.
			get { return relations; }
		}
			

		/// <summary>
		/// Gets large property members
		/// </summary> 
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Gets dictionary of all class map instances
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}


		/// <summary>
		/// Gets if class uses a view
		/// </summary>
		public override bool IsView
		{
			// Both view flags are false and WriteBasicSchema sets a primary key, so the map
			// describes an ordinary keyed table rather than a view.
			get { return false; }
		}

		/// <summary>
		/// Gets if class uses a UDFView
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}
			
		/// <summary>
		/// Gets if class has a custom update command
		/// </summary>
		public override bool CustomUpdateCommand
		{
			// All three custom-command flags are false, and the class supplies no insert, update
			// or delete command text of its own.
			get { return false; }
		}

		/// <summary>
		/// Gets if class has a custom insert command
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets if class has a custom delete command
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the database suffix for class
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
			
		/// <summary>
		/// Gets name of the column with class map
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Gets Unique Indexes
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets columns for Unique Index
		/// </summary>
		/// <param name="uniqueIndex">Unique Index</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any index name. With uniqueindexes empty, there is no name for
			// which a column list would be expected.
			return null;
		}

		/// <summary>
		/// Gets the extended properties
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			// Hands out the single static instance, so an entry added through one map is visible
			// through every ObservationOrderMap.
			get { return ObservationOrderMap.extendedProperties; }
		}


		/// <summary>
		/// Gets the relation info instances for this Entity
		/// </summary>
		/// <returns>Dictionary of RelationInfo objects</returns>
		protected override IDictionary GetRelationInfos()
		{
			// The initial capacity of 29 equals the number of entries added below; a Hashtable
			// grows as needed, so the number only avoids resizing. Hashtable.Add throws
			// ArgumentException on a repeated key, so each new entry needs a name not used above,
			// and the same name belongs in the relations array.
			IDictionary infos = new Hashtable(29);


			// The arguments line up with the matching WriteRelations block, which makes
			// UserPRM.PersonUid the parent column and ObservationOrder.ApproveProviderUid the
			// child column. Each of the first 20 entries follows that parent-type, child-type,
			// parent-column, child-column pattern with no rule arguments.
			infos.Add("ApproveProvider", new RelationInfo(Factory, typeof(UserPRM), typeof(ObservationOrder), "PersonUid", "ApproveProviderUid"));
			infos.Add("ResultingDpnGroup", new RelationInfo(Factory, typeof(ListDpnGroup), typeof(ObservationOrder), "DpnGroupUid", "ResultingDpnGroupUid"));
			infos.Add("AttachmentType", new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ObservationOrder), "AttachmentTypeUid", "AttachmentTypeUid"));
			infos.Add("CaseTypePhase", new RelationInfo(Factory, typeof(ListCaseTypePhase), typeof(ObservationOrder), "CaseTypePhaseUid", "CaseTypePhaseUid"));
			infos.Add("Laboratory", new RelationInfo(Factory, typeof(ListLaboratory), typeof(ObservationOrder), "LaboratoryUid", "LaboratoryUid"));
			infos.Add("LaboratoryOrder", new RelationInfo(Factory, typeof(ListLaboratoryOrder), typeof(ObservationOrder), "LaboratoryOrderUid", "LaboratoryOrderUid"));
			infos.Add("LabSource", new RelationInfo(Factory, typeof(ListLabSource), typeof(ObservationOrder), "LabSourceUid", "LabSourceUid"));
			infos.Add("MessageUrgency", new RelationInfo(Factory, typeof(ListMessageUrgency), typeof(ObservationOrder), "MessageUrgencyUid", "MessageUrgencyUid"));
			infos.Add("Observation", new RelationInfo(Factory, typeof(ListObservation), typeof(ObservationOrder), "ObservationUid", "ObservationUid"));
			infos.Add("ObservationOrderResultStatus", new RelationInfo(Factory, typeof(ListObservationOrderResultStatus), typeof(ObservationOrder), "ObservationOrderResultStatusUid", "ObservationOrderResultStatusUid"));
			infos.Add("SpecimenAction", new RelationInfo(Factory, typeof(ListSpecimenAction), typeof(ObservationOrder), "SpecimenActionUid", "SpecimenActionUid"));
			infos.Add("ResultingUserDefinedTemplate", new RelationInfo(Factory, typeof(ListUserDefinedTemplate), typeof(ObservationOrder), "UserDefinedTemplateUid", "ResultingUserDefinedTemplateUid"));
			// Self-reference: both types are ObservationOrder, so an order's
			// ParentObservationOrderUid holds another order's ObservationOrderUid. The
			// ObservationOrderParentObservationOrder entry below carries the same types and
			// columns and differs only in its key and its explicit None rules.
			infos.Add("ParentObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(ObservationOrder), "ObservationOrderUid", "ParentObservationOrderUid"));
			// OrderProvider and PerformProvider both point at Provider.PersonUid, and Patient also
			// keys on a PersonUid column of its own type; only the child column tells these
			// relations apart.
			infos.Add("OrderProvider", new RelationInfo(Factory, typeof(Provider), typeof(ObservationOrder), "PersonUid", "OrderProviderUid"));
			infos.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(ObservationOrder), "PersonUid", "PatientUid"));
			infos.Add("PatientCase", new RelationInfo(Factory, typeof(PatientCase), typeof(ObservationOrder), "PatientCaseUid", "PatientCaseUid"));
			infos.Add("PerformProvider", new RelationInfo(Factory, typeof(Provider), typeof(ObservationOrder), "PersonUid", "PerformProviderUid"));
			// ResultingVisit and Visit share the parent key Visit.VisitUid but use different child
			// columns, ResultingVisitUid and VisitUid, so one order can refer to two different
			// visits at once.
			infos.Add("ResultingVisit", new RelationInfo(Factory, typeof(Visit), typeof(ObservationOrder), "VisitUid", "ResultingVisitUid"));
			infos.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(ObservationOrder), "VisitUid", "VisitUid"));
			infos.Add("VisitProcedure", new RelationInfo(Factory, typeof(VisitProcedure), typeof(ObservationOrder), "VisitProcedureUid", "VisitProcedureUid"));
			// From here on ObservationOrder is the parent type, and two System.Data.Rule arguments
			// are given. For each table pair they equal the UpdateRule and DeleteRule that
			// WriteRelations sets: None and None here for MessageHL7.
			infos.Add("MessageHL7ObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(MessageHL7), "ObservationOrderUid", "ObservationOrderUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("ObservationOrderParentObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(ObservationOrder), "ObservationOrderUid", "ParentObservationOrderUid", System.Data.Rule.None, System.Data.Rule.None));
			// Cascade as the second rule pairs with DeleteRule Cascade in WriteRelations: deleting
			// an ObservationOrder row in the DataSet also deletes its
			// ObservationOrderResultStatusHistory rows. ObservationValue and
			// RelMessageHL7ObservationOrder below behave the same way.
			infos.Add("ObservationOrderResultStatusHistoryObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(ObservationOrderResultStatusHistory), "ObservationOrderUid", "ObservationOrderUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("ObservationValueObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(ObservationValue), "ObservationOrderUid", "ObservationOrderUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// SetNull pairs with the WriteRelations block for RelAttachmentGroup. When the order
			// row is deleted, the RelAttachmentGroup rows stay in place and their
			// ObservationOrderUid is set to DBNull.
			infos.Add("RelAttachmentGroupObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(RelAttachmentGroup), "ObservationOrderUid", "ObservationOrderUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			infos.Add("RelMessageHL7ObservationOrderObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(RelMessageHL7ObservationOrder), "ObservationOrderUid", "ObservationOrderUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			infos.Add("RelPatientCP_HealthConcern_ObservationItemObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(RelPatientCP_HealthConcern_ObservationItem), "ObservationOrderUid", "ObservationOrderUid", System.Data.Rule.None, System.Data.Rule.None));
			infos.Add("VisitAssessmentFormObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(VisitAssessmentForm), "ObservationOrderUid", "ObservationOrderUid", System.Data.Rule.None, System.Data.Rule.None));
			// Registered like any other child table; WriteRelations links
			// ViewObservationOrderObservationItemMissing only when a table of that name is already
			// in the DataSet.
			infos.Add("ViewObservationOrderObservationItemMissingObservationOrder", new RelationInfo(Factory, typeof(ObservationOrder), typeof(ViewObservationOrderObservationItemMissing), "ObservationOrderUid", "ObservationOrderUid", System.Data.Rule.None, System.Data.Rule.None));

			return infos;
		}

		/// <summary>
		/// Gets the PrimaryKey Initializer
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer object is returned on each call rather than a shared one; the key
			// it serves is the single Guid-typed ObservationOrderUid column.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Creates the columns associated with this table
		/// </summary>
		/// <param name="table">Table to configure</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Precondition: the table must not already hold any of these names, since
			// DataColumnCollection.Add throws DuplicateNameException on a repeat, so this runs
			// once per table. Columns go in the order of the columns array, so their ordinals line
			// up with it.
			DataColumn col;
			col = table.Columns.Add("ObservationOrderUid", typeof(Guid));
			// Setting PrimaryKey at the end also makes this column unique and non-null in the
			// DataTable, so the Unique flag here and the key agree.
			col.Unique = true;
			// PatientUid gets no AllowDBNull assignment, like every name IsRequired returns true
			// for. Each of the other columns is explicitly marked nullable right after it is
			// added.
			col = table.Columns.Add("PatientUid", typeof(Guid));
			col = table.Columns.Add("ObservationUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OrderProviderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PerformProviderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LaboratoryUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LabSourceUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitProcedureUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ApproveProviderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("TrackingNum", typeof(string));
			col.AllowDBNull = true;
			// Date-only and date-time properties both get DateTime columns. GetPropertyType
			// reports NeoDate for OrderDate and PrmDateTime for OrderDateTime, so the DataTable
			// type and the property type differ for each of these pairs.
			col = table.Columns.Add("OrderDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OrderDateTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("PerformDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("PerformDateTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReceiveDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReceiveDateTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultDateTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExtractDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExtractDateTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("CollectionDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("CollectionDateTime", typeof(DateTime));
			col.AllowDBNull = true;
			// ResultStatusID is stored as a 16-bit short, matching SMALLINT in GetPropertyTypeName
			// and precision 5 in GetPropertyPrecision; values outside -32768 to 32767 cannot be
			// held.
			col = table.Columns.Add("ResultStatusID", typeof(short));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultStatusCode", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AbnormalFlagCode", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ApproveDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("DueDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AddendumNotes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AttachmentTypeUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CaseTypePhaseUid", typeof(Guid));
			col.AllowDBNull = true;
			// ElectronicResult, IsDelete and IsAddendum are bool columns that IsRequired lists,
			// and, like the other required columns, they get no AllowDBNull line.
			col = table.Columns.Add("ElectronicResult", typeof(bool));
			col = table.Columns.Add("IsDelete", typeof(bool));
			col = table.Columns.Add("IsAddendum", typeof(bool));
			col = table.Columns.Add("CyvirixAccessionNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LabAccessionNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Technician", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientCaseUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("BillTypeUid", typeof(Guid));
			col.AllowDBNull = true;
			// Fasting and PSC are bool columns marked nullable and absent from IsRequired, so they
			// can hold DBNull as a third state alongside true and false.
			col = table.Columns.Add("Fasting", typeof(bool));
			col.AllowDBNull = true;
			col = table.Columns.Add("PSC", typeof(bool));
			col.AllowDBNull = true;
			col = table.Columns.Add("LaboratoryOrderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("GenerateLabOrder", typeof(bool));
			// Self-referencing foreign key; WriteRelations ties it to this same table's
			// ObservationOrderUid, so a non-null value must match an existing order's key when
			// constraints are enforced.
			col = table.Columns.Add("ParentObservationOrderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultingUserDefinedTemplateUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultingUserDefinedProcedureNoteText", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultingUserDefinedProcedureNoteXml", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultingDpnGroupUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultingDpnXml", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResultingVisitUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ObservationOrderResultStatusUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("MessageUrgencyUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("SpecimenTypeXML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SpecimenRejectReasonXML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SpecimenConditionXML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("TimeQuantityStart", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("TimeQuantityEnd", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("RelevantClinicalXML", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SpecimenActionUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PlacerGroupNumber", typeof(string));
			col.AllowDBNull = true;
			// Cancel and Inactive, like GenerateLabOrder above, are bools that IsRequired lists
			// and that get no AllowDBNull assignment.
			col = table.Columns.Add("Cancel", typeof(bool));
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("CreatedBy", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CreatedDateTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientMessageDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserMessageDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OverdueMessageDate", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			// LastModifiedDate is required and has no AllowDBNull line, while the neighbouring
			// CreatedBy, CreatedDateTime and LastModifiedByUid columns are marked nullable.
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("FirstReadDate", typeof(DateTime));
			col.AllowDBNull = true;

			// Depends on the key column having been added above, since it is fetched by name from
			// the collection.
			table.PrimaryKey = new DataColumn[] {table.Columns["ObservationOrderUid"]};
		}

		/// <summary>
		/// Creates the relations associated with this table
		/// </summary>
		/// <param name="table">Table to relate</param>
		protected override void WriteRelations(DataTable table)
		{
			// Precondition: the table must already belong to a DataSet, since every step reads
			// table.DataSet, and WriteBasicSchema must have run so the ObservationOrder columns
			// named below exist. Each block adds its relation only when no relation of that name
			// exists yet and the other table is present. Tables can therefore join the DataSet in
			// any order, and a repeated call adds only the relations still missing.
			DataRelation rel;
			// Relation names follow ParentTable*ChildTable.ChildColumn. The child column is part
			// of the name because two relations can join the same pair of tables, as with
			// Provider*ObservationOrder.OrderProviderUid and
			// Provider*ObservationOrder.PerformProviderUid.
			if (table.DataSet.Relations["UserPRM*ObservationOrder.ApproveProviderUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				// This Relations.Add overload also creates a ForeignKeyConstraint on the child
				// table and a unique constraint on the parent column, which is why
				// ChildKeyConstraint can be set right after. If constraints are enforced and
				// existing child rows hold values with no matching parent, the add throws.
				rel = table.DataSet.Relations.Add("UserPRM*ObservationOrder.ApproveProviderUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ObservationOrder"].Columns["ApproveProviderUid"]);
				// None for both rules leaves ObservationOrder rows untouched when a UserPRM row
				// changes, so with constraints enforced, a parent that still has child rows cannot
				// be deleted or rekeyed.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListDpnGroup*ObservationOrder.ResultingDpnGroupUid"] == null && table.DataSet.Tables.Contains("ListDpnGroup"))
			{
				rel = table.DataSet.Relations.Add("ListDpnGroup*ObservationOrder.ResultingDpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["ObservationOrder"].Columns["ResultingDpnGroupUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListAttachmentType*ObservationOrder.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType"))
			{
				rel = table.DataSet.Relations.Add("ListAttachmentType*ObservationOrder.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ObservationOrder"].Columns["AttachmentTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListCaseTypePhase*ObservationOrder.CaseTypePhaseUid"] == null && table.DataSet.Tables.Contains("ListCaseTypePhase"))
			{
				rel = table.DataSet.Relations.Add("ListCaseTypePhase*ObservationOrder.CaseTypePhaseUid", table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypePhaseUid"], table.DataSet.Tables["ObservationOrder"].Columns["CaseTypePhaseUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListLaboratory*ObservationOrder.LaboratoryUid"] == null && table.DataSet.Tables.Contains("ListLaboratory"))
			{
				rel = table.DataSet.Relations.Add("ListLaboratory*ObservationOrder.LaboratoryUid", table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], table.DataSet.Tables["ObservationOrder"].Columns["LaboratoryUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListLaboratoryOrder*ObservationOrder.LaboratoryOrderUid"] == null && table.DataSet.Tables.Contains("ListLaboratoryOrder"))
			{
				rel = table.DataSet.Relations.Add("ListLaboratoryOrder*ObservationOrder.LaboratoryOrderUid", table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryOrderUid"], table.DataSet.Tables["ObservationOrder"].Columns["LaboratoryOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListLabSource*ObservationOrder.LabSourceUid"] == null && table.DataSet.Tables.Contains("ListLabSource"))
			{
				rel = table.DataSet.Relations.Add("ListLabSource*ObservationOrder.LabSourceUid", table.DataSet.Tables["ListLabSource"].Columns["LabSourceUid"], table.DataSet.Tables["ObservationOrder"].Columns["LabSourceUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListMessageUrgency*ObservationOrder.MessageUrgencyUid"] == null && table.DataSet.Tables.Contains("ListMessageUrgency"))
			{
				rel = table.DataSet.Relations.Add("ListMessageUrgency*ObservationOrder.MessageUrgencyUid", table.DataSet.Tables["ListMessageUrgency"].Columns["MessageUrgencyUid"], table.DataSet.Tables["ObservationOrder"].Columns["MessageUrgencyUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListObservation*ObservationOrder.ObservationUid"] == null && table.DataSet.Tables.Contains("ListObservation"))
			{
				rel = table.DataSet.Relations.Add("ListObservation*ObservationOrder.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["ObservationOrder"].Columns["ObservationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListObservationOrderResultStatus*ObservationOrder.ObservationOrderResultStatusUid"] == null && table.DataSet.Tables.Contains("ListObservationOrderResultStatus"))
			{
				rel = table.DataSet.Relations.Add("ListObservationOrderResultStatus*ObservationOrder.ObservationOrderResultStatusUid", table.DataSet.Tables["ListObservationOrderResultStatus"].Columns["ObservationOrderResultStatusUid"], table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderResultStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListSpecimenAction*ObservationOrder.SpecimenActionUid"] == null && table.DataSet.Tables.Contains("ListSpecimenAction"))
			{
				rel = table.DataSet.Relations.Add("ListSpecimenAction*ObservationOrder.SpecimenActionUid", table.DataSet.Tables["ListSpecimenAction"].Columns["SpecimenActionUid"], table.DataSet.Tables["ObservationOrder"].Columns["SpecimenActionUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListUserDefinedTemplate*ObservationOrder.ResultingUserDefinedTemplateUid"] == null && table.DataSet.Tables.Contains("ListUserDefinedTemplate"))
			{
				rel = table.DataSet.Relations.Add("ListUserDefinedTemplate*ObservationOrder.ResultingUserDefinedTemplateUid", table.DataSet.Tables["ListUserDefinedTemplate"].Columns["UserDefinedTemplateUid"], table.DataSet.Tables["ObservationOrder"].Columns["ResultingUserDefinedTemplateUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// For the self-relation the Tables.Contains guard passes whenever this table sits in
			// its DataSet under the name ObservationOrder, so the relation-name check decides;
			// both the parent and child columns come from this one table.
			if (table.DataSet.Relations["ObservationOrder*ObservationOrder.ParentObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*ObservationOrder.ParentObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["ObservationOrder"].Columns["ParentObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Provider*ObservationOrder.OrderProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				rel = table.DataSet.Relations.Add("Provider*ObservationOrder.OrderProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["ObservationOrder"].Columns["OrderProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Patient*ObservationOrder.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				rel = table.DataSet.Relations.Add("Patient*ObservationOrder.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ObservationOrder"].Columns["PatientUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["PatientCase*ObservationOrder.PatientCaseUid"] == null && table.DataSet.Tables.Contains("PatientCase"))
			{
				rel = table.DataSet.Relations.Add("PatientCase*ObservationOrder.PatientCaseUid", table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], table.DataSet.Tables["ObservationOrder"].Columns["PatientCaseUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Provider*ObservationOrder.PerformProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				rel = table.DataSet.Relations.Add("Provider*ObservationOrder.PerformProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["ObservationOrder"].Columns["PerformProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Visit is checked once per child column; both relations can exist together because
			// their names differ in the child-column suffix.
			if (table.DataSet.Relations["Visit*ObservationOrder.ResultingVisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				rel = table.DataSet.Relations.Add("Visit*ObservationOrder.ResultingVisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["ObservationOrder"].Columns["ResultingVisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Visit*ObservationOrder.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				rel = table.DataSet.Relations.Add("Visit*ObservationOrder.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["ObservationOrder"].Columns["VisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["VisitProcedure*ObservationOrder.VisitProcedureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
			{
				rel = table.DataSet.Relations.Add("VisitProcedure*ObservationOrder.VisitProcedureUid", table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"], table.DataSet.Tables["ObservationOrder"].Columns["VisitProcedureUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Among the relations where ObservationOrder is the child, this is the only one
				// whose DeleteRule is not None. Deleting a VisitProcedure row clears
				// VisitProcedureUid on its orders instead of blocking the delete.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			// From here on ObservationOrder is the parent, so the guard checks for the child table
			// instead, and the parent column is always ObservationOrderUid.
			if (table.DataSet.Relations["ObservationOrder*MessageHL7.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("MessageHL7"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*MessageHL7.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["MessageHL7"].Columns["ObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ObservationOrder*ObservationOrder.ParentObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*ObservationOrder.ParentObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["ObservationOrder"].Columns["ParentObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ObservationOrder*ObservationOrderResultStatusHistory.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationOrderResultStatusHistory"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*ObservationOrderResultStatusHistory.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["ObservationOrderResultStatusHistory"].Columns["ObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting an order row deletes its ObservationOrderResultStatusHistory rows in
				// the DataSet. With UpdateRule None and constraints enforced, changing an order's
				// key while it still has history rows fails instead of rewriting them.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ObservationOrder*ObservationValue.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("ObservationValue"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*ObservationValue.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["ObservationValue"].Columns["ObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ObservationOrder*RelAttachmentGroup.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("RelAttachmentGroup"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*RelAttachmentGroup.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["RelAttachmentGroup"].Columns["ObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull keeps RelAttachmentGroup rows when their order is deleted and sets their
				// ObservationOrderUid to DBNull.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["ObservationOrder*RelMessageHL7ObservationOrder.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("RelMessageHL7ObservationOrder"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*RelMessageHL7ObservationOrder.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["RelMessageHL7ObservationOrder"].Columns["ObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ObservationOrder*RelPatientCP_HealthConcern_ObservationItem.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("RelPatientCP_HealthConcern_ObservationItem"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*RelPatientCP_HealthConcern_ObservationItem.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["RelPatientCP_HealthConcern_ObservationItem"].Columns["ObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ObservationOrder*VisitAssessmentForm.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("VisitAssessmentForm"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*VisitAssessmentForm.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["VisitAssessmentForm"].Columns["ObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// With both rules None, rows of this table are never changed by edits to an order; the
			// constraint only checks that each non-null ObservationOrderUid has a parent order.
			if (table.DataSet.Relations["ObservationOrder*ViewObservationOrderObservationItemMissing.ObservationOrderUid"] == null && table.DataSet.Tables.Contains("ViewObservationOrderObservationItemMissing"))
			{
				rel = table.DataSet.Relations.Add("ObservationOrder*ViewObservationOrderObservationItemMissing.ObservationOrderUid", table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"], table.DataSet.Tables["ViewObservationOrderObservationItemMissing"].Columns["ObservationOrderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}


		/// <summary>
		/// Gets if this Entity HasColumn
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the 71 names using string ==. For example, "Notes"
			// returns true, "notes" returns false, and "Patient" returns false because relation
			// names are not columns. A null argument matches no element and so returns false.
			foreach (string s in columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Checks if a property is required
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override bool IsRequired(string propName)
		{
			// Exactly nine names return true: ObservationOrderUid, PatientUid, LastModifiedDate
			// and six bool columns. Any other string, an unknown name or null returns false. These
			// are the columns WriteBasicSchema leaves without an explicit AllowDBNull assignment,
			// so the two lists should be kept in step.
			switch (propName)
			{
				#region IsRequired
				case "ObservationOrderUid": 
					return true;
				case "PatientUid": 
					return true;
				case "ElectronicResult": 
					return true;
				case "IsDelete": 
					return true;
				case "IsAddendum": 
					return true;
				case "GenerateLabOrder": 
					return true;
				case "Cancel": 
					return true;
				case "Inactive": 
					return true;
				case "LastModifiedDate": 
					return true;
				#endregion

				default: 
					return false;
			}
		}


		/// <summary>
		/// Checks if a property is hidden
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override bool IsHidden(string propName)
		{
			// The region is empty, so every name, known or not, reaches the default and no
			// property is hidden.
			switch (propName)
			{
				#region IsHidden
				#endregion

				default: 
					return false;
			}
		}

		/// <summary>
		/// Checks if a property is a large property, one that would be
		/// stored on demand.
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override bool IsLargeProperty(string propName)
		{
			// Always false, consistent with the empty largeProperties array; even TEXT columns
			// such as Notes are not flagged.
			switch (propName)
			{
				#region IsRequired

				#endregion

				default: 
					return false;
			}
		}

		/// <summary>
		/// Gets the MaxSize for a property
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the seven listed string columns have a length: TrackingNum 24, the two CHAR
			// codes 2, the accession numbers 25, and Technician and PlacerGroupNumber 100. Every
			// other name, including TEXT columns like Notes and all non-string columns, gets -1,
			// the value this class uses wherever no size applies.
			switch (propName)
			{
				#region MaxSize
				case "TrackingNum":
					return 24;
				case "ResultStatusCode":
					return 2;
				case "AbnormalFlagCode":
					return 2;
				case "CyvirixAccessionNumber":
					return 25;
				case "LabAccessionNumber":
					return 25;
				case "Technician":
					return 100;
				case "PlacerGroupNumber":
					return 100;
				#endregion

				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the Scale for a property
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override int GetPropertyScale(string propName)
		{
			// No column has a scale, so every name returns -1, the same marker the size and
			// precision lookups use for no value.
			switch (propName)
			{
				#region Scale
				#endregion

				default:
					return -1;
			}
		}


		/// <summary>
		/// Gets the Precision for a property
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override int GetPropertyPrecision(string propName)
		{
			// Only ResultStatusID has a precision: 5 digits, enough for the SMALLINT range of
			// -32768 to 32767. Every other name returns -1.
			switch (propName)
			{
				#region Precision
				case "ResultStatusID":
					return 5;
				#endregion

				default:
					return -1;
			}
		}
			
		/// <summary>
		/// Gets the DateTimeBehavior for a property
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every name, listed or not, returns DateTimeBehavior.None; the five listed names are
			// exactly the properties GetPropertyType reports as plain DateTime.
			switch (propName)
			{
				#region DateTimeBehavior
				case "TimeQuantityStart":
					return DateTimeBehavior.None;
				case "TimeQuantityEnd":
					return DateTimeBehavior.None;
				case "CreatedDateTime":
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				case "FirstReadDate":
					return DateTimeBehavior.None;
				#endregion 

				default: 
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gets the type name for a property
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override string GetPropertyTypeName(string propName)
		{
			// Gives the database type name for each of the 71 columns. An unknown name, including
			// a relation name such as Patient, throws ApplicationException with the text Unable to
			// find property Patient; GetPropertyType instead hands unknown names to the base
			// class.
			switch (propName)
			{
				#region GetPropertyTypeName
				case "ObservationOrderUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "ObservationUid":
					return "UNIQUEIDENTIFIER";
				case "OrderProviderUid":
					return "UNIQUEIDENTIFIER";
				case "PerformProviderUid":
					return "UNIQUEIDENTIFIER";
				case "LaboratoryUid":
					return "UNIQUEIDENTIFIER";
				case "LabSourceUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "VisitProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "ApproveProviderUid":
					return "UNIQUEIDENTIFIER";
				case "TrackingNum":
					return "VARCHAR";
				case "OrderDate":
					// Date-only properties use DATE, while their paired date-time properties use
					// PRMDATETIMEUNCONVERTED rather than DATETIME. TimeQuantityStart,
					// CreatedDateTime, LastModifiedDate and FirstReadDate use DATETIME, and the
					// DataTable column is DateTime in all these cases.
					return "DATE";
				case "OrderDateTime":
					return "PRMDATETIMEUNCONVERTED";
				case "PerformDate":
					return "DATE";
				case "PerformDateTime":
					return "PRMDATETIMEUNCONVERTED";
				case "ReceiveDate":
					return "DATE";
				case "ReceiveDateTime":
					return "PRMDATETIMEUNCONVERTED";
				case "ResultDate":
					return "DATE";
				case "ResultDateTime":
					return "PRMDATETIMEUNCONVERTED";
				case "ExtractDate":
					return "DATE";
				case "ExtractDateTime":
					return "PRMDATETIMEUNCONVERTED";
				case "CollectionDate":
					return "DATE";
				case "CollectionDateTime":
					return "PRMDATETIMEUNCONVERTED";
				case "ResultStatusID":
					return "SMALLINT";
				case "ResultStatusCode":
					return "CHAR";
				case "AbnormalFlagCode":
					return "CHAR";
				case "ApproveDate":
					return "DATE";
				case "DueDate":
					return "DATE";
				case "Notes":
					return "TEXT";
				case "AddendumNotes":
					return "TEXT";
				case "AttachmentTypeUid":
					return "UNIQUEIDENTIFIER";
				case "CaseTypePhaseUid":
					return "UNIQUEIDENTIFIER";
				case "ElectronicResult":
					return "BIT";
				case "IsDelete":
					return "BIT";
				case "IsAddendum":
					return "BIT";
				case "CyvirixAccessionNumber":
					return "VARCHAR";
				case "LabAccessionNumber":
					return "VARCHAR";
				case "Technician":
					return "VARCHAR";
				case "PatientCaseUid":
					return "UNIQUEIDENTIFIER";
				case "BillTypeUid":
					return "UNIQUEIDENTIFIER";
				case "Fasting":
					return "BIT";
				case "PSC":
					return "BIT";
				case "LaboratoryOrderUid":
					return "UNIQUEIDENTIFIER";
				case "GenerateLabOrder":
					return "BIT";
				case "ParentObservationOrderUid":
					return "UNIQUEIDENTIFIER";
				case "ResultingUserDefinedTemplateUid":
					return "UNIQUEIDENTIFIER";
				case "ResultingUserDefinedProcedureNoteText":
					return "TEXT";
				case "ResultingUserDefinedProcedureNoteXml":
					return "TEXT";
				case "ResultingDpnGroupUid":
					return "UNIQUEIDENTIFIER";
				case "ResultingDpnXml":
					// ResultingDpnXml is the only column typed XML. The other XML-bearing columns,
					// such as SpecimenTypeXML and ResultingUserDefinedProcedureNoteXml, are TEXT,
					// though GetPropertyType reports string for all of them.
					return "XML";
				case "ResultingVisitUid":
					return "UNIQUEIDENTIFIER";
				case "ObservationOrderResultStatusUid":
					return "UNIQUEIDENTIFIER";
				case "MessageUrgencyUid":
					return "UNIQUEIDENTIFIER";
				case "SpecimenTypeXML":
					return "TEXT";
				case "SpecimenRejectReasonXML":
					return "TEXT";
				case "SpecimenConditionXML":
					return "TEXT";
				case "TimeQuantityStart":
					return "DATETIME";
				case "TimeQuantityEnd":
					return "DATETIME";
				case "RelevantClinicalXML":
					return "TEXT";
				case "SpecimenActionUid":
					return "UNIQUEIDENTIFIER";
				case "PlacerGroupNumber":
					return "VARCHAR";
				case "Cancel":
					return "BIT";
				case "Inactive":
					return "BIT";
				case "CreatedBy":
					return "UNIQUEIDENTIFIER";
				case "CreatedDateTime":
					return "DATETIME";
				case "PatientMessageDate":
					return "DATE";
				case "UserMessageDate":
					return "DATE";
				case "OverdueMessageDate":
					return "DATE";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "FirstReadDate":
					return "DATETIME";
				#endregion

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets the Type for a property
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override Type GetPropertyType(string propName)
		{
			// Maps each column to its .NET property type. Date columns map to NeoDate and the
			// paired date-time columns to PrmDateTime, while the DataTable built by
			// WriteBasicSchema holds DateTime for both.
			switch (propName)
			{
				#region GetPropertyType
				case "ObservationOrderUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				case "ObservationUid":
					return typeof(Guid);
				case "OrderProviderUid":
					return typeof(Guid);
				case "PerformProviderUid":
					return typeof(Guid);
				case "LaboratoryUid":
					return typeof(Guid);
				case "LabSourceUid":
					return typeof(Guid);
				case "VisitUid":
					return typeof(Guid);
				case "VisitProcedureUid":
					return typeof(Guid);
				case "ApproveProviderUid":
					return typeof(Guid);
				case "TrackingNum":
					return typeof(string);
				case "OrderDate":
					return typeof(NeoDate);
				case "OrderDateTime":
					// The global:: qualifier starts the lookup at the root namespace, so the name
					// resolves to cyviRix.Framework.Types even from inside
					// cyviRix.Prm.BusinessObject.
					return typeof(global::cyviRix.Framework.Types.PrmDateTime);
				case "PerformDate":
					return typeof(NeoDate);
				case "PerformDateTime":
					return typeof(global::cyviRix.Framework.Types.PrmDateTime);
				case "ReceiveDate":
					return typeof(NeoDate);
				case "ReceiveDateTime":
					return typeof(global::cyviRix.Framework.Types.PrmDateTime);
				case "ResultDate":
					return typeof(NeoDate);
				case "ResultDateTime":
					return typeof(global::cyviRix.Framework.Types.PrmDateTime);
				case "ExtractDate":
					return typeof(NeoDate);
				case "ExtractDateTime":
					return typeof(global::cyviRix.Framework.Types.PrmDateTime);
				case "CollectionDate":
					return typeof(NeoDate);
				case "CollectionDateTime":
					return typeof(global::cyviRix.Framework.Types.PrmDateTime);
				case "ResultStatusID":
					return typeof(short);
				case "ResultStatusCode":
					return typeof(string);
				case "AbnormalFlagCode":
					return typeof(string);
				case "ApproveDate":
					return typeof(NeoDate);
				case "DueDate":
					return typeof(NeoDate);
				case "Notes":
					return typeof(string);
				case "AddendumNotes":
					return typeof(string);
				case "AttachmentTypeUid":
					return typeof(Guid);
				case "CaseTypePhaseUid":
					return typeof(Guid);
				case "ElectronicResult":
					return typeof(bool);
				case "IsDelete":
					return typeof(bool);
				case "IsAddendum":
					return typeof(bool);
				case "CyvirixAccessionNumber":
					return typeof(string);
				case "LabAccessionNumber":
					return typeof(string);
				case "Technician":
					return typeof(string);
				case "PatientCaseUid":
					return typeof(Guid);
				case "BillTypeUid":
					return typeof(Guid);
				case "Fasting":
					return typeof(bool);
				case "PSC":
					return typeof(bool);
				case "LaboratoryOrderUid":
					return typeof(Guid);
				case "GenerateLabOrder":
					return typeof(bool);
				case "ParentObservationOrderUid":
					return typeof(Guid);
				case "ResultingUserDefinedTemplateUid":
					return typeof(Guid);
				case "ResultingUserDefinedProcedureNoteText":
					return typeof(string);
				case "ResultingUserDefinedProcedureNoteXml":
					return typeof(string);
				case "ResultingDpnGroupUid":
					return typeof(Guid);
				case "ResultingDpnXml":
					return typeof(string);
				case "ResultingVisitUid":
					return typeof(Guid);
				case "ObservationOrderResultStatusUid":
					return typeof(Guid);
				case "MessageUrgencyUid":
					return typeof(Guid);
				case "SpecimenTypeXML":
					return typeof(string);
				case "SpecimenRejectReasonXML":
					return typeof(string);
				case "SpecimenConditionXML":
					return typeof(string);
				case "TimeQuantityStart":
					return typeof(DateTime);
				case "TimeQuantityEnd":
					return typeof(DateTime);
				case "RelevantClinicalXML":
					return typeof(string);
				case "SpecimenActionUid":
					return typeof(Guid);
				case "PlacerGroupNumber":
					return typeof(string);
				case "Cancel":
					return typeof(bool);
				case "Inactive":
					return typeof(bool);
				case "CreatedBy":
					return typeof(Guid);
				case "CreatedDateTime":
					return typeof(DateTime);
				case "PatientMessageDate":
					return typeof(NeoDate);
				case "UserMessageDate":
					return typeof(NeoDate);
				case "OverdueMessageDate":
					return typeof(NeoDate);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "FirstReadDate":
					return typeof(DateTime);
				#endregion

				default:
					// An unknown name is passed to the base implementation here rather than
					// rejected, unlike GetPropertyTypeName and GetXmlPropertyRootName, which
					// throw.
					return base.GetPropertyType(propName);
			}
		}


		/// <summary>
		/// Gets the relation info for a property
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Keyed by foreign-key column rather than relation name: each of the 20 cases builds
			// the same RelationInfo that GetRelationInfos stores under the matching relation name,
			// for example OrderProviderUid here and OrderProvider there. A new object is built on
			// every call, and any other name falls out of the switch, including
			// ObservationOrderUid and the nine relations where ObservationOrder is the parent.
			switch (propName)
			{
				#region PropertyRelationInfo
				case "ApproveProviderUid":
					return new RelationInfo(Factory, typeof(UserPRM), typeof(ObservationOrder), "PersonUid", "ApproveProviderUid");
				case "ResultingDpnGroupUid":
					return new RelationInfo(Factory, typeof(ListDpnGroup), typeof(ObservationOrder), "DpnGroupUid", "ResultingDpnGroupUid");
				case "AttachmentTypeUid":
					return new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ObservationOrder), "AttachmentTypeUid", "AttachmentTypeUid");
				case "CaseTypePhaseUid":
					return new RelationInfo(Factory, typeof(ListCaseTypePhase), typeof(ObservationOrder), "CaseTypePhaseUid", "CaseTypePhaseUid");
				case "LaboratoryUid":
					return new RelationInfo(Factory, typeof(ListLaboratory), typeof(ObservationOrder), "LaboratoryUid", "LaboratoryUid");
				case "LaboratoryOrderUid":
					return new RelationInfo(Factory, typeof(ListLaboratoryOrder), typeof(ObservationOrder), "LaboratoryOrderUid", "LaboratoryOrderUid");
				case "LabSourceUid":
					return new RelationInfo(Factory, typeof(ListLabSource), typeof(ObservationOrder), "LabSourceUid", "LabSourceUid");
				case "MessageUrgencyUid":
					return new RelationInfo(Factory, typeof(ListMessageUrgency), typeof(ObservationOrder), "MessageUrgencyUid", "MessageUrgencyUid");
				case "ObservationUid":
					return new RelationInfo(Factory, typeof(ListObservation), typeof(ObservationOrder), "ObservationUid", "ObservationUid");
				case "ObservationOrderResultStatusUid":
					return new RelationInfo(Factory, typeof(ListObservationOrderResultStatus), typeof(ObservationOrder), "ObservationOrderResultStatusUid", "ObservationOrderResultStatusUid");
				case "SpecimenActionUid":
					return new RelationInfo(Factory, typeof(ListSpecimenAction), typeof(ObservationOrder), "SpecimenActionUid", "SpecimenActionUid");
				case "ResultingUserDefinedTemplateUid":
					return new RelationInfo(Factory, typeof(ListUserDefinedTemplate), typeof(ObservationOrder), "UserDefinedTemplateUid", "ResultingUserDefinedTemplateUid");
				case "ParentObservationOrderUid":
					return new RelationInfo(Factory, typeof(ObservationOrder), typeof(ObservationOrder), "ObservationOrderUid", "ParentObservationOrderUid");
				case "OrderProviderUid":
					return new RelationInfo(Factory, typeof(Provider), typeof(ObservationOrder), "PersonUid", "OrderProviderUid");
				case "PatientUid":
					return new RelationInfo(Factory, typeof(Patient), typeof(ObservationOrder), "PersonUid", "PatientUid");
				case "PatientCaseUid":
					return new RelationInfo(Factory, typeof(PatientCase), typeof(ObservationOrder), "PatientCaseUid", "PatientCaseUid");
				case "PerformProviderUid":
					return new RelationInfo(Factory, typeof(Provider), typeof(ObservationOrder), "PersonUid", "PerformProviderUid");
				case "ResultingVisitUid":
					return new RelationInfo(Factory, typeof(Visit), typeof(ObservationOrder), "VisitUid", "ResultingVisitUid");
				case "VisitUid":
					return new RelationInfo(Factory, typeof(Visit), typeof(ObservationOrder), "VisitUid", "VisitUid");
				case "VisitProcedureUid":
					return new RelationInfo(Factory, typeof(VisitProcedure), typeof(ObservationOrder), "VisitProcedureUid", "VisitProcedureUid");
				#endregion
			}
			// Reached by every name without a case above, since the switch has no default, so
			// callers get null rather than an exception.
			return null;
		}


		/// <summary>
		/// Gets the PropertyRoot for a propert if the property is serializable
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		public override string GetXmlPropertyRootName(string propName)
		{
			// The region is empty, so every name, including valid columns, reaches the default and
			// throws ApplicationException; no property has an XML root name.
			switch (propName)
			{
				#region Xml
				#endregion

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}
}
