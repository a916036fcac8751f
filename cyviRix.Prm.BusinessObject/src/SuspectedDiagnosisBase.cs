/*
 * Maps one DataRow of a suspected-diagnosis table to typed properties, taking the context's
 * per-table read or write lock, keyed by EntityMap.TableName, for the row access the shown code
 * does itself. Typed properties read and write a column directly, and each ...Null companion wraps
 * the same column so callers can see or set DBNull as null. Date columns hold UTC in the row and
 * show local time. GetProperty, SetProperty and IsDBNullValue reach the same columns by name. Two
 * relations link each row to a Provider and a Patient by Guid.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// The constructor seeds a new row and then registers the DeniedProvider and Patient relations,
	/// looking up each one's relation info in the entity map.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuspectedDiagnosisBase :EntityObject<SuspectedDiagnosis> {

		public SuspectedDiagnosisBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext) {
			// Runs only for a freshly created row. It fills the key and both timestamps only where
			// they are still DBNull, so values already placed in the row are kept. The two
			// timestamps come from separate DateTime.UtcNow calls, so they can differ by a few
			// ticks.
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {
					if (Row["SuspectedDiagnosisUid"] == DBNull.Value) { Row["SuspectedDiagnosisUid"] = Guid.NewGuid(); }
					if (Row["CreateDate"] == DBNull.Value) { Row["CreateDate"] = DateTime.UtcNow; }
					if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
				});
			}
			#region Relation Definitions
			AddRelation("DeniedProvider", EntityMap.GetRelationInfo("DeniedProvider"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			#endregion
		}
		#region Specific Properties
		/// <summary>
		/// Required key; IsComplete checks it together with PatientUid, CreatedByUid and
		/// CreateDate.
		/// </summary>
		public virtual Guid SuspectedDiagnosisUid { get { return GetRowValue<Guid>("SuspectedDiagnosisUid", false); } set { SetRowValue("SuspectedDiagnosisUid", value); } }
		public virtual Guid PatientUid { get { return GetRowValue<Guid>("PatientUid", false); } set { SetRowValue("PatientUid", value); } }
		/// <summary>
		/// Foreign key read by DeniedProvider and DeniedProviderPreferred. It is optional, since
		/// IsComplete does not check it. A null passed through SetProperty is stored here as
		/// Guid.Empty, not as DBNull.
		/// </summary>
		public virtual Guid DeniedProviderUid { get { return GetRowValue<Guid>("DeniedProviderUid"); } set { SetRowValue("DeniedProviderUid", value, false); } }
		public virtual Guid CreatedByUid { get { return GetRowValue<Guid>("CreatedByUid", false); } set { SetRowValue("CreatedByUid", value); } }
		/// <summary>
		/// Stored in UTC and shown in local time; DateTime.MinValue skips both conversions so it
		/// round-trips as the unset marker. For example, on a machine at UTC+2, setting 09:00 local
		/// writes 07:00 into the row, and reading gives 09:00 again. ToUniversalTime treats a value
		/// with Kind Unspecified as local.
		/// </summary>
		public virtual DateTime CreateDate { get { var val = GetRowValue<DateTime>("CreateDate", true); return val.Equals(DateTime.MinValue) ? val : val.ToLocalTime(); } set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("CreateDate", val.Equals(DateTime.MinValue) ? val : val.ToUniversalTime()); } }
		/// <summary>
		/// Uses the same UTC-in-row, local-out conversion as CreateDate; DeniedDateNull is the way
		/// to tell a DBNull column from a stored date.
		/// </summary>
		public virtual DateTime DeniedDate { get { var val = GetRowValue<DateTime>("DeniedDate", false); return val.Equals(DateTime.MinValue) ? val : val.ToLocalTime(); } set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("DeniedDate", val.Equals(DateTime.MinValue) ? val : val.ToUniversalTime(), false); } }
		public virtual DateTime? DeniedDateNull {
			// The DBNull test and the read of the value happen inside one read-lock delegate, so
			// both see the same row state.
			get { return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(EntityMap.TableName, delegate {if (Row["DeniedDate"] == DBNull.Value) {return null;} return DeniedDate;}); } 
			// Null writes DBNull straight to the row; any other value goes through DeniedDate so
			// it still gets the UTC conversion.
			set { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {if (value == null) {Row["DeniedDate"] = DBNull.Value;} else {DeniedDate = value.Value;}}); }
		}
		/// <summary>
		/// Text columns have no ...Null companion; IsDBNullValue, or GetProperty (which returns
		/// null for them), tells an empty column apart.
		/// </summary>
		public virtual string Code { get { return GetRowValue<string>("Code", false); } set { SetRowValue("Code", value, false); } }
		public virtual string Code10 { get { return GetRowValue<string>("Code10", false); } set { SetRowValue("Code10", value, false); } }
		public virtual string Name { get { return GetRowValue<string>("Name", false); } set { SetRowValue("Name", value, false); } }
		public virtual string DeniedReason { get { return GetRowValue<string>("DeniedReason", false); } set { SetRowValue("DeniedReason", value, false); } }
		public virtual long SnomedCTConceptId { get { return GetRowValue<long>("SnomedCTConceptId", false); } set { SetRowValue("SnomedCTConceptId", value, false); } }
		/// <summary>
		/// Each ...Null pair follows the same pattern: DBNull reads as null, writing null clears
		/// the column, and other values pass through the plain property.
		/// </summary>
		public virtual long? SnomedCTConceptIdNull {
			get { return Context.EntityObjectLock.PerformUsingReadLock<long?>(EntityMap.TableName, delegate {if (Row["SnomedCTConceptId"] == DBNull.Value) {return null;} return SnomedCTConceptId;}); } 
			set { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {if (value == null) {Row["SnomedCTConceptId"] = DBNull.Value;} else {SnomedCTConceptId = value.Value;}}); }
		}
		public virtual string DSMAxis { get { return GetRowValue<string>("DSMAxis", false); } set { SetRowValue("DSMAxis", value, false); } }
		public virtual decimal HccCommunityFactors { get { return GetRowValue<decimal>("HccCommunityFactors", false); } set { SetRowValue("HccCommunityFactors", value, false); } }
		public virtual decimal? HccCommunityFactorsNull {
			get { return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(EntityMap.TableName, delegate {if (Row["HccCommunityFactors"] == DBNull.Value) {return null;} return HccCommunityFactors;}); } 
			set { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {if (value == null) {Row["HccCommunityFactors"] = DBNull.Value;} else {HccCommunityFactors = value.Value;}}); }
		}
		public virtual int HccModelCat { get { return GetRowValue<int>("HccModelCat", false); } set { SetRowValue("HccModelCat", value, false); } }
		public virtual int? HccModelCatNull {
			get { return Context.EntityObjectLock.PerformUsingReadLock<int?>(EntityMap.TableName, delegate {if (Row["HccModelCat"] == DBNull.Value) {return null;} return HccModelCat;}); } 
			set { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {if (value == null) {Row["HccModelCat"] = DBNull.Value;} else {HccModelCat = value.Value;}}); }
		}
		public virtual long LexicalCode { get { return GetRowValue<long>("LexicalCode", false); } set { SetRowValue("LexicalCode", value, false); } }
		public virtual long? LexicalCodeNull {
			get { return Context.EntityObjectLock.PerformUsingReadLock<long?>(EntityMap.TableName, delegate {if (Row["LexicalCode"] == DBNull.Value) {return null;} return LexicalCode;}); } 
			set { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {if (value == null) {Row["LexicalCode"] = DBNull.Value;} else {LexicalCode = value.Value;}}); }
		}
		public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } set { SetRowValue("LastModifiedByUid", value, false); } }
		/// <summary>
		/// Follows the same UTC conversion and MinValue rule as CreateDate; for new rows the
		/// constructor seeds it with the creation time.
		/// </summary>
		public virtual DateTime LastModifiedDate { get { var val = GetRowValue<DateTime>("LastModifiedDate", true); return val.Equals(DateTime.MinValue) ? val : val.ToLocalTime(); } set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", val.Equals(DateTime.MinValue) ? val : val.ToUniversalTime()); } }
		public virtual string LexicalDescription { get { return GetRowValue<string>("LexicalDescription", false); } set { SetRowValue("LexicalDescription", value, false); } }
		public virtual long ParentLexicalCode { get { return GetRowValue<long>("ParentLexicalCode", false); } set { SetRowValue("ParentLexicalCode", value, false); } }
		public virtual long? ParentLexicalCodeNull {
			get { return Context.EntityObjectLock.PerformUsingReadLock<long?>(EntityMap.TableName, delegate {if (Row["ParentLexicalCode"] == DBNull.Value) {return null;} return ParentLexicalCode;}); } 
			set { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate {if (value == null) {Row["ParentLexicalCode"] = DBNull.Value;} else {ParentLexicalCode = value.Value;}}); }
		}
		#endregion
		#region Derived Properties
		/// <summary>
		/// Reads the key under the read lock and resolves the Provider through GetRelatedObject
		/// after the lock is released; a DBNull key gives null. The setter ties DeniedProviderUid
		/// to the given provider's PersonUid.
		/// </summary>
		public virtual Provider DeniedProvider { get { var uid = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate {return Row["DeniedProviderUid"];}); if (uid != DBNull.Value) {return (Provider)GetRelatedObject("Provider", uid);} return null; } set { SetRelatedObject(value, "DeniedProviderUid", "PersonUid"); } }
		/// <summary>
		/// Unlike DeniedProvider, the lookup runs inside the read lock and goes straight to
		/// Context.GetObjectFromTable with LoadRules.Preferred; the setter is the same.
		/// </summary>
		public virtual Provider DeniedProviderPreferred { get { return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate {var uid = Row["DeniedProviderUid"]; if (uid != DBNull.Value) {return Context.GetObjectFromTable<Provider>(uid, ObjectContext.LoadRules.Preferred);} return null;} ); } set { SetRelatedObject(value, "DeniedProviderUid", "PersonUid"); } }
		/// <summary>
		/// Same pattern as DeniedProvider, keyed by PatientUid and resolved through the Patient
		/// relation registered in the constructor.
		/// </summary>
		public virtual Patient Patient { get { var uid = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate {return Row["PatientUid"];}); if (uid != DBNull.Value) {return (Patient)GetRelatedObject("Patient", uid);} return null; } set { SetRelatedObject(value, "PatientUid", "PersonUid"); } }
		public virtual Patient PatientPreferred { get { return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate {var uid = Row["PatientUid"]; if (uid != DBNull.Value) {return Context.GetObjectFromTable<Patient>(uid, ObjectContext.LoadRules.Preferred);} return null;} ); } set { SetRelatedObject(value, "PatientUid", "PersonUid"); } }
		#endregion
		/// <summary>
		/// Answers whether the named column holds DBNull, checked under the read lock. Relation
		/// names and any unknown name return false, so a misspelled name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, delegate {
				switch (propName) {
					case "SuspectedDiagnosisUid": return Row["SuspectedDiagnosisUid"] == DBNull.Value;
					case "PatientUid": return Row["PatientUid"] == DBNull.Value;
					case "DeniedProviderUid": return Row["DeniedProviderUid"] == DBNull.Value;
					case "CreatedByUid": return Row["CreatedByUid"] == DBNull.Value;
					case "CreateDate": return Row["CreateDate"] == DBNull.Value;
					case "DeniedDate": return Row["DeniedDate"] == DBNull.Value;
					case "Code": return Row["Code"] == DBNull.Value;
					case "Code10": return Row["Code10"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "DeniedReason": return Row["DeniedReason"] == DBNull.Value;
					case "SnomedCTConceptId": return Row["SnomedCTConceptId"] == DBNull.Value;
					case "DSMAxis": return Row["DSMAxis"] == DBNull.Value;
					case "HccCommunityFactors": return Row["HccCommunityFactors"] == DBNull.Value;
					case "HccModelCat": return Row["HccModelCat"] == DBNull.Value;
					case "LexicalCode": return Row["LexicalCode"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LexicalDescription": return Row["LexicalDescription"] == DBNull.Value;
					case "ParentLexicalCode": return Row["ParentLexicalCode"] == DBNull.Value;
					default: return false;
				}
			});
		}
		/// <summary>
		/// True only when the key, PatientUid, CreatedByUid and CreateDate are all set. Every other
		/// column, including DeniedProviderUid, may stay DBNull.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row["SuspectedDiagnosisUid"] != DBNull.Value
					&& Row["PatientUid"] != DBNull.Value
					&& Row["CreatedByUid"] != DBNull.Value
					&& Row["CreateDate"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Returns the boxed value of a column or related object by name. Nullable columns give
		/// null for DBNull, while the Guid columns are returned through their typed properties
		/// without a DBNull check. Names not listed here go to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "SuspectedDiagnosisUid": return SuspectedDiagnosisUid;
				case "PatientUid": return PatientUid;
				case "DeniedProviderUid": return DeniedProviderUid;
				case "CreatedByUid": return CreatedByUid;
				// Dates come back already converted to local time by the typed property.
				case "CreateDate": return Row["CreateDate"] == DBNull.Value ? null : (object)CreateDate;
				case "DeniedDate": return Row["DeniedDate"] == DBNull.Value ? null : (object)DeniedDate;
				case "Code": return Row["Code"] == DBNull.Value ? null : (object)Code;
				case "Code10": return Row["Code10"] == DBNull.Value ? null : (object)Code10;
				case "Name": return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "DeniedReason": return Row["DeniedReason"] == DBNull.Value ? null : (object)DeniedReason;
				case "SnomedCTConceptId": return Row["SnomedCTConceptId"] == DBNull.Value ? null : (object)SnomedCTConceptId;
				case "DSMAxis": return Row["DSMAxis"] == DBNull.Value ? null : (object)DSMAxis;
				case "HccCommunityFactors": return Row["HccCommunityFactors"] == DBNull.Value ? null : (object)HccCommunityFactors;
				case "HccModelCat": return Row["HccModelCat"] == DBNull.Value ? null : (object)HccModelCat;
				case "LexicalCode": return Row["LexicalCode"] == DBNull.Value ? null : (object)LexicalCode;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LexicalDescription": return Row["LexicalDescription"] == DBNull.Value ? null : (object)LexicalDescription;
				case "ParentLexicalCode": return Row["ParentLexicalCode"] == DBNull.Value ? null : (object)ParentLexicalCode;
				case "DeniedProvider": return DeniedProvider;
				case "Patient": return Patient;
				default: return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				// Guid columns never become DBNull through this path: null is replaced by
				// Guid.Empty, and a value already typed as Guid passes through Convert.ChangeType
				// unchanged.
				case "SuspectedDiagnosisUid": SuspectedDiagnosisUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "PatientUid": PatientUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "DeniedProviderUid": DeniedProviderUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "CreatedByUid": CreatedByUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				// Null clears the column under a write lock. The property setter converts the value to UTC and
				// handles DateTime.MinValue (the unset marker) itself, so it is not converted here.
				case "CreateDate": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["CreateDate"] = DBNull.Value;}));} else {CreateDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));} break;
				case "DeniedDate": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["DeniedDate"] = DBNull.Value;}));} else {DeniedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));} break;
				// Strings use the same null-clears-the-column shape as the date cases. An
				// IConvertible value that is not a string, such as the integer 5, is stored as its
				// string form "5".
				case "Code": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["Code"] = DBNull.Value;}));} else {Code = (string)Convert.ChangeType(value, typeof(string));} break;
				case "Code10": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["Code10"] = DBNull.Value;}));} else {Code10 = (string)Convert.ChangeType(value, typeof(string));} break;
				case "Name": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["Name"] = DBNull.Value;}));} else {Name = (string)Convert.ChangeType(value, typeof(string));} break;
				case "DeniedReason": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["DeniedReason"] = DBNull.Value;}));} else {DeniedReason = (string)Convert.ChangeType(value, typeof(string));} break;
				// Numbers are converted with Convert.ChangeType; for example, the string "42"
				// becomes 42L here. For HccModelCat, a value outside the int range throws
				// OverflowException before the setter runs, so the column keeps its old value.
				case "SnomedCTConceptId": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["SnomedCTConceptId"] = DBNull.Value;}));} else {SnomedCTConceptId = (long)Convert.ChangeType(value, typeof(long));} break;
				case "DSMAxis": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["DSMAxis"] = DBNull.Value;}));} else {DSMAxis = (string)Convert.ChangeType(value, typeof(string));} break;
				case "HccCommunityFactors": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["HccCommunityFactors"] = DBNull.Value;}));} else {HccCommunityFactors = (decimal)Convert.ChangeType(value, typeof(decimal));} break;
				case "HccModelCat": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["HccModelCat"] = DBNull.Value;}));} else {HccModelCat = (int)Convert.ChangeType(value, typeof(int));} break;
				case "LexicalCode": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["LexicalCode"] = DBNull.Value;}));} else {LexicalCode = (long)Convert.ChangeType(value, typeof(long));} break;
				// Handled like the other Guid columns: null becomes Guid.Empty.
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
				case "LastModifiedDate": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["LastModifiedDate"] = DBNull.Value;}));} else {LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));} break;
				case "LexicalDescription": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["LexicalDescription"] = DBNull.Value;}));} else {LexicalDescription = (string)Convert.ChangeType(value, typeof(string));} break;
				case "ParentLexicalCode": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, (Func<object>)(delegate {return Row["ParentLexicalCode"] = DBNull.Value;}));} else {ParentLexicalCode = (long)Convert.ChangeType(value, typeof(long));} break;
				// Any other name, including the relation names DeniedProvider and Patient, is
				// passed to the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
