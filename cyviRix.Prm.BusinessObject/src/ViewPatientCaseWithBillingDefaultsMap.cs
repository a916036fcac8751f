/*
 * Supplies the mapping metadata that the EntityMap base class asks for: for the
 * ViewPatientCaseWithBillingDefaults entity it gives the source name, the key, the column list,
 * and for each column its database type, .NET type, size limit, precision and required flag.
 * Lookups by property name are case-sensitive string switches or array scans. They all repeat the
 * same set of names, so a new column has to be added to the columns and attributes arrays,
 * WriteBasicSchema, GetPropertyTypeName and GetPropertyType, and where it applies to IsRequired,
 * GetPropertyMaxSize and GetPropertyPrecision. All data lives in static readonly fields shared by
 * every instance, and no method keeps state between calls, so lookups can be made in any order.
 * The map declares no relations, unique indexes, large properties or class-map column, and new
 * keys come from a NewGuidPkInitializer.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
	#endregion

	#region ViewPatientCaseWithBillingDefaultsMap class

	/// <summary>
	/// EntityMap implementation for ViewPatientCaseWithBillingDefaults object.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPatientCaseWithBillingDefaultsMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed list of ViewPatientCaseWithBillingDefaults, the list
		/// type that ObjectTypeList reports. A null argument gives back an empty list rather than
		/// null, so callers can iterate the result without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewPatientCaseWithBillingDefaults> ret = new EntityObjectList<ViewPatientCaseWithBillingDefaults>();
			// The guard keeps a null input from reaching AddRange. An empty sequence passes the
			// guard and also leaves ret empty.
			if (list != null)
				ret.AddRange(list);
			return ret;
		}
	
		/// <summary>
		/// ObjectType and ObjectTypeList must stay paired with the element type and list type that
		/// CreateEntityList builds; changing one without the others would make the reported types
		/// disagree with the list actually returned.
		/// </summary>
		public override Type ObjectType { get { return typeof(ViewPatientCaseWithBillingDefaults); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewPatientCaseWithBillingDefaults>); } }

		
		/// <summary>
		/// The source name is the same as the entity class name, and IsView below marks it as a
		/// view rather than a table.
		/// </summary>
		public override string TableName { get { return "ViewPatientCaseWithBillingDefaults"; } }
		/// <summary>
		/// These properties return the shared static arrays themselves, not copies. The readonly
		/// modifier only fixes the reference, so a caller that writes into an element changes the
		/// answer for every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// Returns null, not an empty dictionary, because classMaps is initialised to null. This is
		/// consistent with ClassMapColumn also returning null: the map names no column and no type
		/// table for choosing subclasses.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}


		/// <summary>
		/// IsView is true while IsUDFView is false, so the source is reported as a plain view.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// All three custom command flags are false, so the map asks for no custom insert, update
		/// or delete command.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// uniqueindexes is an empty array, so enumerating UniqueIndexes yields nothing.
		/// GetUniqueIndexColumns answers null for any name, including names that are not indexes.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		/// <summary>
		/// A shared StringDictionary that nothing in this class fills. Because the instance is
		/// static, an entry a caller adds would be seen through every map instance.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override IDictionary GetRelationInfos()
		{
			// A zero-capacity Hashtable is built fresh on each call, so every caller gets its own
			// empty dictionary. This agrees with the empty relations array and with
			// GetPropertyRelationInfo returning null.
			IDictionary infos = new Hashtable(0);
			return infos;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer is created on every call rather than cached. The key it serves is
			// PatientCaseUid, typed Guid both in pkcolumns and in WriteBasicSchema.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds one DataColumn per mapped column to the caller's table, in the same order as the
		/// columns array, and sets the primary key last. The table must not already hold any of
		/// these names, because DataColumnCollection.Add throws DuplicateNameException on a
		/// repeated name. Every date column is typed System.DateTime here, including those that
		/// GetPropertyType reports as NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
			// Marked unique as soon as it is added. The PrimaryKey assignment at the end makes it
			// unique and non-nullable as well.
			col.Unique = true;
			// PatientUid, InitialVisitNum, RemainingVisitNum, Inactive and LastModifiedDate skip
			// the AllowDBNull line. With PatientCaseUid, these are exactly the six names
			// IsRequired reports, so keep the two lists in step when a column's nullability
			// changes.
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("AccountUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CaseTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// CaseNum is Int16, which agrees with SMALLINT in GetPropertyTypeName and with the
			// precision of 5 in GetPropertyPrecision.
			col = table.Columns.Add("CaseNum", typeof(System.Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(System.String));
			col.AllowDBNull = true;
			// StartDate is stored here as System.DateTime, while GetPropertyType reports NeoDate
			// for it. NeoDate is the type used for every column that GetPropertyTypeName labels
			// DATE.
			col = table.Columns.Add("StartDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("EndDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("InitialVisitNum", typeof(System.Int16));
			col = table.Columns.Add("RemainingVisitNum", typeof(System.Int16));
			col = table.Columns.Add("AuthorizationCode", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReferredByProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReferringDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("CaseTypePhaseUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// Notes is a string column with no entry in GetPropertyMaxSize, so its size lookup
			// returns -1. Its database type is TEXT.
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("RelatedCauseState", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RelatedCauseUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OnsetDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OnsetFirstDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("NoWorkFromDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("NoWorkToDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("HospitalizationStartDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("HospitalizationEndDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			// The three flags EPSDT, FamilyPlanning and Emergency are nullable Booleans, unlike
			// Inactive, which has no AllowDBNull line and is listed as required.
			col = table.Columns.Add("EPSDT", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("FamilyPlanning", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("Emergency", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("COB", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Box10dNote", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LMPDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("EstimatedDateOfBirth", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResubmissionCode", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("EmergencyIndicatorUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DelayReasonUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DateLastSeenBySupervising", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("EPSDTReferralCondIndicator1Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("EPSDTReferralCondIndicator2Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("EPSDTReferralCondIndicator3Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("EPSDTReferralCondIndicator4Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClaimHeaderNoteCodeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClaimNote", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Box19", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdmittingDiagnosisCode9", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdmittingDiagnosisCode10", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdmittingDiagnosisCodeDescription", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdmissionSourceUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AdmissionTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientStatusUBUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ValueCode1Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ValueCode2Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ValueCode3Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ValueCode4Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			// The four value-code amounts are held as strings rather than numbers.
			// GetPropertyMaxSize caps each at 25 characters.
			col = table.Columns.Add("ValueCode1Amount", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ValueCode2Amount", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ValueCode3Amount", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ValueCode4Amount", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode1Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode2Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode3Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode4Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode1Date", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode2Date", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode3Date", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode4Date", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode5Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode6Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode7Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode8Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode5Date", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode6Date", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode7Date", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OccurrenceCode8Date", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OperatingProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("SupervisingProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AttendingProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OrderingProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("TypeOfBill", typeof(System.String));
			col.AllowDBNull = true;			
			// OnsetFirstQualifierUid is the last column added, which keeps its last place in the
			// columns array.
			col = table.Columns.Add("OnsetFirstQualifierUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// This must come after every Add, because the key column has to belong to the table
			// before it can be named in PrimaryKey. Assigning PrimaryKey sets Unique to true and
			// AllowDBNull to false on PatientCaseUid, so adding a second row with the same key, or
			// a row with a null key, throws.
			table.PrimaryKey = new DataColumn[]{ table.Columns["PatientCaseUid"] };
		}

		/// <summary>
		/// Scans the columns array with string ==, which is an ordinal, case-sensitive match. For
		/// example, "PatientUid" gives true and "patientuid" gives false. A null name gives false
		/// because no entry in the array is null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName) return true;
			return false;
		}


		/// <summary>
		/// Six names are required. Any other name, including an unknown or null one, gives false.
		/// Matching is case-sensitive, as in every switch in this class.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PatientCaseUid": return true;
				case "PatientUid": return true;
				case "InitialVisitNum": return true;
				case "RemainingVisitNum": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}
		/// <summary>
		/// The switch has no cases, so every name gives false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		/// <summary>
		/// Every name gives false, which agrees with the empty largeProperties array. Notes, the
		/// only TEXT column, is not treated as large either.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Returns the character limit for the string columns listed and -1 for everything else.
		/// That includes Notes, every non-string column and unknown names, so callers need to
		/// handle -1. For example, RelatedCauseState gives 2, and a three-character value would
		/// exceed it.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name": return 100;
				case "AuthorizationCode": return 30;
				case "RelatedCauseState": return 2;
				case "COB": return 10;
				case "Box10dNote": return 250;
				case "ResubmissionCode": return 50;
				case "ClaimNote": return 250;
				case "Box19": return 250;
				case "AdmittingDiagnosisCode9": return 25;
				case "AdmittingDiagnosisCode10": return 25;
				case "AdmittingDiagnosisCodeDescription": return 255;
				case "ValueCode1Amount": return 25;
				case "ValueCode2Amount": return 25;
				case "ValueCode3Amount": return 25;
				case "ValueCode4Amount": return 25;
				case "TypeOfBill": return 5;
			}
			return -1;
		}

		/// <summary>
		/// The switch has no cases, so every name gives -1: no column here is declared with a
		/// scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}   
			return -1;
		}

		/// <summary>
		/// Only the three SMALLINT columns have a precision. The value 5 is the number of digits in
		/// 32767, the largest Int16. Every other name, including an unknown one, gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "CaseNum": return 5;
				case "InitialVisitNum": return 5;
				case "RemainingVisitNum": return 5;
			}
			return -1;
		}
	
		/// <summary>
		/// Each listed DATETIME name returns DateTimeBehavior.None, and so does the fallback. The
		/// answer is therefore the same for any name, known or not, and the DATE columns reach that
		/// same fallback.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate") return DateTimeBehavior.None;
			if (propName == "OnsetDate") return DateTimeBehavior.None;
			if (propName == "OnsetFirstDate") return DateTimeBehavior.None;
			if (propName == "NoWorkFromDate") return DateTimeBehavior.None;
			if (propName == "NoWorkToDate") return DateTimeBehavior.None;
			if (propName == "HospitalizationStartDate") return DateTimeBehavior.None;
			if (propName == "HospitalizationEndDate") return DateTimeBehavior.None;
			if (propName == "LMPDate") return DateTimeBehavior.None;
			if (propName == "EstimatedDateOfBirth") return DateTimeBehavior.None;
			if (propName == "DateLastSeenBySupervising") return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type label for a column. Any name not listed throws
		/// ApplicationException; for example, "Foo" gives the message "Unable to find property
		/// Foo". There is no fallback, unlike GetPropertyType, so call HasColumn first when a name
		/// is not known to be mapped.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PatientCaseUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "AccountUid": return "UNIQUEIDENTIFIER";
				case "CaseTypeUid": return "UNIQUEIDENTIFIER";
				case "CaseNum": return "SMALLINT";
				case "Name": return "VARCHAR";
				case "StartDate": return "DATE";
				case "EndDate": return "DATE";
				case "InitialVisitNum": return "SMALLINT";
				case "RemainingVisitNum": return "SMALLINT";
				case "AuthorizationCode": return "VARCHAR";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "ReferredByProviderUid": return "UNIQUEIDENTIFIER";
				case "ReferringDate": return "DATE";
				case "CaseTypePhaseUid": return "UNIQUEIDENTIFIER";
				// Notes is the only TEXT column. It has no max size and is not treated as a large
				// property.
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				// Columns labelled DATETIME map to System.DateTime in GetPropertyType, while
				// columns labelled DATE map to NeoDate.
				case "LastModifiedDate": return "DATETIME";
				case "RelatedCauseState": return "VARCHAR";
				case "RelatedCauseUid": return "UNIQUEIDENTIFIER";
				case "OnsetDate": return "DATETIME";
				case "OnsetFirstDate": return "DATETIME";
				case "NoWorkFromDate": return "DATETIME";
				case "NoWorkToDate": return "DATETIME";
				case "HospitalizationStartDate": return "DATETIME";
				case "HospitalizationEndDate": return "DATETIME";
				case "EPSDT": return "BIT";
				case "FamilyPlanning": return "BIT";
				case "Emergency": return "BIT";
				case "COB": return "VARCHAR";
				case "Box10dNote": return "VARCHAR";
				case "LMPDate": return "DATETIME";
				case "EstimatedDateOfBirth": return "DATETIME";
				case "ResubmissionCode": return "VARCHAR";
				case "EmergencyIndicatorUid": return "UNIQUEIDENTIFIER";
				case "DelayReasonUid": return "UNIQUEIDENTIFIER";
				case "DateLastSeenBySupervising": return "DATETIME";
				case "EPSDTReferralCondIndicator1Uid": return "UNIQUEIDENTIFIER";
				case "EPSDTReferralCondIndicator2Uid": return "UNIQUEIDENTIFIER";
				case "EPSDTReferralCondIndicator3Uid": return "UNIQUEIDENTIFIER";
				case "EPSDTReferralCondIndicator4Uid": return "UNIQUEIDENTIFIER";
				case "ClaimHeaderNoteCodeUid": return "UNIQUEIDENTIFIER";
				case "ClaimNote": return "VARCHAR";
				case "Box19": return "VARCHAR";
				case "AdmittingDiagnosisCode9": return "VARCHAR";
				case "AdmittingDiagnosisCode10": return "VARCHAR";
				case "AdmittingDiagnosisCodeDescription": return "VARCHAR";
				case "AdmissionSourceUid": return "UNIQUEIDENTIFIER";
				case "AdmissionTypeUid": return "UNIQUEIDENTIFIER";
				case "PatientStatusUBUid": return "UNIQUEIDENTIFIER";
				case "ValueCode1Uid": return "UNIQUEIDENTIFIER";
				case "ValueCode2Uid": return "UNIQUEIDENTIFIER";
				case "ValueCode3Uid": return "UNIQUEIDENTIFIER";
				case "ValueCode4Uid": return "UNIQUEIDENTIFIER";
				case "ValueCode1Amount": return "VARCHAR";
				case "ValueCode2Amount": return "VARCHAR";
				case "ValueCode3Amount": return "VARCHAR";
				case "ValueCode4Amount": return "VARCHAR";
				case "OccurrenceCode1Uid": return "UNIQUEIDENTIFIER";
				case "OccurrenceCode2Uid": return "UNIQUEIDENTIFIER";
				case "OccurrenceCode3Uid": return "UNIQUEIDENTIFIER";
				case "OccurrenceCode4Uid": return "UNIQUEIDENTIFIER";
				// The occurrence-code dates are DATE columns, while their code columns are
				// UNIQUEIDENTIFIER, so each numbered code has a Guid paired with a date.
				case "OccurrenceCode1Date": return "DATE";
				case "OccurrenceCode2Date": return "DATE";
				case "OccurrenceCode3Date": return "DATE";
				case "OccurrenceCode4Date": return "DATE";
				case "OccurrenceCode5Uid": return "UNIQUEIDENTIFIER";
				case "OccurrenceCode6Uid": return "UNIQUEIDENTIFIER";
				case "OccurrenceCode7Uid": return "UNIQUEIDENTIFIER";
				case "OccurrenceCode8Uid": return "UNIQUEIDENTIFIER";
				case "OccurrenceCode5Date": return "DATE";
				case "OccurrenceCode6Date": return "DATE";
				case "OccurrenceCode7Date": return "DATE";
				case "OccurrenceCode8Date": return "DATE";
				case "OperatingProviderUid": return "UNIQUEIDENTIFIER";
				case "SupervisingProviderUid": return "UNIQUEIDENTIFIER";
				case "AttendingProviderUid": return "UNIQUEIDENTIFIER";
				case "OrderingProviderUid": return "UNIQUEIDENTIFIER";
				case "TypeOfBill": return "VARCHAR";
				case "OnsetFirstQualifierUid": return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Gives the .NET property type for a column: DATE columns come back as Neo.Core.NeoDate
		/// and DATETIME columns as System.DateTime. Names not listed go to base.GetPropertyType
		/// rather than throwing here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PatientCaseUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "AccountUid": return typeof(System.Guid);
				case "CaseTypeUid": return typeof(System.Guid);
				case "CaseNum": return typeof(System.Int16);
				case "Name": return typeof(System.String);
				// NeoDate here matches DATE in GetPropertyTypeName. The same holds for
				// ReferringDate and OccurrenceCode1Date through OccurrenceCode8Date.
				case "StartDate": return typeof(Neo.Core.NeoDate);
				case "EndDate": return typeof(Neo.Core.NeoDate);
				case "InitialVisitNum": return typeof(System.Int16);
				case "RemainingVisitNum": return typeof(System.Int16);
				case "AuthorizationCode": return typeof(System.String);
				case "ProviderUid": return typeof(System.Guid);
				case "ReferredByProviderUid": return typeof(System.Guid);
				case "ReferringDate": return typeof(Neo.Core.NeoDate);
				case "CaseTypePhaseUid": return typeof(System.Guid);
				case "Notes": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				// LastModifiedDate stays System.DateTime because it is DATETIME, not DATE. It is
				// also one of the required columns.
				case "LastModifiedDate": return typeof(System.DateTime);
				case "RelatedCauseState": return typeof(System.String);
				case "RelatedCauseUid": return typeof(System.Guid);
				case "OnsetDate": return typeof(System.DateTime);
				case "OnsetFirstDate": return typeof(System.DateTime);
				case "NoWorkFromDate": return typeof(System.DateTime);
				case "NoWorkToDate": return typeof(System.DateTime);
				case "HospitalizationStartDate": return typeof(System.DateTime);
				case "HospitalizationEndDate": return typeof(System.DateTime);
				case "EPSDT": return typeof(System.Boolean);
				case "FamilyPlanning": return typeof(System.Boolean);
				case "Emergency": return typeof(System.Boolean);
				case "COB": return typeof(System.String);
				case "Box10dNote": return typeof(System.String);
				case "LMPDate": return typeof(System.DateTime);
				case "EstimatedDateOfBirth": return typeof(System.DateTime);
				case "ResubmissionCode": return typeof(System.String);
				case "EmergencyIndicatorUid": return typeof(System.Guid);
				case "DelayReasonUid": return typeof(System.Guid);
				case "DateLastSeenBySupervising": return typeof(System.DateTime);
				case "EPSDTReferralCondIndicator1Uid": return typeof(System.Guid);
				case "EPSDTReferralCondIndicator2Uid": return typeof(System.Guid);
				case "EPSDTReferralCondIndicator3Uid": return typeof(System.Guid);
				case "EPSDTReferralCondIndicator4Uid": return typeof(System.Guid);
				case "ClaimHeaderNoteCodeUid": return typeof(System.Guid);
				case "ClaimNote": return typeof(System.String);
				case "Box19": return typeof(System.String);
				case "AdmittingDiagnosisCode9": return typeof(System.String);
				case "AdmittingDiagnosisCode10": return typeof(System.String);
				case "AdmittingDiagnosisCodeDescription": return typeof(System.String);
				case "AdmissionSourceUid": return typeof(System.Guid);
				case "AdmissionTypeUid": return typeof(System.Guid);
				case "PatientStatusUBUid": return typeof(System.Guid);
				case "ValueCode1Uid": return typeof(System.Guid);
				case "ValueCode2Uid": return typeof(System.Guid);
				case "ValueCode3Uid": return typeof(System.Guid);
				case "ValueCode4Uid": return typeof(System.Guid);
				case "ValueCode1Amount": return typeof(System.String);
				case "ValueCode2Amount": return typeof(System.String);
				case "ValueCode3Amount": return typeof(System.String);
				case "ValueCode4Amount": return typeof(System.String);
				case "OccurrenceCode1Uid": return typeof(System.Guid);
				case "OccurrenceCode2Uid": return typeof(System.Guid);
				case "OccurrenceCode3Uid": return typeof(System.Guid);
				case "OccurrenceCode4Uid": return typeof(System.Guid);
				case "OccurrenceCode1Date": return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode2Date": return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode3Date": return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode4Date": return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode5Uid": return typeof(System.Guid);
				case "OccurrenceCode6Uid": return typeof(System.Guid);
				case "OccurrenceCode7Uid": return typeof(System.Guid);
				case "OccurrenceCode8Uid": return typeof(System.Guid);
				case "OccurrenceCode5Date": return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode6Date": return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode7Date": return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode8Date": return typeof(Neo.Core.NeoDate);
				case "OperatingProviderUid": return typeof(System.Guid);
				case "SupervisingProviderUid": return typeof(System.Guid);
				case "AttendingProviderUid": return typeof(System.Guid);
				case "OrderingProviderUid": return typeof(System.Guid);
				case "TypeOfBill": return typeof(System.String);
				case "OnsetFirstQualifierUid": return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Returns null for every name, which matches the empty relations array and the empty
		/// dictionary from GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// Throws for every name, including mapped columns, so no property of this map has an XML
		/// root name. The message carries the name that was passed in.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// The single key column, a Guid, which WriteBasicSchema also sets as the DataTable primary
		/// key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{ "PatientCaseUid" };
		/// <summary>
		/// The master list of column names, in the order WriteBasicSchema adds them. HasColumn
		/// scans it, and the Columns property returns it directly.
		/// </summary>
		private static readonly string[] columns = new string[]{ "PatientCaseUid", "PatientUid", "AccountUid", "CaseTypeUid", "CaseNum", "Name", "StartDate", "EndDate", "InitialVisitNum", "RemainingVisitNum", "AuthorizationCode", "ProviderUid", "ReferredByProviderUid", "ReferringDate", "CaseTypePhaseUid", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "RelatedCauseState", "RelatedCauseUid", "OnsetDate", "OnsetFirstDate", "NoWorkFromDate", "NoWorkToDate", "HospitalizationStartDate", "HospitalizationEndDate", "EPSDT", "FamilyPlanning", "Emergency", "COB", "Box10dNote", "LMPDate", "EstimatedDateOfBirth", "ResubmissionCode", "EmergencyIndicatorUid", "DelayReasonUid", "DateLastSeenBySupervising", "EPSDTReferralCondIndicator1Uid", "EPSDTReferralCondIndicator2Uid", "EPSDTReferralCondIndicator3Uid", "EPSDTReferralCondIndicator4Uid", "ClaimHeaderNoteCodeUid", "ClaimNote", "Box19", "AdmittingDiagnosisCode9", "AdmittingDiagnosisCode10", "AdmittingDiagnosisCodeDescription", "AdmissionSourceUid", "AdmissionTypeUid", "PatientStatusUBUid", "ValueCode1Uid", "ValueCode2Uid", "ValueCode3Uid", "ValueCode4Uid", "ValueCode1Amount", "ValueCode2Amount", "ValueCode3Amount", "ValueCode4Amount", "OccurrenceCode1Uid", "OccurrenceCode2Uid", "OccurrenceCode3Uid", "OccurrenceCode4Uid", "OccurrenceCode1Date", "OccurrenceCode2Date", "OccurrenceCode3Date", "OccurrenceCode4Date", "OccurrenceCode5Uid", "OccurrenceCode6Uid", "OccurrenceCode7Uid", "OccurrenceCode8Uid", "OccurrenceCode5Date", "OccurrenceCode6Date", "OccurrenceCode7Date", "OccurrenceCode8Date", "OperatingProviderUid", "SupervisingProviderUid", "AttendingProviderUid", "OrderingProviderUid", "TypeOfBill", "OnsetFirstQualifierUid" };
		/// <summary>
		/// Holds the same names in the same order as columns, so Attributes and Columns describe
		/// the same set.
		/// </summary>
		private static readonly string[] attributes = new string[]{ "PatientCaseUid", "PatientUid", "AccountUid", "CaseTypeUid", "CaseNum", "Name", "StartDate", "EndDate", "InitialVisitNum", "RemainingVisitNum", "AuthorizationCode", "ProviderUid", "ReferredByProviderUid", "ReferringDate", "CaseTypePhaseUid", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate", "RelatedCauseState", "RelatedCauseUid", "OnsetDate", "OnsetFirstDate", "NoWorkFromDate", "NoWorkToDate", "HospitalizationStartDate", "HospitalizationEndDate", "EPSDT", "FamilyPlanning", "Emergency", "COB", "Box10dNote", "LMPDate", "EstimatedDateOfBirth", "ResubmissionCode", "EmergencyIndicatorUid", "DelayReasonUid", "DateLastSeenBySupervising", "EPSDTReferralCondIndicator1Uid", "EPSDTReferralCondIndicator2Uid", "EPSDTReferralCondIndicator3Uid", "EPSDTReferralCondIndicator4Uid", "ClaimHeaderNoteCodeUid", "ClaimNote", "Box19", "AdmittingDiagnosisCode9", "AdmittingDiagnosisCode10", "AdmittingDiagnosisCodeDescription", "AdmissionSourceUid", "AdmissionTypeUid", "PatientStatusUBUid", "ValueCode1Uid", "ValueCode2Uid", "ValueCode3Uid", "ValueCode4Uid", "ValueCode1Amount", "ValueCode2Amount", "ValueCode3Amount", "ValueCode4Amount", "OccurrenceCode1Uid", "OccurrenceCode2Uid", "OccurrenceCode3Uid", "OccurrenceCode4Uid", "OccurrenceCode1Date", "OccurrenceCode2Date", "OccurrenceCode3Date", "OccurrenceCode4Date", "OccurrenceCode5Uid", "OccurrenceCode6Uid", "OccurrenceCode7Uid", "OccurrenceCode8Uid", "OccurrenceCode5Date", "OccurrenceCode6Date", "OccurrenceCode7Date", "OccurrenceCode8Date", "OperatingProviderUid", "SupervisingProviderUid", "AttendingProviderUid", "OrderingProviderUid", "TypeOfBill", "OnsetFirstQualifierUid" };
		/// <summary>
		/// Empty arrays rather than null, so Relations, UniqueIndexes and LargeProperties can be
		/// enumerated without a null check.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary; ClassMaps returns it unchanged.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
	#endregion

}
