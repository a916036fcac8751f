/*
 * Wraps one data row as a ListMisc entity and exposes its eleven columns as typed properties. The
 * constructor first fills defaults into a newly created row under a write lock keyed by
 * emap.TableName. It then builds and registers every relation object, which later getters only
 * hand back. Name-based access goes through IsDBNullValue, IsComplete, GetProperty and
 * SetProperty, which turn DBNull into null on the way out and null into DBNull on the way in.
 * Unknown names fall through to the base class, except in IsDBNullValue. LastModifiedDate is kept
 * in the row as UTC and read back as local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The attribute tells code coverage tools to skip the whole class; it has no effect at run
    /// time.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListMiscBase : EntityObject<ListMisc>
    {
        /// <summary>
        /// C# runs the base constructor before this body, so Row, Context and IsCreated already
        /// hold the state built from aRow and aContext when the defaults and relations below are
        /// set up.
        /// </summary>
        public ListMiscBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        {
            // Defaults go only into a row this instance is creating; a row passed in for an
            // existing record keeps its stored values untouched. The relation setup after this
            // block runs for every instance either way.
            if (IsCreated)
            {

                (Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>   
                {
                    // Each default is written only when the column is still DBNull, so a value the
                    // caller already put into the row wins. Here a new row gets a fresh Guid as
                    // its MiscUid.
                    if (base.Row["MiscUid"] == System.DBNull.Value) 
                        base.Row["MiscUid"] = System.Guid.NewGuid();
                    // A new row starts at display order 0 unless one was already set.
                    if (base.Row["DisplayOrder"] == System.DBNull.Value) 
                        base.Row["DisplayOrder"] = 0;
                    // The default is taken from UtcNow, which matches the LastModifiedDate setter
                    // that converts to universal time before storing; the getter turns it back
                    // into local time.
                    if (base.Row["LastModifiedDate"] == System.DBNull.Value) 
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    // The value 1 is written as the default for UserDefined, which the property
                    // reads as an Int16.
                    if (base.Row["UserDefined"] == System.DBNull.Value) 
                        base.Row["UserDefined"] = 1;
                    // New rows start active; together with the three defaults above, this leaves
                    // only Name, Val and ListType for IsComplete to depend on on a fresh row.
                    if (base.Row["Inactive"] == System.DBNull.Value) 
                        base.Row["Inactive"] = (bool)false;
                    return;
                })
;
            }
            // Each relation is set up in two steps: a relation object is built for this entity
            // under a name, then registered through AddRelation with emap.GetRelationInfo of that
            // same name. The name string must match in both calls and in the field, or the
            // registered info and the object drift apart.
            _AddressHistoryAddressType = new AddressHistoryRelation(this, "AddressHistoryAddressType");
            this.AddRelation<AddressHistory>("AddressHistoryAddressType", emap.GetRelationInfo("AddressHistoryAddressType"), _AddressHistoryAddressType);
            _AppointmentCallConfirmStatus = new AppointmentRelation(this, "AppointmentCallConfirmStatus");
            this.AddRelation<Appointment>("AppointmentCallConfirmStatus", emap.GetRelationInfo("AppointmentCallConfirmStatus"), _AppointmentCallConfirmStatus);
            _HIEPatientDocumentDocumentStatus = new HIEPatientDocumentRelation(this, "HIEPatientDocumentDocumentStatus");
            this.AddRelation<HIEPatientDocument>("HIEPatientDocumentDocumentStatus", emap.GetRelationInfo("HIEPatientDocumentDocumentStatus"), _HIEPatientDocumentDocumentStatus);
            _InsurancePlanPaperClaimDefaultOption = new InsurancePlanRelation(this, "InsurancePlanPaperClaimDefaultOption");
            this.AddRelation<InsurancePlan>("InsurancePlanPaperClaimDefaultOption", emap.GetRelationInfo("InsurancePlanPaperClaimDefaultOption"), _InsurancePlanPaperClaimDefaultOption);
            _ListTypeofVaccineComparer = new ListTypeofVaccineRelation(this, "ListTypeofVaccineComparer");
            this.AddRelation<ListTypeofVaccine>("ListTypeofVaccineComparer", emap.GetRelationInfo("ListTypeofVaccineComparer"), _ListTypeofVaccineComparer);
            _ListTypeofVaccinePeriod = new ListTypeofVaccineRelation(this, "ListTypeofVaccinePeriod");
            this.AddRelation<ListTypeofVaccine>("ListTypeofVaccinePeriod", emap.GetRelationInfo("ListTypeofVaccinePeriod"), _ListTypeofVaccinePeriod);
            _ListVaccineMaxAgeSpan = new ListVaccineRelation(this, "ListVaccineMaxAgeSpan");
            this.AddRelation<ListVaccine>("ListVaccineMaxAgeSpan", emap.GetRelationInfo("ListVaccineMaxAgeSpan"), _ListVaccineMaxAgeSpan);
            _ListVaccineMinAgeSpan = new ListVaccineRelation(this, "ListVaccineMinAgeSpan");
            this.AddRelation<ListVaccine>("ListVaccineMinAgeSpan", emap.GetRelationInfo("ListVaccineMinAgeSpan"), _ListVaccineMinAgeSpan);
            _ListVaccineRecurringDuration = new ListVaccineRelation(this, "ListVaccineRecurringDuration");
            this.AddRelation<ListVaccine>("ListVaccineRecurringDuration", emap.GetRelationInfo("ListVaccineRecurringDuration"), _ListVaccineRecurringDuration);
            _PatientCareManagementCareType = new PatientCareManagementRelation(this, "PatientCareManagementCareType");
            this.AddRelation<PatientCareManagement>("PatientCareManagementCareType", emap.GetRelationInfo("PatientCareManagementCareType"), _PatientCareManagementCareType);
            _PatientCareManagementConsent = new PatientCareManagementRelation(this, "PatientCareManagementConsent");
            this.AddRelation<PatientCareManagement>("PatientCareManagementConsent", emap.GetRelationInfo("PatientCareManagementConsent"), _PatientCareManagementConsent);
            _PatientCareManagementQMB = new PatientCareManagementRelation(this, "PatientCareManagementQMB");
            this.AddRelation<PatientCareManagement>("PatientCareManagementQMB", emap.GetRelationInfo("PatientCareManagementQMB"), _PatientCareManagementQMB);
            _PatientCP_GoalHistoryStatus = new PatientCP_GoalHistoryRelation(this, "PatientCP_GoalHistoryStatus");
            this.AddRelation<PatientCP_GoalHistory>("PatientCP_GoalHistoryStatus", emap.GetRelationInfo("PatientCP_GoalHistoryStatus"), _PatientCP_GoalHistoryStatus);
            _PatientCP_HealthConcernHistoryStatus = new PatientCP_HealthConcernHistoryRelation(this, "PatientCP_HealthConcernHistoryStatus");
            this.AddRelation<PatientCP_HealthConcernHistory>("PatientCP_HealthConcernHistoryStatus", emap.GetRelationInfo("PatientCP_HealthConcernHistoryStatus"), _PatientCP_HealthConcernHistoryStatus);
            _PatientCP_InterventionHistoryStatus = new PatientCP_InterventionHistoryRelation(this, "PatientCP_InterventionHistoryStatus");
            this.AddRelation<PatientCP_InterventionHistory>("PatientCP_InterventionHistoryStatus", emap.GetRelationInfo("PatientCP_InterventionHistoryStatus"), _PatientCP_InterventionHistoryStatus);
            _PatientHistoryActiveState = new PatientHistoryRelation(this, "PatientHistoryActiveState");
            this.AddRelation<PatientHistory>("PatientHistoryActiveState", emap.GetRelationInfo("PatientHistoryActiveState"), _PatientHistoryActiveState);
            _PQRIDenominatorCodeTypeMisc = new PQRIDenominatorRelation(this, "PQRIDenominatorCodeTypeMisc");
            this.AddRelation<PQRIDenominator>("PQRIDenominatorCodeTypeMisc", emap.GetRelationInfo("PQRIDenominatorCodeTypeMisc"), _PQRIDenominatorCodeTypeMisc);
            _PQRIDenominatorOperativeMisc = new PQRIDenominatorRelation(this, "PQRIDenominatorOperativeMisc");
            this.AddRelation<PQRIDenominator>("PQRIDenominatorOperativeMisc", emap.GetRelationInfo("PQRIDenominatorOperativeMisc"), _PQRIDenominatorOperativeMisc);
            _PQRINumeratorOperativeMisc = new PQRINumeratorRelation(this, "PQRINumeratorOperativeMisc");
            this.AddRelation<PQRINumerator>("PQRINumeratorOperativeMisc", emap.GetRelationInfo("PQRINumeratorOperativeMisc"), _PQRINumeratorOperativeMisc);
            _RelClaimFormatValueTypeMiscMisc = new RelClaimFormatValueTypeMiscRelation(this, "RelClaimFormatValueTypeMiscMisc");
            this.AddRelation<RelClaimFormatValueTypeMisc>("RelClaimFormatValueTypeMiscMisc", emap.GetRelationInfo("RelClaimFormatValueTypeMiscMisc"), _RelClaimFormatValueTypeMiscMisc);
            // Only this relation and the next one pass two System.Data.Rule values, None then
            // Cascade. Every other relation uses the two-argument constructor, and how the rules
            // are applied is up to the relation type.
            _RelVaccineDisplayColsDisplayCols = new RelVaccineDisplayColsRelation(this, "RelVaccineDisplayColsDisplayCols", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<RelVaccineDisplayCols>("RelVaccineDisplayColsDisplayCols", emap.GetRelationInfo("RelVaccineDisplayColsDisplayCols"), _RelVaccineDisplayColsDisplayCols);
            _RelVaccinePrintColsPrintCols = new RelVaccinePrintColsRelation(this, "RelVaccinePrintColsPrintCols", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<RelVaccinePrintCols>("RelVaccinePrintColsPrintCols", emap.GetRelationInfo("RelVaccinePrintColsPrintCols"), _RelVaccinePrintColsPrintCols);
            _VaccineAdminItemMisc = new VaccineAdminItemRelation(this, "VaccineAdminItemMisc");
            this.AddRelation<VaccineAdminItem>("VaccineAdminItemMisc", emap.GetRelationInfo("VaccineAdminItemMisc"), _VaccineAdminItemMisc);
            _VaccineScheduleItemOccursAtSpan = new VaccineScheduleItemRelation(this, "VaccineScheduleItemOccursAtSpan");
            this.AddRelation<VaccineScheduleItem>("VaccineScheduleItemOccursAtSpan", emap.GetRelationInfo("VaccineScheduleItemOccursAtSpan"), _VaccineScheduleItemOccursAtSpan);
            _VisitProcedureABNStatus = new VisitProcedureRelation(this, "VisitProcedureABNStatus");
            this.AddRelation<VisitProcedure>("VisitProcedureABNStatus", emap.GetRelationInfo("VisitProcedureABNStatus"), _VisitProcedureABNStatus);
            _ViewAppointmentCallConfirmStatus = new ViewAppointmentRelation(this, "ViewAppointmentCallConfirmStatus");
            this.AddRelation<ViewAppointment>("ViewAppointmentCallConfirmStatus", emap.GetRelationInfo("ViewAppointmentCallConfirmStatus"), _ViewAppointmentCallConfirmStatus);
            _ViewAppointmentWithGroupCallConfirmStatus = new ViewAppointmentWithGroupRelation(this, "ViewAppointmentWithGroupCallConfirmStatus");
            this.AddRelation<ViewAppointmentWithGroup>("ViewAppointmentWithGroupCallConfirmStatus", emap.GetRelationInfo("ViewAppointmentWithGroupCallConfirmStatus"), _ViewAppointmentWithGroupCallConfirmStatus);
            _ViewSortItemSortItem = new ViewSortItemRelation(this, "ViewSortItemSortItem");
            // This is the last registration; because all relation fields are set here before the
            // constructor returns, none of the public relation getters can see a null field on a
            // constructed object.
            this.AddRelation<ViewSortItem>("ViewSortItemSortItem", emap.GetRelationInfo("ViewSortItemSortItem"), _ViewSortItemSortItem);
        }
        /// <summary>
        /// Reads and writes the MiscUid column as a Guid. Its getter passes false to GetRowValue,
        /// as do the getters for LastModifiedByUid, ExternalID and Notes; its setter, unlike
        /// theirs, does not pass false to SetRowValue.
        /// </summary>
        public virtual System.Guid MiscUid
        {
            get
            {
                return GetRowValue<System.Guid>("MiscUid",false);
            }
            set
            {
                SetRowValue<System.Guid>("MiscUid", value);
            }
        }
        /// <summary>
        /// Plain typed access with no null handling of its own; GetProperty and SetProperty are the
        /// paths that map DBNull to null and back.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name");
            }
            set
            {
                SetRowValue<string>("Name", value);
            }
        }
        public virtual string Val
        {
            get
            {
                return GetRowValue<string>("Val");
            }
            set
            {
                SetRowValue<string>("Val", value);
            }
        }
        /// <summary>
        /// The column is a 16-bit integer, so SetProperty must convert incoming values to Int16
        /// before calling this setter.
        /// </summary>
        public virtual System.Int16 DisplayOrder
        {
            get
            {
                return GetRowValue<System.Int16>("DisplayOrder");
            }
            set
            {
                SetRowValue<System.Int16>("DisplayOrder", value);
            }
        }
        public virtual string ListType
        {
            get
            {
                return GetRowValue<string>("ListType");
            }
            set
            {
                SetRowValue<string>("ListType", value);
            }
        }
        /// <summary>
        /// GetProperty returns this getter's result without first checking for DBNull, unlike most
        /// other columns.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        /// The row holds UTC and callers see local time, with DateTime.MinValue passed through
        /// unchanged in both directions. For example, at UTC+2 a stored 10:00 reads back as 12:00,
        /// and assigning a local 12:00 stores 10:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                System.DateTime lTmpDate = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate");
                // DateTime.MinValue is returned as stored instead of being shifted, so the lowest
                // value stays recognizable after a read.
                return ((lTmpDate != DateTime.MinValue)? lTmpDate.ToLocalTime(): lTmpDate);
            }
            set
            {
                System.DateTime lValue = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
                // Non-MinValue input is converted with ToUniversalTime, which treats an
                // Unspecified or Local value as local time and leaves a Utc value as it is.
                SetRowValue<System.DateTime>("LastModifiedDate", ((lValue != DateTime.MinValue)? lValue.ToUniversalTime(): lValue));
            }
        }
        /// <summary>
        /// Stored as Int16; a newly created row receives 1 from the constructor if the column was
        /// empty.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get
            {
                return GetRowValue<System.Int16>("UserDefined");
            }
            set
            {
                SetRowValue<System.Int16>("UserDefined", value);
            }
        }
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }
        /// <summary>
        /// A new row is given false here by the constructor; SetProperty converts other inputs with
        /// Convert.ChangeType, so an int 0 becomes false and any nonzero int becomes true.
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>("Inactive");
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value);
            }
        }
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
            set
            {
                SetRowValue<string>("Notes", value, false);
            }
        }
        /// <summary>
        /// All relation fields are readonly and assigned only in the constructor, so each getter
        /// below returns the same relation object for the entity's whole lifetime.
        /// </summary>
        readonly 
        AddressHistoryRelation _AddressHistoryAddressType;
        readonly 
        AppointmentRelation _AppointmentCallConfirmStatus;
        readonly 
        HIEPatientDocumentRelation _HIEPatientDocumentDocumentStatus;
        readonly 
        InsurancePlanRelation _InsurancePlanPaperClaimDefaultOption;
        readonly 
        ListTypeofVaccineRelation _ListTypeofVaccineComparer;
        readonly 
        ListTypeofVaccineRelation _ListTypeofVaccinePeriod;
        readonly 
        ListVaccineRelation _ListVaccineMaxAgeSpan;
        readonly 
        ListVaccineRelation _ListVaccineMinAgeSpan;
        readonly 
        ListVaccineRelation _ListVaccineRecurringDuration;
        readonly 
        PatientCareManagementRelation _PatientCareManagementCareType;
        readonly 
        PatientCareManagementRelation _PatientCareManagementConsent;
        readonly 
        PatientCareManagementRelation _PatientCareManagementQMB;
        readonly 
        PatientCP_GoalHistoryRelation _PatientCP_GoalHistoryStatus;
        readonly 
        PatientCP_HealthConcernHistoryRelation _PatientCP_HealthConcernHistoryStatus;
        readonly 
        PatientCP_InterventionHistoryRelation _PatientCP_InterventionHistoryStatus;
        readonly 
        PatientHistoryRelation _PatientHistoryActiveState;
        readonly 
        PQRIDenominatorRelation _PQRIDenominatorCodeTypeMisc;
        readonly 
        PQRIDenominatorRelation _PQRIDenominatorOperativeMisc;
        readonly 
        PQRINumeratorRelation _PQRINumeratorOperativeMisc;
        readonly 
        RelClaimFormatValueTypeMiscRelation _RelClaimFormatValueTypeMiscMisc;
        readonly 
        RelVaccineDisplayColsRelation _RelVaccineDisplayColsDisplayCols;
        readonly 
        RelVaccinePrintColsRelation _RelVaccinePrintColsPrintCols;
        readonly 
        VaccineAdminItemRelation _VaccineAdminItemMisc;
        readonly 
        VaccineScheduleItemRelation _VaccineScheduleItemOccursAtSpan;
        readonly 
        VisitProcedureRelation _VisitProcedureABNStatus;
        readonly 
        ViewAppointmentRelation _ViewAppointmentCallConfirmStatus;
        readonly 
        ViewAppointmentWithGroupRelation _ViewAppointmentWithGroupCallConfirmStatus;
        readonly 
        ViewSortItemRelation _ViewSortItemSortItem;
        
        /// <summary>
        /// Each relation getter simply returns its field; there is no lazy creation and no lookup
        /// by name at this point.
        /// </summary>
        public AddressHistoryRelation AddressHistoryAddressType
        {
            get
            {
                return _AddressHistoryAddressType;
            }
        }
        public AppointmentRelation AppointmentCallConfirmStatus
        {
            get
            {
                return _AppointmentCallConfirmStatus;
            }
        }
        public HIEPatientDocumentRelation HIEPatientDocumentDocumentStatus
        {
            get
            {
                return _HIEPatientDocumentDocumentStatus;
            }
        }
        public InsurancePlanRelation InsurancePlanPaperClaimDefaultOption
        {
            get
            {
                return _InsurancePlanPaperClaimDefaultOption;
            }
        }
        public ListTypeofVaccineRelation ListTypeofVaccineComparer
        {
            get
            {
                return _ListTypeofVaccineComparer;
            }
        }
        public ListTypeofVaccineRelation ListTypeofVaccinePeriod
        {
            get
            {
                return _ListTypeofVaccinePeriod;
            }
        }
        public ListVaccineRelation ListVaccineMaxAgeSpan
        {
            get
            {
                return _ListVaccineMaxAgeSpan;
            }
        }
        public ListVaccineRelation ListVaccineMinAgeSpan
        {
            get
            {
                return _ListVaccineMinAgeSpan;
            }
        }
        public ListVaccineRelation ListVaccineRecurringDuration
        {
            get
            {
                return _ListVaccineRecurringDuration;
            }
        }
        public PatientCareManagementRelation PatientCareManagementCareType
        {
            get
            {
                return _PatientCareManagementCareType;
            }
        }
        public PatientCareManagementRelation PatientCareManagementConsent
        {
            get
            {
                return _PatientCareManagementConsent;
            }
        }
        public PatientCareManagementRelation PatientCareManagementQMB
        {
            get
            {
                return _PatientCareManagementQMB;
            }
        }
        public PatientCP_GoalHistoryRelation PatientCP_GoalHistoryStatus
        {
            get
            {
                return _PatientCP_GoalHistoryStatus;
            }
        }
        public PatientCP_HealthConcernHistoryRelation PatientCP_HealthConcernHistoryStatus
        {
            get
            {
                return _PatientCP_HealthConcernHistoryStatus;
            }
        }
        public PatientCP_InterventionHistoryRelation PatientCP_InterventionHistoryStatus
        {
            get
            {
                return _PatientCP_InterventionHistoryStatus;
            }
        }
        public PatientHistoryRelation PatientHistoryActiveState
        {
            get
            {
                return _PatientHistoryActiveState;
            }
        }
        public PQRIDenominatorRelation PQRIDenominatorCodeTypeMisc
        {
            get
            {
                return _PQRIDenominatorCodeTypeMisc;
            }
        }
        public PQRIDenominatorRelation PQRIDenominatorOperativeMisc
        {
            get
            {
                return _PQRIDenominatorOperativeMisc;
            }
        }
        public PQRINumeratorRelation PQRINumeratorOperativeMisc
        {
            get
            {
                return _PQRINumeratorOperativeMisc;
            }
        }
        public RelClaimFormatValueTypeMiscRelation RelClaimFormatValueTypeMiscMisc
        {
            get
            {
                return _RelClaimFormatValueTypeMiscMisc;
            }
        }
        public RelVaccineDisplayColsRelation RelVaccineDisplayColsDisplayCols
        {
            get
            {
                return _RelVaccineDisplayColsDisplayCols;
            }
        }
        public RelVaccinePrintColsRelation RelVaccinePrintColsPrintCols
        {
            get
            {
                return _RelVaccinePrintColsPrintCols;
            }
        }
        public VaccineAdminItemRelation VaccineAdminItemMisc
        {
            get
            {
                return _VaccineAdminItemMisc;
            }
        }
        public VaccineScheduleItemRelation VaccineScheduleItemOccursAtSpan
        {
            get
            {
                return _VaccineScheduleItemOccursAtSpan;
            }
        }
        public VisitProcedureRelation VisitProcedureABNStatus
        {
            get
            {
                return _VisitProcedureABNStatus;
            }
        }
        public ViewAppointmentRelation ViewAppointmentCallConfirmStatus
        {
            get
            {
                return _ViewAppointmentCallConfirmStatus;
            }
        }
        public ViewAppointmentWithGroupRelation ViewAppointmentWithGroupCallConfirmStatus
        {
            get
            {
                return _ViewAppointmentWithGroupCallConfirmStatus;
            }
        }
        public ViewSortItemRelation ViewSortItemSortItem
        {
            get
            {
                return _ViewSortItemSortItem;
            }
        }
        /// <summary>
        /// Takes a read lock on emap.TableName and walks a chain of exact, case-sensitive name
        /// tests in column order. For example, "Notes" on an empty column gives true, while "notes"
        /// or any name outside the eleven columns gives false instead of reaching the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return (Context.EntityObjectLock).PerformUsingReadLock(emap.TableName, () =>   
            {
                return propName == "MiscUid" ? base.Row["MiscUid"] == System.DBNull.Value : 
                       propName == "Name" ? base.Row["Name"] == System.DBNull.Value : 
                       propName == "Val" ? base.Row["Val"] == System.DBNull.Value : 
                       propName == "DisplayOrder" ? base.Row["DisplayOrder"] == System.DBNull.Value : 
                       propName == "ListType" ? base.Row["ListType"] == System.DBNull.Value : 
                       propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == System.DBNull.Value : 
                       propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value : 
                       propName == "UserDefined" ? base.Row["UserDefined"] == System.DBNull.Value : 
                       propName == "ExternalID" ? base.Row["ExternalID"] == System.DBNull.Value : 
                       propName == "Inactive" ? base.Row["Inactive"] == System.DBNull.Value : 
                       propName == "Notes" ? base.Row["Notes"] == System.DBNull.Value : false;
            });
        }
        /// <summary>
        /// True only when the seven required columns (MiscUid, Name, Val, DisplayOrder, ListType,
        /// UserDefined and Inactive) are all non-DBNull. LastModifiedByUid, LastModifiedDate,
        /// ExternalID and Notes may stay empty. On a freshly created row the constructor has
        /// already filled four of the seven, so the result then depends on Name, Val and ListType.
        /// </summary>
        public override bool IsComplete 
        {
            get 
            { 
                return base.Row["MiscUid"] != System.DBNull.Value &&
                        base.Row["Name"] != System.DBNull.Value &&
                        base.Row["Val"] != System.DBNull.Value &&
                        base.Row["DisplayOrder"] != System.DBNull.Value &&
                        base.Row["ListType"] != System.DBNull.Value &&
                        base.Row["UserDefined"] != System.DBNull.Value &&
                        base.Row["Inactive"] != System.DBNull.Value;
            }
        }
        /// <summary>
        /// Looks a column up by its exact name. Most cases return null for a DBNull column and the
        /// boxed typed value otherwise; LastModifiedDate comes back already converted to local
        /// time. A name not matched here is passed to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) 
        {
            switch (propName)
            {
                // MiscUid is returned straight from its typed getter with no DBNull check in this
                // method.
                case "MiscUid" : return MiscUid;
                case "Name" : return base.Row["Name"] == System.DBNull.Value ? null : (object)Name;
                case "Val" : return base.Row["Val"] == System.DBNull.Value ? null : (object)Val;
                case "DisplayOrder" : return base.Row["DisplayOrder"] == System.DBNull.Value ? null : (object)DisplayOrder;
                case "ListType" : return base.Row["ListType"] == System.DBNull.Value ? null : (object)ListType;
                // As with MiscUid, the getter result is returned as is, so this method never maps
                // this column to null itself.
                case "LastModifiedByUid" : return LastModifiedByUid;
                case "LastModifiedDate" : return base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
                case "UserDefined" : return base.Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
                case "ExternalID" : return base.Row["ExternalID"] == System.DBNull.Value ? null : (object)ExternalID;
                case "Inactive" : return base.Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
                case "Notes" : return base.Row["Notes"] == System.DBNull.Value ? null : (object)Notes;
            }
            return base.GetProperty(propName);
        }
        /// <summary>
        /// For most columns a null value writes DBNull straight into the row under the write lock,
        /// bypassing the typed setter. Any other value is converted with Convert.ChangeType and
        /// assigned through the property. A name not listed goes to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Null becomes Guid.Empty rather than DBNull, so this column is never emptied
                // through this path. A boxed Guid passes through Convert.ChangeType unchanged, but
                // a Guid written as a string is not parsed and raises InvalidCastException.
                case "MiscUid" : MiscUid = (System.Guid)Convert.ChangeType((value == null)? System.Guid.Empty : value,typeof(System.Guid));break;
                    
                // Clearing Name to DBNull makes IsComplete false until it is set again; a
                // non-string value such as the int 12 is turned into the string "12".
                case "Name" : if (value == null) { (Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>   
                {return base.Row["Name"] = System.DBNull.Value;})
; } 
else { Name = (string)Convert.ChangeType(value,typeof(string)); } break;
                case "Val" : if (value == null) { (Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>   
                {return base.Row["Val"] = System.DBNull.Value;})
; } 
else { Val = (string)Convert.ChangeType(value,typeof(string)); } break;
                // Convert.ChangeType narrows to Int16, so an int 5 becomes 5 and the string "7"
                // becomes 7. An int 40000 is out of range and throws OverflowException before the
                // row is touched.
                case "DisplayOrder" : if (value == null) { (Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>   
                {return base.Row["DisplayOrder"] = System.DBNull.Value;})
; } 
else { DisplayOrder = (System.Int16)Convert.ChangeType(value,typeof(System.Int16)); } break;
                case "ListType" : if (value == null) { (Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>   
                {return base.Row["ListType"] = System.DBNull.Value;})
; } 
else { ListType = (string)Convert.ChangeType(value,typeof(string)); } break;
                // Same rule as MiscUid: null is stored as Guid.Empty, not as DBNull.
                case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null)? System.Guid.Empty : value,typeof(System.Guid));break;
                    
                // A non-null value goes through the LastModifiedDate setter and is therefore
                // stored as UTC, while null empties the column directly. A string value is parsed
                // by Convert.ChangeType using the current culture.
                case "LastModifiedDate" : if (value == null) { (Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>   
                {return base.Row["LastModifiedDate"] = System.DBNull.Value;})
; } 
else { LastModifiedDate = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime)); } break;
                // Null empties the column even though a new row is given 1 by default, and that
                // empty value then makes IsComplete false.
                case "UserDefined" : if (value == null) { (Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>   
                {return base.Row["UserDefined"] = System.DBNull.Value;})
; } 
else { UserDefined = (System.Int16)Convert.ChangeType(value,typeof(System.Int16)); } break;
                case "ExternalID" : if (value == null) { (Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>   
                {return base.Row["ExternalID"] = System.DBNull.Value;})
; } 
else { ExternalID = (string)Convert.ChangeType(value,typeof(string)); } break;
                // Convert.ChangeType accepts a bool, a number (nonzero is true) or the strings
                // "True" and "False". A string such as "1" is not a valid boolean text and throws
                // FormatException.
                case "Inactive" : if (value == null) { (Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>   
                {return base.Row["Inactive"] = System.DBNull.Value;})
; } 
else { Inactive = (System.Boolean)Convert.ChangeType(value,typeof(System.Boolean)); } break;
                // Notes is not among the IsComplete columns, so clearing it here leaves
                // completeness unchanged.
                case "Notes" : if (value == null) { (Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>   
                {return base.Row["Notes"] = System.DBNull.Value;})
; } 
else { Notes = (string)Convert.ChangeType(value,typeof(string)); } break;
                // Names outside this entity's eleven columns are handled by the base class, which
                // keeps SetProperty in step with GetProperty for unknown names.
                default : base.SetProperty(propName, value); break;
            }
        }
    }
}
