using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{

	#region EntityRelation

	/* Entity GARVIVEX_PATIENT */
	/// <summary>
	/// Represents the relation to GARVIVEX_PATIENT.
	/// For one to one relations, GetReadOnlyList() should be called to obtain a read only list.
	/// This is done internally during LoadForeignKey.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexPatientRelation : Neo.Framework.ObjectRelationBase<GarvivexPatient>
	{
		public GarvivexPatientRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}
		public GarvivexPatientRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		
		/// <summary>
		/// Returns a read only list of the entities of this relation.
		/// Filtering, sorting, adding or removing of items is therefore not possible.
		/// </summary>
		/// <returns>An ReadOnlyEntityObjectList list.</returns>
		public Neo.Core.IEntityObjectList<GarvivexPatient> GetReadOnlyList() {
			// The list is created through the context factory, filled from this relation and then
			// locked, so callers can't add, remove, sort or filter it.
			Neo.Core.IEntityObjectList<GarvivexPatient> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexPatient>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Each call builds a new list, so sorting it does not change the order held by the
		/// relation.
		/// </summary>
		public Neo.Core.IEntityObjectList<GarvivexPatient> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<GarvivexPatient> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexPatient>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public Neo.Core.IEntityObjectList<GarvivexPatient> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<GarvivexPatient> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexPatient>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public Neo.Core.IEntityObjectList<GarvivexPatient> GetSortedList(System.Collections.IComparer comparer) {
			Neo.Core.IEntityObjectList<GarvivexPatient> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexPatient>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public Neo.Core.IEntityObjectList<GarvivexPatient> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; this relies on the base Find returning a
			// list of GarvivexPatient.
			return (Neo.Core.IEntityObjectList<GarvivexPatient>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion EntityRelation

	/* Entity GARVIVEX_PATIENT */
	
	#region EntityFactory

	[ExcludeFromCodeCoverage]
	public class GarvivexPatientFactory : Neo.Framework.ObjectFactoryTable<GarvivexPatient>
	{
		public GarvivexPatientFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		public GarvivexPatient CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single primary key
			// column.
			return base.CreateObject(new object[] { pkvalue });
		}

		public GarvivexPatient ReplaceObject(System.Guid arg0) {
			// Despite its name, this reloads the object with the given key through ReloadObject.
			return base.ReloadObject(new object[] { arg0 });
		}

		public GarvivexPatient FindObject(System.Guid arg0) {
			return base.FindObject((object)arg0);
		}

		public Neo.Core.IEntityObjectList<GarvivexPatient> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		public Neo.Core.IEntityObjectList<GarvivexPatient> Find(string qualifierFormat, params object[] parameters) {
			// Parameters are passed separately to Qualifier.Format rather than joined into the
			// format string.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public Neo.Core.IEntityObjectList<GarvivexPatient> FetchEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<GarvivexPatient>) base.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<GarvivexPatient> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<GarvivexPatient>) base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<GarvivexPatient> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context rather than this factory, so the cast assumes the stored
			// procedure returns GarvivexPatient rows.
			return (Neo.Core.IEntityObjectList<GarvivexPatient>) base.Context.ReplaceEntityList(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<GarvivexPatient> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// limit caps the number of objects returned by the query built from the format and
			// parameters.
			return (Neo.Core.IEntityObjectList<GarvivexPatient>) base.FindWithLimit(limit, q);
		}
	}
	#endregion EntityFactory

	#region EntityMap

	[ExcludeFromCodeCoverage]
	public class GarvivexPatientMap : Neo.Framework.EntityMap
	{
		
		/// <summary>
		/// Required public noparm constructor.
		/// </summary>
		public GarvivexPatientMap() { }

		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<GarvivexPatient> eolist;
			eolist = new Neo.Framework.EntityObjectList<GarvivexPatient>();
			// A null input yields an empty list rather than an exception.
			if (list != null) eolist.AddRange(list);
			return eolist;
		}

		public override System.Type ObjectType {
			get { return typeof(GarvivexPatient); }
		}

		public override System.Type ObjectTypeList {
			get { return typeof(Neo.Framework.EntityObjectList<GarvivexPatient>); }
		}

		public override string TableName {
			get { return "GarvivexPatient"; }
		}

		private static readonly string[] pkcolumns = new string[] { "PatientUid"};
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// The order and spelling of these names must match the table and the switch cases below,
		/// since HasColumn, IsRequired, GetPropertyTypeName and GetPropertyType look names up by
		/// exact, case-sensitive comparison.
		/// </summary>
		private static readonly string[] columns = new string[] {"PatientUid", "Translation", "CallCriteria", "CallCodeName", "TimeToCall", "CallCriteriaW", "CallCodeNameW", "TimeToCallW", "ReferralSourceUid", "ReferredByPersonUid", "RefDoctorUid", "BillingNotes", "BenefitAssignmentDate", "PrivacyPolicyAcknowledgementDate", "MailOK", "AlertNotes", "AppointmentNotes", "ProfileNotes", "PriorMedicalUid", "MemberHPSM", "MediCaidNo", "HapNo", "ConfidentialVisit", "MailingList", "AgriculturalWorkStatusUid", "County", "CitizenshipUid", "VeteranStatusUid", "EducationUid", "Homeless", "HomelessEffectiveDate", "HomelessStatusUid", "HomelessNote", "LastModifiedDate", "LastModifiedByUid"};
		public override string[] Columns { 
			get {
				return columns;
			}
		}

		/// <summary>
		/// Kept identical to columns, so every attribute maps to a column of the same name; adding
		/// a field means adding it to both arrays and to every switch below.
		/// </summary>
		private static readonly string[] attributes = new string[] {"PatientUid", "Translation", "CallCriteria", "CallCodeName", "TimeToCall", "CallCriteriaW", "CallCodeNameW", "TimeToCallW", "ReferralSourceUid", "ReferredByPersonUid", "RefDoctorUid", "BillingNotes", "BenefitAssignmentDate", "PrivacyPolicyAcknowledgementDate", "MailOK", "AlertNotes", "AppointmentNotes", "ProfileNotes", "PriorMedicalUid", "MemberHPSM", "MediCaidNo", "HapNo", "ConfidentialVisit", "MailingList", "AgriculturalWorkStatusUid", "County", "CitizenshipUid", "VeteranStatusUid", "EducationUid", "Homeless", "HomelessEffectiveDate", "HomelessStatusUid", "HomelessNote", "LastModifiedDate", "LastModifiedByUid"};
		public override string[] Attributes { 
			get {
				return attributes;
			}
		}

		private static readonly string[] relations = new string[] { "ReferralSource", "Patient", "ReferredByPerson"};
		public override string[] Relations
		{
			get{ return relations; }
		}

		private static readonly string[] uniqueindexes = new string[] {};
		public override string[] UniqueIndexes
		{
			get{ return uniqueindexes; }
		}

		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Holds the three relations named in the relations array; each key must match a name
			// there. Keys are case-sensitive, as Hashtable compares strings ordinally.
			System.Collections.IDictionary relations = new System.Collections.Hashtable(3);
			relations.Add("ReferralSource", new Neo.Core.Util.RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.GarvivexListReferralSource), typeof(cyviRix.Prm.BusinessObject.GarvivexPatient), "ReferralSourceUid", "ReferralSourceUid"));// Foreign key to one to one relation
			// The argument order here is reversed against the other two entries: GarvivexPatient is the
			// parent and Patient the child, with a Cascade delete rule and no update rule. It must
			// stay in step with the "GarvivexPatient*Patient.PersonUid" relation built in
			// WriteRelations.
			relations.Add("Patient", new Neo.Core.Util.RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.GarvivexPatient), typeof(cyviRix.Prm.BusinessObject.Patient), "PatientUid", "PersonUid", System.Data.Rule.None, System.Data.Rule.Cascade));// Primary key to capable relation
			relations.Add("ReferredByPerson", new Neo.Core.Util.RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Person), typeof(cyviRix.Prm.BusinessObject.GarvivexPatient), "PersonUid", "ReferredByPersonUid"));
			return relations;
		}

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return GarvivexPatientMap.extendedProperties; }
		}

		/// <summary>
		/// No class maps are defined, so ClassMaps returns null, which matches ClassMapColumn
		/// returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}
		public override bool IsView { 
			get { return false; }
		}

		public override bool IsUDFView { 
			get { return false; }
		}

		public override bool CustomUpdateCommand {
			get {return false;}
		}
		public override bool CustomInsertCommand {
			get { return false; }
		}
		public override bool CustomDeleteCommand {
			get { return false; }
		}
		/// <summary>
		/// Database suffix added to database name when connecting.
		/// </summary>
		public override string DatabaseSuffix {
			// An empty suffix leaves the database name unchanged when connecting.
			get { return ""; }
		}
		/// <summary>
		/// Column name in order to map attributes to classes.
		/// </summary>
		public override string ClassMapColumn {
			get { return null; }
		}
		/// <summary>
		/// Return unique index columns.
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every name, and UniqueIndexes is empty, so callers must handle
			// null.
			return null; // not implemented by this class.
		}

		protected override void WriteBasicSchema(System.Data.DataTable table) {
			System.Data.DataColumn column;
			//column info for PatientUid
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			// The primary key, set at the end of this method, also makes this column unique and
			// not null.
			column.Unique = true;
			//column info for Translation
			column = table.Columns.Add("Translation", typeof(System.Boolean));
			//column info for CallCriteria
			column = table.Columns.Add("CallCriteria", typeof(System.Int16));
			column.AllowDBNull = true;
			//column info for CallCodeName
			column = table.Columns.Add("CallCodeName", typeof(System.String));
			column.AllowDBNull = true;
			//column info for TimeToCall
			column = table.Columns.Add("TimeToCall", typeof(System.String));
			column.AllowDBNull = true;
			//column info for CallCriteriaW
			column = table.Columns.Add("CallCriteriaW", typeof(System.Int16));
			column.AllowDBNull = true;
			//column info for CallCodeNameW
			column = table.Columns.Add("CallCodeNameW", typeof(System.String));
			column.AllowDBNull = true;
			//column info for TimeToCallW
			column = table.Columns.Add("TimeToCallW", typeof(System.String));
			column.AllowDBNull = true;
			//column info for ReferralSourceUid
			column = table.Columns.Add("ReferralSourceUid", typeof(System.Guid));
			column.AllowDBNull = true;
			//column info for ReferredByPersonUid
			column = table.Columns.Add("ReferredByPersonUid", typeof(System.Guid));
			column.AllowDBNull = true;
			//column info for RefDoctorUid
			column = table.Columns.Add("RefDoctorUid", typeof(System.Guid));
			column.AllowDBNull = true;
			//column info for BillingNotes
			column = table.Columns.Add("BillingNotes", typeof(System.String));
			column.AllowDBNull = true;
			//column info for BenefitAssignmentDate
			column = table.Columns.Add("BenefitAssignmentDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			//column info for PrivacyPolicyAcknowledgementDate
			column = table.Columns.Add("PrivacyPolicyAcknowledgementDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			//column info for MailOK
			column = table.Columns.Add("MailOK", typeof(System.Int16));
			column.AllowDBNull = true;
			//column info for AlertNotes
			column = table.Columns.Add("AlertNotes", typeof(System.String));
			column.AllowDBNull = true;
			//column info for AppointmentNotes
			column = table.Columns.Add("AppointmentNotes", typeof(System.String));
			column.AllowDBNull = true;
			//column info for ProfileNotes
			column = table.Columns.Add("ProfileNotes", typeof(System.String));
			column.AllowDBNull = true;
			//column info for PriorMedicalUid
			column = table.Columns.Add("PriorMedicalUid", typeof(System.Guid));
			column.AllowDBNull = true;
			//column info for MemberHPSM
			column = table.Columns.Add("MemberHPSM", typeof(System.Boolean));
			//column info for MediCaidNo
			column = table.Columns.Add("MediCaidNo", typeof(System.String));
			column.AllowDBNull = true;
			//column info for HapNo
			column = table.Columns.Add("HapNo", typeof(System.String));
			column.AllowDBNull = true;
			//column info for ConfidentialVisit
			column = table.Columns.Add("ConfidentialVisit", typeof(System.Int32));
			//column info for MailingList
			column = table.Columns.Add("MailingList", typeof(System.Boolean));
			//column info for AgriculturalWorkStatusUid
			column = table.Columns.Add("AgriculturalWorkStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;
			//column info for County
			column = table.Columns.Add("County", typeof(System.String));
			column.AllowDBNull = true;
			//column info for CitizenshipUid
			column = table.Columns.Add("CitizenshipUid", typeof(System.Guid));
			column.AllowDBNull = true;
			//column info for VeteranStatusUid
			column = table.Columns.Add("VeteranStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;
			//column info for EducationUid
			column = table.Columns.Add("EducationUid", typeof(System.Guid));
			column.AllowDBNull = true;
			//column info for Homeless
			column = table.Columns.Add("Homeless", typeof(System.Boolean));
			//column info for HomelessEffectiveDate
			column = table.Columns.Add("HomelessEffectiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			//column info for HomelessStatusUid
			column = table.Columns.Add("HomelessStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;
			//column info for HomelessNote
			column = table.Columns.Add("HomelessNote", typeof(System.String));
			column.AllowDBNull = true;
			//column info for LastModifiedDate
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			//column info for LastModifiedByUid
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Set after all columns exist; the same single key column is listed in pkcolumns.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["PatientUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table) {
			System.Data.DataRelation rel;
			//New relation for ReferralSource
			if(table.DataSet.Relations["GarvivexListReferralSource*GarvivexPatient.ReferralSourceUid"]==null &&
				table.DataSet.Tables.Contains("GarvivexListReferralSource")) {
				rel = table.DataSet.Relations.Add("GarvivexListReferralSource*GarvivexPatient.ReferralSourceUid",
					table.DataSet.Tables["GarvivexListReferralSource"].Columns["ReferralSourceUid"],
					table.DataSet.Tables["GarvivexPatient"].Columns["ReferralSourceUid"]);
				// Only the ReferralSource link is added when its table is present; the null check
				// on the name keeps a second call from adding a duplicate relation, which
				// DataRelationCollection.Add would reject.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			//New relation for Patient
			if(table.DataSet.Relations["GarvivexPatient*Patient.PersonUid"]==null &&
				table.DataSet.Tables.Contains("Patient")) {
				// Here GarvivexPatient is the parent and Patient the child, keyed PatientUid to
				// PersonUid, so deleting a GarvivexPatient row cascades to the matching Patient row
				// inside the DataSet. This mirrors the Cascade delete rule given for "Patient" in
				// GetRelationInfos; changing one without the other makes the DataSet and the
				// object layer disagree.
				rel = table.DataSet.Relations.Add("GarvivexPatient*Patient.PersonUid",
					table.DataSet.Tables["GarvivexPatient"].Columns["PatientUid"],
					table.DataSet.Tables["Patient"].Columns["PersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			//New relation for ReferredByPerson
			if(table.DataSet.Relations["Person*GarvivexPatient.ReferredByPersonUid"]==null &&
				table.DataSet.Tables.Contains("Person")) {
				rel = table.DataSet.Relations.Add("Person*GarvivexPatient.ReferredByPersonUid",
					table.DataSet.Tables["Person"].Columns["PersonUid"],
					table.DataSet.Tables["GarvivexPatient"].Columns["ReferredByPersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		/// <summary>
		/// Checks if a column exists.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan over 35 names; "patientuid" returns false.
			foreach(string c in columns) if(c==propName) return true;
			return false;
		}
		/// <summary>
		/// Check if a column is required.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			// Only these seven fields are required; they match the columns in WriteBasicSchema
			// that are left without AllowDBNull set to true. Any field not listed, including
			// unknown names, is reported as optional.
			switch(propName) {
			case "PatientUid":
				return true;
			case "Translation":
				return true;
			case "MemberHPSM":
				return true;
			case "ConfidentialVisit":
				return true;
			case "MailingList":
				return true;
			case "Homeless":
				return true;
			case "LastModifiedDate":
				return true;
			default: return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			switch(propName) {
			default: return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName) {
			default: return false;
			}
		}
		
		/// <summary>
		/// Returns the max size of a column.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName) {
			case "CallCodeName":
				return 30;
			case "TimeToCall":
				return 30;
			case "CallCodeNameW":
				return 30;
			case "TimeToCallW":
				return 30;
			case "MediCaidNo":
				return 25;
			case "HapNo":
				return 25;
			case "County":
				return 30;
			// -1 means no length limit is declared; only these seven VARCHAR columns carry one,
			// for example MediCaidNo and HapNo accept at most 25 characters.
			default: return -1;
			}
		}

		/// <summary>
		/// Returns the column scale.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			switch(propName) {
			default: return -1;
			}
		}
		/// <summary>
		/// Return the column precision.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			// Precision is given only for the numeric columns: 3 digits for the TINYINT fields
			// held as Int16, and 10 for the INTEGER ConfidentialVisit; -1 means none.
			switch(propName) {
			case "CallCriteria":
				return 3;
			case "CallCriteriaW":
				return 3;
			case "MailOK":
				return 3;
			case "ConfidentialVisit":
				return 10;
			default: return -1;
			}
		}
		/// <summary>
		/// Returns the datetime behavior of a column.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
			case "LastModifiedDate":
				// LastModifiedDate is the only timestamp column and is never null, which matches
				// its required flag and the DataTable column that does not allow nulls.
				return Neo.Core.DateTimeBehavior.None;
			default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Returns the type of the column.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) {
			case "PatientUid":
				return "UNIQUEIDENTIFIER";
			case "Translation":
				return "BIT";
			case "CallCriteria":
				return "TINYINT";
			case "CallCodeName":
				return "VARCHAR";
			case "TimeToCall":
				return "VARCHAR";
			case "CallCriteriaW":
				return "TINYINT";
			case "CallCodeNameW":
				return "VARCHAR";
			case "TimeToCallW":
				return "VARCHAR";
			case "ReferralSourceUid":
				return "UNIQUEIDENTIFIER";
			case "ReferredByPersonUid":
				return "UNIQUEIDENTIFIER";
			case "RefDoctorUid":
				return "UNIQUEIDENTIFIER";
			case "BillingNotes":
				return "TEXT";
			case "BenefitAssignmentDate":
				return "DATE";
			case "PrivacyPolicyAcknowledgementDate":
				return "DATE";
			case "MailOK":
				return "TINYINT";
			case "AlertNotes":
				return "TEXT";
			case "AppointmentNotes":
				return "TEXT";
			case "ProfileNotes":
				return "TEXT";
			case "PriorMedicalUid":
				return "UNIQUEIDENTIFIER";
			case "MemberHPSM":
				return "BIT";
			case "MediCaidNo":
				return "VARCHAR";
			case "HapNo":
				return "VARCHAR";
			case "ConfidentialVisit":
				return "INTEGER";
			case "MailingList":
				return "BIT";
			case "AgriculturalWorkStatusUid":
				return "UNIQUEIDENTIFIER";
			case "County":
				return "VARCHAR";
			case "CitizenshipUid":
				return "UNIQUEIDENTIFIER";
			case "VeteranStatusUid":
				return "UNIQUEIDENTIFIER";
			case "EducationUid":
				return "UNIQUEIDENTIFIER";
			case "Homeless":
				return "BIT";
			case "HomelessEffectiveDate":
				return "DATE";
			case "HomelessStatusUid":
				return "UNIQUEIDENTIFIER";
			case "HomelessNote":
				return "TEXT";
			case "LastModifiedDate":
				return "DATETIME";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			default:
				// Unknown names throw here, unlike GetPropertyType, which defers to the base
				// class, and GetPropertyMaxSize, which returns -1.
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Returns the underlying .NET type of the column.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName) {
			case "PatientUid":
				return typeof(System.Guid);
			case "Translation":
				return typeof(System.Boolean);
			case "CallCriteria":
				return typeof(System.Int16);
			case "CallCodeName":
				return typeof(System.String);
			case "TimeToCall":
				return typeof(System.String);
			case "CallCriteriaW":
				return typeof(System.Int16);
			case "CallCodeNameW":
				return typeof(System.String);
			case "TimeToCallW":
				return typeof(System.String);
			case "ReferralSourceUid":
				return typeof(System.Guid);
			case "ReferredByPersonUid":
				return typeof(System.Guid);
			case "RefDoctorUid":
				return typeof(System.Guid);
			case "BillingNotes":
				return typeof(System.String);
			case "BenefitAssignmentDate":
				// The three DATE columns are exposed as NeoDate, while the DataTable column in
				// WriteBasicSchema is DateTime; only LastModifiedDate keeps DateTime, as a
				// DATETIME timestamp.
				return typeof(Neo.Core.NeoDate);
			case "PrivacyPolicyAcknowledgementDate":
				return typeof(Neo.Core.NeoDate);
			case "MailOK":
				return typeof(System.Int16);
			case "AlertNotes":
				return typeof(System.String);
			case "AppointmentNotes":
				return typeof(System.String);
			case "ProfileNotes":
				return typeof(System.String);
			case "PriorMedicalUid":
				return typeof(System.Guid);
			case "MemberHPSM":
				return typeof(System.Boolean);
			case "MediCaidNo":
				return typeof(System.String);
			case "HapNo":
				return typeof(System.String);
			case "ConfidentialVisit":
				return typeof(System.Int32);
			case "MailingList":
				return typeof(System.Boolean);
			case "AgriculturalWorkStatusUid":
				return typeof(System.Guid);
			case "County":
				return typeof(System.String);
			case "CitizenshipUid":
				return typeof(System.Guid);
			case "VeteranStatusUid":
				return typeof(System.Guid);
			case "EducationUid":
				return typeof(System.Guid);
			case "Homeless":
				return typeof(System.Boolean);
			case "HomelessEffectiveDate":
				return typeof(Neo.Core.NeoDate);
			case "HomelessStatusUid":
				return typeof(System.Guid);
			case "HomelessNote":
				return typeof(System.String);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			default:
				// Names outside this map are left to the base implementation, so no exception is
				// raised here for them.
				return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) {
			case "ReferralSourceUid":
				// Only the two foreign key columns of this table resolve to a relation; PatientUid
				// is the parent side of the Patient link and so returns null, like every other
				// name.
				return new Neo.Core.Util.RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.GarvivexListReferralSource), typeof(cyviRix.Prm.BusinessObject.GarvivexPatient), "ReferralSourceUid", "ReferralSourceUid");
			case "ReferredByPersonUid":
				return new Neo.Core.Util.RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Person), typeof(cyviRix.Prm.BusinessObject.GarvivexPatient), "PersonUid", "ReferredByPersonUid");
			default:
				return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Every name throws here; no XML root names are defined for this map.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New objects get a freshly generated Guid as PatientUid, the sole primary key column.
			return new Neo.Framework.NewGuidPkInitializer();
		}
	}
	#endregion EntityMap
}
