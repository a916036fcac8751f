/*
 * Wraps one row of the table named by emap.TableName as a typed entity, exposing each column as a
 * property that reads and writes the underlying DataRow through GetRowValue and SetRowValue.
 * Wrappers ending in Null, IsDBNullValue, GetProperty and SetProperty let callers tell DBNull
 * apart from a typed default and reach columns by their string names. Six navigation properties,
 * each with a Preferred variant, turn key columns into related objects through the relations the
 * constructor registers. Raw row access is wrapped in the context's per-table read or write lock.
 * The two DateTime columns are stored in UTC and returned in local time.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	
	
	/// <summary>
	/// The class takes a DataRow and an ObjectContext and passes both to the generic EntityObject
	/// base. Row, Context, EntityMap, IsCreated, emap and the row and relation helpers used
	/// throughout are all inherited, because none of them is declared here.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class eReportRowsBase : global::Neo.Framework.EntityObject<eReportRows> {
		
		/// <summary>
		/// The constructor wraps a DataRow that belongs to the Neo context. For a row created new,
		/// it fills in the missing defaults under the table write lock, so concurrent readers never
		/// see a half-initialised row. After that it registers the six relations that the
		/// navigation properties below look up by name.
		/// </summary>
		public eReportRowsBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			// The defaults are applied only to created rows. Rows loaded from the database keep
			// whatever values they already have, including DBNull.
			if (this.IsCreated) {
				((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
					
					// Each default is written only when the column is still DBNull. A key or value
					// that the caller put into the row before construction is therefore never
					// overwritten.
					if ((this.Row["eReportRowUid"] == global::System.DBNull.Value)) {
						// A new GUID gives the row its key before any save. IsComplete needs this
						// column to be non-null.
						this.Row["eReportRowUid"] = global::System.Guid.NewGuid();
					}
					if ((this.Row["LastModifiedDate"] == global::System.DBNull.Value)) {
						// The timestamp is stored in UTC. The LastModifiedDate getter converts it
						// to local time when it is read.
						this.Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
					}
					if ((this.Row["followUp"] == global::System.DBNull.Value)) {
						// New rows start flagged for follow-up. IsComplete also requires followUp
						// to be non-null.
						this.Row["followUp"] = true;
					}
				});
			}
			// These names must match the relation names in the entity map. A missing or misspelled
			// entry would break the related-object getters below.
			this.AddRelation("eReportDetail", this.EntityMap.GetRelationInfo("eReportDetail"));
			this.AddRelation("InsuranceCarrier", this.EntityMap.GetRelationInfo("InsuranceCarrier"));
			this.AddRelation("ClaimReportStatus", this.EntityMap.GetRelationInfo("ClaimReportStatus"));
			// patient and insured are registered as separate relations even though both keys are
			// filled from a PersonUid. The getters resolve patient as a Patient and insured as a
			// plain Person.
			this.AddRelation("patient", this.EntityMap.GetRelationInfo("patient"));
			this.AddRelation("insured", this.EntityMap.GetRelationInfo("insured"));
			// Registration runs for every instance, created or loaded, and after the defaults
			// block. The relations therefore exist whatever IsCreated reports.
			this.AddRelation("superbill", this.EntityMap.GetRelationInfo("superbill"));
		}

		
		/// <summary>
		/// This is the primary key of the row. A created row gets a fresh GUID in the constructor,
		/// and a loaded row keeps its stored key. IsComplete fails while this column is DBNull, and
		/// SetProperty turns a null argument into Guid.Empty instead of clearing the column.
		/// </summary>
		public virtual global::System.Guid eReportRowUid {
			get {
				// The getter returns a non-nullable Guid, so a DBNull key cannot be seen through
				// this property. IsDBNullValue("eReportRowUid") is the way to check for it.
				return this.GetRowValue<global::System.Guid>("eReportRowUid", false);
			}
			set {
				// Writes to the key column pass true, as followUp and LastModifiedDate do. Every
				// other Guid column passes false.
				this.SetRowValue("eReportRowUid", value, true);
			}
		}
		
		/// <summary>
		/// This links the row to its parent report detail. The constructor does not seed it, so a
		/// new row stays incomplete until a caller sets this key directly or assigns eReportDetail,
		/// whose setter copies the detail's own eReportDetailUid into this column.
		/// </summary>
		public virtual global::System.Guid eReportDetailUid {
			get {
				return this.GetRowValue<global::System.Guid>("eReportDetailUid", false);
			}
			set {
				this.SetRowValue("eReportDetailUid", value, true);
			}
		}
		
		/// <summary>
		/// ClaimReportStatus and ClaimReportStatusPreferred read this key, and their setters write
		/// it. It is not part of IsComplete, so a row without a status still counts as complete.
		/// </summary>
		public virtual global::System.Guid ClaimReportStatusUid {
			get {
				return this.GetRowValue<global::System.Guid>("ClaimReportStatusUid", false);
			}
			set {
				this.SetRowValue("ClaimReportStatusUid", value, false);
			}
		}
		
		/// <summary>
		/// Unlike the other columns ending in Uid, this one is a string. GetProperty therefore
		/// reports DBNull as null for it, and SetProperty with null clears it to DBNull, while the
		/// Guid columns get Guid.Empty in that case.
		/// </summary>
		public virtual string providerUid {
			get {
				return this.GetRowValue<string>("providerUid", false);
			}
			set {
				this.SetRowValue("providerUid", value, false);
			}
		}
		
		/// <summary>
		/// This is the key of the related superbill. The superbill setters write the superbill's
		/// SuperbillUid here, and the getters use this column to find the object again.
		/// </summary>
		public virtual global::System.Guid superbillUid {
			get {
				return this.GetRowValue<global::System.Guid>("superbillUid", false);
			}
			set {
				this.SetRowValue("superbillUid", value, false);
			}
		}
		
		/// <summary>
		/// patient and patientPreferred use this key. Assigning a Patient through either property
		/// stores that patient's PersonUid in this column.
		/// </summary>
		public virtual global::System.Guid patientUid {
			get {
				return this.GetRowValue<global::System.Guid>("patientUid", false);
			}
			set {
				this.SetRowValue("patientUid", value, false);
			}
		}
		
		/// <summary>
		/// insured and insuredPreferred use this key. It holds a PersonUid, so the insured person
		/// needs no Patient record.
		/// </summary>
		public virtual global::System.Guid insuredUid {
			get {
				return this.GetRowValue<global::System.Guid>("insuredUid", false);
			}
			set {
				this.SetRowValue("insuredUid", value, false);
			}
		}
		
		/// <summary>
		/// InsuranceCarrier and its Preferred variant use this key. It receives the carrier's
		/// CorporationUid when a carrier object is assigned through either setter.
		/// </summary>
		public virtual global::System.Guid InsuranceCarrierUid {
			get {
				return this.GetRowValue<global::System.Guid>("InsuranceCarrierUid", false);
			}
			set {
				this.SetRowValue("InsuranceCarrierUid", value, false);
			}
		}
		
		/// <summary>
		/// This is a plain text column. For every string column here, SetProperty clears the column
		/// to DBNull on null and otherwise stores the string form from Convert.ChangeType, so an
		/// int 12 is stored as "12".
		/// </summary>
		public virtual string providerName {
			get {
				return this.GetRowValue<string>("providerName", false);
			}
			set {
				this.SetRowValue("providerName", value, false);
			}
		}
		
		public virtual string payerName {
			get {
				return this.GetRowValue<string>("payerName", false);
			}
			set {
				this.SetRowValue("payerName", value, false);
			}
		}
		
		/// <summary>
		/// This is the date on which the claim was processed. The row holds it in UTC, reads return
		/// local time, and DateTime.MinValue is kept unconverted as the unset marker in both
		/// directions.
		/// </summary>
		public virtual global::System.DateTime claimProcessDate {
			get {
				global::System.DateTime retVal = this.GetRowValue<global::System.DateTime>("claimProcessDate", false);
				// MinValue stands for an unset date and is returned unconverted, so a UTC-to-local
				// shift never turns it into some other date. This mirrors the setter.
				if ((retVal == global::System.DateTime.MinValue)) {
					return retVal;
				}
				// ToLocalTime treats a value whose Kind is Utc or Unspecified as UTC and shifts it
				// by the local offset. A value already marked Local is returned unchanged.
				return retVal.ToLocalTime();
			}
			set {
				global::System.DateTime val = ((global::System.DateTime)(global::System.Convert.ChangeType(value, typeof(global::System.DateTime))));
				// Convert.ChangeType turns the boxed value into a DateTime. DateTime.MinValue is
				// kept as it is, because converting it to UTC could move it below the smallest
				// DateTime or to a value that no longer compares equal to MinValue.
				if ((val != global::System.DateTime.MinValue)) {
					// The row holds claimProcessDate in UTC and the getter turns it back into
					// local time. A local 09:00 at UTC-5 is stored as 14:00 and reads back as
					// 09:00.
					val = val.ToUniversalTime();
				}
				// ToUniversalTime above treats an Unspecified value as local time, so a DateTime
				// built without a Kind is shifted too. A value already marked Utc passes through
				// unchanged.
				SetRowValue("claimProcessDate", val, false);
			}
		}
		
		/// <summary>
		/// The getter returns null when the column is DBNull. Otherwise it goes through
		/// claimProcessDate, so the value comes back in local time. The plain DateTime property
		/// would return MinValue for a DBNull column, while this one lets callers tell "unset"
		/// apart.
		/// </summary>
		public virtual global::System.Nullable<global::System.DateTime> claimProcessDateNull {
			// The getter reports null only for DBNull. A stored MinValue therefore comes back as a
			// non-null MinValue, not as null.
			get {
				// The DBNull test and the read of the value run under one read lock, so a
				// concurrent writer cannot clear the column between the two.
				return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					global::System.Object objVal;
					objVal = Row["claimProcessDate"];
					if ((objVal == global::System.DBNull.Value)) {
						return default(global::System.Nullable<global::System.DateTime>);
					}
					// The raw object only decides between null and a value. The value itself comes
					// from the typed getter, so it gets the same MinValue check and local-time
					// conversion.
					return new global::System.Nullable<global::System.DateTime>(claimProcessDate);
				});
			}
			set {
				((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
					// A null argument clears the column to DBNull. Any other value goes through
					// the typed setter and its UTC conversion, which runs while the write lock is
					// still held.
					if ((value.HasValue == false)) {
						// The row is written directly here rather than through SetRowValue,
						// because the typed setter takes a DateTime and cannot express DBNull.
						Row["claimProcessDate"] = global::System.DBNull.Value;
					}
					else {
						claimProcessDate = value.Value;
					}
				});
			}
		}
		
		/// <summary>
		/// The claim identifier is stored as text. GetProperty and SetProperty treat it like every
		/// other string column.
		/// </summary>
		public virtual string claimID {
			get {
				return this.GetRowValue<string>("claimID", false);
			}
			set {
				this.SetRowValue("claimID", value, false);
			}
		}
		
		/// <summary>
		/// This is the sequence number of the claim as an int. Use claimSequenceIDNull or
		/// IsDBNullValue when an empty column must be kept apart from 0.
		/// </summary>
		public virtual int claimSequenceID {
			get {
				return this.GetRowValue<int>("claimSequenceID", false);
			}
			set {
				this.SetRowValue("claimSequenceID", value, false);
			}
		}
		
		/// <summary>
		/// This wraps claimSequenceID so that DBNull maps to null instead of the default int, 0. A
		/// stored 0 and an empty column stay distinguishable.
		/// </summary>
		public virtual global::System.Nullable<int> claimSequenceIDNull {
			get {
				return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					global::System.Object objVal;
					objVal = Row["claimSequenceID"];
					if ((objVal == global::System.DBNull.Value)) {
						return default(global::System.Nullable<int>);
					}
					// This line is reached only when the column holds a value. A stored 0
					// therefore yields a non-null 0, and an empty column has already yielded null.
					return new global::System.Nullable<int>(claimSequenceID);
				});
			}
			set {
				((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
					// Null clears the column to DBNull. A value is written through the typed
					// setter while the write lock is held.
					if ((value.HasValue == false)) {
						// This writes directly to the row under the write lock, because the int
						// setter cannot represent DBNull.
						Row["claimSequenceID"] = global::System.DBNull.Value;
					}
					else {
						claimSequenceID = value.Value;
					}
				});
			}
		}
		
		public virtual string claimType {
			get {
				return this.GetRowValue<string>("claimType", false);
			}
			set {
				this.SetRowValue("claimType", value, false);
			}
		}
		
		/// <summary>
		/// The account number is held as text. The patient and insured name, phone and number
		/// columns that follow use the same string pattern in every by-name method.
		/// </summary>
		public virtual string patientAccountNumber {
			get {
				return this.GetRowValue<string>("patientAccountNumber", false);
			}
			set {
				this.SetRowValue("patientAccountNumber", value, false);
			}
		}
		
		public virtual string patientLastName {
			get {
				return this.GetRowValue<string>("patientLastName", false);
			}
			set {
				this.SetRowValue("patientLastName", value, false);
			}
		}
		
		public virtual string patientFirstName {
			get {
				return this.GetRowValue<string>("patientFirstName", false);
			}
			set {
				this.SetRowValue("patientFirstName", value, false);
			}
		}
		
		/// <summary>
		/// The birth date is kept as a NeoDate. The getter asks GetRowValue for a NeoDate directly
		/// and applies no ToLocalTime step, unlike claimProcessDate and LastModifiedDate.
		/// </summary>
		public virtual global::Neo.Core.NeoDate patientBirthDate {
			get {
				return this.GetRowValue<global::Neo.Core.NeoDate>("patientBirthDate", false);
			}
			set {
				// Only the NeoDate's DateTime is stored. Unlike the DateTime columns, no UTC
				// conversion is done here or in the getter.
				this.SetRowValue("patientBirthDate", value.DateTime, false);
			}
		}
		
		public virtual string patientPhone {
			get {
				return this.GetRowValue<string>("patientPhone", false);
			}
			set {
				this.SetRowValue("patientPhone", value, false);
			}
		}
		
		public virtual string insuredIDNumber {
			get {
				return this.GetRowValue<string>("insuredIDNumber", false);
			}
			set {
				this.SetRowValue("insuredIDNumber", value, false);
			}
		}
		
		public virtual string insuredGroupNumber {
			get {
				return this.GetRowValue<string>("insuredGroupNumber", false);
			}
			set {
				this.SetRowValue("insuredGroupNumber", value, false);
			}
		}
		
		public virtual string insuredLastName {
			get {
				return this.GetRowValue<string>("insuredLastName", false);
			}
			set {
				this.SetRowValue("insuredLastName", value, false);
			}
		}
		
		public virtual string insuredFirstName {
			get {
				return this.GetRowValue<string>("insuredFirstName", false);
			}
			set {
				this.SetRowValue("insuredFirstName", value, false);
			}
		}
		
		public virtual string primaryDiagnosisCode {
			get {
				return this.GetRowValue<string>("primaryDiagnosisCode", false);
			}
			set {
				this.SetRowValue("primaryDiagnosisCode", value, false);
			}
		}
		
		/// <summary>
		/// This is the start date of the first service line. It is stored from the NeoDate's
		/// DateTime with no time-zone conversion, as patientBirthDate is.
		/// </summary>
		public virtual global::Neo.Core.NeoDate serviceLine1FromDate {
			get {
				return this.GetRowValue<global::Neo.Core.NeoDate>("serviceLine1FromDate", false);
			}
			set {
				this.SetRowValue("serviceLine1FromDate", value.DateTime, false);
			}
		}
		
		/// <summary>
		/// This is the end date of the first service line. It is read and written independently of
		/// serviceLine1FromDate, and no code in this class compares the two.
		/// </summary>
		public virtual global::Neo.Core.NeoDate serviceLine1ToDate {
			get {
				return this.GetRowValue<global::Neo.Core.NeoDate>("serviceLine1ToDate", false);
			}
			set {
				this.SetRowValue("serviceLine1ToDate", value.DateTime, false);
			}
		}
		
		public virtual string serviceLine1PlaceOfService {
			get {
				return this.GetRowValue<string>("serviceLine1PlaceOfService", false);
			}
			set {
				this.SetRowValue("serviceLine1PlaceOfService", value, false);
			}
		}
		
		public virtual string primaryProcedureCode {
			get {
				return this.GetRowValue<string>("primaryProcedureCode", false);
			}
			set {
				this.SetRowValue("primaryProcedureCode", value, false);
			}
		}
		
		public virtual string serviceLine1Modifier1 {
			get {
				return this.GetRowValue<string>("serviceLine1Modifier1", false);
			}
			set {
				this.SetRowValue("serviceLine1Modifier1", value, false);
			}
		}
		
		/// <summary>
		/// Units are held as text, not as a number. SetProperty therefore stores an int 3 as "3"
		/// and a decimal 1.5 in its current-culture string form.
		/// </summary>
		public virtual string serviceLine1Units {
			get {
				return this.GetRowValue<string>("serviceLine1Units", false);
			}
			set {
				this.SetRowValue("serviceLine1Units", value, false);
			}
		}
		
		/// <summary>
		/// This is the charge of the first service line. The plain getter cannot show DBNull, so
		/// serviceLine1ChargeNull or IsDBNullValue is needed to tell a missing charge from 0.
		/// </summary>
		public virtual decimal serviceLine1Charge {
			get {
				return this.GetRowValue<decimal>("serviceLine1Charge", false);
			}
			set {
				this.SetRowValue("serviceLine1Charge", value, false);
			}
		}
		
		/// <summary>
		/// This wraps serviceLine1Charge so that DBNull maps to null. A charge of 0.00 and a
		/// missing charge stay distinguishable.
		/// </summary>
		public virtual global::System.Nullable<decimal> serviceLine1ChargeNull {
			get {
				return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					global::System.Object objVal;
					objVal = Row["serviceLine1Charge"];
					if ((objVal == global::System.DBNull.Value)) {
						return default(global::System.Nullable<decimal>);
					}
					// The typed getter supplies the decimal only after the DBNull test has passed,
					// so 0.00 comes back as a value, not as null.
					return new global::System.Nullable<decimal>(serviceLine1Charge);
				});
			}
			set {
				((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
					// Null clears the column to DBNull. Any value, 0 included, is stored as given.
					if ((value.HasValue == false)) {
						Row["serviceLine1Charge"] = global::System.DBNull.Value;
					}
					else {
						serviceLine1Charge = value.Value;
					}
				});
			}
		}
		
		/// <summary>
		/// This column is a string despite its name, so GetProperty and SetProperty apply the
		/// string rules to it, not the Guid ones.
		/// </summary>
		public virtual string renderingDoctorUid {
			get {
				return this.GetRowValue<string>("renderingDoctorUid", false);
			}
			set {
				this.SetRowValue("renderingDoctorUid", value, false);
			}
		}
		
		public virtual string renderingPhysicianName {
			get {
				return this.GetRowValue<string>("renderingPhysicianName", false);
			}
			set {
				this.SetRowValue("renderingPhysicianName", value, false);
			}
		}
		
		public virtual string providerIDNumber {
			get {
				return this.GetRowValue<string>("providerIDNumber", false);
			}
			set {
				this.SetRowValue("providerIDNumber", value, false);
			}
		}
		
		public virtual string payerClaimControlNumber {
			get {
				return this.GetRowValue<string>("payerClaimControlNumber", false);
			}
			set {
				this.SetRowValue("payerClaimControlNumber", value, false);
			}
		}
		
		/// <summary>
		/// This is the amount the payer paid, as a decimal. Its null-aware wrapper is
		/// payerPaidAmountNull.
		/// </summary>
		public virtual decimal payerPaidAmount {
			get {
				return this.GetRowValue<decimal>("payerPaidAmount", false);
			}
			set {
				this.SetRowValue("payerPaidAmount", value, false);
			}
		}
		
		/// <summary>
		/// This wraps payerPaidAmount so that DBNull maps to null. Nothing recorded and a payment
		/// of 0 stay distinguishable.
		/// </summary>
		public virtual global::System.Nullable<decimal> payerPaidAmountNull {
			get {
				return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					global::System.Object objVal;
					objVal = Row["payerPaidAmount"];
					if ((objVal == global::System.DBNull.Value)) {
						return default(global::System.Nullable<decimal>);
					}
					// A stored 0 reaches this line and is returned as 0. An empty column has
					// already returned null above.
					return new global::System.Nullable<decimal>(payerPaidAmount);
				});
			}
			set {
				((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
					// Null clears the column to DBNull. Otherwise the typed setter stores the
					// amount.
					if ((value.HasValue == false)) {
						Row["payerPaidAmount"] = global::System.DBNull.Value;
					}
					else {
						payerPaidAmount = value.Value;
					}
				});
			}
		}
		
		/// <summary>
		/// This is another NeoDate column stored without UTC conversion. The constructor does not
		/// seed it, and setting LastModifiedDate does not change it.
		/// </summary>
		public virtual global::Neo.Core.NeoDate updateDate {
			get {
				return this.GetRowValue<global::Neo.Core.NeoDate>("updateDate", false);
			}
			set {
				this.SetRowValue("updateDate", value.DateTime, false);
			}
		}
		
		public virtual string errorDescription {
			get {
				return this.GetRowValue<string>("errorDescription", false);
			}
			set {
				this.SetRowValue("errorDescription", value, false);
			}
		}
		
		public virtual string additionalClaimInformation {
			get {
				return this.GetRowValue<string>("additionalClaimInformation", false);
			}
			set {
				this.SetRowValue("additionalClaimInformation", value, false);
			}
		}
		
		/// <summary>
		/// The correspondence columns from here through correspondenceZip are plain strings.
		/// GetProperty maps DBNull to null for each of them, and SetProperty maps null to DBNull.
		/// </summary>
		public virtual string correspondenceContact {
			get {
				return this.GetRowValue<string>("correspondenceContact", false);
			}
			set {
				this.SetRowValue("correspondenceContact", value, false);
			}
		}
		
		public virtual string correspondencePhone {
			get {
				return this.GetRowValue<string>("correspondencePhone", false);
			}
			set {
				this.SetRowValue("correspondencePhone", value, false);
			}
		}
		
		public virtual string correspondenceName {
			get {
				return this.GetRowValue<string>("correspondenceName", false);
			}
			set {
				this.SetRowValue("correspondenceName", value, false);
			}
		}
		
		public virtual string correspondenceAddress {
			get {
				return this.GetRowValue<string>("correspondenceAddress", false);
			}
			set {
				this.SetRowValue("correspondenceAddress", value, false);
			}
		}
		
		public virtual string correspondenceCity {
			get {
				return this.GetRowValue<string>("correspondenceCity", false);
			}
			set {
				this.SetRowValue("correspondenceCity", value, false);
			}
		}
		
		public virtual string correspondenceState {
			get {
				return this.GetRowValue<string>("correspondenceState", false);
			}
			set {
				this.SetRowValue("correspondenceState", value, false);
			}
		}
		
		public virtual string correspondenceZip {
			get {
				return this.GetRowValue<string>("correspondenceZip", false);
			}
			set {
				this.SetRowValue("correspondenceZip", value, false);
			}
		}
		
		public virtual string clientClaimControlNumber {
			get {
				return this.GetRowValue<string>("clientClaimControlNumber", false);
			}
			set {
				this.SetRowValue("clientClaimControlNumber", value, false);
			}
		}
		
		public virtual string transmissionTrackingNumber {
			get {
				return this.GetRowValue<string>("transmissionTrackingNumber", false);
			}
			set {
				this.SetRowValue("transmissionTrackingNumber", value, false);
			}
		}
		
		public virtual string formType {
			get {
				return this.GetRowValue<string>("formType", false);
			}
			set {
				this.SetRowValue("formType", value, false);
			}
		}
		
		public virtual string perSeErrorCode {
			get {
				return this.GetRowValue<string>("perSeErrorCode", false);
			}
			set {
				this.SetRowValue("perSeErrorCode", value, false);
			}
		}
		
		/// <summary>
		/// The name reads like a flag, but the column is text. It has no bool conversion of the
		/// kind followUp has.
		/// </summary>
		public virtual string errorFlag {
			get {
				return this.GetRowValue<string>("errorFlag", false);
			}
			set {
				this.SetRowValue("errorFlag", value, false);
			}
		}
		
		/// <summary>
		/// This Guid column follows the usual Guid rules. GetProperty returns its typed value even
		/// for DBNull, and SetProperty stores Guid.Empty for null.
		/// </summary>
		public virtual global::System.Guid epayerUid {
			get {
				return this.GetRowValue<global::System.Guid>("epayerUid", false);
			}
			set {
				this.SetRowValue("epayerUid", value, false);
			}
		}
		
		public virtual string ClaimPayerId {
			get {
				return this.GetRowValue<string>("ClaimPayerId", false);
			}
			set {
				this.SetRowValue("ClaimPayerId", value, false);
			}
		}
		
		/// <summary>
		/// This is a second Guid column, separate from the key eReportRowUid. The constructor
		/// leaves it untouched, and IsComplete does not check it.
		/// </summary>
		public virtual global::System.Guid new_eReportRowUid {
			get {
				return this.GetRowValue<global::System.Guid>("new_eReportRowUid", false);
			}
			set {
				this.SetRowValue("new_eReportRowUid", value, false);
			}
		}
		
		public virtual global::System.DateTime LastModifiedDate {
			get {
				// This read passes true as the second argument, unlike the optional columns. The
				// same holds for eReportRowUid on write and for followUp. Those columns, along
				// with eReportDetailUid, are the ones the constructor fills in or IsComplete
				// requires.
				global::System.DateTime retVal = this.GetRowValue<global::System.DateTime>("LastModifiedDate", true);
				// MinValue is returned without conversion so that callers can still compare the
				// result with DateTime.MinValue.
				if ((retVal == global::System.DateTime.MinValue)) {
					return retVal;
				}
				return retVal.ToLocalTime();
			}
			set {
				global::System.DateTime val = ((global::System.DateTime)(global::System.Convert.ChangeType(value, typeof(global::System.DateTime))));
				if ((val != global::System.DateTime.MinValue)) {
					val = val.ToUniversalTime();
				}
				// The value is stored in UTC, just as claimProcessDate is. The constructor seeds
				// this column with DateTime.UtcNow, so both paths keep the column in UTC.
				SetRowValue("LastModifiedDate", val, true);
			}
		}
		
		/// <summary>
		/// No code in this class fills this column in, not even when LastModifiedDate is set. It
		/// changes only through its own setter or SetProperty.
		/// </summary>
		public virtual global::System.Guid LastModifiedByUid {
			get {
				return this.GetRowValue<global::System.Guid>("LastModifiedByUid", false);
			}
			set {
				this.SetRowValue("LastModifiedByUid", value, false);
			}
		}
		
		/// <summary>
		/// The constructor sets this flag to true for new rows. Its getter and setter both pass
		/// true, and IsComplete requires the column to hold a value.
		/// </summary>
		public virtual bool followUp {
			get {
				return this.GetRowValue<bool>("followUp", true);
			}
			set {
				this.SetRowValue("followUp", value, true);
			}
		}

		/// <summary>
		/// This getter returns null when eReportDetailUid is DBNull. Otherwise it resolves the
		/// related row through the relation registered in the constructor.
		/// </summary>
		public virtual eReportDetails eReportDetail {
			get {
				// Only the raw key is read under the lock. The lookup of the related object
				// happens after the lock has been released.
				global::System.Object val = ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					return this.Row["eReportDetailUid"];
				});
				if ((val != global::System.DBNull.Value)) {
					// GetRelatedObject receives the key exactly as it is stored in the row. The
					// cast throws InvalidCastException if the returned object is not an
					// eReportDetails.
					return ((eReportDetails)(this.GetRelatedObject("eReportDetails", val)));
				}
				// A DBNull key yields null without any lookup.
				return null;
			}
			set {
				// The setter copies the related object's eReportDetailUid into this row's key
				// column of the same name.
				this.SetRelatedObject(value, "eReportDetailUid", "eReportDetailUid");
			}
		}
		
		/// <summary>
		/// This variant loads the related row with LoadRules.Preferred, and does so inside the read
		/// lock, unlike eReportDetail. It writes through the same setter.
		/// </summary>
		public virtual eReportDetails eReportDetailPreferred {
			get {
				return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					global::System.Object val = this.Row["eReportDetailUid"];
					if ((val != global::System.DBNull.Value)) {
						// The key goes straight to the context's table lookup with
						// LoadRules.Preferred instead of to GetRelatedObject. The call runs while
						// this table's read lock is still held.
						return this.Context.GetObjectFromTable<eReportDetails>(val, global::Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			// This is the same setter as in eReportDetail, so assigning through either property
			// writes the same key column.
			set {
				this.SetRelatedObject(value, "eReportDetailUid", "eReportDetailUid");
			}
		}
		
		/// <summary>
		/// This returns the related insurance carrier, or null while InsuranceCarrierUid is DBNull.
		/// The key is read under the read lock, and the lookup happens after the lock is released.
		/// </summary>
		public virtual InsuranceCarrier InsuranceCarrier {
			get {
				global::System.Object val = ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					return this.Row["InsuranceCarrierUid"];
				});
				if ((val != global::System.DBNull.Value)) {
					return ((InsuranceCarrier)(this.GetRelatedObject("InsuranceCarrier", val)));
				}
				return null;
			}
			set {
				// In the carrier table the key column is CorporationUid, so this row's
				// InsuranceCarrierUid is filled from the carrier's CorporationUid.
				this.SetRelatedObject(value, "InsuranceCarrierUid", "CorporationUid");
			}
		}
		
		/// <summary>
		/// This variant reads the key and loads the carrier with LoadRules.Preferred, both inside
		/// one read lock on this table.
		/// </summary>
		public virtual InsuranceCarrier InsuranceCarrierPreferred {
			get {
				return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					global::System.Object val = this.Row["InsuranceCarrierUid"];
					if ((val != global::System.DBNull.Value)) {
						// The typed lookup in the carrier table uses the raw InsuranceCarrierUid
						// value as read from the row.
						return this.Context.GetObjectFromTable<InsuranceCarrier>(val, global::Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				// This writes the carrier's CorporationUid, just as the plain InsuranceCarrier
				// setter does.
				this.SetRelatedObject(value, "InsuranceCarrierUid", "CorporationUid");
			}
		}
		
		/// <summary>
		/// This returns the related status entry found through ClaimReportStatusUid, or null while
		/// that column is DBNull.
		/// </summary>
		public virtual ListClaimReportStatus ClaimReportStatus {
			get {
				global::System.Object val = ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					return this.Row["ClaimReportStatusUid"];
				});
				if ((val != global::System.DBNull.Value)) {
					return ((ListClaimReportStatus)(this.GetRelatedObject("ListClaimReportStatus", val)));
				}
				return null;
			}
			set {
				// Here the key names match on both sides: this row's ClaimReportStatusUid takes
				// the status entry's ClaimReportStatusUid.
				this.SetRelatedObject(value, "ClaimReportStatusUid", "ClaimReportStatusUid");
			}
		}
		
		/// <summary>
		/// This Preferred variant resolves the status with LoadRules.Preferred while the read lock
		/// is held. Its setter is the same as the plain property's.
		/// </summary>
		public virtual ListClaimReportStatus ClaimReportStatusPreferred {
			get {
				return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					global::System.Object val = this.Row["ClaimReportStatusUid"];
					if ((val != global::System.DBNull.Value)) {
						return this.Context.GetObjectFromTable<ListClaimReportStatus>(val, global::Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				this.SetRelatedObject(value, "ClaimReportStatusUid", "ClaimReportStatusUid");
			}
		}
		
		/// <summary>
		/// This returns the related patient found through patientUid, or null when the key is
		/// DBNull.
		/// </summary>
		public virtual Patient patient {
			get {
				global::System.Object val = ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					return this.Row["patientUid"];
				});
				if ((val != global::System.DBNull.Value)) {
					return ((Patient)(this.GetRelatedObject("Patient", val)));
				}
				return null;
			}
			set {
				// Patient is keyed by PersonUid, so patientUid takes the patient's PersonUid.
				this.SetRelatedObject(value, "patientUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// This Preferred variant for patient returns a Patient or null. It does the table lookup
		/// while still holding this table's read lock.
		/// </summary>
		public virtual Patient patientPreferred {
			get {
				return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					global::System.Object val = this.Row["patientUid"];
					if ((val != global::System.DBNull.Value)) {
						return this.Context.GetObjectFromTable<Patient>(val, global::Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				this.SetRelatedObject(value, "patientUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// This returns the related insured party through insuredUid. The object comes back as a
		/// Person rather than a Patient.
		/// </summary>
		public virtual Person insured {
			get {
				global::System.Object val = ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					return this.Row["insuredUid"];
				});
				if ((val != global::System.DBNull.Value)) {
					return ((Person)(this.GetRelatedObject("Person", val)));
				}
				return null;
			}
			set {
				// The insured party is a plain Person, so insuredUid takes its PersonUid. No
				// Patient is required.
				this.SetRelatedObject(value, "insuredUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// This Preferred variant for insured loads a Person with LoadRules.Preferred, inside the
		/// read lock.
		/// </summary>
		public virtual Person insuredPreferred {
			get {
				return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					global::System.Object val = this.Row["insuredUid"];
					if ((val != global::System.DBNull.Value)) {
						return this.Context.GetObjectFromTable<Person>(val, global::Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				this.SetRelatedObject(value, "insuredUid", "PersonUid");
			}
		}
		
		/// <summary>
		/// This returns the related superbill found through superbillUid, or null when that key is
		/// DBNull.
		/// </summary>
		public virtual Superbill superbill {
			get {
				global::System.Object val = ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					return this.Row["superbillUid"];
				});
				if ((val != global::System.DBNull.Value)) {
					return ((Superbill)(this.GetRelatedObject("Superbill", val)));
				}
				return null;
			}
			set {
				// The source column is SuperbillUid with a capital S, and the target is this row's
				// superbillUid. Both names are passed exactly as written.
				this.SetRelatedObject(value, "superbillUid", "SuperbillUid");
			}
		}
		
		/// <summary>
		/// This Preferred variant for superbill loads with LoadRules.Preferred inside the read lock
		/// and writes through the same setter.
		/// </summary>
		public virtual Superbill superbillPreferred {
			get {
				return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
					global::System.Object val = this.Row["superbillUid"];
					if ((val != global::System.DBNull.Value)) {
						return this.Context.GetObjectFromTable<Superbill>(val, global::Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set {
				this.SetRelatedObject(value, "superbillUid", "SuperbillUid");
			}
		}
		
		/// <summary>
		/// This reports whether the named column holds DBNull, and it reads under the table read
		/// lock. A name not listed here returns false rather than throwing, so a misspelled name
		/// looks like a column that has a value.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return ((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingReadLock(emap.TableName, () => {
				// Names are compared with string ==, which is ordinal and case-sensitive.
				// "PatientUid" matches nothing here, so the method returns false for it.
				if ((propName == "eReportRowUid")) {
					return (this.Row["eReportRowUid"] == global::System.DBNull.Value);
				}
				if ((propName == "eReportDetailUid")) {
					return (this.Row["eReportDetailUid"] == global::System.DBNull.Value);
				}
				if ((propName == "ClaimReportStatusUid")) {
					return (this.Row["ClaimReportStatusUid"] == global::System.DBNull.Value);
				}
				if ((propName == "providerUid")) {
					return (this.Row["providerUid"] == global::System.DBNull.Value);
				}
				if ((propName == "superbillUid")) {
					return (this.Row["superbillUid"] == global::System.DBNull.Value);
				}
				if ((propName == "patientUid")) {
					return (this.Row["patientUid"] == global::System.DBNull.Value);
				}
				if ((propName == "insuredUid")) {
					return (this.Row["insuredUid"] == global::System.DBNull.Value);
				}
				if ((propName == "InsuranceCarrierUid")) {
					return (this.Row["InsuranceCarrierUid"] == global::System.DBNull.Value);
				}
				if ((propName == "providerName")) {
					return (this.Row["providerName"] == global::System.DBNull.Value);
				}
				if ((propName == "payerName")) {
					return (this.Row["payerName"] == global::System.DBNull.Value);
				}
				if ((propName == "claimProcessDate")) {
					// This tests the raw column, the same test claimProcessDateNull makes before
					// it converts the value.
					return (this.Row["claimProcessDate"] == global::System.DBNull.Value);
				}
				if ((propName == "claimID")) {
					return (this.Row["claimID"] == global::System.DBNull.Value);
				}
				if ((propName == "claimSequenceID")) {
					return (this.Row["claimSequenceID"] == global::System.DBNull.Value);
				}
				if ((propName == "claimType")) {
					return (this.Row["claimType"] == global::System.DBNull.Value);
				}
				if ((propName == "patientAccountNumber")) {
					return (this.Row["patientAccountNumber"] == global::System.DBNull.Value);
				}
				if ((propName == "patientLastName")) {
					return (this.Row["patientLastName"] == global::System.DBNull.Value);
				}
				if ((propName == "patientFirstName")) {
					return (this.Row["patientFirstName"] == global::System.DBNull.Value);
				}
				if ((propName == "patientBirthDate")) {
					return (this.Row["patientBirthDate"] == global::System.DBNull.Value);
				}
				if ((propName == "patientPhone")) {
					return (this.Row["patientPhone"] == global::System.DBNull.Value);
				}
				if ((propName == "insuredIDNumber")) {
					return (this.Row["insuredIDNumber"] == global::System.DBNull.Value);
				}
				if ((propName == "insuredGroupNumber")) {
					return (this.Row["insuredGroupNumber"] == global::System.DBNull.Value);
				}
				if ((propName == "insuredLastName")) {
					return (this.Row["insuredLastName"] == global::System.DBNull.Value);
				}
				if ((propName == "insuredFirstName")) {
					return (this.Row["insuredFirstName"] == global::System.DBNull.Value);
				}
				if ((propName == "primaryDiagnosisCode")) {
					return (this.Row["primaryDiagnosisCode"] == global::System.DBNull.Value);
				}
				if ((propName == "serviceLine1FromDate")) {
					return (this.Row["serviceLine1FromDate"] == global::System.DBNull.Value);
				}
				if ((propName == "serviceLine1ToDate")) {
					return (this.Row["serviceLine1ToDate"] == global::System.DBNull.Value);
				}
				if ((propName == "serviceLine1PlaceOfService")) {
					return (this.Row["serviceLine1PlaceOfService"] == global::System.DBNull.Value);
				}
				if ((propName == "primaryProcedureCode")) {
					return (this.Row["primaryProcedureCode"] == global::System.DBNull.Value);
				}
				if ((propName == "serviceLine1Modifier1")) {
					return (this.Row["serviceLine1Modifier1"] == global::System.DBNull.Value);
				}
				if ((propName == "serviceLine1Units")) {
					return (this.Row["serviceLine1Units"] == global::System.DBNull.Value);
				}
				if ((propName == "serviceLine1Charge")) {
					return (this.Row["serviceLine1Charge"] == global::System.DBNull.Value);
				}
				if ((propName == "renderingDoctorUid")) {
					return (this.Row["renderingDoctorUid"] == global::System.DBNull.Value);
				}
				if ((propName == "renderingPhysicianName")) {
					return (this.Row["renderingPhysicianName"] == global::System.DBNull.Value);
				}
				if ((propName == "providerIDNumber")) {
					return (this.Row["providerIDNumber"] == global::System.DBNull.Value);
				}
				if ((propName == "payerClaimControlNumber")) {
					return (this.Row["payerClaimControlNumber"] == global::System.DBNull.Value);
				}
				// payerPaidAmountNull makes this same DBNull test on this column before it returns
				// a value.
				if ((propName == "payerPaidAmount")) {
					return (this.Row["payerPaidAmount"] == global::System.DBNull.Value);
				}
				if ((propName == "updateDate")) {
					return (this.Row["updateDate"] == global::System.DBNull.Value);
				}
				if ((propName == "errorDescription")) {
					return (this.Row["errorDescription"] == global::System.DBNull.Value);
				}
				if ((propName == "additionalClaimInformation")) {
					return (this.Row["additionalClaimInformation"] == global::System.DBNull.Value);
				}
				if ((propName == "correspondenceContact")) {
					return (this.Row["correspondenceContact"] == global::System.DBNull.Value);
				}
				if ((propName == "correspondencePhone")) {
					return (this.Row["correspondencePhone"] == global::System.DBNull.Value);
				}
				if ((propName == "correspondenceName")) {
					return (this.Row["correspondenceName"] == global::System.DBNull.Value);
				}
				if ((propName == "correspondenceAddress")) {
					return (this.Row["correspondenceAddress"] == global::System.DBNull.Value);
				}
				if ((propName == "correspondenceCity")) {
					return (this.Row["correspondenceCity"] == global::System.DBNull.Value);
				}
				if ((propName == "correspondenceState")) {
					return (this.Row["correspondenceState"] == global::System.DBNull.Value);
				}
				if ((propName == "correspondenceZip")) {
					return (this.Row["correspondenceZip"] == global::System.DBNull.Value);
				}
				if ((propName == "clientClaimControlNumber")) {
					return (this.Row["clientClaimControlNumber"] == global::System.DBNull.Value);
				}
				if ((propName == "transmissionTrackingNumber")) {
					return (this.Row["transmissionTrackingNumber"] == global::System.DBNull.Value);
				}
				if ((propName == "formType")) {
					return (this.Row["formType"] == global::System.DBNull.Value);
				}
				if ((propName == "perSeErrorCode")) {
					return (this.Row["perSeErrorCode"] == global::System.DBNull.Value);
				}
				if ((propName == "errorFlag")) {
					return (this.Row["errorFlag"] == global::System.DBNull.Value);
				}
				if ((propName == "epayerUid")) {
					return (this.Row["epayerUid"] == global::System.DBNull.Value);
				}
				if ((propName == "ClaimPayerId")) {
					return (this.Row["ClaimPayerId"] == global::System.DBNull.Value);
				}
				if ((propName == "new_eReportRowUid")) {
					return (this.Row["new_eReportRowUid"] == global::System.DBNull.Value);
				}
				// A created row returns false here right after construction, because the
				// constructor seeds LastModifiedDate. Within this class it becomes true again only
				// after SetProperty("LastModifiedDate", null).
				if ((propName == "LastModifiedDate")) {
					return (this.Row["LastModifiedDate"] == global::System.DBNull.Value);
				}
				if ((propName == "LastModifiedByUid")) {
					return (this.Row["LastModifiedByUid"] == global::System.DBNull.Value);
				}
				// followUp works the same way. It is seeded true for new rows, so within this
				// class only a later clear through SetProperty makes this test true.
				if ((propName == "followUp")) {
					return (this.Row["followUp"] == global::System.DBNull.Value);
				}
				// Unknown names, relation names among them, fall through to here.
				return false;
			});
		}
		
		/// <summary>
		/// A row is complete only when the key, the report detail link and followUp are all set.
		/// The constructor fills in eReportRowUid and followUp for new rows, so the caller must
		/// supply eReportDetailUid before the row counts as complete.
		/// </summary>
		public override bool IsComplete {
			get {
				// Unlike IsDBNullValue, these three tests read Row without taking the table read
				// lock. A new row after construction has a key and followUp but no
				// eReportDetailUid, so the result stays false until that column is set.
				return (((this.Row["eReportRowUid"] != global::System.DBNull.Value) 
							&& (this.Row["eReportDetailUid"] != global::System.DBNull.Value)) 
							&& (this.Row["followUp"] != global::System.DBNull.Value));
			}
		}
		
		/// <summary>
		/// Reading by name returns null for DBNull columns of the string, date, number and bool
		/// kinds. The Guid columns return their typed getter's result directly, so for them an
		/// empty column is not reported as null. Relation names return the related object, and any
		/// other name is passed on to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			// Each name is matched with ordinal, case-sensitive ==. A column name in the wrong
			// case falls through to base.GetProperty.
			if ((propName == "eReportRowUid")) {
				return this.eReportRowUid;
			}
			if ((propName == "eReportDetailUid")) {
				return this.eReportDetailUid;
			}
			if ((propName == "ClaimReportStatusUid")) {
				return this.ClaimReportStatusUid;
			}
			if ((propName == "providerUid")) {
				// The DBNull test comes first so that an empty column comes back as null rather
				// than whatever the typed getter produces for DBNull.
				if ((this.Row["providerUid"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.providerUid;
			}
			if ((propName == "superbillUid")) {
				return this.superbillUid;
			}
			if ((propName == "patientUid")) {
				return this.patientUid;
			}
			if ((propName == "insuredUid")) {
				return this.insuredUid;
			}
			if ((propName == "InsuranceCarrierUid")) {
				return this.InsuranceCarrierUid;
			}
			if ((propName == "providerName")) {
				// Every string column repeats this pattern. The raw DBNull test runs first, so
				// DBNull comes back as null whatever the typed getter would give for it.
				if ((this.Row["providerName"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.providerName;
			}
			if ((propName == "payerName")) {
				if ((this.Row["payerName"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.payerName;
			}
			if ((propName == "claimProcessDate")) {
				// The raw test looks at the stored column, so a stored MinValue is not turned into
				// null. It is returned as MinValue.
				if ((this.Row["claimProcessDate"] == global::System.DBNull.Value)) {
					return null;
				}
				// The value is returned in local time, as the typed getter converts it.
				return this.claimProcessDate;
			}
			if ((propName == "claimID")) {
				if ((this.Row["claimID"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.claimID;
			}
			if ((propName == "claimSequenceID")) {
				if ((this.Row["claimSequenceID"] == global::System.DBNull.Value)) {
					return null;
				}
				// The int is returned boxed, so the caller gets an Int32 value here and never a 0
				// standing in for an empty column.
				return this.claimSequenceID;
			}
			if ((propName == "claimType")) {
				if ((this.Row["claimType"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.claimType;
			}
			if ((propName == "patientAccountNumber")) {
				if ((this.Row["patientAccountNumber"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.patientAccountNumber;
			}
			if ((propName == "patientLastName")) {
				if ((this.Row["patientLastName"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.patientLastName;
			}
			if ((propName == "patientFirstName")) {
				if ((this.Row["patientFirstName"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.patientFirstName;
			}
			if ((propName == "patientBirthDate")) {
				if ((this.Row["patientBirthDate"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.patientBirthDate;
			}
			if ((propName == "patientPhone")) {
				if ((this.Row["patientPhone"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.patientPhone;
			}
			if ((propName == "insuredIDNumber")) {
				if ((this.Row["insuredIDNumber"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.insuredIDNumber;
			}
			if ((propName == "insuredGroupNumber")) {
				if ((this.Row["insuredGroupNumber"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.insuredGroupNumber;
			}
			if ((propName == "insuredLastName")) {
				if ((this.Row["insuredLastName"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.insuredLastName;
			}
			if ((propName == "insuredFirstName")) {
				if ((this.Row["insuredFirstName"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.insuredFirstName;
			}
			if ((propName == "primaryDiagnosisCode")) {
				if ((this.Row["primaryDiagnosisCode"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.primaryDiagnosisCode;
			}
			if ((propName == "serviceLine1FromDate")) {
				if ((this.Row["serviceLine1FromDate"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.serviceLine1FromDate;
			}
			if ((propName == "serviceLine1ToDate")) {
				if ((this.Row["serviceLine1ToDate"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.serviceLine1ToDate;
			}
			if ((propName == "serviceLine1PlaceOfService")) {
				if ((this.Row["serviceLine1PlaceOfService"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.serviceLine1PlaceOfService;
			}
			if ((propName == "primaryProcedureCode")) {
				if ((this.Row["primaryProcedureCode"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.primaryProcedureCode;
			}
			if ((propName == "serviceLine1Modifier1")) {
				if ((this.Row["serviceLine1Modifier1"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.serviceLine1Modifier1;
			}
			if ((propName == "serviceLine1Units")) {
				if ((this.Row["serviceLine1Units"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.serviceLine1Units;
			}
			if ((propName == "serviceLine1Charge")) {
				if ((this.Row["serviceLine1Charge"] == global::System.DBNull.Value)) {
					return null;
				}
				// A charge of 0 comes back as a boxed decimal 0, not null, because only DBNull
				// takes the null branch.
				return this.serviceLine1Charge;
			}
			if ((propName == "renderingDoctorUid")) {
				if ((this.Row["renderingDoctorUid"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.renderingDoctorUid;
			}
			if ((propName == "renderingPhysicianName")) {
				if ((this.Row["renderingPhysicianName"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.renderingPhysicianName;
			}
			if ((propName == "providerIDNumber")) {
				if ((this.Row["providerIDNumber"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.providerIDNumber;
			}
			if ((propName == "payerClaimControlNumber")) {
				if ((this.Row["payerClaimControlNumber"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.payerClaimControlNumber;
			}
			if ((propName == "payerPaidAmount")) {
				if ((this.Row["payerPaidAmount"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.payerPaidAmount;
			}
			if ((propName == "updateDate")) {
				if ((this.Row["updateDate"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.updateDate;
			}
			if ((propName == "errorDescription")) {
				if ((this.Row["errorDescription"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.errorDescription;
			}
			if ((propName == "additionalClaimInformation")) {
				if ((this.Row["additionalClaimInformation"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.additionalClaimInformation;
			}
			if ((propName == "correspondenceContact")) {
				if ((this.Row["correspondenceContact"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.correspondenceContact;
			}
			if ((propName == "correspondencePhone")) {
				if ((this.Row["correspondencePhone"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.correspondencePhone;
			}
			if ((propName == "correspondenceName")) {
				if ((this.Row["correspondenceName"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.correspondenceName;
			}
			if ((propName == "correspondenceAddress")) {
				if ((this.Row["correspondenceAddress"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.correspondenceAddress;
			}
			if ((propName == "correspondenceCity")) {
				if ((this.Row["correspondenceCity"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.correspondenceCity;
			}
			if ((propName == "correspondenceState")) {
				if ((this.Row["correspondenceState"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.correspondenceState;
			}
			if ((propName == "correspondenceZip")) {
				if ((this.Row["correspondenceZip"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.correspondenceZip;
			}
			if ((propName == "clientClaimControlNumber")) {
				if ((this.Row["clientClaimControlNumber"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.clientClaimControlNumber;
			}
			if ((propName == "transmissionTrackingNumber")) {
				if ((this.Row["transmissionTrackingNumber"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.transmissionTrackingNumber;
			}
			if ((propName == "formType")) {
				if ((this.Row["formType"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.formType;
			}
			if ((propName == "perSeErrorCode")) {
				if ((this.Row["perSeErrorCode"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.perSeErrorCode;
			}
			if ((propName == "errorFlag")) {
				if ((this.Row["errorFlag"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.errorFlag;
			}
			if ((propName == "epayerUid")) {
				return this.epayerUid;
			}
			if ((propName == "ClaimPayerId")) {
				if ((this.Row["ClaimPayerId"] == global::System.DBNull.Value)) {
					return null;
				}
				return this.ClaimPayerId;
			}
			if ((propName == "new_eReportRowUid")) {
				return this.new_eReportRowUid;
			}
			if ((propName == "LastModifiedDate")) {
				if ((this.Row["LastModifiedDate"] == global::System.DBNull.Value)) {
					return null;
				}
				// The LastModifiedDate getter returns the value in local time, the same as
				// claimProcessDate.
				return this.LastModifiedDate;
			}
			if ((propName == "LastModifiedByUid")) {
				return this.LastModifiedByUid;
			}
			if ((propName == "followUp")) {
				if ((this.Row["followUp"] == global::System.DBNull.Value)) {
					return null;
				}
				// The flag is returned boxed as a bool. A DBNull column has already become null
				// above.
				return this.followUp;
			}
			// Relation names go to the plain getters, so the Preferred variants cannot be reached
			// through GetProperty.
			if ((propName == "eReportDetail")) {
				return this.eReportDetail;
			}
			if ((propName == "InsuranceCarrier")) {
				return this.InsuranceCarrier;
			}
			if ((propName == "ClaimReportStatus")) {
				return this.ClaimReportStatus;
			}
			if ((propName == "patient")) {
				return this.patient;
			}
			if ((propName == "insured")) {
				return this.insured;
			}
			if ((propName == "superbill")) {
				return this.superbill;
			}
			// Names not handled above are passed to the base entity object.
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// Writing by name turns null into DBNull for nullable columns. For Guid columns, null
		/// becomes Guid.Empty, so those columns are never set to DBNull by this path. Other values
		/// go through Convert.ChangeType, which throws when the value cannot be converted, for
		/// example a non-numeric string written to claimSequenceID.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			// Null is turned into Guid.Empty and stored as that value, not as DBNull. A key of all
			// zeros is then present as far as IsComplete is concerned.
			if ((propName == "eReportRowUid")) {
				// Convert.ChangeType returns a value that is already a Guid as it is. A Guid in
				// string form has no IConvertible route to Guid and throws InvalidCastException.
				this.eReportRowUid = ((global::System.Guid)(global::System.Convert.ChangeType(((value == null) 
								? ((object)(global::System.Guid.Empty)) 
								: value), typeof(global::System.Guid))));
				return;
			}
			if ((propName == "eReportDetailUid")) {
				this.eReportDetailUid = ((global::System.Guid)(global::System.Convert.ChangeType(((value == null) 
								? ((object)(global::System.Guid.Empty)) 
								: value), typeof(global::System.Guid))));
				return;
			}
			if ((propName == "ClaimReportStatusUid")) {
				this.ClaimReportStatusUid = ((global::System.Guid)(global::System.Convert.ChangeType(((value == null) 
								? ((object)(global::System.Guid.Empty)) 
								: value), typeof(global::System.Guid))));
				return;
			}
			if ((propName == "providerUid")) {
				// The column is cleared directly under the write lock, because the typed string
				// setter would store the value it was given instead of DBNull.
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["providerUid"] = global::System.DBNull.Value);
					});
					return;
				}
				// Convert.ChangeType to string accepts any IConvertible, so 42 becomes "42". An
				// object that is not IConvertible throws InvalidCastException.
				this.providerUid = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "superbillUid")) {
				this.superbillUid = ((global::System.Guid)(global::System.Convert.ChangeType(((value == null) 
								? ((object)(global::System.Guid.Empty)) 
								: value), typeof(global::System.Guid))));
				return;
			}
			if ((propName == "patientUid")) {
				this.patientUid = ((global::System.Guid)(global::System.Convert.ChangeType(((value == null) 
								? ((object)(global::System.Guid.Empty)) 
								: value), typeof(global::System.Guid))));
				return;
			}
			if ((propName == "insuredUid")) {
				this.insuredUid = ((global::System.Guid)(global::System.Convert.ChangeType(((value == null) 
								? ((object)(global::System.Guid.Empty)) 
								: value), typeof(global::System.Guid))));
				return;
			}
			if ((propName == "InsuranceCarrierUid")) {
				this.InsuranceCarrierUid = ((global::System.Guid)(global::System.Convert.ChangeType(((value == null) 
								? ((object)(global::System.Guid.Empty)) 
								: value), typeof(global::System.Guid))));
				return;
			}
			if ((propName == "providerName")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["providerName"] = global::System.DBNull.Value);
					});
					return;
				}
				this.providerName = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "payerName")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["payerName"] = global::System.DBNull.Value);
					});
					return;
				}
				this.payerName = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "claimProcessDate")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["claimProcessDate"] = global::System.DBNull.Value);
					});
					return;
				}
				// A string is parsed as a date under the current culture, and then the typed
				// setter shifts the result to UTC. The same text can therefore be stored as
				// different instants on machines in different time zones.
				this.claimProcessDate = (global::System.DateTime)(global::System.Convert.ChangeType(value, typeof(global::System.DateTime)));
				return;
			}
			if ((propName == "claimID")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["claimID"] = global::System.DBNull.Value);
					});
					return;
				}
				this.claimID = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			// Convert.ChangeType rounds a double to the nearest int, and halves go to the even
			// neighbour: 3.7 becomes 4 and 2.5 becomes 2.
			if ((propName == "claimSequenceID")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["claimSequenceID"] = global::System.DBNull.Value);
					});
					return;
				}
				// Convert.ChangeType throws for values that fall outside the int range or cannot
				// be parsed.
				this.claimSequenceID = ((int)(global::System.Convert.ChangeType(value, typeof(int))));
				return;
			}
			if ((propName == "claimType")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["claimType"] = global::System.DBNull.Value);
					});
					return;
				}
				this.claimType = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "patientAccountNumber")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["patientAccountNumber"] = global::System.DBNull.Value);
					});
					return;
				}
				this.patientAccountNumber = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "patientLastName")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["patientLastName"] = global::System.DBNull.Value);
					});
					return;
				}
				this.patientLastName = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "patientFirstName")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["patientFirstName"] = global::System.DBNull.Value);
					});
					return;
				}
				this.patientFirstName = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			// The NeoDate columns pass the raw value to the NeoDate constructor without
			// Convert.ChangeType. Which inputs are accepted is therefore up to that constructor.
			if ((propName == "patientBirthDate")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["patientBirthDate"] = global::System.DBNull.Value);
					});
					return;
				}
				// NeoDate is built from the raw object, and its setter stores only the DateTime
				// part.
				this.patientBirthDate = new global::Neo.Core.NeoDate(value);
				return;
			}
			if ((propName == "patientPhone")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["patientPhone"] = global::System.DBNull.Value);
					});
					return;
				}
				this.patientPhone = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "insuredIDNumber")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["insuredIDNumber"] = global::System.DBNull.Value);
					});
					return;
				}
				this.insuredIDNumber = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "insuredGroupNumber")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["insuredGroupNumber"] = global::System.DBNull.Value);
					});
					return;
				}
				this.insuredGroupNumber = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "insuredLastName")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["insuredLastName"] = global::System.DBNull.Value);
					});
					return;
				}
				this.insuredLastName = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "insuredFirstName")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["insuredFirstName"] = global::System.DBNull.Value);
					});
					return;
				}
				this.insuredFirstName = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "primaryDiagnosisCode")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["primaryDiagnosisCode"] = global::System.DBNull.Value);
					});
					return;
				}
				this.primaryDiagnosisCode = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "serviceLine1FromDate")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["serviceLine1FromDate"] = global::System.DBNull.Value);
					});
					return;
				}
				this.serviceLine1FromDate = new global::Neo.Core.NeoDate(value);
				return;
			}
			if ((propName == "serviceLine1ToDate")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["serviceLine1ToDate"] = global::System.DBNull.Value);
					});
					return;
				}
				this.serviceLine1ToDate = new global::Neo.Core.NeoDate(value);
				return;
			}
			if ((propName == "serviceLine1PlaceOfService")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["serviceLine1PlaceOfService"] = global::System.DBNull.Value);
					});
					return;
				}
				this.serviceLine1PlaceOfService = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "primaryProcedureCode")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["primaryProcedureCode"] = global::System.DBNull.Value);
					});
					return;
				}
				this.primaryProcedureCode = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "serviceLine1Modifier1")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["serviceLine1Modifier1"] = global::System.DBNull.Value);
					});
					return;
				}
				this.serviceLine1Modifier1 = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "serviceLine1Units")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["serviceLine1Units"] = global::System.DBNull.Value);
					});
					return;
				}
				this.serviceLine1Units = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "serviceLine1Charge")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["serviceLine1Charge"] = global::System.DBNull.Value);
					});
					return;
				}
				// The amount is converted to decimal. A string is parsed under the current
				// culture, as Convert.ChangeType does by default.
				this.serviceLine1Charge = ((decimal)(global::System.Convert.ChangeType(value, typeof(decimal))));
				return;
			}
			if ((propName == "renderingDoctorUid")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["renderingDoctorUid"] = global::System.DBNull.Value);
					});
					return;
				}
				this.renderingDoctorUid = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "renderingPhysicianName")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["renderingPhysicianName"] = global::System.DBNull.Value);
					});
					return;
				}
				this.renderingPhysicianName = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "providerIDNumber")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["providerIDNumber"] = global::System.DBNull.Value);
					});
					return;
				}
				this.providerIDNumber = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "payerClaimControlNumber")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["payerClaimControlNumber"] = global::System.DBNull.Value);
					});
					return;
				}
				this.payerClaimControlNumber = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "payerPaidAmount")) {
				// As with the charge, null clears the amount to DBNull, and payerPaidAmountNull
				// then reports it as null.
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["payerPaidAmount"] = global::System.DBNull.Value);
					});
					return;
				}
				// A double is converted through Convert.ToDecimal, which keeps at most 15
				// significant digits, so 0.1 is stored as exactly 0.1.
				this.payerPaidAmount = ((decimal)(global::System.Convert.ChangeType(value, typeof(decimal))));
				return;
			}
			if ((propName == "updateDate")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["updateDate"] = global::System.DBNull.Value);
					});
					return;
				}
				// updateDate takes the same NeoDate path as patientBirthDate, with no UTC shift.
				this.updateDate = new global::Neo.Core.NeoDate(value);
				return;
			}
			if ((propName == "errorDescription")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["errorDescription"] = global::System.DBNull.Value);
					});
					return;
				}
				this.errorDescription = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "additionalClaimInformation")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["additionalClaimInformation"] = global::System.DBNull.Value);
					});
					return;
				}
				this.additionalClaimInformation = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "correspondenceContact")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["correspondenceContact"] = global::System.DBNull.Value);
					});
					return;
				}
				this.correspondenceContact = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "correspondencePhone")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["correspondencePhone"] = global::System.DBNull.Value);
					});
					return;
				}
				this.correspondencePhone = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "correspondenceName")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["correspondenceName"] = global::System.DBNull.Value);
					});
					return;
				}
				this.correspondenceName = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "correspondenceAddress")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["correspondenceAddress"] = global::System.DBNull.Value);
					});
					return;
				}
				this.correspondenceAddress = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "correspondenceCity")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["correspondenceCity"] = global::System.DBNull.Value);
					});
					return;
				}
				this.correspondenceCity = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "correspondenceState")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["correspondenceState"] = global::System.DBNull.Value);
					});
					return;
				}
				this.correspondenceState = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "correspondenceZip")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["correspondenceZip"] = global::System.DBNull.Value);
					});
					return;
				}
				this.correspondenceZip = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "clientClaimControlNumber")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["clientClaimControlNumber"] = global::System.DBNull.Value);
					});
					return;
				}
				this.clientClaimControlNumber = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "transmissionTrackingNumber")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["transmissionTrackingNumber"] = global::System.DBNull.Value);
					});
					return;
				}
				this.transmissionTrackingNumber = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "formType")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["formType"] = global::System.DBNull.Value);
					});
					return;
				}
				this.formType = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "perSeErrorCode")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["perSeErrorCode"] = global::System.DBNull.Value);
					});
					return;
				}
				this.perSeErrorCode = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			if ((propName == "errorFlag")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["errorFlag"] = global::System.DBNull.Value);
					});
					return;
				}
				// A bool true passed for this text column is stored as the string "True".
				this.errorFlag = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			// Null becomes Guid.Empty here, as it does for every Guid column in this method.
			if ((propName == "epayerUid")) {
				this.epayerUid = ((global::System.Guid)(global::System.Convert.ChangeType(((value == null) 
								? ((object)(global::System.Guid.Empty)) 
								: value), typeof(global::System.Guid))));
				return;
			}
			// ClaimPayerId is text, so null clears it to DBNull, unlike the Guid epayerUid just
			// above.
			if ((propName == "ClaimPayerId")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["ClaimPayerId"] = global::System.DBNull.Value);
					});
					return;
				}
				this.ClaimPayerId = ((string)(global::System.Convert.ChangeType(value, typeof(string))));
				return;
			}
			// new_eReportRowUid follows the Guid rule as well: null becomes Guid.Empty, and the
			// key eReportRowUid is left as it is.
			if ((propName == "new_eReportRowUid")) {
				this.new_eReportRowUid = ((global::System.Guid)(global::System.Convert.ChangeType(((value == null) 
								? ((object)(global::System.Guid.Empty)) 
								: value), typeof(global::System.Guid))));
				return;
			}
			// Within this class, this null branch is the only path that returns LastModifiedDate
			// to DBNull after construction. A non-null value goes through the typed setter and is
			// stored in UTC.
			if ((propName == "LastModifiedDate")) {
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["LastModifiedDate"] = global::System.DBNull.Value);
					});
					return;
				}
				// A string value is parsed under the current culture. The typed setter then keeps
				// MinValue as it is and converts anything else to UTC.
				this.LastModifiedDate = (global::System.DateTime)(global::System.Convert.ChangeType(value, typeof(global::System.DateTime)));
				return;
			}
			// LastModifiedByUid follows the Guid rule, so null stores Guid.Empty. Setting it does
			// not touch LastModifiedDate.
			if ((propName == "LastModifiedByUid")) {
				this.LastModifiedByUid = ((global::System.Guid)(global::System.Convert.ChangeType(((value == null) 
								? ((object)(global::System.Guid.Empty)) 
								: value), typeof(global::System.Guid))));
				return;
			}
			if ((propName == "followUp")) {
				// When followUp is cleared to DBNull the row no longer counts as complete, since
				// IsComplete requires this column.
				if ((value == null)) {
					((global::Neo.Framework.EntityObjectLock)(this.Context.EntityObjectLock)).PerformUsingWriteLock(emap.TableName, () => {
						return (this.Row["followUp"] = global::System.DBNull.Value);
					});
					return;
				}
				// Convert.ChangeType to bool accepts booleans, numbers, where any non-zero value
				// means true, and the strings "True" and "False".
				this.followUp = ((bool)(global::System.Convert.ChangeType(value, typeof(bool))));
				return;
			}
			// Names not handled above are passed to the base entity object.
			base.SetProperty(propName, value);
		}
	}
}
#pragma warning restore 1591
