/*
 * Supplies the mapping metadata for ViewFormTitleVisit entities. The entities are backed by a
 * database object named ViewFormTitleVisit, which IsView reports as a view, keyed by one Guid
 * column, Uid. Static arrays hold the column, attribute, key, relation and index names, and the
 * overridden properties hand those shared arrays out as they are. WriteBasicSchema builds the
 * matching DataTable columns. The per-name switch methods (HasColumn, IsRequired,
 * GetPropertyMaxSize, GetPropertyPrecision, GetPropertyDateTimeBehavior, GetPropertyTypeName,
 * GetPropertyType) answer questions about one property at a time. A column name is repeated across
 * the arrays, the schema writer and these switches, so adding or renaming one means editing each
 * of them together.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Marks the map as left out of code-coverage measurement; the attribute has no effect on how
	/// the map behaves at run time.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFormTitleVisitMap : EntityMap
	{
		/// <summary>
		/// Single-entry key list; Uid is also the column WriteBasicSchema makes unique and sets as
		/// the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "Uid" };
		/// <summary>
		/// Database column names. The attributes array below lists the same names in the same
		/// order, and WriteBasicSchema adds its DataTable columns in that order as well.
		/// </summary>
		private static readonly string[] columns = new string[]{
			                                                       "Uid",
			                                                       "ExternalID",
			                                                       "MedicalRecordNumber",
			                                                       "FirstName",
			                                                       "MiddleName",
			                                                       "LastName",
			                                                       "Suffix",
			                                                       "FullName",
			                                                       "AkaFirstName",
			                                                       "AkaLastName",
			                                                       "AkaFullName",
			                                                       "Language",
			                                                       "Gender",
			                                                       "GenderIdentity",
			                                                       "SexualOrientation",
			                                                       "Race",
			                                                       "Ethnicity",
			                                                       "MaritalStatus",
			                                                       "DominantHand",
			                                                       "Birthdate",
			                                                       "Age",
			                                                       "PlanMemberID",
			                                                       "InsuranceCarrier",
			                                                       "InsurancePlan",
			                                                       "PayerPlanName",
			                                                       "PersonUid",
			                                                       "CompletedDate",
			                                                       "VisitDate",
			                                                       "CheckinDateTime",
			                                                       "DischargeDateTime",
			                                                       "AppointmentStatus",
			                                                       "Account",
			                                                       "RenderingProviderFirstName",
			                                                       "RenderingProviderMiddleName",
			                                                       "RenderingProviderLastName",
			                                                       "RenderingProviderFullName",
			                                                       "ServiceSite",
			                                                       "ClinicalNoteType",
			                                                       "VisitType",
			                                                       "Temperature",
			                                                       "TemperatureAmerican",
			                                                       "Height",
			                                                       "HeightAmerican",
			                                                       "Weight",
			                                                       "WeightAmerican",
			                                                       "Bmi",
			                                                       "HeartRate",
			                                                       "RespiratoryRate",
			                                                       "BloodPressure"
		                                                       };
		/// <summary>
		/// Entity property names; they match the column names one for one, so no property is
		/// renamed relative to its column.
		/// </summary>
		private static readonly string[] attributes = new string[]{
			                                                          "Uid",
			                                                          "ExternalID",
			                                                          "MedicalRecordNumber",
			                                                          "FirstName",
			                                                          "MiddleName",
			                                                          "LastName",
			                                                          "Suffix",
			                                                          "FullName",
			                                                          "AkaFirstName",
			                                                          "AkaLastName",
			                                                          "AkaFullName",
			                                                          "Language",
			                                                          "Gender",
			                                                          "GenderIdentity",
			                                                          "SexualOrientation",
			                                                          "Race",
			                                                          "Ethnicity",
			                                                          "MaritalStatus",
			                                                          "DominantHand",
			                                                          "Birthdate",
			                                                          "Age",
			                                                          "PlanMemberID",
			                                                          "InsuranceCarrier",
			                                                          "InsurancePlan",
			                                                          "PayerPlanName",
			                                                          "PersonUid",
			                                                          "CompletedDate",
			                                                          "VisitDate",
			                                                          "CheckinDateTime",
			                                                          "DischargeDateTime",
			                                                          "AppointmentStatus",
			                                                          "Account",
			                                                          "RenderingProviderFirstName",
			                                                          "RenderingProviderMiddleName",
			                                                          "RenderingProviderLastName",
			                                                          "RenderingProviderFullName",
			                                                          "ServiceSite",
			                                                          "ClinicalNoteType",
			                                                          "VisitType",
			                                                          "Temperature",
			                                                          "TemperatureAmerican",
			                                                          "Height",
			                                                          "HeightAmerican",
			                                                          "Weight",
			                                                          "WeightAmerican",
			                                                          "Bmi",
			                                                          "HeartRate",
			                                                          "RespiratoryRate",
			                                                          "BloodPressure"
		                                                          };
		/// <summary>
		/// Empty arrays rather than null, so code reading Relations or UniqueIndexes can enumerate
		/// them without a null check.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// No property is treated as large; IsLargeProperty agrees by returning false for every
		/// name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {
		}; 
		/// <summary>
		/// Created once and shared by every instance through ExtendedProperties; nothing in this
		/// class adds entries, so it holds only what callers put into it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps hands out this null rather than an empty dictionary, and ClassMapColumn is
		/// null as well, so no class mapping is declared for this entity.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// Wraps the given entities in a new typed EntityObjectList&lt;ViewFormTitleVisit&gt;; a
		/// null argument yields an empty list instead of an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFormTitleVisit> listItem = new EntityObjectList<ViewFormTitleVisit>();

			// Skipping AddRange when the argument is null is what keeps the returned list empty in
			// that case.
			if(list != null) 
			{
				listItem.AddRange(list);
			}

			return listItem;
		}

		/// <summary>
		/// The entity type and list type reported here must stay in step with CreateEntityList,
		/// which builds the same EntityObjectList&lt;ViewFormTitleVisit&gt;.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFormTitleVisit);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFormTitleVisit>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewFormTitleVisit";
			}
		}
		
		/// <summary>
		/// These getters return the static arrays themselves, not copies, so a caller that writes
		/// into one changes it for every user of this map.
		/// </summary>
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
		
		/// <summary>
		/// Reported as a view, and as a plain one, since IsUDFView is false.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// All three custom-command flags are false, so this map declares no custom update, insert
		/// or delete command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		
		/// <summary>
		/// Null, in line with the null ClassMaps dictionary above.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		//indexing support
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Always null, for any index name, including names that UniqueIndexes would list; callers
		/// must not assume an array comes back.
		/// </summary>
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
		/// Builds a new, empty Hashtable on each call, sized zero because the map declares no
		/// relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfoMap = new Hashtable(0);
						
			return relationInfoMap;
		}

		/// <summary>
		/// Returns a fresh NewGuidPkInitializer on each call, matching the Guid type of the Uid key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds one DataColumn per mapped column, in the same order as the columns array, and then
		/// sets Uid as the primary key. Most columns get AllowDBNull = true explicitly. Uid,
		/// VisitDate, TemperatureAmerican, HeightAmerican and WeightAmerican have no such line, and
		/// those are exactly the names IsRequired reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Uid is marked unique here, and the primary key set at the end of the method is built
			// on this column.
			col = table.Columns.Add("Uid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("MedicalRecordNumber", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FirstName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("MiddleName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Suffix", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FullName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaFirstName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaLastName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaFullName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Language", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Gender", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("GenderIdentity", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("SexualOrientation", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Race", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Ethnicity", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("MaritalStatus", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DominantHand", typeof(String));
			col.AllowDBNull = true;
			// Birthdate is held as a String, not a DateTime; GetPropertyType and
			// GetPropertyTypeName (VARCHAR, max size 30) agree with this.
			col = table.Columns.Add("Birthdate", typeof(String));
			col.AllowDBNull = true;
			// Age is the only Int32 among the person fields; its precision of 10 comes from
			// GetPropertyPrecision.
			col = table.Columns.Add("Age", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("PlanMemberID", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("InsuranceCarrier", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("InsurancePlan", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PayerPlanName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PersonUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("CompletedDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			// VisitDate is a DateTime in the DataTable, while GetPropertyType reports NeoDate and
			// GetPropertyTypeName reports DATE for it.
			col = table.Columns.Add("VisitDate", typeof(System.DateTime));
			col = table.Columns.Add("CheckinDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("DischargeDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("AppointmentStatus", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Account", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RenderingProviderFirstName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RenderingProviderMiddleName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RenderingProviderLastName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RenderingProviderFullName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSite", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClinicalNoteType", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitType", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Temperature", typeof(System.Double));
			col.AllowDBNull = true;
			// The three ...American columns are Int32, while Temperature, Height and Weight next
			// to them are Double.
			col = table.Columns.Add("TemperatureAmerican", typeof(System.Int32));
			col = table.Columns.Add("Height", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("HeightAmerican", typeof(System.Int32));
			col = table.Columns.Add("Weight", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("WeightAmerican", typeof(System.Int32));
			col = table.Columns.Add("Bmi", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("HeartRate", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("RespiratoryRate", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("BloodPressure", typeof(System.Double));
			col.AllowDBNull = true;
			// Set only after all columns exist, because the key array looks Uid up by name; placed
			// earlier, that lookup would find no Uid column.
			table.PrimaryKey = new DataColumn[]{table.Columns["Uid"]};
		}

		/// <summary>
		/// Case-sensitive match against the same names as the columns array; any other string,
		/// including null, falls to default and gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			switch(propName) 
			{
				case "Uid":
				case "ExternalID":
				case "MedicalRecordNumber":
				case "FirstName":
				case "MiddleName":
				case "LastName":
				case "Suffix":
				case "FullName":
				case "AkaFirstName":
				case "AkaLastName":
				case "AkaFullName":
				case "Language":
				case "Gender":
				case "GenderIdentity":
				case "SexualOrientation":
				case "Race":
				case "Ethnicity":
				case "MaritalStatus":
				case "DominantHand":
				case "Birthdate":
				case "Age":
				case "PlanMemberID":
				case "InsuranceCarrier":
				case "InsurancePlan":
				case "PayerPlanName":
				case "PersonUid":
				case "CompletedDate":
				case "VisitDate":
				case "CheckinDateTime":
				case "DischargeDateTime":
				case "AppointmentStatus":
				case "Account":
				case "RenderingProviderFirstName":
				case "RenderingProviderMiddleName":
				case "RenderingProviderLastName":
				case "RenderingProviderFullName":
				case "ServiceSite":
				case "ClinicalNoteType":
				case "VisitType":
				case "Temperature":
				case "TemperatureAmerican":
				case "Height":
				case "HeightAmerican":
				case "Weight":
				case "WeightAmerican":
				case "Bmi":
				case "HeartRate":
				case "RespiratoryRate":
				case "BloodPressure":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// The required names are exactly the five columns WriteBasicSchema adds without an
		/// AllowDBNull line; every other name, known or not, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName) 
			{
				case "Uid":
					return true;
				case "VisitDate":
					return true;
				case "TemperatureAmerican":
					return true;
				case "HeightAmerican":
					return true;
				case "WeightAmerican":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden: the switch has only a default branch, so every name, unknown ones
		/// included, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName) 
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName) 
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns a character limit for each string property. Names not listed, which covers every
		/// non-string property and unknown names, return -1. Some limits are written as sums; for
		/// example, SexualOrientation is 50 + 50 = 100.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName) 
			{
				case "ExternalID":
					return 25;
				case "MedicalRecordNumber":
					return 25;
				case "FirstName":
					return 50;
				case "MiddleName":
					return 50;
				case "LastName":
					return 50;
				case "Suffix":
					return 50;
				case "FullName":
					// FullName, AkaFullName and RenderingProviderFullName share the limit 225.
					return 225;
				case "AkaFirstName":
					return 50;
				case "AkaLastName":
					return 50;
				case "AkaFullName":
					return 225;
				case "Language":
					return 50;
				case "Gender":
					return 50;
				case "GenderIdentity":
					return 50;
				case "SexualOrientation":
					return 50 + 50;
				case "Race":
					return 50;
				case "Ethnicity":
					return 50;
				case "MaritalStatus":
					return 50;
				case "DominantHand":
					return 50;
				case "Birthdate":
					return 30;
				case "PlanMemberID":
					return 50;
				case "InsuranceCarrier":
					return 50 + 50;
				case "InsurancePlan":
					return 50 + 50;
				case "PayerPlanName":
					// Evaluates to 50 + 50 + 1 + 100 = 201.
					return 50 + 50 + 1 + 100;
				case "AppointmentStatus":
					return 50;
				case "Account":
					// Evaluates to 5 + 50 + 200 = 255.
					return 5 + 50 + 200;
				case "RenderingProviderFirstName":
					return 50;
				case "RenderingProviderMiddleName":
					return 50;
				case "RenderingProviderLastName":
					return 50;
				case "RenderingProviderFullName":
					return 225;
				case "ServiceSite":
					return 50;
				case "ClinicalNoteType":
					return 50 + 50;
				case "VisitType":
					return 50;
				// -1 is returned for Uid, PersonUid, the date and numeric properties and unknown
				// names alike, so it cannot tell a known non-string property from a missing one;
				// HasColumn makes that distinction.
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property has a scale; every name returns -1.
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
		/// Only the four Int32 properties have a precision, 10; Double columns such as Temperature
		/// and Bmi fall through to -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) 
			{
				case "Age":
					return 10;
				case "TemperatureAmerican":
					return 10;
				case "HeightAmerican":
					return 10;
				case "WeightAmerican":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// The three DATETIME columns are marked Local; VisitDate, typed DATE, and every other name
		/// get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) 
			{
				case "CompletedDate":
					return DateTimeBehavior.Local;
				case "CheckinDateTime":
					return DateTimeBehavior.Local;
				case "DischargeDateTime":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.None;
			}
			
		}
		
		/// <summary>
		/// Maps each property to a database type name. Unlike the other lookups, an unknown name
		/// throws ApplicationException instead of returning a default; for example, "Foo" gives the
		/// message "Unable to find property Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) 
			{
				case "Uid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "MedicalRecordNumber":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "MiddleName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "Suffix":
					return "VARCHAR";
				case "FullName":
					return "VARCHAR";
				case "AkaFirstName":
					return "VARCHAR";
				case "AkaLastName":
					return "VARCHAR";
				case "AkaFullName":
					return "VARCHAR";
				case "Language":
					return "VARCHAR";
				case "Gender":
					return "VARCHAR";
				case "GenderIdentity":
					return "VARCHAR";
				case "SexualOrientation":
					return "VARCHAR";
				case "Race":
					return "VARCHAR";
				case "Ethnicity":
					return "VARCHAR";
				case "MaritalStatus":
					return "VARCHAR";
				case "DominantHand":
					return "VARCHAR";
				case "Birthdate":
					return "VARCHAR";
				case "Age":
					return "INTEGER";
				case "PlanMemberID":
					return "VARCHAR";
				case "InsuranceCarrier":
					return "VARCHAR";
				case "InsurancePlan":
					return "VARCHAR";
				case "PayerPlanName":
					return "VARCHAR";
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "CompletedDate":
					return "DATETIME";
				case "VisitDate":
					return "DATE";
				case "CheckinDateTime":
					return "DATETIME";
				case "DischargeDateTime":
					return "DATETIME";
				case "AppointmentStatus":
					return "VARCHAR";
				case "Account":
					return "VARCHAR";
				case "RenderingProviderFirstName":
					return "VARCHAR";
				case "RenderingProviderMiddleName":
					return "VARCHAR";
				case "RenderingProviderLastName":
					return "VARCHAR";
				case "RenderingProviderFullName":
					return "VARCHAR";
				case "ServiceSite":
					return "VARCHAR";
				case "ClinicalNoteType":
					return "VARCHAR";
				case "VisitType":
					return "VARCHAR";
				case "Temperature":
					return "FLOAT";
				case "TemperatureAmerican":
					return "INTEGER";
				case "Height":
					return "FLOAT";
				case "HeightAmerican":
					return "INTEGER";
				case "Weight":
					return "FLOAT";
				case "WeightAmerican":
					return "INTEGER";
				case "Bmi":
					return "FLOAT";
				case "HeartRate":
					return "FLOAT";
				case "RespiratoryRate":
					return "FLOAT";
				case "BloodPressure":
					return "FLOAT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the CLR type of each property, matching WriteBasicSchema except for VisitDate,
		/// which is NeoDate here. Unknown names are passed on to the base map rather than rejected.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName) 
			{
				case "Uid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "MedicalRecordNumber":
					return typeof(System.String);
				case "FirstName":
					return typeof(System.String);
				case "MiddleName":
					return typeof(System.String);
				case "LastName":
					return typeof(System.String);
				case "Suffix":
					return typeof(System.String);
				case "FullName":
					return typeof(System.String);
				case "AkaFirstName":
					return typeof(System.String);
				case "AkaLastName":
					return typeof(System.String);
				case "AkaFullName":
					return typeof(System.String);
				case "Language":
					return typeof(System.String);
				case "Gender":
					return typeof(System.String);
				case "GenderIdentity":
					return typeof(System.String);
				case "SexualOrientation":
					return typeof(System.String);
				case "Race":
					return typeof(System.String);
				case "Ethnicity":
					return typeof(System.String);
				case "MaritalStatus":
					return typeof(System.String);
				case "DominantHand":
					return typeof(System.String);
				case "Birthdate":
					return typeof(System.String);
				case "Age":
					return typeof(System.Int32);
				case "PlanMemberID":
					return typeof(System.String);
				case "InsuranceCarrier":
					return typeof(System.String);
				case "InsurancePlan":
					return typeof(System.String);
				case "PayerPlanName":
					return typeof(System.String);
				case "PersonUid":
					return typeof(System.Guid);
				case "CompletedDate":
					return typeof(System.DateTime);
				case "VisitDate":
					return typeof(NeoDate);
				case "CheckinDateTime":
					return typeof(System.DateTime);
				case "DischargeDateTime":
					return typeof(System.DateTime);
				case "AppointmentStatus":
					return typeof(System.String);
				case "Account":
					return typeof(System.String);
				case "RenderingProviderFirstName":
					return typeof(System.String);
				case "RenderingProviderMiddleName":
					return typeof(System.String);
				case "RenderingProviderLastName":
					return typeof(System.String);
				case "RenderingProviderFullName":
					return typeof(System.String);
				case "ServiceSite":
					return typeof(System.String);
				case "ClinicalNoteType":
					return typeof(System.String);
				case "VisitType":
					return typeof(System.String);
				case "Temperature":
					return typeof(System.Double);
				case "TemperatureAmerican":
					return typeof(System.Int32);
				case "Height":
					return typeof(System.Double);
				case "HeightAmerican":
					return typeof(System.Int32);
				case "Weight":
					return typeof(System.Double);
				case "WeightAmerican":
					return typeof(System.Int32);
				case "Bmi":
					return typeof(System.Double);
				case "HeartRate":
					return typeof(System.Double);
				case "RespiratoryRate":
					return typeof(System.Double);
				case "BloodPressure":
					return typeof(System.Double);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property takes part in a relation, so every name, known or not, yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) 
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, known ones included, so no property has an XML root name in this
		/// map.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}

}
