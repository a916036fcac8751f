/*
 * Wraps one ListCpp data row as an entity object, with typed properties over its columns, nullable
 * companions for the optional numeric columns, three parent lookups and seventeen child relation
 * objects. Column reads and writes go either through GetRowValue/SetRowValue or straight to the
 * DataRow inside PerformUsingReadLock/PerformUsingWriteLock on the context's EntityObjectLock,
 * keyed by emap.TableName. The constructor must run first: it fills column defaults for a created
 * row and registers every relation under the same name it later looks up in EntityMap.
 * GetProperty, SetProperty and IsDBNullValue give string-keyed access to the same columns and map
 * DBNull to and from null. IsComplete reports whether the ten columns it checks hold values.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Excluded from code coverage measurement. The class adds no state beyond the relation fields;
	/// all column data lives in the base object's Row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCppBase : EntityObject<ListCpp>
	{
		/// <summary>
		/// The seventeen relation fields are assigned once in the constructor and never reassigned.
		/// Each is exposed by a read-only property of the same name without the underscore, so
		/// callers always get the same instance for this object.
		/// </summary>
		private readonly ClinicCenterCppRelation _ClinicCenterCppCpp;
		private readonly CppAssessmentFormRelation _CppAssessmentFormCpp;
		private readonly CppCCRelation _CppCCCpp;
		private readonly CppDiagnosisRelation _CppDiagnosisCpp;
		private readonly CppDietRelation _CppDietCpp;
		private readonly CppEduFormRelation _CppEduFormCpp;
		private readonly CppExerciseRelation _CppExerciseCpp;
		private readonly CppHpiRelation _CppHpiCpp;
		private readonly CppMedicationRelation _CppMedicationCpp;
		private readonly CppPatientInstructionRelation _CppPatientInstructionCpp;
		private readonly CppPERelation _CppPECpp;
		private readonly CppPEDescriptionRelation _CppPEDescriptionCpp;
		private readonly CppRosRelation _CppRosCpp;
		private readonly CppSORelation _CppSOCpp;
		private readonly CppSPRelation _CppSPCpp;
		private readonly ProviderCppRelation _ProviderCppCpp;
		private readonly SpecialtyCppRelation _SpecialtyCppCpp;
		public ListCppBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext)
		{
			// Defaults are written only when IsCreated is true. A row handed in for an existing
			// record keeps whatever DBNull cells it has.
			if ( this.IsCreated )
			{
				// The defaults are written under the table's write lock so that other code using
				// the same context lock does not see the row half filled.
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				// Each check fills only a DBNull cell, so a value already placed in the row before
				// construction is kept. A new object gets a fresh Guid key here.
				if (this.Row["CppUid"] == System.DBNull.Value) this.Row["CppUid"] = System.Guid.NewGuid();
				// UserDefined starts at 1 and Inactive at false. Both columns are required by
				// IsComplete, so a created row meets those two checks without further work.
				if (this.Row["UserDefined"] == System.DBNull.Value) this.Row["UserDefined"] = (Int16)1;
				if (this.Row["Inactive"] == System.DBNull.Value) this.Row["Inactive"] = false;
				// Type gets 0 even though IsComplete does not require it. After construction
				// TypeNull therefore reports 0, not null, until something clears it.
				if (this.Row["Type"] == System.DBNull.Value) this.Row["Type"] = (Int16)0;
				if (this.Row["IsDietRegular"] == System.DBNull.Value) this.Row["IsDietRegular"] = false;
				if (this.Row["IsDietSoft"] == System.DBNull.Value) this.Row["IsDietSoft"] = false;
				if (this.Row["IsDietLiquid"] == System.DBNull.Value) this.Row["IsDietLiquid"] = false;
				if (this.Row["IsDietLowSodium"] == System.DBNull.Value) this.Row["IsDietLowSodium"] = false;
				if (this.Row["IsDietAda"] == System.DBNull.Value) this.Row["IsDietAda"] = false;
				if (this.Row["IsDietLowFat"] == System.DBNull.Value) this.Row["IsDietLowFat"] = false;
				// The timestamp is stored in UTC. The LastModifiedDate getter converts it to local
				// time when read, so the stored and returned values differ by the local offset.
				if (this.Row["LastModifiedDate"] == System.DBNull.Value) this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				  });
			}
			// Each child relation is built with this object as owner, its name, and
			// System.Data.Rule.None followed by System.Data.Rule.Cascade, then registered by
			// AddRelation. The same string is used for the relation object, the EntityMap lookup
			// and the AddRelation key, so a rename must change all three together.
			_ClinicCenterCppCpp = new ClinicCenterCppRelation(this, "ClinicCenterCppCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("ClinicCenterCppCpp", this.EntityMap.GetRelationInfo("ClinicCenterCppCpp"), _ClinicCenterCppCpp);
			_CppAssessmentFormCpp = new CppAssessmentFormRelation(this, "CppAssessmentFormCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppAssessmentFormCpp", this.EntityMap.GetRelationInfo("CppAssessmentFormCpp"), _CppAssessmentFormCpp);
			_CppCCCpp = new CppCCRelation(this, "CppCCCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppCCCpp", this.EntityMap.GetRelationInfo("CppCCCpp"), _CppCCCpp);
			_CppDiagnosisCpp = new CppDiagnosisRelation(this, "CppDiagnosisCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppDiagnosisCpp", this.EntityMap.GetRelationInfo("CppDiagnosisCpp"), _CppDiagnosisCpp);
			_CppDietCpp = new CppDietRelation(this, "CppDietCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppDietCpp", this.EntityMap.GetRelationInfo("CppDietCpp"), _CppDietCpp);
			_CppEduFormCpp = new CppEduFormRelation(this, "CppEduFormCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppEduFormCpp", this.EntityMap.GetRelationInfo("CppEduFormCpp"), _CppEduFormCpp);
			_CppExerciseCpp = new CppExerciseRelation(this, "CppExerciseCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppExerciseCpp", this.EntityMap.GetRelationInfo("CppExerciseCpp"), _CppExerciseCpp);
			_CppHpiCpp = new CppHpiRelation(this, "CppHpiCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppHpiCpp", this.EntityMap.GetRelationInfo("CppHpiCpp"), _CppHpiCpp);
			_CppMedicationCpp = new CppMedicationRelation(this, "CppMedicationCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppMedicationCpp", this.EntityMap.GetRelationInfo("CppMedicationCpp"), _CppMedicationCpp);
			_CppPatientInstructionCpp = new CppPatientInstructionRelation(this, "CppPatientInstructionCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppPatientInstructionCpp", this.EntityMap.GetRelationInfo("CppPatientInstructionCpp"), _CppPatientInstructionCpp);
			_CppPECpp = new CppPERelation(this, "CppPECpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppPECpp", this.EntityMap.GetRelationInfo("CppPECpp"), _CppPECpp);
			_CppPEDescriptionCpp = new CppPEDescriptionRelation(this, "CppPEDescriptionCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppPEDescriptionCpp", this.EntityMap.GetRelationInfo("CppPEDescriptionCpp"), _CppPEDescriptionCpp);
			_CppRosCpp = new CppRosRelation(this, "CppRosCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppRosCpp", this.EntityMap.GetRelationInfo("CppRosCpp"), _CppRosCpp);
			_CppSOCpp = new CppSORelation(this, "CppSOCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppSOCpp", this.EntityMap.GetRelationInfo("CppSOCpp"), _CppSOCpp);
			_CppSPCpp = new CppSPRelation(this, "CppSPCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("CppSPCpp", this.EntityMap.GetRelationInfo("CppSPCpp"), _CppSPCpp);
			_ProviderCppCpp = new ProviderCppRelation(this, "ProviderCppCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("ProviderCppCpp", this.EntityMap.GetRelationInfo("ProviderCppCpp"), _ProviderCppCpp);
			_SpecialtyCppCpp = new SpecialtyCppRelation(this, "SpecialtyCppCpp", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("SpecialtyCppCpp", this.EntityMap.GetRelationInfo("SpecialtyCppCpp"), _SpecialtyCppCpp);
			// The three parent relations are registered from map info alone, with no relation
			// object. Their parent objects are reached through the CppGroup, PETemplate and
			// Specialty properties, which read the matching Uid column.
			this.AddRelation("CppGroup", this.EntityMap.GetRelationInfo("CppGroup"));
			this.AddRelation("PETemplate", this.EntityMap.GetRelationInfo("PETemplate"));
			this.AddRelation("Specialty", this.EntityMap.GetRelationInfo("Specialty"));
		}
		



		/// <summary>
		/// Primary key column. New objects get a Guid from the constructor, and SetProperty turns a
		/// null value into Guid.Empty rather than DBNull.
		/// </summary>
		public virtual System.Guid CppUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("CppUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("CppUid", value, true);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return this.GetRowValue<string>("ExternalID", false);
			}
			set
			{
				this.SetRowValue<string>("ExternalID", value, false);
			}
		}

		/// <summary>
		/// Foreign key read by CppGroup and CppGroupPreferred. Writing a different Guid here
		/// changes which group those properties resolve.
		/// </summary>
		public virtual System.Guid CppGroupUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("CppGroupUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("CppGroupUid", value, false);
			}
		}

		/// <summary>
		/// Name is the only column checked by IsComplete that the constructor leaves without a
		/// default, so a newly created object stays incomplete until Name is set.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return this.GetRowValue<string>("Name", true);
			}
			set
			{
				this.SetRowValue<string>("Name", value, true);
			}
		}

		/// <summary>
		/// Foreign key read by PETemplate and PETemplatePreferred.
		/// </summary>
		public virtual System.Guid PETemplateUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PETemplateUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PETemplateUid", value, false);
			}
		}

		public virtual short UserDefined
		{
			get
			{
				return this.GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				this.SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		/// <summary>
		/// Foreign key read by Specialty and SpecialtyPreferred.
		/// </summary>
		public virtual System.Guid SpecialtyUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("SpecialtyUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("SpecialtyUid", value, false);
			}
		}

		/// <summary>
		/// This reads through GetRowValue and cannot show whether the cell is DBNull. Use TypeNull
		/// or IsDBNullValue("Type") when that distinction matters.
		/// </summary>
		public virtual short Type
		{
			get
			{
				return this.GetRowValue<System.Int16>("Type", false);
			}
			set
			{
				this.SetRowValue<System.Int16>("Type", value, false);
			}
		}
		
		/// <summary>
		/// The getter checks the raw cell under the read lock and returns null for DBNull;
		/// otherwise it delegates to Type. The setter writes DBNull for null and otherwise assigns
		/// through the Type setter, so the non-null path behaves exactly like setting Type.
		/// </summary>
		public virtual System.Nullable<short> TypeNull
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				object value = this.Row["Type"];
				if (value == System.DBNull.Value)
				return default(System.Nullable<short>);
				else
				return Type;
				  });
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				if (value == null)
				this.Row["Type"] = System.DBNull.Value;
				else
				Type = value.Value;
				  });
			}
		}
		
		/// <summary>
		/// Optional column, not required by IsComplete and given no constructor default, so it may
		/// hold DBNull on new and loaded rows alike.
		/// </summary>
		public virtual int ReturnNum
		{
			get
			{
				return this.GetRowValue<System.Int32>("ReturnNum", false);
			}
			set
			{
				this.SetRowValue<System.Int32>("ReturnNum", value, false);
			}
		}
		
		/// <summary>
		/// Same null mapping as TypeNull, for ReturnNum: DBNull reads as null, and assigning null
		/// writes DBNull.
		/// </summary>
		public virtual System.Nullable<int> ReturnNumNull
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				object value = this.Row["ReturnNum"];
				if (value == System.DBNull.Value)
				return default(System.Nullable<int>);
				else
				return ReturnNum;
				  });
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				if (value == null)
				this.Row["ReturnNum"] = System.DBNull.Value;
				else
				ReturnNum = value.Value;
				  });
			}
		}
		
		public virtual int ReturnUnitID
		{
			get
			{
				return this.GetRowValue<System.Int32>("ReturnUnitID", false);
			}
			set
			{
				this.SetRowValue<System.Int32>("ReturnUnitID", value, false);
			}
		}
		
		/// <summary>
		/// Same null mapping as TypeNull, for ReturnUnitID.
		/// </summary>
		public virtual System.Nullable<int> ReturnUnitIDNull
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				object value = this.Row["ReturnUnitID"];
				if (value == System.DBNull.Value)
				return default(System.Nullable<int>);
				else
				return ReturnUnitID;
				  });
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				if (value == null)
				this.Row["ReturnUnitID"] = System.DBNull.Value;
				else
				ReturnUnitID = value.Value;
				  });
			}
		}
		
		/// <summary>
		/// The column name is spelled ExcerciseStyleID in the row, the property and the string keys
		/// below. All of these must match the table column exactly.
		/// </summary>
		public virtual int ExcerciseStyleID
		{
			get
			{
				return this.GetRowValue<System.Int32>("ExcerciseStyleID", false);
			}
			set
			{
				this.SetRowValue<System.Int32>("ExcerciseStyleID", value, false);
			}
		}
		
		/// <summary>
		/// Same null mapping as TypeNull, for ExcerciseStyleID.
		/// </summary>
		public virtual System.Nullable<int> ExcerciseStyleIDNull
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				object value = this.Row["ExcerciseStyleID"];
				if (value == System.DBNull.Value)
				return default(System.Nullable<int>);
				else
				return ExcerciseStyleID;
				  });
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				if (value == null)
				this.Row["ExcerciseStyleID"] = System.DBNull.Value;
				else
				ExcerciseStyleID = value.Value;
				  });
			}
		}
		
		public virtual int ExerciseSuggestionID
		{
			get
			{
				return this.GetRowValue<System.Int32>("ExerciseSuggestionID", false);
			}
			set
			{
				this.SetRowValue<System.Int32>("ExerciseSuggestionID", value, false);
			}
		}
		
		/// <summary>
		/// Same null mapping as TypeNull, for ExerciseSuggestionID.
		/// </summary>
		public virtual System.Nullable<int> ExerciseSuggestionIDNull
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				object value = this.Row["ExerciseSuggestionID"];
				if (value == System.DBNull.Value)
				return default(System.Nullable<int>);
				else
				return ExerciseSuggestionID;
				  });
			}
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				if (value == null)
				this.Row["ExerciseSuggestionID"] = System.DBNull.Value;
				else
				ExerciseSuggestionID = value.Value;
				  });
			}
		}

		/// <summary>
		/// All six diet flag columns get false in the constructor and are required by IsComplete.
		/// </summary>
		public virtual bool IsDietRegular
		{
			get
			{
				return this.GetRowValue<System.Boolean>("IsDietRegular", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("IsDietRegular", value, true);
			}
		}

		public virtual bool IsDietSoft
		{
			get
			{
				return this.GetRowValue<System.Boolean>("IsDietSoft", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("IsDietSoft", value, true);
			}
		}

		public virtual bool IsDietLiquid
		{
			get
			{
				return this.GetRowValue<System.Boolean>("IsDietLiquid", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("IsDietLiquid", value, true);
			}
		}

		public virtual bool IsDietLowSodium
		{
			get
			{
				return this.GetRowValue<System.Boolean>("IsDietLowSodium", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("IsDietLowSodium", value, true);
			}
		}

		public virtual bool IsDietAda
		{
			get
			{
				return this.GetRowValue<System.Boolean>("IsDietAda", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("IsDietAda", value, true);
			}
		}

		public virtual bool IsDietLowFat
		{
			get
			{
				return this.GetRowValue<System.Boolean>("IsDietLowFat", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("IsDietLowFat", value, true);
			}
		}

		/// <summary>
		/// Optional text column. Through SetProperty a null clears it to DBNull, and through
		/// GetProperty DBNull comes back as null.
		/// </summary>
		public virtual string BririrenText
		{
			get
			{
				return this.GetRowValue<string>("BririrenText", false);
			}
			set
			{
				this.SetRowValue<string>("BririrenText", value, false);
			}
		}

		/// <summary>
		/// Optional text column with the same null handling as BririrenText.
		/// </summary>
		public virtual string SymptomText
		{
			get
			{
				return this.GetRowValue<string>("SymptomText", false);
			}
			set
			{
				this.SetRowValue<string>("SymptomText", value, false);
			}
		}

		/// <summary>
		/// Guid column, not required by IsComplete. A null passed to SetProperty is stored as
		/// Guid.Empty, not DBNull.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// The column holds UTC, and the property converts it in both directions. For example, in a
		/// UTC+2 zone a stored 10:00 reads as 12:00, and assigning 12:00 local stores 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var res = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue passes through unchanged, so an unset value is not shifted by
				// the offset. Converting it could move it below the minimum or change the
				// sentinel.
				return ((res == DateTime.MinValue) ? res : res.ToLocalTime());
			}
			set
			{
				// Convert.ChangeType of a DateTime to DateTime returns the same value.
				// ToUniversalTime treats a value of Unspecified kind as local time and leaves a
				// Utc value as it is.
				var v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", 
						(v == DateTime.MinValue ? v : v.ToUniversalTime()), true);
			}
		}
		/// <summary>
		/// The key is read under the read lock, but the parent is resolved outside it through
		/// GetRelatedObject using the entity name ListCppGroup. A DBNull key gives null without any
		/// lookup.
		/// </summary>
		public virtual ListCppGroup CppGroup
		{
			get
			{
				object v = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName,
				  () => { return this.Row["CppGroupUid"]; });
				if (v != System.DBNull.Value)
					return (ListCppGroup)this.GetRelatedObject("ListCppGroup", v);
				return null;
			}
			set
			{
				// The setter hands the parent and the key column names to SetRelatedObject, which
				// updates CppGroupUid from the given object.
				this.SetRelatedObject(value, "CppGroupUid", "CppGroupUid");
			}
		}
		/// <summary>
		/// Differs from CppGroup only in how the parent is found: it goes straight to the context
		/// with LoadRules.Preferred, and resolves while still holding the read lock. The setter is
		/// identical to CppGroup's.
		/// </summary>
		public virtual ListCppGroup CppGroupPreferred
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				object v = this.Row["CppGroupUid"];
				if (v != System.DBNull.Value)
					return this.Context.GetObjectFromTable<ListCppGroup>(v, ObjectContext.LoadRules.Preferred);
				return null;
				  });
			}
			set
			{
				this.SetRelatedObject(value, "CppGroupUid", "CppGroupUid");
			}
		}

		/// <summary>
		/// Same pattern as CppGroup, resolving ListPETemplate from PETemplateUid.
		/// </summary>
		public virtual ListPETemplate PETemplate
		{
			get
			{
				object v = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName,
				  () => { return this.Row["PETemplateUid"]; });
				if (v != System.DBNull.Value)
					return (ListPETemplate)this.GetRelatedObject("ListPETemplate", v);
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "PETemplateUid", "PETemplateUid");
			}
		}
		/// <summary>
		/// Same pattern as CppGroupPreferred, for ListPETemplate.
		/// </summary>
		public virtual ListPETemplate PETemplatePreferred
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				object v = this.Row["PETemplateUid"];
				if (v != System.DBNull.Value)
					return this.Context.GetObjectFromTable<ListPETemplate>(v, ObjectContext.LoadRules.Preferred);
				return null;
				  });
			}
			set
			{
				this.SetRelatedObject(value, "PETemplateUid", "PETemplateUid");
			}
		}

		/// <summary>
		/// Same pattern as CppGroup, resolving ListSpecialty from SpecialtyUid.
		/// </summary>
		public virtual ListSpecialty Specialty
		{
			get
			{
				object v = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName,
				  () => { return this.Row["SpecialtyUid"]; });
				if (v != System.DBNull.Value)
					return (ListSpecialty)this.GetRelatedObject("ListSpecialty", v);
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid");
			}
		}
		/// <summary>
		/// Same pattern as CppGroupPreferred, for ListSpecialty.
		/// </summary>
		public virtual ListSpecialty SpecialtyPreferred
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
				  this.Context.EntityObjectLock, emap.TableName, () =>
				  {
				object v = this.Row["SpecialtyUid"];
				if (v != System.DBNull.Value)
					return this.Context.GetObjectFromTable<ListSpecialty>(v, ObjectContext.LoadRules.Preferred);
				return null;
				  });
			}
			set
			{
				this.SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid");
			}
		}
		/// <summary>
		/// Each relation property returns the instance created and registered in the constructor.
		/// It never returns null once construction has finished.
		/// </summary>
		public ClinicCenterCppRelation ClinicCenterCppCpp
		{
			get
			{
				return _ClinicCenterCppCpp;
			}
		}
		public CppAssessmentFormRelation CppAssessmentFormCpp
		{
			get
			{
				return _CppAssessmentFormCpp;
			}
		}
		public CppCCRelation CppCCCpp
		{
			get
			{
				return _CppCCCpp;
			}
		}
		public CppDiagnosisRelation CppDiagnosisCpp
		{
			get
			{
				return _CppDiagnosisCpp;
			}
		}
		public CppDietRelation CppDietCpp
		{
			get
			{
				return _CppDietCpp;
			}
		}
		public CppEduFormRelation CppEduFormCpp
		{
			get
			{
				return _CppEduFormCpp;
			}
		}
		public CppExerciseRelation CppExerciseCpp
		{
			get
			{
				return _CppExerciseCpp;
			}
		}
		public CppHpiRelation CppHpiCpp
		{
			get
			{
				return _CppHpiCpp;
			}
		}
		public CppMedicationRelation CppMedicationCpp
		{
			get
			{
				return _CppMedicationCpp;
			}
		}
		public CppPatientInstructionRelation CppPatientInstructionCpp
		{
			get
			{
				return _CppPatientInstructionCpp;
			}
		}
		public CppPERelation CppPECpp
		{
			get
			{
				return _CppPECpp;
			}
		}
		public CppPEDescriptionRelation CppPEDescriptionCpp
		{
			get
			{
				return _CppPEDescriptionCpp;
			}
		}
		public CppRosRelation CppRosCpp
		{
			get
			{
				return _CppRosCpp;
			}
		}
		public CppSORelation CppSOCpp
		{
			get
			{
				return _CppSOCpp;
			}
		}
		public CppSPRelation CppSPCpp
		{
			get
			{
				return _CppSPCpp;
			}
		}
		public ProviderCppRelation ProviderCppCpp
		{
			get
			{
				return _ProviderCppCpp;
			}
		}
		public SpecialtyCppRelation SpecialtyCppCpp
		{
			get
			{
				return _SpecialtyCppCpp;
			}
		}
		
		/// <summary>
		/// Answers by checking the raw row cell under the read lock, so the result is true only for
		/// DBNull. A Guid column set to Guid.Empty is not DBNull and returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
			  this.Context.EntityObjectLock, emap.TableName, () =>
			  {
			if (propName == "CppUid")
				return this.Row["CppUid"] == System.DBNull.Value;

			if (propName == "ExternalID")
				return this.Row["ExternalID"] == System.DBNull.Value;

			if (propName == "CppGroupUid")
				return this.Row["CppGroupUid"] == System.DBNull.Value;

			if (propName == "Name")
				return this.Row["Name"] == System.DBNull.Value;

			if (propName == "PETemplateUid")
				return this.Row["PETemplateUid"] == System.DBNull.Value;

			if (propName == "UserDefined")
				return this.Row["UserDefined"] == System.DBNull.Value;

			if (propName == "Inactive")
				return this.Row["Inactive"] == System.DBNull.Value;

			if (propName == "SpecialtyUid")
				return this.Row["SpecialtyUid"] == System.DBNull.Value;

			if (propName == "Type")
				return this.Row["Type"] == System.DBNull.Value;

			if (propName == "ReturnNum")
				return this.Row["ReturnNum"] == System.DBNull.Value;

			if (propName == "ReturnUnitID")
				return this.Row["ReturnUnitID"] == System.DBNull.Value;

			if (propName == "ExcerciseStyleID")
				return this.Row["ExcerciseStyleID"] == System.DBNull.Value;

			if (propName == "ExerciseSuggestionID")
				return this.Row["ExerciseSuggestionID"] == System.DBNull.Value;

			if (propName == "IsDietRegular")
				return this.Row["IsDietRegular"] == System.DBNull.Value;

			if (propName == "IsDietSoft")
				return this.Row["IsDietSoft"] == System.DBNull.Value;

			if (propName == "IsDietLiquid")
				return this.Row["IsDietLiquid"] == System.DBNull.Value;

			if (propName == "IsDietLowSodium")
				return this.Row["IsDietLowSodium"] == System.DBNull.Value;

			if (propName == "IsDietAda")
				return this.Row["IsDietAda"] == System.DBNull.Value;

			if (propName == "IsDietLowFat")
				return this.Row["IsDietLowFat"] == System.DBNull.Value;

			if (propName == "BririrenText")
				return this.Row["BririrenText"] == System.DBNull.Value;

			if (propName == "SymptomText")
				return this.Row["SymptomText"] == System.DBNull.Value;

			if (propName == "LastModifiedByUid")
				return this.Row["LastModifiedByUid"] == System.DBNull.Value;

			if (propName == "LastModifiedDate")
				return this.Row["LastModifiedDate"] == System.DBNull.Value;

			// An unrecognised name returns false here and is not passed to the base class. The
			// three parent relation names also return false.
			return false;
			  });
		}

		/// <summary>
		/// True only when all ten checked columns are non-DBNull. The other columns are optional,
		/// including Type and LastModifiedDate, which the constructor does default.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Unlike the other row reads in this class, these cells are read without taking
				// the table lock.
				return this.Row["CppUid"] != System.DBNull.Value && 
						this.Row["Name"] != System.DBNull.Value && 
						this.Row["UserDefined"] != System.DBNull.Value && 
						this.Row["Inactive"] != System.DBNull.Value && 
						this.Row["IsDietRegular"] != System.DBNull.Value && 
						this.Row["IsDietSoft"] != System.DBNull.Value && 
						this.Row["IsDietLiquid"] != System.DBNull.Value && 
						this.Row["IsDietLowSodium"] != System.DBNull.Value && 
						this.Row["IsDietAda"] != System.DBNull.Value && 
						this.Row["IsDietLowFat"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Matches names one at a time and returns boxed values. DBNull cells become a typed null,
		/// and relation names return the parent object.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Guid columns are returned through their typed property with no DBNull check, so a
			// DBNull key comes back as whatever GetRowValue gives for it.
			if (propName == "CppUid")
				return this.CppUid;

			// The (string)null cast gives both branches of the conditional one type, so DBNull
			// comes back as a null reference.
			if (propName == "ExternalID")
				return this.Row["ExternalID"] == System.DBNull.Value ? (string)null : this.ExternalID;

			if (propName == "CppGroupUid")
				return this.CppGroupUid;

			if (propName == "Name")
				return this.Row["Name"] == System.DBNull.Value ? (string)null : this.Name;

			if (propName == "PETemplateUid")
				return this.PETemplateUid;

			// The nullable casts let a DBNull cell come back as null instead of a default such as
			// 0 or false.
			if (propName == "UserDefined")
				return this.Row["UserDefined"] == System.DBNull.Value ? (Int16?)null : this.UserDefined;

			if (propName == "Inactive")
				return this.Row["Inactive"] == System.DBNull.Value ? (bool?)null : this.Inactive;

			if (propName == "SpecialtyUid")
				return this.SpecialtyUid;

			if (propName == "Type")
				return this.Row["Type"] == System.DBNull.Value ? (Int16?)null : this.Type;

			if (propName == "ReturnNum")
				return this.Row["ReturnNum"] == System.DBNull.Value ? (Int32?)null : this.ReturnNum;

			if (propName == "ReturnUnitID")
				return this.Row["ReturnUnitID"] == System.DBNull.Value ? (Int32?)null : this.ReturnUnitID;

			if (propName == "ExcerciseStyleID")
				return this.Row["ExcerciseStyleID"] == System.DBNull.Value ? (Int32?)null : this.ExcerciseStyleID;

			if (propName == "ExerciseSuggestionID")
				return this.Row["ExerciseSuggestionID"] == System.DBNull.Value ? (Int32?)null : this.ExerciseSuggestionID;

			if (propName == "IsDietRegular")
				return this.Row["IsDietRegular"] == System.DBNull.Value ? (bool?)null : this.IsDietRegular;

			if (propName == "IsDietSoft")
				return this.Row["IsDietSoft"] == System.DBNull.Value ? (bool?)null : this.IsDietSoft;

			if (propName == "IsDietLiquid")
				return this.Row["IsDietLiquid"] == System.DBNull.Value ? (bool?)null : this.IsDietLiquid;

			if (propName == "IsDietLowSodium")
				return this.Row["IsDietLowSodium"] == System.DBNull.Value ? (bool?)null : this.IsDietLowSodium;

			if (propName == "IsDietAda")
				return this.Row["IsDietAda"] == System.DBNull.Value ? (bool?)null : this.IsDietAda;

			if (propName == "IsDietLowFat")
				return this.Row["IsDietLowFat"] == System.DBNull.Value ? (bool?)null : this.IsDietLowFat;

			if (propName == "BririrenText")
				return this.Row["BririrenText"] == System.DBNull.Value ? (string)null : this.BririrenText;

			if (propName == "SymptomText")
				return this.Row["SymptomText"] == System.DBNull.Value ? (string)null : this.SymptomText;

			if (propName == "LastModifiedByUid")
				return this.LastModifiedByUid;

			// The non-null branch goes through LastModifiedDate, so the caller gets local time,
			// not the stored UTC value.
			if (propName == "LastModifiedDate")
				return this.Row["LastModifiedDate"] == System.DBNull.Value ? (System.DateTime?)null : this.LastModifiedDate;

			// Relation names resolve through the non-Preferred getters. They return null when the
			// key column is DBNull.
			if (propName == "CppGroup")
				return this.CppGroup;

			if (propName == "PETemplate")
				return this.PETemplate;

			if (propName == "Specialty")
				return this.Specialty;

			// Names this class does not know, such as the child relation names, are handed to the
			// base class.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Converts the untyped value with Convert.ChangeType and assigns it through the typed
		/// property. A value that cannot be converted throws, for example FormatException for "abc"
		/// into an int.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			// For Guid columns, null becomes Guid.Empty rather than DBNull, so
			// IsDBNullValue("CppUid") stays false after setting null.
			if (propName == "CppUid")
				this.CppUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			else if (propName == "ExternalID")
			{
				// For non-Guid columns, null writes DBNull straight to the cell under the write
				// lock. The lambda's result is the assigned value and is discarded.
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["ExternalID"] = System.DBNull.Value; });
				else
					this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
			}
			else if (propName == "CppGroupUid")
				this.CppGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			else if (propName == "Name")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["Name"] = System.DBNull.Value; });
				else
					this.Name = (string)Convert.ChangeType(value, typeof(string));
			}
			else if (propName == "PETemplateUid")
				this.PETemplateUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			else if (propName == "UserDefined")
			{
				// short conversion keeps in-range numbers, so 5 or "5" stores 5. A value such as
				// 70000 throws OverflowException and leaves the column unchanged.
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["UserDefined"] = System.DBNull.Value; });
				else
					this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
			}
			else if (propName == "Inactive")
			{
				// bool conversion accepts strings such as "true" or "False" and numbers, where 0
				// gives false and any other number gives true.
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["Inactive"] = System.DBNull.Value; });
				else
					this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "SpecialtyUid")
				this.SpecialtyUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			else if (propName == "Type")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["Type"] = System.DBNull.Value; });
				else
					this.Type = (short)Convert.ChangeType(value, typeof(short));
			}
			else if (propName == "ReturnNum")
			{
				// int conversion turns "42" into 42 and truncates nothing silently: 3000000000L
				// throws OverflowException.
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["ReturnNum"] = System.DBNull.Value; });
				else
					this.ReturnNum = (int)Convert.ChangeType(value, typeof(int));
			}
			else if (propName == "ReturnUnitID")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["ReturnUnitID"] = System.DBNull.Value; });
				else
					this.ReturnUnitID = (int)Convert.ChangeType(value, typeof(int));
			}
			else if (propName == "ExcerciseStyleID")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["ExcerciseStyleID"] = System.DBNull.Value; });
				else
					this.ExcerciseStyleID = (int)Convert.ChangeType(value, typeof(int));
			}
			else if (propName == "ExerciseSuggestionID")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["ExerciseSuggestionID"] = System.DBNull.Value; });
				else
					this.ExerciseSuggestionID = (int)Convert.ChangeType(value, typeof(int));
			}
			else if (propName == "IsDietRegular")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["IsDietRegular"] = System.DBNull.Value; });
				else
					this.IsDietRegular = (bool)Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "IsDietSoft")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["IsDietSoft"] = System.DBNull.Value; });
				else
					this.IsDietSoft = (bool)Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "IsDietLiquid")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["IsDietLiquid"] = System.DBNull.Value; });
				else
					this.IsDietLiquid = (bool)Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "IsDietLowSodium")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["IsDietLowSodium"] = System.DBNull.Value; });
				else
					this.IsDietLowSodium = (bool)Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "IsDietAda")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["IsDietAda"] = System.DBNull.Value; });
				else
					this.IsDietAda = (bool)Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "IsDietLowFat")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["IsDietLowFat"] = System.DBNull.Value; });
				else
					this.IsDietLowFat = (bool)Convert.ChangeType(value, typeof(bool));
			}
			else if (propName == "BririrenText")
			{
				// Non-null values are converted to string with Convert.ChangeType, which calls the
				// value's string conversion, so 12 is stored as "12".
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["BririrenText"] = System.DBNull.Value; });
				else
					this.BririrenText = (string)Convert.ChangeType(value, typeof(string));
			}
			else if (propName == "SymptomText")
			{
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["SymptomText"] = System.DBNull.Value; });
				else
					this.SymptomText = (string)Convert.ChangeType(value, typeof(string));
			}
			else if (propName == "LastModifiedByUid")
				this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
			else if (propName == "LastModifiedDate")
			{
				// A null writes DBNull directly, while a DateTime goes through the
				// LastModifiedDate setter and is stored in UTC.
				if (value == null) Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(
				  this.Context.EntityObjectLock, emap.TableName, 
					() => { return this.Row["LastModifiedDate"] = System.DBNull.Value; });
				else
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
			}
			else
				base.SetProperty(propName, value);
		}
	}
}
