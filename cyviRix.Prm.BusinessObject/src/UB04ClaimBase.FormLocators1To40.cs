/*
 * Maps one claim's stored columns onto typed properties, each reading and writing a shared row
 * through GetRowValue and SetRowValue, keyed by the column name as a string. Most columns are
 * strings, alongside Guid keys, a few bool flags and decimal amounts. Several of the bool and
 * decimal columns also get a companion property ending in Null, because a plain bool or decimal
 * cannot represent a database null. Each companion runs inside the entity lock for this table and
 * checks Row directly for DBNull. For a real value it hands off to the plain property, so non-null
 * reads and writes still pass through GetRowValue and SetRowValue.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;

	public partial class UB04ClaimBase : EntityObject<cyviRix.Prm.BusinessObject.UB04Claim>
	{
		#region Public Properties
		#region UB04ClaimUid
		/// <summary>
		/// The only setter here that passes true as a third argument to SetRowValue; every other
		/// SetRowValue call in these properties uses the two-argument form, so keep that flag if
		/// this accessor is copied or regenerated.
		/// </summary>
		public virtual System.Guid UB04ClaimUid
		{
			// The column name is a plain string looked up only at run time, so a misspelling still
			// compiles; the getter and setter strings must match each other and the row's column.
			get { return GetRowValue<System.Guid>("UB04ClaimUid"); }
			set { SetRowValue("UB04ClaimUid", value, true); }
		}

		#endregion
		#region SuperBillUId
		/// <summary>
		/// Spelled UId with a capital I, unlike UB04ClaimUid above; the property name and its
		/// column string share that spelling and must change together.
		/// </summary>
		public virtual System.Guid SuperBillUId
		{
			get { return GetRowValue<System.Guid>("SuperBillUId"); }
			set { SetRowValue("SuperBillUId", value); }
		}

		#endregion
		#region FinancialCenterUid
		public virtual System.Guid FinancialCenterUid
		{
			get { return GetRowValue<System.Guid>("FinancialCenterUid"); }
			set { SetRowValue("FinancialCenterUid", value); }
		}

		#endregion
		#region ProviderUId
		/// <summary>
		/// Uses the same UId casing as SuperBillUId; rename the property and its column string
		/// together, never one alone.
		/// </summary>
		public virtual System.Guid ProviderUId
		{
			get { return GetRowValue<System.Guid>("ProviderUId"); }
			set { SetRowValue("ProviderUId", value); }
		}

		#endregion
		#region FileAsGroup
		/// <summary>
		/// Plain bool view of the column, so a database null cannot be told apart from false here;
		/// callers needing that difference use FileAsGroupNull below.
		/// </summary>
		public virtual bool FileAsGroup
		{
			get { return GetRowValue<bool>("FileAsGroup"); }
			set { SetRowValue("FileAsGroup", value); }
		}

			/// <summary>
			/// Nullable view of the FileAsGroup column. Example: setting null stores DBNull in Row
			/// and a later read returns null; setting true passes through the FileAsGroup setter,
			/// and a later read returns true.
			/// </summary>
			public virtual System.Nullable<bool> FileAsGroupNull
			{
				get
				{
					// The DBNull check and the typed read both run in the one callback handed to
					// PerformUsingReadLock, on Context.EntityObjectLock for this table name, and
					// the callback's result becomes the property value.
					return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => 
					{
					// Reads the raw cell from Row rather than through GetRowValue, so DBNull is
					// seen before any conversion to bool is attempted.
					object v = Row["FileAsGroup"];
					// A DBNull cell yields a null bool? here rather than false, which is the whole
					// difference from the plain property.
					if (v == System.DBNull.Value)
						return (System.Nullable<bool>)null;
						// Reached only when the cell holds a value, so the plain getter never
						// meets DBNull on this path; the call runs while the read lock is still
						// held.
						return (System.Nullable<bool>)this.FileAsGroup;
					});
				}
				set
				{
					// Both branches run inside PerformUsingWriteLock for this table, including the
					// nested call into the plain setter on the non-null branch.
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () =>
					{
					// Clearing stores DBNull straight into Row, bypassing SetRowValue, so clearing
					// and setting a value do not take the same path.
					if (!value.HasValue)
					{
						Row["FileAsGroup"] = DBNull.Value;
					}
					else
					{
						// HasValue was checked just above, so this cast to bool cannot throw; the
						// value goes through the plain FileAsGroup setter and from there to
						// SetRowValue.
						this.FileAsGroup = (bool)(System.Nullable<bool>)value;
					}
					});
				}
			}

		#endregion
		#region SendNPI
		/// <summary>
		/// Plain bool view; a stored null cannot be told apart from false through it, so use
		/// SendNPINull when that matters.
		/// </summary>
		public virtual bool SendNPI
		{
			get { return GetRowValue<bool>("SendNPI"); }
			set { SetRowValue("SendNPI", value); }
		}

			/// <summary>
			/// Works like FileAsGroupNull over the SendNPI column: DBNull maps to null on read, and
			/// null maps to DBNull on write.
			/// </summary>
			public virtual System.Nullable<bool> SendNPINull
			{
				get
				{
					// The read of Row and the call to the plain getter are both made inside this
					// one read-lock callback.
					return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => 
					{
					object v = Row["SendNPI"];
					// Returning null here lets callers tell an empty cell apart from a stored
					// false.
					if (v == System.DBNull.Value)
						return (System.Nullable<bool>)null;
						// Only runs for a non-DBNull cell, so GetRowValue<bool> never receives
						// DBNull from this path.
						return (System.Nullable<bool>)this.SendNPI;
					});
				}
				set
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () =>
					{
					if (!value.HasValue)
					{
						// Written directly to Row, not through SetRowValue; a null set clears the
						// cell without calling the plain setter.
						Row["SendNPI"] = DBNull.Value;
					}
					else
					{
						// Safe to unwrap because the null case was handled above; for example,
						// false goes through SendNPI and is then stored by SetRowValue("SendNPI",
						// false).
						this.SendNPI = (bool)(System.Nullable<bool>)value;
					}
					});
				}
			}

		#endregion
		#region ProviderName_FL1
		/// <summary>
		/// Name and address parts are separate string columns; these accessors do no joining,
		/// trimming or checking, and return each value as GetRowValue gives it.
		/// </summary>
		public virtual string ProviderName_FL1
		{
			get { return GetRowValue<string>("ProviderName_FL1"); }
			set { SetRowValue("ProviderName_FL1", value); }
		}

		#endregion
		#region ProviderAddress1_FL1
		public virtual string ProviderAddress1_FL1
		{
			get { return GetRowValue<string>("ProviderAddress1_FL1"); }
			set { SetRowValue("ProviderAddress1_FL1", value); }
		}

		#endregion
		#region ProviderAddress2_FL1
		public virtual string ProviderAddress2_FL1
		{
			get { return GetRowValue<string>("ProviderAddress2_FL1"); }
			set { SetRowValue("ProviderAddress2_FL1", value); }
		}

		#endregion
		#region ProviderCity_FL1
		public virtual string ProviderCity_FL1
		{
			get { return GetRowValue<string>("ProviderCity_FL1"); }
			set { SetRowValue("ProviderCity_FL1", value); }
		}

		#endregion
		#region ProviderState_FL1
		public virtual string ProviderState_FL1
		{
			get { return GetRowValue<string>("ProviderState_FL1"); }
			set { SetRowValue("ProviderState_FL1", value); }
		}

		#endregion
		#region ProviderZip_FL1
		public virtual string ProviderZip_FL1
		{
			get { return GetRowValue<string>("ProviderZip_FL1"); }
			set { SetRowValue("ProviderZip_FL1", value); }
		}

		#endregion
		#region ProviderPhone_FL1
		public virtual string ProviderPhone_FL1
		{
			get { return GetRowValue<string>("ProviderPhone_FL1"); }
			set { SetRowValue("ProviderPhone_FL1", value); }
		}

		#endregion
		#region PatientControlNumber_FL3a
		/// <summary>
		/// Stored as text, and the property does no conversion, so whatever formatting a caller
		/// sets is kept exactly as it was given.
		/// </summary>
		public virtual string PatientControlNumber_FL3a
		{
			get { return GetRowValue<string>("PatientControlNumber_FL3a"); }
			set { SetRowValue("PatientControlNumber_FL3a", value); }
		}

		#endregion
		#region MedicalRecordNumber_FL3b
		public virtual string MedicalRecordNumber_FL3b
		{
			get { return GetRowValue<string>("MedicalRecordNumber_FL3b"); }
			set { SetRowValue("MedicalRecordNumber_FL3b", value); }
		}

		#endregion
		#region TypeOfBill_FL4
		/// <summary>
		/// A string column with no validation here; any rule on its content must be enforced by
		/// whoever sets it.
		/// </summary>
		public virtual string TypeOfBill_FL4
		{
			get { return GetRowValue<string>("TypeOfBill_FL4"); }
			set { SetRowValue("TypeOfBill_FL4", value); }
		}

		#endregion
		#region FederalTaxID_FL5
		/// <summary>
		/// Kept as a string, so characters such as separators are neither added nor removed by this
		/// property.
		/// </summary>
		public virtual string FederalTaxID_FL5
		{
			get { return GetRowValue<string>("FederalTaxID_FL5"); }
			set { SetRowValue("FederalTaxID_FL5", value); }
		}

		#endregion
		#region StatementCoversPeriod_FL6From
		/// <summary>
		/// Dates in this group are strings, not DateTime; From and To are separate columns, and
		/// nothing here parses them or checks that From comes before To.
		/// </summary>
		public virtual string StatementCoversPeriod_FL6From
		{
			get { return GetRowValue<string>("StatementCoversPeriod_FL6From"); }
			set { SetRowValue("StatementCoversPeriod_FL6From", value); }
		}

		#endregion
		#region StatementCoversPeriod_FL6To
		public virtual string StatementCoversPeriod_FL6To
		{
			get { return GetRowValue<string>("StatementCoversPeriod_FL6To"); }
			set { SetRowValue("StatementCoversPeriod_FL6To", value); }
		}

		#endregion
		#region PatientName_FL8b
		public virtual string PatientName_FL8b
		{
			get { return GetRowValue<string>("PatientName_FL8b"); }
			set { SetRowValue("PatientName_FL8b", value); }
		}

		#endregion
		#region PatientAddressStreet_FL9a
		public virtual string PatientAddressStreet_FL9a
		{
			get { return GetRowValue<string>("PatientAddressStreet_FL9a"); }
			set { SetRowValue("PatientAddressStreet_FL9a", value); }
		}

		#endregion
		#region PatientAddressCity_FL9b
		public virtual string PatientAddressCity_FL9b
		{
			get { return GetRowValue<string>("PatientAddressCity_FL9b"); }
			set { SetRowValue("PatientAddressCity_FL9b", value); }
		}

		#endregion
		#region PatientAddressState_FL9c
		public virtual string PatientAddressState_FL9c
		{
			get { return GetRowValue<string>("PatientAddressState_FL9c"); }
			set { SetRowValue("PatientAddressState_FL9c", value); }
		}

		#endregion
		#region PatientAddressZip_FL9d
		public virtual string PatientAddressZip_FL9d
		{
			get { return GetRowValue<string>("PatientAddressZip_FL9d"); }
			set { SetRowValue("PatientAddressZip_FL9d", value); }
		}

		#endregion
		#region PatientBirthDate_FL10
		/// <summary>
		/// Held as text like the other dates in this class, so comparing or sorting these values
		/// means parsing them first.
		/// </summary>
		public virtual string PatientBirthDate_FL10
		{
			get { return GetRowValue<string>("PatientBirthDate_FL10"); }
			set { SetRowValue("PatientBirthDate_FL10", value); }
		}

		#endregion
		#region PatientSex_FL11
		public virtual string PatientSex_FL11
		{
			get { return GetRowValue<string>("PatientSex_FL11"); }
			set { SetRowValue("PatientSex_FL11", value); }
		}

		#endregion
		#region AdmissionDate_FL12
		/// <summary>
		/// Admission date and admission hour are separate string columns and are set independently
		/// of each other.
		/// </summary>
		public virtual string AdmissionDate_FL12
		{
			get { return GetRowValue<string>("AdmissionDate_FL12"); }
			set { SetRowValue("AdmissionDate_FL12", value); }
		}

		#endregion
		#region AdmissionHour_FL13
		public virtual string AdmissionHour_FL13
		{
			get { return GetRowValue<string>("AdmissionHour_FL13"); }
			set { SetRowValue("AdmissionHour_FL13", value); }
		}

		#endregion
		#region AdmissionType_FL14
		public virtual string AdmissionType_FL14
		{
			get { return GetRowValue<string>("AdmissionType_FL14"); }
			set { SetRowValue("AdmissionType_FL14", value); }
		}

		#endregion
		#region AdmissionSource_FL15
		public virtual string AdmissionSource_FL15
		{
			get { return GetRowValue<string>("AdmissionSource_FL15"); }
			set { SetRowValue("AdmissionSource_FL15", value); }
		}

		#endregion
		#region DischargeHour_FL16
		public virtual string DischargeHour_FL16
		{
			get { return GetRowValue<string>("DischargeHour_FL16"); }
			set { SetRowValue("DischargeHour_FL16", value); }
		}

		#endregion
		#region PatientDischargeStatus_FL17
		public virtual string PatientDischargeStatus_FL17
		{
			get { return GetRowValue<string>("PatientDischargeStatus_FL17"); }
			set { SetRowValue("PatientDischargeStatus_FL17", value); }
		}

		#endregion
		#region ConditionCode_FL18
		/// <summary>
		/// The condition codes run from FL18 through FL28 as eleven separate string properties
		/// rather than a collection, so code that walks them must name each one.
		/// </summary>
		public virtual string ConditionCode_FL18
		{
			get { return GetRowValue<string>("ConditionCode_FL18"); }
			set { SetRowValue("ConditionCode_FL18", value); }
		}

		#endregion
		#region ConditionCode_FL19
		public virtual string ConditionCode_FL19
		{
			get { return GetRowValue<string>("ConditionCode_FL19"); }
			set { SetRowValue("ConditionCode_FL19", value); }
		}

		#endregion
		#region ConditionCode_FL20
		public virtual string ConditionCode_FL20
		{
			get { return GetRowValue<string>("ConditionCode_FL20"); }
			set { SetRowValue("ConditionCode_FL20", value); }
		}

		#endregion
		#region ConditionCode_FL21
		public virtual string ConditionCode_FL21
		{
			get { return GetRowValue<string>("ConditionCode_FL21"); }
			set { SetRowValue("ConditionCode_FL21", value); }
		}

		#endregion
		#region ConditionCode_FL22
		public virtual string ConditionCode_FL22
		{
			get { return GetRowValue<string>("ConditionCode_FL22"); }
			set { SetRowValue("ConditionCode_FL22", value); }
		}

		#endregion
		#region ConditionCode_FL23
		public virtual string ConditionCode_FL23
		{
			get { return GetRowValue<string>("ConditionCode_FL23"); }
			set { SetRowValue("ConditionCode_FL23", value); }
		}

		#endregion
		#region ConditionCode_FL24
		public virtual string ConditionCode_FL24
		{
			get { return GetRowValue<string>("ConditionCode_FL24"); }
			set { SetRowValue("ConditionCode_FL24", value); }
		}

		#endregion
		#region ConditionCode_FL25
		public virtual string ConditionCode_FL25
		{
			get { return GetRowValue<string>("ConditionCode_FL25"); }
			set { SetRowValue("ConditionCode_FL25", value); }
		}

		#endregion
		#region ConditionCode_FL26
		public virtual string ConditionCode_FL26
		{
			get { return GetRowValue<string>("ConditionCode_FL26"); }
			set { SetRowValue("ConditionCode_FL26", value); }
		}

		#endregion
		#region ConditionCode_FL27
		public virtual string ConditionCode_FL27
		{
			get { return GetRowValue<string>("ConditionCode_FL27"); }
			set { SetRowValue("ConditionCode_FL27", value); }
		}

		#endregion
		#region ConditionCode_FL28
		public virtual string ConditionCode_FL28
		{
			get { return GetRowValue<string>("ConditionCode_FL28"); }
			set { SetRowValue("ConditionCode_FL28", value); }
		}

		#endregion
		#region AccidentState_FL29
		/// <summary>
		/// A single string column with no link in code to any condition or occurrence field.
		/// </summary>
		public virtual string AccidentState_FL29
		{
			get { return GetRowValue<string>("AccidentState_FL29"); }
			set { SetRowValue("AccidentState_FL29", value); }
		}

		#endregion
		#region OccurrenceCode_FL31
		/// <summary>
		/// Occurrence code and date come in pairs for FL31 to FL34, with a second set suffixed b
		/// below; each half of a pair is set on its own, so nothing keeps both filled or both
		/// empty.
		/// </summary>
		public virtual string OccurrenceCode_FL31
		{
			get { return GetRowValue<string>("OccurrenceCode_FL31"); }
			set { SetRowValue("OccurrenceCode_FL31", value); }
		}

		#endregion
		#region OccurrenceDate_FL31
		/// <summary>
		/// Pairs with OccurrenceCode_FL31 by name only; changing one does not change the other.
		/// </summary>
		public virtual string OccurrenceDate_FL31
		{
			get { return GetRowValue<string>("OccurrenceDate_FL31"); }
			set { SetRowValue("OccurrenceDate_FL31", value); }
		}

		#endregion
		#region OccurrenceCode_FL32
		public virtual string OccurrenceCode_FL32
		{
			get { return GetRowValue<string>("OccurrenceCode_FL32"); }
			set { SetRowValue("OccurrenceCode_FL32", value); }
		}

		#endregion
		#region OccurrenceDate_FL32
		public virtual string OccurrenceDate_FL32
		{
			get { return GetRowValue<string>("OccurrenceDate_FL32"); }
			set { SetRowValue("OccurrenceDate_FL32", value); }
		}

		#endregion
		#region OccurrenceCode_FL33
		public virtual string OccurrenceCode_FL33
		{
			get { return GetRowValue<string>("OccurrenceCode_FL33"); }
			set { SetRowValue("OccurrenceCode_FL33", value); }
		}

		#endregion
		#region OccurrenceDate_FL33
		public virtual string OccurrenceDate_FL33
		{
			get { return GetRowValue<string>("OccurrenceDate_FL33"); }
			set { SetRowValue("OccurrenceDate_FL33", value); }
		}

		#endregion
		#region OccurrenceCode_FL34
		public virtual string OccurrenceCode_FL34
		{
			get { return GetRowValue<string>("OccurrenceCode_FL34"); }
			set { SetRowValue("OccurrenceCode_FL34", value); }
		}

		#endregion
		#region OccurrenceDate_FL34
		public virtual string OccurrenceDate_FL34
		{
			get { return GetRowValue<string>("OccurrenceDate_FL34"); }
			set { SetRowValue("OccurrenceDate_FL34", value); }
		}

		#endregion
		#region OccurrenceCode_FL31b
		/// <summary>
		/// The b set mirrors FL31 to FL34 with its own columns; writing an FL31b value leaves the
		/// FL31 pair untouched.
		/// </summary>
		public virtual string OccurrenceCode_FL31b
		{
			get { return GetRowValue<string>("OccurrenceCode_FL31b"); }
			set { SetRowValue("OccurrenceCode_FL31b", value); }
		}

		#endregion
		#region OccurrenceDate_FL31b
		public virtual string OccurrenceDate_FL31b
		{
			get { return GetRowValue<string>("OccurrenceDate_FL31b"); }
			set { SetRowValue("OccurrenceDate_FL31b", value); }
		}

		#endregion
		#region OccurrenceCode_FL32b
		public virtual string OccurrenceCode_FL32b
		{
			get { return GetRowValue<string>("OccurrenceCode_FL32b"); }
			set { SetRowValue("OccurrenceCode_FL32b", value); }
		}

		#endregion
		#region OccurrenceDate_FL32b
		public virtual string OccurrenceDate_FL32b
		{
			get { return GetRowValue<string>("OccurrenceDate_FL32b"); }
			set { SetRowValue("OccurrenceDate_FL32b", value); }
		}

		#endregion
		#region OccurrenceCode_FL33b
		public virtual string OccurrenceCode_FL33b
		{
			get { return GetRowValue<string>("OccurrenceCode_FL33b"); }
			set { SetRowValue("OccurrenceCode_FL33b", value); }
		}

		#endregion
		#region OccurrenceDate_FL33b
		public virtual string OccurrenceDate_FL33b
		{
			get { return GetRowValue<string>("OccurrenceDate_FL33b"); }
			set { SetRowValue("OccurrenceDate_FL33b", value); }
		}

		#endregion
		#region OccurrenceCode_FL34b
		public virtual string OccurrenceCode_FL34b
		{
			get { return GetRowValue<string>("OccurrenceCode_FL34b"); }
			set { SetRowValue("OccurrenceCode_FL34b", value); }
		}

		#endregion
		#region OccurrenceDate_FL34b
		public virtual string OccurrenceDate_FL34b
		{
			get { return GetRowValue<string>("OccurrenceDate_FL34b"); }
			set { SetRowValue("OccurrenceDate_FL34b", value); }
		}

		#endregion
		#region OccurrenceSpanCode_FL35
		/// <summary>
		/// Each span slot is a triple of code, From and To strings, for FL35 and FL36 and again for
		/// the b set; nothing here checks that From precedes To.
		/// </summary>
		public virtual string OccurrenceSpanCode_FL35
		{
			get { return GetRowValue<string>("OccurrenceSpanCode_FL35"); }
			set { SetRowValue("OccurrenceSpanCode_FL35", value); }
		}

		#endregion
		#region OccurrenceSpanFrom_FL35
		public virtual string OccurrenceSpanFrom_FL35
		{
			get { return GetRowValue<string>("OccurrenceSpanFrom_FL35"); }
			set { SetRowValue("OccurrenceSpanFrom_FL35", value); }
		}

		#endregion
		#region OccurrenceSpanTo_FL35
		public virtual string OccurrenceSpanTo_FL35
		{
			get { return GetRowValue<string>("OccurrenceSpanTo_FL35"); }
			set { SetRowValue("OccurrenceSpanTo_FL35", value); }
		}

		#endregion
		#region OccurrenceSpanCode_FL36
		public virtual string OccurrenceSpanCode_FL36
		{
			get { return GetRowValue<string>("OccurrenceSpanCode_FL36"); }
			set { SetRowValue("OccurrenceSpanCode_FL36", value); }
		}

		#endregion
		#region OccurrenceSpanFrom_FL36
		public virtual string OccurrenceSpanFrom_FL36
		{
			get { return GetRowValue<string>("OccurrenceSpanFrom_FL36"); }
			set { SetRowValue("OccurrenceSpanFrom_FL36", value); }
		}

		#endregion
		#region OccurrenceSpanTo_FL36
		public virtual string OccurrenceSpanTo_FL36
		{
			get { return GetRowValue<string>("OccurrenceSpanTo_FL36"); }
			set { SetRowValue("OccurrenceSpanTo_FL36", value); }
		}

		#endregion
		#region OccurrenceSpanCode_FL35b
		/// <summary>
		/// The b span triple uses its own columns, separate from the unsuffixed FL35 ones.
		/// </summary>
		public virtual string OccurrenceSpanCode_FL35b
		{
			get { return GetRowValue<string>("OccurrenceSpanCode_FL35b"); }
			set { SetRowValue("OccurrenceSpanCode_FL35b", value); }
		}

		#endregion
		#region OccurrenceSpanFrom_FL35b
		public virtual string OccurrenceSpanFrom_FL35b
		{
			get { return GetRowValue<string>("OccurrenceSpanFrom_FL35b"); }
			set { SetRowValue("OccurrenceSpanFrom_FL35b", value); }
		}

		#endregion
		#region OccurrenceSpanTo_FL35b
		public virtual string OccurrenceSpanTo_FL35b
		{
			get { return GetRowValue<string>("OccurrenceSpanTo_FL35b"); }
			set { SetRowValue("OccurrenceSpanTo_FL35b", value); }
		}

		#endregion
		#region OccurrenceSpanCode_FL36b
		public virtual string OccurrenceSpanCode_FL36b
		{
			get { return GetRowValue<string>("OccurrenceSpanCode_FL36b"); }
			set { SetRowValue("OccurrenceSpanCode_FL36b", value); }
		}

		#endregion
		#region OccurrenceSpanFrom_FL36b
		public virtual string OccurrenceSpanFrom_FL36b
		{
			get { return GetRowValue<string>("OccurrenceSpanFrom_FL36b"); }
			set { SetRowValue("OccurrenceSpanFrom_FL36b", value); }
		}

		#endregion
		#region OccurrenceSpanTo_FL36b
		public virtual string OccurrenceSpanTo_FL36b
		{
			get { return GetRowValue<string>("OccurrenceSpanTo_FL36b"); }
			set { SetRowValue("OccurrenceSpanTo_FL36b", value); }
		}

		#endregion
		#region ResponsiblePartyName_IsCorporation
		/// <summary>
		/// Plain bool view of the corporation flag; a database null cannot be told apart from false
		/// through it.
		/// </summary>
		public virtual bool ResponsiblePartyName_IsCorporation
		{
			get { return GetRowValue<bool>("ResponsiblePartyName_IsCorporation"); }
			set { SetRowValue("ResponsiblePartyName_IsCorporation", value); }
		}

			/// <summary>
			/// Same pattern as FileAsGroupNull: null on read means the cell is DBNull, and setting
			/// null writes DBNull straight into Row.
			/// </summary>
			public virtual System.Nullable<bool> ResponsiblePartyName_IsCorporationNull
			{
				get
				{
					return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => 
					{
					// Raw cell read, taken under the same read lock as the plain getter call
					// below.
					object v = Row["ResponsiblePartyName_IsCorporation"];
					if (v == System.DBNull.Value)
						return (System.Nullable<bool>)null;
						return (System.Nullable<bool>)this.ResponsiblePartyName_IsCorporation;
					});
				}
				set
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () =>
					{
					if (!value.HasValue)
					{
						Row["ResponsiblePartyName_IsCorporation"] = DBNull.Value;
					}
					else
					{
						// Value already checked with HasValue, so the unwrap cannot throw; for
						// example, true goes through the plain setter to SetRowValue.
						this.ResponsiblePartyName_IsCorporation = (bool)(System.Nullable<bool>)value;
					}
					});
				}
			}

		#endregion
		#region ResponsiblePartyName_FL38
		/// <summary>
		/// The responsible party's name and address are plain strings, independent of the
		/// corporation flag above, which nothing here consults.
		/// </summary>
		public virtual string ResponsiblePartyName_FL38
		{
			get { return GetRowValue<string>("ResponsiblePartyName_FL38"); }
			set { SetRowValue("ResponsiblePartyName_FL38", value); }
		}

		#endregion
		#region ResponsiblePartyAddress1_FL38
		public virtual string ResponsiblePartyAddress1_FL38
		{
			get { return GetRowValue<string>("ResponsiblePartyAddress1_FL38"); }
			set { SetRowValue("ResponsiblePartyAddress1_FL38", value); }
		}

		#endregion
		#region ResponsiblePartyAddress2_FL38
		public virtual string ResponsiblePartyAddress2_FL38
		{
			get { return GetRowValue<string>("ResponsiblePartyAddress2_FL38"); }
			set { SetRowValue("ResponsiblePartyAddress2_FL38", value); }
		}

		#endregion
		#region ResponsiblePartyCity_FL38
		public virtual string ResponsiblePartyCity_FL38
		{
			get { return GetRowValue<string>("ResponsiblePartyCity_FL38"); }
			set { SetRowValue("ResponsiblePartyCity_FL38", value); }
		}

		#endregion
		#region ResponsiblePartyState_FL38
		public virtual string ResponsiblePartyState_FL38
		{
			get { return GetRowValue<string>("ResponsiblePartyState_FL38"); }
			set { SetRowValue("ResponsiblePartyState_FL38", value); }
		}

		#endregion
		#region ResponsiblePartyZip_FL38
		public virtual string ResponsiblePartyZip_FL38
		{
			get { return GetRowValue<string>("ResponsiblePartyZip_FL38"); }
			set { SetRowValue("ResponsiblePartyZip_FL38", value); }
		}

		#endregion
		#region ValueCode_FL39a
		/// <summary>
		/// Each value-code string pairs with a decimal amount of the same suffix, but the two are
		/// separate columns, and setting one never sets the other.
		/// </summary>
		public virtual string ValueCode_FL39a
		{
			get { return GetRowValue<string>("ValueCode_FL39a"); }
			set { SetRowValue("ValueCode_FL39a", value); }
		}

		#endregion
		#region ValueCodeAmount_FL39a
		/// <summary>
		/// Plain decimal view of the amount, so a database null cannot be told apart from zero;
		/// ValueCodeAmount_FL39aNull below keeps them distinct.
		/// </summary>
		public virtual decimal ValueCodeAmount_FL39a
		{
			get { return GetRowValue<decimal>("ValueCodeAmount_FL39a"); }
			set { SetRowValue("ValueCodeAmount_FL39a", value); }
		}

			/// <summary>
			/// Nullable view of the FL39a amount. Example: setting 125.50m passes through the plain
			/// setter to SetRowValue, and a later read returns 125.50m; setting null stores DBNull,
			/// and a read returns null rather than 0.
			/// </summary>
			public virtual System.Nullable<decimal> ValueCodeAmount_FL39aNull
			{
				get
				{
					return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => 
					{
					// Checks the raw cell before any conversion, so DBNull never reaches
					// GetRowValue<decimal> from this getter.
					object v = Row["ValueCodeAmount_FL39a"];
					if (v == System.DBNull.Value)
						return (System.Nullable<decimal>)null;
						return (System.Nullable<decimal>)this.ValueCodeAmount_FL39a;
					});
				}
				set
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () =>
					{
					if (!value.HasValue)
					{
						// Clears by writing DBNull directly into Row instead of calling
						// SetRowValue.
						Row["ValueCodeAmount_FL39a"] = DBNull.Value;
					}
					else
					{
						// HasValue was checked above, so this unwrap cannot throw; a non-null
						// amount is stored only through the plain property's SetRowValue call.
						this.ValueCodeAmount_FL39a = (decimal)(System.Nullable<decimal>)value;
					}
					});
				}
			}

		#endregion
		#region ValueCode_FL39b
		public virtual string ValueCode_FL39b
		{
			get { return GetRowValue<string>("ValueCode_FL39b"); }
			set { SetRowValue("ValueCode_FL39b", value); }
		}

		#endregion
		#region ValueCodeAmount_FL39b
		/// <summary>
		/// Plain decimal view; its nullable companion below follows the same read-lock and
		/// write-lock pattern as FL39a.
		/// </summary>
		public virtual decimal ValueCodeAmount_FL39b
		{
			get { return GetRowValue<decimal>("ValueCodeAmount_FL39b"); }
			set { SetRowValue("ValueCodeAmount_FL39b", value); }
		}

			/// <summary>
			/// Null reads as null and a value reads through the plain getter, both under the read
			/// lock for this table.
			/// </summary>
			public virtual System.Nullable<decimal> ValueCodeAmount_FL39bNull
			{
				get
				{
					return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => 
					{
					object v = Row["ValueCodeAmount_FL39b"];
					if (v == System.DBNull.Value)
						return (System.Nullable<decimal>)null;
						return (System.Nullable<decimal>)this.ValueCodeAmount_FL39b;
					});
				}
				set
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () =>
					{
					if (!value.HasValue)
					{
						Row["ValueCodeAmount_FL39b"] = DBNull.Value;
					}
					else
					{
						// A non-null amount reaches the row only through ValueCodeAmount_FL39b and
						// its SetRowValue call.
						this.ValueCodeAmount_FL39b = (decimal)(System.Nullable<decimal>)value;
					}
					});
				}
			}

		#endregion
		#region ValueCode_FL39c
		public virtual string ValueCode_FL39c
		{
			get { return GetRowValue<string>("ValueCode_FL39c"); }
			set { SetRowValue("ValueCode_FL39c", value); }
		}

		#endregion
		#region ValueCodeAmount_FL39c
		public virtual decimal ValueCodeAmount_FL39c
		{
			get { return GetRowValue<decimal>("ValueCodeAmount_FL39c"); }
			set { SetRowValue("ValueCodeAmount_FL39c", value); }
		}

			/// <summary>
			/// Same pattern again for FL39c: DBNull maps to null, and setting null writes DBNull
			/// directly.
			/// </summary>
			public virtual System.Nullable<decimal> ValueCodeAmount_FL39cNull
			{
				get
				{
					return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => 
					{
					object v = Row["ValueCodeAmount_FL39c"];
					if (v == System.DBNull.Value)
						return (System.Nullable<decimal>)null;
						return (System.Nullable<decimal>)this.ValueCodeAmount_FL39c;
					});
				}
				set
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () =>
					{
					if (!value.HasValue)
					{
						Row["ValueCodeAmount_FL39c"] = DBNull.Value;
					}
					else
					{
						this.ValueCodeAmount_FL39c = (decimal)(System.Nullable<decimal>)value;
					}
					});
				}
			}

		#endregion
		#region ValueCode_FL39d
		public virtual string ValueCode_FL39d
		{
			get { return GetRowValue<string>("ValueCode_FL39d"); }
			set { SetRowValue("ValueCode_FL39d", value); }
		}

		#endregion
		#region ValueCodeAmount_FL39d
		public virtual decimal ValueCodeAmount_FL39d
		{
			get { return GetRowValue<decimal>("ValueCodeAmount_FL39d"); }
			set { SetRowValue("ValueCodeAmount_FL39d", value); }
		}

			/// <summary>
			/// Nullable view of the FL39d amount, where zero and an empty cell stay distinct.
			/// </summary>
			public virtual System.Nullable<decimal> ValueCodeAmount_FL39dNull
			{
				get
				{
					return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => 
					{
					object v = Row["ValueCodeAmount_FL39d"];
					if (v == System.DBNull.Value)
						return (System.Nullable<decimal>)null;
						return (System.Nullable<decimal>)this.ValueCodeAmount_FL39d;
					});
				}
				set
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () =>
					{
					if (!value.HasValue)
					{
						Row["ValueCodeAmount_FL39d"] = DBNull.Value;
					}
					else
					{
						this.ValueCodeAmount_FL39d = (decimal)(System.Nullable<decimal>)value;
					}
					});
				}
			}

		#endregion
		#region ValueCode_FL40a
		/// <summary>
		/// The FL40 value codes pair with amounts by suffix just as the FL39 ones do, with each
		/// column independent.
		/// </summary>
		public virtual string ValueCode_FL40a
		{
			get { return GetRowValue<string>("ValueCode_FL40a"); }
			set { SetRowValue("ValueCode_FL40a", value); }
		}

		#endregion
		#region ValueCodeAmount_FL40a
		public virtual decimal ValueCodeAmount_FL40a
		{
			get { return GetRowValue<decimal>("ValueCodeAmount_FL40a"); }
			set { SetRowValue("ValueCodeAmount_FL40a", value); }
		}

			/// <summary>
			/// Nullable view of the FL40a amount; setting null clears the cell, and setting a value
			/// passes through the plain property.
			/// </summary>
			public virtual System.Nullable<decimal> ValueCodeAmount_FL40aNull
			{
				get
				{
					return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => 
					{
					object v = Row["ValueCodeAmount_FL40a"];
					if (v == System.DBNull.Value)
						return (System.Nullable<decimal>)null;
						return (System.Nullable<decimal>)this.ValueCodeAmount_FL40a;
					});
				}
				set
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () =>
					{
					if (!value.HasValue)
					{
						Row["ValueCodeAmount_FL40a"] = DBNull.Value;
					}
					else
					{
						this.ValueCodeAmount_FL40a = (decimal)(System.Nullable<decimal>)value;
					}
					});
				}
			}

		#endregion
		#region ValueCode_FL40b
		public virtual string ValueCode_FL40b
		{
			get { return GetRowValue<string>("ValueCode_FL40b"); }
			set { SetRowValue("ValueCode_FL40b", value); }
		}

		#endregion
		#region ValueCodeAmount_FL40b
		public virtual decimal ValueCodeAmount_FL40b
		{
			get { return GetRowValue<decimal>("ValueCodeAmount_FL40b"); }
			set { SetRowValue("ValueCodeAmount_FL40b", value); }
		}

			/// <summary>
			/// Same read-lock and write-lock pairing as the other amount companions, here for the
			/// FL40b column.
			/// </summary>
			public virtual System.Nullable<decimal> ValueCodeAmount_FL40bNull
			{
				get
				{
					return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () => 
					{
					object v = Row["ValueCodeAmount_FL40b"];
					if (v == System.DBNull.Value)
						return (System.Nullable<decimal>)null;
						return (System.Nullable<decimal>)this.ValueCodeAmount_FL40b;
					});
				}
				set
				{
					EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, this.emap.TableName, () =>
					{
					if (!value.HasValue)
					{
						Row["ValueCodeAmount_FL40b"] = DBNull.Value;
					}
					else
					{
						this.ValueCodeAmount_FL40b = (decimal)(System.Nullable<decimal>)value;
					}
					});
				}
			}

		#endregion
		#region ValueCode_FL40c
		public virtual string ValueCode_FL40c
		{
			get { return GetRowValue<string>("ValueCode_FL40c"); }
			set { SetRowValue("ValueCode_FL40c", value); }
		}

		#endregion
		#region ValueCodeAmount_FL40c
		/// <summary>
		/// Reads and writes the FL40c amount as a plain decimal through GetRowValue and
		/// SetRowValue, using the same column string in both accessors.
		/// </summary>
		public virtual decimal ValueCodeAmount_FL40c
		{
			get { return GetRowValue<decimal>("ValueCodeAmount_FL40c"); }
			set { SetRowValue("ValueCodeAmount_FL40c", value); }
		}

		#endregion
		#endregion

	}
}
