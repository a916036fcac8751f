/*
 * Routes a write that names one claim column and carries an untyped object to that column's typed
 * field, through a single switch with one case per name. Each case takes one of two paths. The
 * clear path puts DBNull.Value straight into Row under Context.EntityObjectLock's write lock for
 * emap.TableName. The set path converts the object with Convert.ChangeType and assigns the typed
 * property. The Guid ids have only the set path. Row, Context and emap are shared entity state
 * that every clear path reads, so they must be in place before a clear is requested, and any
 * conversion exception leaves the method uncaught.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	public partial class UB04ClaimBase : EntityObject<UB04Claim>
	{

/// <summary>
/// Sets one field of the claim by name from an untyped value, with one rule per type. Guid ids
/// treat null as Guid.Empty. Every other field treats null as a request to store DBNull. A non-null
/// value is converted with Convert.ChangeType and assigned through the typed property. A value of
/// the wrong shape throws InvalidCastException, FormatException or OverflowException before any
/// assignment, which leaves the field unchanged. Names not listed go to base.SetProperty.
/// </summary>
public override void SetProperty(string propName, object value){
		// The switch compares names exactly, including case, so the label text is the contract
		// with callers. "UB04ClaimUid", "SuperBillUId" and "ClaimBatchUID" use different casings.
		// A caller using any other casing falls through to the default branch and does not set the
		// field.
		switch (propName){
			// The five Guid cases are the four here and ClaimBatchUID near the end. They are the
			// only cases with no DBNull branch and no write lock in this method. Every change to
			// them, a clear included, goes through the typed property setter, so whatever that
			// setter does also happens when one of these ids is cleared. For the other columns, a
			// clear never reaches the setter.
			case "UB04ClaimUid":
				// Guid ids follow a different empty rule from every other field. Null becomes
				// Guid.Empty and is assigned through the property, so this method never sets these
				// ids or ClaimBatchUID to DBNull. The substitution is needed because
				// Convert.ChangeType(null, typeof(Guid)) throws InvalidCastException. Guid does
				// not implement IConvertible, so ChangeType accepts only a value that already is a
				// Guid and returns it unchanged. A string holding a Guid's text throws
				// InvalidCastException rather than being parsed.
				UB04ClaimUid = (System.Guid)Convert.ChangeType((value == null)?System.Guid.Empty:value,typeof(System.Guid));
				// Each case ends in its own break because C# does not let control fall from one
				// non-empty case into the next. A new case added without a break fails to compile
				// rather than silently running into its neighbour.
				break;
			// Once a call returns, a stored Guid.Empty may have come from null or from Guid.Empty
			// itself, and nothing records which. Code reading SuperBillUId therefore cannot use
			// Guid.Empty to tell a cleared id from one that was set to the empty value on purpose.
			case "SuperBillUId":
				// The conditional has type object, because Guid.Empty is boxed to match value.
				// Convert.ChangeType then sees a boxed Guid whose type already equals the target
				// and returns it unchanged. The cast back to Guid only unboxes, so a real Guid
				// passed in is stored bit for bit.
				SuperBillUId = (System.Guid)Convert.ChangeType((value == null)?System.Guid.Empty:value,typeof(System.Guid));
				break;
			// The suffix casing is written "Uid" here but "UId" in SuperBillUId and ProviderUId.
			// SetProperty("FinancialCenterUId", id) matches no case, reaches the default branch
			// and leaves FinancialCenterUid as it was.
			case "FinancialCenterUid":
				FinancialCenterUid = (System.Guid)Convert.ChangeType((value == null)?System.Guid.Empty:value,typeof(System.Guid));
				break;
			// A Nullable<Guid> that holds a value boxes to a plain Guid, and one that holds no
			// value boxes to null. Both shapes therefore work here: the first is stored as is, and
			// the second becomes Guid.Empty through the null substitution.
			case "ProviderUId":
				// DBNull.Value, the marker ADO.NET uses for database nulls, is not null, so it
				// skips the Guid.Empty substitution. ChangeType then has no conversion from DBNull
				// to Guid and throws InvalidCastException. A caller copying a nullable id column
				// must turn DBNull into null first.
				ProviderUId = (System.Guid)Convert.ChangeType((value == null)?System.Guid.Empty:value,typeof(System.Guid));
				break;
			// FileAsGroup and SendNPI are Boolean columns. Clearing one stores DBNull, which stays
			// distinct from false.
			case "FileAsGroup":
				// Only null takes this path. It skips the typed property and sets the column to
				// DBNull.Value directly. Every direct Row write in this method is wrapped in the
				// write lock on emap.TableName, so keep that wrapper when adding a field. The
				// break inside the braces leaves the switch, so the conversion below is skipped.
				// Moving the check after the conversion would turn null into an
				// InvalidCastException, because Convert.ChangeType cannot convert null to Boolean.
				// The column name in the lambda must be the same text as the case label. Another
				// existing name would clear the wrong column, and a name the row lacks makes the
				// DataRow indexer throw ArgumentException.
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["FileAsGroup"] = System.DBNull.Value); break;}
				// Boolean conversion follows Convert.ToBoolean. For numbers, zero gives false and
				// anything else gives true, so 0 gives false and 2 gives true. Strings go through
				// Boolean.Parse, so "True", "false" and "TRUE" work, while "1", "yes" or an empty
				// string throw FormatException. DBNull.Value is not null, so it skips the clearing
				// path and throws InvalidCastException here.
				FileAsGroup = (System.Boolean)Convert.ChangeType(value,typeof(System.Boolean));
				break;
			// A bool? with no value boxes to null and takes the clear path, storing DBNull. One
			// that holds false boxes to a plain false and is stored as false. Passing a nullable
			// Boolean straight through therefore keeps all three states of the column.
			case "SendNPI":
				// Clearing writes the column itself and never calls the SendNPI setter. Work added
				// to that setter later will not run on a clear unless it is also added beside this
				// Row write.
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SendNPI"] = System.DBNull.Value); break;}
				// A char such as 'Y' or 'N' throws InvalidCastException here, because Convert has
				// no char-to-Boolean conversion. A DateTime fails the same way. Neither reaches
				// the setter, so the column keeps its previous value.
				SendNPI = (System.Boolean)Convert.ChangeType(value,typeof(System.Boolean));
				break;
			// Text is passed on exactly as given. This method does no trimming, no case change and
			// no length check, so a name with trailing spaces is handed to the setter with those
			// spaces, and no length limit is enforced here.
			case "ProviderName_FL1":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ProviderName_FL1"] = System.DBNull.Value); break;}
				// For string fields, a string is returned as is. Any other IConvertible value is
				// formatted with the current culture, so the decimal 12.5 becomes "12.5" under
				// en-US but "12,5" under de-DE. Only null clears the field: an empty string is
				// stored as an empty string. DBNull.Value also skips the clearing path and is
				// stored as an empty string, because DBNull formats as empty text. An object that
				// is neither a string nor IConvertible throws InvalidCastException.
				ProviderName_FL1 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Each address part is its own case, so writing a full address takes one call per
			// line, city, state and zip. Each call converts and can fail on its own. If the fourth
			// call throws, the first three fields have already been changed and are not rolled
			// back by this method.
			case "ProviderAddress1_FL1":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ProviderAddress1_FL1"] = System.DBNull.Value); break;}
				ProviderAddress1_FL1 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ProviderAddress2_FL1":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ProviderAddress2_FL1"] = System.DBNull.Value); break;}
				ProviderAddress2_FL1 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ProviderCity_FL1":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ProviderCity_FL1"] = System.DBNull.Value); break;}
				ProviderCity_FL1 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A lowercase state value stays lowercase. No upper-casing or list of allowed values
			// is applied in this method before the setter sees the text.
			case "ProviderState_FL1":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ProviderState_FL1"] = System.DBNull.Value); break;}
				ProviderState_FL1 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A number passed as the zip is formatted with no padding, so the int 7 becomes "7",
			// not "07". A zip that must keep a leading zero has to arrive as text.
			case "ProviderZip_FL1":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ProviderZip_FL1"] = System.DBNull.Value); break;}
				ProviderZip_FL1 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Integer formatting with the default format adds no group separators, even under
			// cultures that have them, so the long 1234567 becomes "1234567". Punctuation such as
			// dashes or parentheses is stored only if the caller passes text that already contains
			// it.
			case "ProviderPhone_FL1":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ProviderPhone_FL1"] = System.DBNull.Value); break;}
				ProviderPhone_FL1 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A double becomes its shortest round-trip text, which switches to exponent form for
			// large values. The double 1e21 is stored as "1E+21", not as a run of digits, so a
			// long numeric control number should be passed as a string or a long.
			case "PatientControlNumber_FL3a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientControlNumber_FL3a"] = System.DBNull.Value); break;}
				PatientControlNumber_FL3a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A decimal keeps its scale when turned into text, while a double does not. Under
			// en-US, 5.10m becomes "5.10", but the double 5.10 becomes "5.1". The same input
			// number can therefore be stored as different text depending on its runtime type.
			case "MedicalRecordNumber_FL3b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["MedicalRecordNumber_FL3b"] = System.DBNull.Value); break;}
				MedicalRecordNumber_FL3b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// An enum value is stored by its member name, not its number. An enum member Inpatient
			// with value 1 would be stored as "Inpatient". Pass the code text itself when the
			// numeric code is what should be kept.
			case "TypeOfBill_FL4":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TypeOfBill_FL4"] = System.DBNull.Value); break;}
				TypeOfBill_FL4 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// No normalisation happens between forms. Text with a hyphen is stored with the
			// hyphen, and a number is stored as bare digits, so the same tax id can end up stored
			// in two different shapes depending on what the caller passed.
			case "FederalTaxID_FL5":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["FederalTaxID_FL5"] = System.DBNull.Value); break;}
				FederalTaxID_FL5 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "StatementCoversPeriod_FL6From":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["StatementCoversPeriod_FL6From"] = System.DBNull.Value); break;}
				// The period bounds are strings, like the other date-named form fields. A DateTime
				// passed in becomes text in the current culture's default format and is not moved
				// to universal time. Only LastModifiedDate gets that shift.
				StatementCoversPeriod_FL6From = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// From and To are set by separate calls, and nothing here compares them. A To value
			// earlier than From, or one in a different text format, is stored without complaint.
			case "StatementCoversPeriod_FL6To":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["StatementCoversPeriod_FL6To"] = System.DBNull.Value); break;}
				StatementCoversPeriod_FL6To = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A StringBuilder or a char array does not implement IConvertible and is not already a
			// string, so it throws InvalidCastException. Call ToString on it before passing it in.
			case "PatientName_FL8b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientName_FL8b"] = System.DBNull.Value); break;}
				PatientName_FL8b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The patient address has four columns: street, city, state and zip, with one street
			// line. The provider and responsible-party blocks each have two address lines. Code
			// that copies an address between these blocks must map the line fields by hand.
			case "PatientAddressStreet_FL9a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientAddressStreet_FL9a"] = System.DBNull.Value); break;}
				PatientAddressStreet_FL9a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PatientAddressCity_FL9b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientAddressCity_FL9b"] = System.DBNull.Value); break;}
				PatientAddressCity_FL9b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PatientAddressState_FL9c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientAddressState_FL9c"] = System.DBNull.Value); break;}
				PatientAddressState_FL9c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PatientAddressZip_FL9d":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientAddressZip_FL9d"] = System.DBNull.Value); break;}
				PatientAddressZip_FL9d = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The birth date is text, so its format is whatever the caller passes or whatever the
			// current culture makes of a DateTime. Nothing here checks it.
			case "PatientBirthDate_FL10":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientBirthDate_FL10"] = System.DBNull.Value); break;}
				PatientBirthDate_FL10 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A single char converts to one-character text, so 'F' is stored as "F". A lowercase
			// char stays lowercase, and no check against a fixed set of codes is made here.
			case "PatientSex_FL11":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientSex_FL11"] = System.DBNull.Value); break;}
				PatientSex_FL11 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A DateTime becomes full date-and-time text in the current culture's default format.
			// Under en-US, a value at midnight still carries "12:00:00 AM". Pass preformatted text
			// when only the date part should be stored.
			case "AdmissionDate_FL12":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AdmissionDate_FL12"] = System.DBNull.Value); break;}
				AdmissionDate_FL12 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The int 7 is stored as "7", with no leading zero. A TimeSpan does not implement
			// IConvertible and throws InvalidCastException, so an hour taken from a time of day
			// has to be formatted by the caller first.
			case "AdmissionHour_FL13":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AdmissionHour_FL13"] = System.DBNull.Value); break;}
				AdmissionHour_FL13 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "AdmissionType_FL14":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AdmissionType_FL14"] = System.DBNull.Value); break;}
				AdmissionType_FL14 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "AdmissionSource_FL15":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AdmissionSource_FL15"] = System.DBNull.Value); break;}
				AdmissionSource_FL15 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The admission and discharge hour columns are independent. Nothing here checks one
			// against the other or against the admission date.
			case "DischargeHour_FL16":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["DischargeHour_FL16"] = System.DBNull.Value); break;}
				DischargeHour_FL16 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PatientDischargeStatus_FL17":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientDischargeStatus_FL17"] = System.DBNull.Value); break;}
				PatientDischargeStatus_FL17 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Eleven condition-code cases run from FL18 through FL28, each with its own column.
			// Filling them from a list means one call per name, built as "ConditionCode_FL" plus
			// the number. A number outside 18 to 28 builds a name that falls to the default
			// branch.
			case "ConditionCode_FL18":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL18"] = System.DBNull.Value); break;}
				ConditionCode_FL18 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ConditionCode_FL19":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL19"] = System.DBNull.Value); break;}
				ConditionCode_FL19 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ConditionCode_FL20":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL20"] = System.DBNull.Value); break;}
				ConditionCode_FL20 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ConditionCode_FL21":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL21"] = System.DBNull.Value); break;}
				ConditionCode_FL21 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ConditionCode_FL22":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL22"] = System.DBNull.Value); break;}
				ConditionCode_FL22 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ConditionCode_FL23":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL23"] = System.DBNull.Value); break;}
				ConditionCode_FL23 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ConditionCode_FL24":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL24"] = System.DBNull.Value); break;}
				ConditionCode_FL24 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ConditionCode_FL25":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL25"] = System.DBNull.Value); break;}
				ConditionCode_FL25 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ConditionCode_FL26":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL26"] = System.DBNull.Value); break;}
				ConditionCode_FL26 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ConditionCode_FL27":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL27"] = System.DBNull.Value); break;}
				ConditionCode_FL27 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ConditionCode_FL28":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ConditionCode_FL28"] = System.DBNull.Value); break;}
				ConditionCode_FL28 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "AccidentState_FL29":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AccidentState_FL29"] = System.DBNull.Value); break;}
				AccidentState_FL29 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Each occurrence is a code and a date in two columns, set by two calls. The date is
			// text like the other date-named fields, and this method does not require the code to
			// be set before, after or together with its date.
			case "OccurrenceCode_FL31":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceCode_FL31"] = System.DBNull.Value); break;}
				OccurrenceCode_FL31 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceDate_FL31":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceDate_FL31"] = System.DBNull.Value); break;}
				OccurrenceDate_FL31 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceCode_FL32":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceCode_FL32"] = System.DBNull.Value); break;}
				OccurrenceCode_FL32 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceDate_FL32":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceDate_FL32"] = System.DBNull.Value); break;}
				OccurrenceDate_FL32 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceCode_FL33":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceCode_FL33"] = System.DBNull.Value); break;}
				OccurrenceCode_FL33 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceDate_FL33":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceDate_FL33"] = System.DBNull.Value); break;}
				OccurrenceDate_FL33 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceCode_FL34":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceCode_FL34"] = System.DBNull.Value); break;}
				OccurrenceCode_FL34 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceDate_FL34":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceDate_FL34"] = System.DBNull.Value); break;}
				OccurrenceDate_FL34 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The "b" occurrence fields are separate columns from the unsuffixed ones.
			// OccurrenceCode_FL31 and OccurrenceCode_FL31b each keep their own value.
			case "OccurrenceCode_FL31b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceCode_FL31b"] = System.DBNull.Value); break;}
				OccurrenceCode_FL31b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceDate_FL31b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceDate_FL31b"] = System.DBNull.Value); break;}
				OccurrenceDate_FL31b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceCode_FL32b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceCode_FL32b"] = System.DBNull.Value); break;}
				OccurrenceCode_FL32b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceDate_FL32b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceDate_FL32b"] = System.DBNull.Value); break;}
				OccurrenceDate_FL32b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceCode_FL33b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceCode_FL33b"] = System.DBNull.Value); break;}
				OccurrenceCode_FL33b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceDate_FL33b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceDate_FL33b"] = System.DBNull.Value); break;}
				OccurrenceDate_FL33b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceCode_FL34b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceCode_FL34b"] = System.DBNull.Value); break;}
				OccurrenceCode_FL34b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceDate_FL34b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceDate_FL34b"] = System.DBNull.Value); break;}
				OccurrenceDate_FL34b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Each span has three text columns: code, from and to. There are spans for FL35, FL36,
			// FL35b and FL36b, twelve cases in all. Nothing compares a span's from with its to,
			// and clearing the code leaves both bounds as they were.
			case "OccurrenceSpanCode_FL35":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanCode_FL35"] = System.DBNull.Value); break;}
				OccurrenceSpanCode_FL35 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanFrom_FL35":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanFrom_FL35"] = System.DBNull.Value); break;}
				OccurrenceSpanFrom_FL35 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanTo_FL35":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanTo_FL35"] = System.DBNull.Value); break;}
				OccurrenceSpanTo_FL35 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanCode_FL36":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanCode_FL36"] = System.DBNull.Value); break;}
				OccurrenceSpanCode_FL36 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanFrom_FL36":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanFrom_FL36"] = System.DBNull.Value); break;}
				OccurrenceSpanFrom_FL36 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanTo_FL36":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanTo_FL36"] = System.DBNull.Value); break;}
				OccurrenceSpanTo_FL36 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanCode_FL35b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanCode_FL35b"] = System.DBNull.Value); break;}
				OccurrenceSpanCode_FL35b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanFrom_FL35b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanFrom_FL35b"] = System.DBNull.Value); break;}
				OccurrenceSpanFrom_FL35b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanTo_FL35b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanTo_FL35b"] = System.DBNull.Value); break;}
				OccurrenceSpanTo_FL35b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanCode_FL36b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanCode_FL36b"] = System.DBNull.Value); break;}
				OccurrenceSpanCode_FL36b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanFrom_FL36b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanFrom_FL36b"] = System.DBNull.Value); break;}
				OccurrenceSpanFrom_FL36b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OccurrenceSpanTo_FL36b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OccurrenceSpanTo_FL36b"] = System.DBNull.Value); break;}
				OccurrenceSpanTo_FL36b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// This is the third and last Boolean case after FileAsGroup and SendNPI, and it sits
			// among the text fields of the responsible-party block. Null stores DBNull here too,
			// so a corporation flag can be unknown as well as true or false.
			case "ResponsiblePartyName_IsCorporation":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ResponsiblePartyName_IsCorporation"] = System.DBNull.Value); break;}
				// Uses the same Boolean conversion as FileAsGroup. It accepts zero or nonzero
				// numbers and "True"/"False" text, and anything else throws before the field is
				// touched.
				ResponsiblePartyName_IsCorporation = (System.Boolean)Convert.ChangeType(value,typeof(System.Boolean));
				break;
			// The responsible-party name and address take six cases that share the FL38 suffix:
			// name, two address lines, city, state and zip. Each is its own column, so clearing
			// the name leaves the address lines untouched.
			case "ResponsiblePartyName_FL38":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ResponsiblePartyName_FL38"] = System.DBNull.Value); break;}
				ResponsiblePartyName_FL38 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ResponsiblePartyAddress1_FL38":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ResponsiblePartyAddress1_FL38"] = System.DBNull.Value); break;}
				ResponsiblePartyAddress1_FL38 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ResponsiblePartyAddress2_FL38":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ResponsiblePartyAddress2_FL38"] = System.DBNull.Value); break;}
				ResponsiblePartyAddress2_FL38 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ResponsiblePartyCity_FL38":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ResponsiblePartyCity_FL38"] = System.DBNull.Value); break;}
				ResponsiblePartyCity_FL38 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ResponsiblePartyState_FL38":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ResponsiblePartyState_FL38"] = System.DBNull.Value); break;}
				ResponsiblePartyState_FL38 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ResponsiblePartyZip_FL38":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ResponsiblePartyZip_FL38"] = System.DBNull.Value); break;}
				ResponsiblePartyZip_FL38 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The value codes come in twelve pairs, FL39 to FL41 each with the letters a to d.
			// Each pair has a text code and a decimal amount. The two halves are set by separate
			// calls, and nothing here links them, so an amount can be stored with no code and a
			// code with no amount.
			case "ValueCode_FL39a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL39a"] = System.DBNull.Value); break;}
				ValueCode_FL39a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ValueCodeAmount_FL39a":
				// Clearing an amount stores DBNull, not 0, so a cleared amount stays distinct from
				// a zero amount.
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL39a"] = System.DBNull.Value); break;}
				// Amounts go through Convert.ToDecimal with the current culture. "1,234.50" gives
				// 1234.50 under en-US, but under a culture whose decimal mark is a comma the same
				// text gives a different value or throws FormatException. A double is rounded to
				// 15 significant digits on the way in, so 0.1 arrives as exactly 0.1m. Text or a
				// double beyond the decimal range throws OverflowException. DBNull.Value throws
				// InvalidCastException.
				ValueCodeAmount_FL39a = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL39b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL39b"] = System.DBNull.Value); break;}
				ValueCode_FL39b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A bool converts to a number rather than failing: true stores 1m and false stores 0m.
			// A flag passed to an amount field by mistake therefore gives a number and raises no
			// exception.
			case "ValueCodeAmount_FL39b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL39b"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL39b = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL39c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL39c"] = System.DBNull.Value); break;}
				ValueCode_FL39c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Text is read with number style rules that allow surrounding spaces, a leading or
			// trailing sign, a decimal mark and group separators. "-5" and "5-" both give -5, but
			// "(5)", "1E2" and text with a currency symbol throw FormatException.
			case "ValueCodeAmount_FL39c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL39c"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL39c = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL39d":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL39d"] = System.DBNull.Value); break;}
				ValueCode_FL39d = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Text keeps its written scale: "12.50" gives 12.50m with two decimal places, not
			// 12.5m. The setter receives that scale, and later formatting of the amount shows it.
			case "ValueCodeAmount_FL39d":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL39d"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL39d = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL40a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL40a"] = System.DBNull.Value); break;}
				ValueCode_FL40a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A float is rounded to seven significant digits. The float 0.1f arrives as exactly
			// 0.1m, while 1234567.8f holds 1234567.75 and is rounded to 1234568m, losing the
			// fraction.
			case "ValueCodeAmount_FL40a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL40a"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL40a = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL40b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL40b"] = System.DBNull.Value); break;}
				ValueCode_FL40b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A char or a DateTime has no conversion to Decimal and throws InvalidCastException,
			// leaving the amount unchanged.
			case "ValueCodeAmount_FL40b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL40b"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL40b = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL40c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL40c"] = System.DBNull.Value); break;}
				ValueCode_FL40c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Every int, long and ulong fits in the decimal range, so integer amounts never throw
			// OverflowException here. Only text, double and float values can be out of range.
			case "ValueCodeAmount_FL40c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL40c"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL40c = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL40d":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL40d"] = System.DBNull.Value); break;}
				ValueCode_FL40d = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ValueCodeAmount_FL40d":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL40d"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL40d = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL41a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL41a"] = System.DBNull.Value); break;}
				ValueCode_FL41a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Leading and trailing spaces in the text are accepted, so "  42.5  " stores 42.5m. An
			// empty or all-space string throws FormatException rather than clearing the amount;
			// only null clears.
			case "ValueCodeAmount_FL41a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL41a"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL41a = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL41b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL41b"] = System.DBNull.Value); break;}
				ValueCode_FL41b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ValueCodeAmount_FL41b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL41b"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL41b = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL41c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL41c"] = System.DBNull.Value); break;}
				ValueCode_FL41c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ValueCodeAmount_FL41c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL41c"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL41c = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "ValueCode_FL41d":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCode_FL41d"] = System.DBNull.Value); break;}
				ValueCode_FL41d = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ValueCodeAmount_FL41d":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ValueCodeAmount_FL41d"] = System.DBNull.Value); break;}
				ValueCodeAmount_FL41d = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			// Primary, secondary and tertiary payers each get a name, a plan type and a plan name
			// under the a, b and c suffixes of FL50, nine cases in all. Nothing here requires a
			// primary payer before a secondary one is set.
			case "PrimaryPayerName_FL50a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryPayerName_FL50a"] = System.DBNull.Value); break;}
				PrimaryPayerName_FL50a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PrimaryPayerPlanType_FL50a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryPayerPlanType_FL50a"] = System.DBNull.Value); break;}
				PrimaryPayerPlanType_FL50a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PrimaryPayerPlanName_FL50a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryPayerPlanName_FL50a"] = System.DBNull.Value); break;}
				PrimaryPayerPlanName_FL50a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryPayerName_FL50b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryPayerName_FL50b"] = System.DBNull.Value); break;}
				SecondaryPayerName_FL50b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryPayerPlanType_FL50b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryPayerPlanType_FL50b"] = System.DBNull.Value); break;}
				SecondaryPayerPlanType_FL50b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryPayerPlanName_FL50b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryPayerPlanName_FL50b"] = System.DBNull.Value); break;}
				SecondaryPayerPlanName_FL50b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryPayerName_FL50c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryPayerName_FL50c"] = System.DBNull.Value); break;}
				TertiaryPayerName_FL50c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryPayerPlanType_FL50c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryPayerPlanType_FL50c"] = System.DBNull.Value); break;}
				TertiaryPayerPlanType_FL50c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryPayerPlanName_FL50c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryPayerPlanName_FL50c"] = System.DBNull.Value); break;}
				TertiaryPayerPlanName_FL50c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The health plan id types and the ids are six separate text cases, three of each.
			// Setting an id does not set or check its type, and the type cases come before the id
			// cases in the switch with no effect on behaviour.
			case "PrimaryHealthPlanIDType_FL51a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryHealthPlanIDType_FL51a"] = System.DBNull.Value); break;}
				PrimaryHealthPlanIDType_FL51a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryHealthPlanIDType_FL51b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryHealthPlanIDType_FL51b"] = System.DBNull.Value); break;}
				SecondaryHealthPlanIDType_FL51b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryHealthPlanIDType_FL51c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryHealthPlanIDType_FL51c"] = System.DBNull.Value); break;}
				TertiaryHealthPlanIDType_FL51c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PrimaryHealthPlanID_FL51a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryHealthPlanID_FL51a"] = System.DBNull.Value); break;}
				PrimaryHealthPlanID_FL51a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryHealthPlanID_FL51b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryHealthPlanID_FL51b"] = System.DBNull.Value); break;}
				SecondaryHealthPlanID_FL51b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryHealthPlanID_FL51c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryHealthPlanID_FL51c"] = System.DBNull.Value); break;}
				TertiaryHealthPlanID_FL51c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The release-information and assign-benefits fields are text columns, not Boolean
			// ones like FileAsGroup. Passing the bool true stores the text "True", and passing
			// false stores "False".
			case "PrimaryPatReleaseInfo_FL52a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryPatReleaseInfo_FL52a"] = System.DBNull.Value); break;}
				PrimaryPatReleaseInfo_FL52a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryPatReleaseInfo_FL52b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryPatReleaseInfo_FL52b"] = System.DBNull.Value); break;}
				SecondaryPatReleaseInfo_FL52b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryPatReleaseInfo_FL52c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryPatReleaseInfo_FL52c"] = System.DBNull.Value); break;}
				TertiaryPatReleaseInfo_FL52c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PrimaryAssignBenefits_FL53a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryAssignBenefits_FL53a"] = System.DBNull.Value); break;}
				PrimaryAssignBenefits_FL53a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryAssignBenefits_FL53b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryAssignBenefits_FL53b"] = System.DBNull.Value); break;}
				SecondaryAssignBenefits_FL53b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryAssignBenefits_FL53c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryAssignBenefits_FL53c"] = System.DBNull.Value); break;}
				TertiaryAssignBenefits_FL53c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PrimaryPriorPmts_FL54a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryPriorPmts_FL54a"] = System.DBNull.Value); break;}
				// Prior payments and estimated amounts are decimals, parsed with the same culture
				// rules as the value-code amounts. No range is checked here, so a negative value
				// is assigned unchanged.
				PrimaryPriorPmts_FL54a = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "SecondaryPriorPmts_FL54b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryPriorPmts_FL54b"] = System.DBNull.Value); break;}
				SecondaryPriorPmts_FL54b = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "TertiaryPriorPmts_FL54c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryPriorPmts_FL54c"] = System.DBNull.Value); break;}
				TertiaryPriorPmts_FL54c = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			// The estimated amounts due are stored as given. Nothing in this method checks them
			// against the prior payments or against TotalCharge, and changing one of those does
			// not change these.
			case "PrimaryEstAmtDue_FL55a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryEstAmtDue_FL55a"] = System.DBNull.Value); break;}
				PrimaryEstAmtDue_FL55a = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "SecondaryEstAmtDue_FL55b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryEstAmtDue_FL55b"] = System.DBNull.Value); break;}
				SecondaryEstAmtDue_FL55b = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "TertiaryEstAmtDue_FL55c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryEstAmtDue_FL55c"] = System.DBNull.Value); break;}
				TertiaryEstAmtDue_FL55c = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			// The billing provider NPI is plain text with no length or digit check here. A
			// ten-digit value larger than int.MaxValue has to arrive as a long or as text, because
			// the caller could not hold it in an int.
			case "BillingProviderNPI_FL56":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["BillingProviderNPI_FL56"] = System.DBNull.Value); break;}
				BillingProviderNPI_FL56 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// ID_FL57, OtherID_FL57 and ProviderID_FL57 share a suffix but are three separate
			// columns. Setting or clearing one leaves the other two unchanged.
			case "ID_FL57":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ID_FL57"] = System.DBNull.Value); break;}
				ID_FL57 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherID_FL57":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherID_FL57"] = System.DBNull.Value); break;}
				OtherID_FL57 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ProviderID_FL57":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ProviderID_FL57"] = System.DBNull.Value); break;}
				ProviderID_FL57 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The insured names use a, b and c for primary, secondary and tertiary. Moving a payer
			// from secondary to primary means setting each affected column again, because nothing
			// here shifts the a, b and c rows together.
			case "PrimaryInsuredName_FL58a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryInsuredName_FL58a"] = System.DBNull.Value); break;}
				PrimaryInsuredName_FL58a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryInsuredName_FL58b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryInsuredName_FL58b"] = System.DBNull.Value); break;}
				SecondaryInsuredName_FL58b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryInsuredName_FL58c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryInsuredName_FL58c"] = System.DBNull.Value); break;}
				TertiaryInsuredName_FL58c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PrimaryPatRelationship_FL59a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryPatRelationship_FL59a"] = System.DBNull.Value); break;}
				PrimaryPatRelationship_FL59a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryPatRelationship_FL59b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryPatRelationship_FL59b"] = System.DBNull.Value); break;}
				SecondaryPatRelationship_FL59b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryPatRelationship_FL59c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryPatRelationship_FL59c"] = System.DBNull.Value); break;}
				TertiaryPatRelationship_FL59c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PrimaryInsuredPlanID_FL60a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryInsuredPlanID_FL60a"] = System.DBNull.Value); break;}
				PrimaryInsuredPlanID_FL60a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryInsuredPlanID_FL60b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryInsuredPlanID_FL60b"] = System.DBNull.Value); break;}
				SecondaryInsuredPlanID_FL60b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryInsuredPlanID_FL60c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryInsuredPlanID_FL60c"] = System.DBNull.Value); break;}
				TertiaryInsuredPlanID_FL60c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PrimaryPlanGroupName_FL61a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryPlanGroupName_FL61a"] = System.DBNull.Value); break;}
				PrimaryPlanGroupName_FL61a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryPlanGroupName_FL61b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryPlanGroupName_FL61b"] = System.DBNull.Value); break;}
				SecondaryPlanGroupName_FL61b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryPlanGroupName_FL61c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryPlanGroupName_FL61c"] = System.DBNull.Value); break;}
				TertiaryPlanGroupName_FL61c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The plan group ids follow the same three-way split as the plan group names. Each is
			// plain text stored as passed, with no link back to the matching name column.
			case "PrimaryPlanGroupID_FL62a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryPlanGroupID_FL62a"] = System.DBNull.Value); break;}
				PrimaryPlanGroupID_FL62a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryPlanGroupID_FL62b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryPlanGroupID_FL62b"] = System.DBNull.Value); break;}
				SecondaryPlanGroupID_FL62b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryPlanGroupID_FL62c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryPlanGroupID_FL62c"] = System.DBNull.Value); break;}
				TertiaryPlanGroupID_FL62c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PrimaryTreatmentAuth_FL63a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryTreatmentAuth_FL63a"] = System.DBNull.Value); break;}
				PrimaryTreatmentAuth_FL63a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryTreatmentAuth_FL63b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryTreatmentAuth_FL63b"] = System.DBNull.Value); break;}
				SecondaryTreatmentAuth_FL63b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryTreatmentAuth_FL63c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryTreatmentAuth_FL63c"] = System.DBNull.Value); break;}
				TertiaryTreatmentAuth_FL63c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The document control numbers use only the letters a to c, with no primary, secondary
			// or tertiary prefix in their names. A name built with such a prefix reaches the
			// default branch.
			case "DocControlNo_FL64a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["DocControlNo_FL64a"] = System.DBNull.Value); break;}
				DocControlNo_FL64a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "DocControlNo_FL64b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["DocControlNo_FL64b"] = System.DBNull.Value); break;}
				DocControlNo_FL64b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "DocControlNo_FL64c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["DocControlNo_FL64c"] = System.DBNull.Value); break;}
				DocControlNo_FL64c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The employer names are three independent text columns, a to c. Clearing the primary
			// one writes DBNull only to that column.
			case "PrimaryEmployerName_FL65a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrimaryEmployerName_FL65a"] = System.DBNull.Value); break;}
				PrimaryEmployerName_FL65a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "SecondaryEmployerName_FL65b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SecondaryEmployerName_FL65b"] = System.DBNull.Value); break;}
				SecondaryEmployerName_FL65b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TertiaryEmployerName_FL65c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TertiaryEmployerName_FL65c"] = System.DBNull.Value); break;}
				TertiaryEmployerName_FL65c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The diagnosis version is stored as text. An integer 9 arrives as "9", and a value
			// passed as "09" keeps its leading zero.
			case "DiagnosisVersion_FL66":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["DiagnosisVersion_FL66"] = System.DBNull.Value); break;}
				DiagnosisVersion_FL66 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Diagnosis_FL67 with no letter is its own column, separate from Diagnosis_FL67a
			// through Diagnosis_FL67q.
			case "Diagnosis_FL67":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67"] = System.DBNull.Value); break;}
				Diagnosis_FL67 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67a"] = System.DBNull.Value); break;}
				Diagnosis_FL67a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67b"] = System.DBNull.Value); break;}
				Diagnosis_FL67b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67c"] = System.DBNull.Value); break;}
				Diagnosis_FL67c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67d":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67d"] = System.DBNull.Value); break;}
				Diagnosis_FL67d = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67e":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67e"] = System.DBNull.Value); break;}
				Diagnosis_FL67e = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67f":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67f"] = System.DBNull.Value); break;}
				Diagnosis_FL67f = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67g":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67g"] = System.DBNull.Value); break;}
				Diagnosis_FL67g = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67h":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67h"] = System.DBNull.Value); break;}
				Diagnosis_FL67h = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67i":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67i"] = System.DBNull.Value); break;}
				Diagnosis_FL67i = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67j":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67j"] = System.DBNull.Value); break;}
				Diagnosis_FL67j = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67k":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67k"] = System.DBNull.Value); break;}
				Diagnosis_FL67k = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67l":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67l"] = System.DBNull.Value); break;}
				Diagnosis_FL67l = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67m":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67m"] = System.DBNull.Value); break;}
				Diagnosis_FL67m = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67n":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67n"] = System.DBNull.Value); break;}
				Diagnosis_FL67n = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67o":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67o"] = System.DBNull.Value); break;}
				Diagnosis_FL67o = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Diagnosis_FL67p":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67p"] = System.DBNull.Value); break;}
				Diagnosis_FL67p = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Diagnosis_FL67q is the last lettered diagnosis case. A caller looping over letters
			// past q builds names that reach the default branch rather than any diagnosis column.
			case "Diagnosis_FL67q":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Diagnosis_FL67q"] = System.DBNull.Value); break;}
				Diagnosis_FL67q = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The admitting diagnosis is its own column, apart from Diagnosis_FL67 and its
			// lettered columns. Writing the same code to both takes two calls.
			case "AdmittingDiagnosis_FL69":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AdmittingDiagnosis_FL69"] = System.DBNull.Value); break;}
				AdmittingDiagnosis_FL69 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Three visit-reason diagnosis columns, FL70a to FL70c, follow here. Each is plain
			// text, set and cleared on its own.
			case "PatientVisitRsnDiagnosis_FL70a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientVisitRsnDiagnosis_FL70a"] = System.DBNull.Value); break;}
				PatientVisitRsnDiagnosis_FL70a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PatientVisitRsnDiagnosis_FL70b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientVisitRsnDiagnosis_FL70b"] = System.DBNull.Value); break;}
				PatientVisitRsnDiagnosis_FL70b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PatientVisitRsnDiagnosis_FL70c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PatientVisitRsnDiagnosis_FL70c"] = System.DBNull.Value); break;}
				PatientVisitRsnDiagnosis_FL70c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The principal procedure has a code and a date, and the other procedures have five
			// more code and date pairs, a to e. All of them are text, and a code can be stored
			// without its date or a date without its code.
			case "PrincipalProcCode_FL74":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrincipalProcCode_FL74"] = System.DBNull.Value); break;}
				PrincipalProcCode_FL74 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "PrincipalProcDate_FL74":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PrincipalProcDate_FL74"] = System.DBNull.Value); break;}
				PrincipalProcDate_FL74 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherProcCode_FL74a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherProcCode_FL74a"] = System.DBNull.Value); break;}
				OtherProcCode_FL74a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherProcDate_FL74a":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherProcDate_FL74a"] = System.DBNull.Value); break;}
				OtherProcDate_FL74a = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherProcCode_FL74b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherProcCode_FL74b"] = System.DBNull.Value); break;}
				OtherProcCode_FL74b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherProcDate_FL74b":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherProcDate_FL74b"] = System.DBNull.Value); break;}
				OtherProcDate_FL74b = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherProcCode_FL74c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherProcCode_FL74c"] = System.DBNull.Value); break;}
				OtherProcCode_FL74c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherProcDate_FL74c":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherProcDate_FL74c"] = System.DBNull.Value); break;}
				OtherProcDate_FL74c = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherProcCode_FL74d":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherProcCode_FL74d"] = System.DBNull.Value); break;}
				OtherProcCode_FL74d = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherProcDate_FL74d":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherProcDate_FL74d"] = System.DBNull.Value); break;}
				OtherProcDate_FL74d = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherProcCode_FL74e":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherProcCode_FL74e"] = System.DBNull.Value); break;}
				OtherProcCode_FL74e = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherProcDate_FL74e":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherProcDate_FL74e"] = System.DBNull.Value); break;}
				OtherProcDate_FL74e = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Blocks FL76, FL77, FL78 and FL79 each have four text cases: NPI id, NPI id type,
			// last name and first name. A full block therefore takes four calls, and the names
			// differ only in their prefix and number.
			case "AttendingNPI_ID_FL76":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AttendingNPI_ID_FL76"] = System.DBNull.Value); break;}
				AttendingNPI_ID_FL76 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "AttendingNPI_IDType_FL76":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AttendingNPI_IDType_FL76"] = System.DBNull.Value); break;}
				AttendingNPI_IDType_FL76 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "AttendingLastName_FL76":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AttendingLastName_FL76"] = System.DBNull.Value); break;}
				AttendingLastName_FL76 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "AttendingFirstName_FL76":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AttendingFirstName_FL76"] = System.DBNull.Value); break;}
				AttendingFirstName_FL76 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OperatingNPI_ID_FL77":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OperatingNPI_ID_FL77"] = System.DBNull.Value); break;}
				OperatingNPI_ID_FL77 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OperatingNPI_IDType_FL77":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OperatingNPI_IDType_FL77"] = System.DBNull.Value); break;}
				OperatingNPI_IDType_FL77 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OperatingLastName_FL77":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OperatingLastName_FL77"] = System.DBNull.Value); break;}
				OperatingLastName_FL77 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OperatingFirstName_FL77":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OperatingFirstName_FL77"] = System.DBNull.Value); break;}
				OperatingFirstName_FL77 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// The FL78 and FL79 blocks share the Other prefix but are separate columns. Filling
			// FL78 leaves FL79 untouched, and the reverse is also true.
			case "OtherNPI_ID_FL78":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherNPI_ID_FL78"] = System.DBNull.Value); break;}
				OtherNPI_ID_FL78 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherNPI_IDType_FL78":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherNPI_IDType_FL78"] = System.DBNull.Value); break;}
				OtherNPI_IDType_FL78 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherLastName_FL78":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherLastName_FL78"] = System.DBNull.Value); break;}
				OtherLastName_FL78 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherFirstName_FL78":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherFirstName_FL78"] = System.DBNull.Value); break;}
				OtherFirstName_FL78 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherNPI_ID_FL79":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherNPI_ID_FL79"] = System.DBNull.Value); break;}
				OtherNPI_ID_FL79 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherNPI_IDType_FL79":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherNPI_IDType_FL79"] = System.DBNull.Value); break;}
				OtherNPI_IDType_FL79 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherLastName_FL79":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherLastName_FL79"] = System.DBNull.Value); break;}
				OtherLastName_FL79 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "OtherFirstName_FL79":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["OtherFirstName_FL79"] = System.DBNull.Value); break;}
				OtherFirstName_FL79 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Remarks are passed to the setter whole. This method does not cut the text to any
			// length or remove line breaks.
			case "Remarks_FL80":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Remarks_FL80"] = System.DBNull.Value); break;}
				Remarks_FL80 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ClaimBatchUID":
				// ClaimBatchUID follows the Guid rule. Null is stored as Guid.Empty, so a cleared
				// batch id is Guid.Empty rather than a database null.
				ClaimBatchUID = (System.Guid)Convert.ChangeType((value == null)?System.Guid.Empty:value,typeof(System.Guid));
				break;
			case "TotalCharge":
				// TotalCharge is converted like the value-code amounts, with the same culture and
				// range rules. Null clears it to DBNull rather than storing zero.
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TotalCharge"] = System.DBNull.Value); break;}
				// TotalCharge is stored exactly as given. This method does not recompute it from
				// the value-code amounts or prior payments, and setting those amounts does not
				// change it.
				TotalCharge = (System.Decimal)Convert.ChangeType(value,typeof(System.Decimal));
				break;
			case "LastModifiedDate":
				// The null check must come before the conversion. Convert.ChangeType(null,
				// typeof(DateTime)) throws InvalidCastException because DateTime is a value type,
				// so null has to clear the column here instead.
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["LastModifiedDate"] = System.DBNull.Value); break;}
				// A DateTime passes through unchanged, including its Kind. Text is parsed with the
				// current culture, so "" throws FormatException. A number such as a long and a
				// DateTimeOffset both throw InvalidCastException, because neither has a conversion
				// to DateTime here.
				LastModifiedDate = (DateTime)Convert.ChangeType(value,typeof(System.DateTime));
				break;
			// Attending_ID_FL76 is a separate column from AttendingNPI_ID_FL76. The names differ
			// only by "NPI", and setting one never changes the other.
			case "Attending_ID_FL76":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Attending_ID_FL76"] = System.DBNull.Value); break;}
				Attending_ID_FL76 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Other_ID_FL78 and Other_IDType_FL78 are likewise separate from OtherNPI_ID_FL78 and
			// OtherNPI_IDType_FL78.
			case "Other_ID_FL78":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Other_ID_FL78"] = System.DBNull.Value); break;}
				Other_ID_FL78 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "Other_IDType_FL78":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Other_IDType_FL78"] = System.DBNull.Value); break;}
				Other_IDType_FL78 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// A new field needs a case whose label, Row column name and property name all agree. A
			// text, Boolean or decimal field copies this two-line pattern with the null check
			// first. A Guid field copies the Guid.Empty pattern instead.
			case "TaxonomyCode_FL81":
				if (value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["TaxonomyCode_FL81"] = System.DBNull.Value); break;}
				TaxonomyCode_FL81 = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			default: 
				// Any name not matched above, including a known name in another case, goes to the
				// base class with the raw value. Nothing has been written by this method at that
				// point.
				base.SetProperty(propName, value);
				break;
		}
}
	}
}
