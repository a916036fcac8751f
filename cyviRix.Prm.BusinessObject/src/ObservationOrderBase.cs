/*
 * Maps one row of the observation order table onto typed properties, related-object lookups and
 * child relation collections, and lets framework code read and write its columns by name.
 * Construction first fills defaults into a newly created row and then registers the named
 * relations with the base class. Scalar properties pass through GetRowValue and SetRowValue. The
 * Null-suffixed properties, IsDBNullValue, GetProperty and SetProperty add a layer on top of them
 * that keeps DBNull apart from a value. Related objects are not held in fields: each single-object
 * getter reads a key column and asks the context for the matching object. Table-level locks from
 * Context.EntityObjectLock, keyed by emap.TableName, guard row access in many members.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using cyviRix.Framework.Types;
    
    /// <summary>
    /// Entity for one observation order row. Every column is read and written through Row, with the
    /// table lock taken either here or inside GetRowValue and SetRowValue.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ObservationOrderBase : EntityObject<ObservationOrder>
    {
        /// <summary>
        /// The base constructor runs first and binds aRow and aContext, so Row, Context and emap
        /// can be used from the first statement here. The body has two phases. Defaults are filled
        /// only for a created row, and relations are then registered for every instance, loaded or
        /// created. Because the defaults come first, a created row already holds its generated
        /// ObservationOrderUid when this object is handed to the relation constructors below.
        /// </summary>
        public ObservationOrderBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only to newly created rows. A row loaded from storage keeps its
            // nulls, so the Null-suffixed properties and IsDBNullValue can still report them.
            if (IsCreated)
            {
                // All defaults are filled under one write lock on this table, so no reader sees a
                // half-initialised row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A value that is already present is kept. Only DBNull columns receive a
                    // default, so a caller that fills the row before construction is not
                    // overwritten.
                    if (Row["ObservationOrderUid"] == DBNull.Value)
                    {
                        // The primary key is generated here. IsComplete requires it, and the other
                        // orders' ParentObservationOrderUid can refer to it.
                        Row["ObservationOrderUid"] = Guid.NewGuid();
                    }
                    // ElectronicResult is one of the eight columns IsComplete tests. Nothing else
                    // in the constructor writes this flag, so without this default a freshly
                    // created order would stay incomplete even after a patient is assigned.
                    if (Row["ElectronicResult"] == DBNull.Value)
                    {
                        Row["ElectronicResult"] = false;
                    }
                    // IsDelete starts as false on a created row. Later writes through the property
                    // only change this column; no code in this class removes the row when the flag
                    // is set.
                    if (Row["IsDelete"] == DBNull.Value)
                    {
                        Row["IsDelete"] = false;
                    }
                    // IsAddendum is independent of AddendumNotes. Writing text into AddendumNotes
                    // does not set this flag, and setting the flag does not clear or require the
                    // notes.
                    if (Row["IsAddendum"] == DBNull.Value)
                    {
                        Row["IsAddendum"] = false;
                    }
                    // Fasting and PSC get a default too, but IsComplete does not require them.
                    // They can be set back to DBNull through FastingNull and PSCNull.
                    if (Row["Fasting"] == DBNull.Value)
                    {
                        Row["Fasting"] = false;
                    }
                    if (Row["PSC"] == DBNull.Value)
                    {
                        Row["PSC"] = false;
                    }
                    // GenerateLabOrder is another IsComplete column and is defaulted for the same
                    // reason as the other required flags. LaboratoryOrderUid is left DBNull, and
                    // this flag does not touch it anywhere in this class.
                    if (Row["GenerateLabOrder"] == DBNull.Value)
                    {
                        Row["GenerateLabOrder"] = false;
                    }
                    // The default result status and urgency are fixed keys into their lookup
                    // tables. The related-object getters resolve them through those tables.
                    if (Row["ObservationOrderResultStatusUid"] == DBNull.Value)
                    {
                        // The literal is parsed each time a created row arrives with a DBNull
                        // status. It must stay a well-formed Guid string: new Guid throws
                        // FormatException, and construction of the order would then fail.
                        // ObservationOrderResultStatus later resolves the stored key against
                        // ListObservationOrderResultStatus.
                        Row["ObservationOrderResultStatusUid"] = new Guid("4AE36BB9-8A98-4EA6-AB4A-85BE6D95BDD4");
                    }
                    if (Row["MessageUrgencyUid"] == DBNull.Value)
                    {
                        // The urgency default is stored only as a raw key. MessageUrgency and
                        // MessageUrgencyPreferred look it up as a ListMessageUrgency when they are
                        // read, so nothing here checks that the key exists in that table.
                        Row["MessageUrgencyUid"] = new Guid("C2A64D38-3BE1-4F8A-8947-EF9E9AD861A4");
                    }
                    if (Row["Cancel"] == DBNull.Value)
                    {
                        // Cancel and Inactive complete the set of IsComplete flags. Both start as
                        // false on a created row.
                        Row["Cancel"] = false;
                    }
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        // Each of these checks touches only its own column, so their order inside
                        // the lock does not change the result. A new default can be added anywhere
                        // in the sequence.
                        Row["Inactive"] = false;
                    }
                    // Both audit timestamps are stored in UTC. Their getters convert back to local
                    // time.
                    if (Row["CreatedDateTime"] == DBNull.Value)
                    {
                        // UtcNow gives a UTC clock reading. The CreatedDateTime getter applies
                        // ToLocalTime on every read, so callers see local time while the column
                        // holds UTC. CreatedBy is not defaulted alongside it and stays DBNull
                        // until it is assigned.
                        Row["CreatedDateTime"] = System.DateTime.UtcNow;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // This is a second UtcNow call, so on a created row LastModifiedDate can
                        // be a few ticks later than CreatedDateTime rather than exactly equal to
                        // it.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            // Collection relations are created as fields, so their accessors return the same
            // instance for the life of this object.
            _MessageHL7ObservationOrder = new MessageHL7Relation(this, "MessageHL7ObservationOrder", Rule.None, Rule.None);
            // The relation name string appears three times for each collection relation: in the
            // relation object, in AddRelation and in emap.GetRelationInfo. These are kept
            // identical, so the registered entry, the mapping entry and the field returned by the
            // public accessor below all refer to one relation.
            AddRelation("MessageHL7ObservationOrder", emap.GetRelationInfo("MessageHL7ObservationOrder"), _MessageHL7ObservationOrder);
            // This collection is the child side of the self-reference. It holds other orders whose
            // ParentObservationOrderUid names this order. The single-object side is registered
            // further down as ParentObservationOrder.
            _ObservationOrderParentObservationOrder = new ObservationOrderRelation(this, "ObservationOrderParentObservationOrder", Rule.None, Rule.None);
            AddRelation("ObservationOrderParentObservationOrder", emap.GetRelationInfo("ObservationOrderParentObservationOrder"), _ObservationOrderParentObservationOrder);
            // The last Rule argument differs between relations: None, Cascade or SetNull. It
            // decides what the framework does with the child rows of this order.
            _ObservationOrderResultStatusHistoryObservationOrder = new ObservationOrderResultStatusHistoryRelation(this, "ObservationOrderResultStatusHistoryObservationOrder", Rule.None, Rule.Cascade);
            // As with the other collection registrations, the field itself is passed to
            // AddRelation, so the base class and the public accessor share one relation instance.
            AddRelation("ObservationOrderResultStatusHistoryObservationOrder", emap.GetRelationInfo("ObservationOrderResultStatusHistoryObservationOrder"), _ObservationOrderResultStatusHistoryObservationOrder);
            _ObservationValueObservationOrder = new ObservationValueRelation(this, "ObservationValueObservationOrder", Rule.None, Rule.Cascade);
            // Observation values are registered with the same Rule pair as the status history:
            // None first, Cascade second.
            AddRelation("ObservationValueObservationOrder", emap.GetRelationInfo("ObservationValueObservationOrder"), _ObservationValueObservationOrder);
            // Attachment-group children use SetNull, unlike the Cascade used for status history,
            // values and HL7 links.
            _RelAttachmentGroupObservationOrder = new RelAttachmentGroupRelation(this, "RelAttachmentGroupObservationOrder", Rule.None, Rule.SetNull);
            // This is the only registration here whose second Rule is SetNull.
            AddRelation("RelAttachmentGroupObservationOrder", emap.GetRelationInfo("RelAttachmentGroupObservationOrder"), _RelAttachmentGroupObservationOrder);
            _RelMessageHL7ObservationOrderObservationOrder = new RelMessageHL7ObservationOrderRelation(this, "RelMessageHL7ObservationOrderObservationOrder", Rule.None, Rule.Cascade);
            // This link relation uses Cascade, while MessageHL7ObservationOrder, the other
            // HL7-related collection, uses None for both rules.
            AddRelation("RelMessageHL7ObservationOrderObservationOrder", emap.GetRelationInfo("RelMessageHL7ObservationOrderObservationOrder"), _RelMessageHL7ObservationOrderObservationOrder);
            _RelPatientCP_HealthConcern_ObservationItemObservationOrder = new RelPatientCP_HealthConcern_ObservationItemRelation(this, "RelPatientCP_HealthConcern_ObservationItemObservationOrder", Rule.None, Rule.None);
            // Uses Rule.None for both arguments, like the health concern link below it.
            AddRelation("RelPatientCP_HealthConcern_ObservationItemObservationOrder", emap.GetRelationInfo("RelPatientCP_HealthConcern_ObservationItemObservationOrder"), _RelPatientCP_HealthConcern_ObservationItemObservationOrder);
            _VisitAssessmentFormObservationOrder = new VisitAssessmentFormRelation(this, "VisitAssessmentFormObservationOrder", Rule.None, Rule.None);
            // The VisitAssessmentForm collection also uses Rule.None twice.
            AddRelation("VisitAssessmentFormObservationOrder", emap.GetRelationInfo("VisitAssessmentFormObservationOrder"), _VisitAssessmentFormObservationOrder);
            _ViewObservationOrderObservationItemMissingObservationOrder = new ViewObservationOrderObservationItemMissingRelation(this, "ViewObservationOrderObservationItemMissingObservationOrder", Rule.None, Rule.None);
            // This is the last collection relation. Its name begins with View, and it is
            // registered the same way as the table-backed ones, with a field and two Rule.None
            // arguments.
            AddRelation("ViewObservationOrderObservationItemMissingObservationOrder", emap.GetRelationInfo("ViewObservationOrderObservationItemMissingObservationOrder"), _ViewObservationOrderObservationItemMissingObservationOrder);
            
            // Single-object relations are registered by name only, with no field. Their properties
            // resolve the related row on demand from the foreign-key column.
            AddRelation("ApproveProvider", emap.GetRelationInfo("ApproveProvider"));
            // Each single-object name below matches a property of the same name and a case in
            // GetProperty. In GetProperty these names return the resolved object rather than a
            // column value.
            AddRelation("ResultingDpnGroup", emap.GetRelationInfo("ResultingDpnGroup"));
            AddRelation("AttachmentType", emap.GetRelationInfo("AttachmentType"));
            AddRelation("CaseTypePhase", emap.GetRelationInfo("CaseTypePhase"));
            AddRelation("Laboratory", emap.GetRelationInfo("Laboratory"));
            AddRelation("LaboratoryOrder", emap.GetRelationInfo("LaboratoryOrder"));
            AddRelation("LabSource", emap.GetRelationInfo("LabSource"));
            AddRelation("MessageUrgency", emap.GetRelationInfo("MessageUrgency"));
            AddRelation("Observation", emap.GetRelationInfo("Observation"));
            AddRelation("ObservationOrderResultStatus", emap.GetRelationInfo("ObservationOrderResultStatus"));
            AddRelation("SpecimenAction", emap.GetRelationInfo("SpecimenAction"));
            AddRelation("ResultingUserDefinedTemplate", emap.GetRelationInfo("ResultingUserDefinedTemplate"));
            // ParentObservationOrder is the single-object side of the self-reference. Its
            // collection side was built above as ObservationOrderParentObservationOrder.
            AddRelation("ParentObservationOrder", emap.GetRelationInfo("ParentObservationOrder"));
            AddRelation("OrderProvider", emap.GetRelationInfo("OrderProvider"));
            // Patient is keyed by PatientUid in this row and by PersonUid on the related object,
            // as the Patient setter shows.
            AddRelation("Patient", emap.GetRelationInfo("Patient"));
            AddRelation("PatientCase", emap.GetRelationInfo("PatientCase"));
            AddRelation("PerformProvider", emap.GetRelationInfo("PerformProvider"));
            AddRelation("ResultingVisit", emap.GetRelationInfo("ResultingVisit"));
            AddRelation("Visit", emap.GetRelationInfo("Visit"));
            // VisitProcedure is the last of the twenty names registered without a field.
            // BillTypeUid has a column but no registration here, so this class exposes no related
            // object for it.
            AddRelation("VisitProcedure", emap.GetRelationInfo("VisitProcedure"));
        }
        
        /// <summary>
        /// This is the primary key. Its setter passes true as the last argument, as do PatientUid
        /// and the flags that IsComplete requires.
        /// </summary>
        public virtual System.Guid ObservationOrderUid
        {
            get
            {
                // The getter passes false as the second argument and the setter passes true. Both
                // arguments are interpreted by GetRowValue and SetRowValue, not here.
                return GetRowValue<System.Guid>("ObservationOrderUid", false);
            }
            set
            {
                // On a created row the constructor has already generated this value. SetProperty
                // sends a null for this name here as Guid.Empty, not as DBNull.
                SetRowValue<System.Guid>("ObservationOrderUid", value, true);
            }
        }
        
        /// <summary>
        /// PatientUid is required by IsComplete, and it is the one required column the constructor
        /// leaves DBNull. Like ObservationOrderUid it is written with true. The Patient and
        /// PatientPreferred setters fill it from the patient's PersonUid.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientUid", value, true);
            }
        }
        
        /// <summary>
        /// Holds the key that Observation and ObservationPreferred resolve as a ListObservation.
        /// When the column is DBNull, both of them return null.
        /// </summary>
        public virtual System.Guid ObservationUid
        {
            get
            {
                return GetRowValue<System.Guid>("ObservationUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ObservationUid", value, false);
            }
        }
        
        /// <summary>
        /// OrderProviderUid and PerformProviderUid both hold Provider person keys in separate
        /// columns, so one person can appear in either or both.
        /// </summary>
        public virtual System.Guid OrderProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("OrderProviderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("OrderProviderUid", value, false);
            }
        }
        
        /// <summary>
        /// Read by PerformProvider and PerformProviderPreferred, and written by their setters from
        /// the provider's PersonUid.
        /// </summary>
        public virtual System.Guid PerformProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("PerformProviderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PerformProviderUid", value, false);
            }
        }
        
        /// <summary>
        /// Key of the ListLaboratory resolved by Laboratory. This setter only calls SetRowValue;
        /// the laboratory is looked up when Laboratory is read, not here.
        /// </summary>
        public virtual System.Guid LaboratoryUid
        {
            get
            {
                return GetRowValue<System.Guid>("LaboratoryUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LaboratoryUid", value, false);
            }
        }
        
        /// <summary>
        /// Key of the ListLabSource resolved by LabSource. The related object's key is also named
        /// LabSourceUid.
        /// </summary>
        public virtual System.Guid LabSourceUid
        {
            get
            {
                return GetRowValue<System.Guid>("LabSourceUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LabSourceUid", value, false);
            }
        }
        
        /// <summary>
        /// VisitUid and ResultingVisitUid are separate columns that can name two different Visit
        /// rows. Visit reads this one.
        /// </summary>
        public virtual System.Guid VisitUid
        {
            get
            {
                return GetRowValue<System.Guid>("VisitUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("VisitUid", value, false);
            }
        }
        
        /// <summary>
        /// Resolved by VisitProcedure, whose related key is also named VisitProcedureUid.
        /// </summary>
        public virtual System.Guid VisitProcedureUid
        {
            get
            {
                return GetRowValue<System.Guid>("VisitProcedureUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("VisitProcedureUid", value, false);
            }
        }
        
        /// <summary>
        /// Resolved as a UserPRM rather than a Provider, although it is keyed by PersonUid like the
        /// two provider columns.
        /// </summary>
        public virtual System.Guid ApproveProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("ApproveProviderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ApproveProviderUid", value, false);
            }
        }
        
        /// <summary>
        /// Through GetProperty a DBNull TrackingNum reads as null, and through SetProperty a null
        /// writes DBNull without calling this setter.
        /// </summary>
        public virtual System.String TrackingNum
        {
            get
            {
                return GetRowValue<System.String>("TrackingNum", false);
            }
            set
            {
                SetRowValue<System.String>("TrackingNum", value, false);
            }
        }
        
        public virtual NeoDate OrderDate
        {
            get
            {
                // The column has a date-only type. OrderDateTime is a separate column, and writing
                // one never updates the other.
                return GetRowValue<NeoDate>("OrderDate", false);
            }
            set
            {
                // Only value.DateTime is written, so the column receives a plain DateTime. The
                // getter asks GetRowValue for a NeoDate and leaves rebuilding the wrapper to it.
                // Clearing the column to DBNull goes through SetProperty.
                SetRowValue<NeoDate>("OrderDate", value.DateTime, false);
            }
        }
        
        /// <summary>
        /// OrderDateTime is exposed as PrmDateTime but stored as a plain DateTime column.
        /// </summary>
        public virtual PrmDateTime OrderDateTime
        {
            get
            {
                // A new PrmDateTime is constructed from the stored DateTime on every read.
                return new PrmDateTime(GetRowValue<DateTime>("OrderDateTime", false));
            }
            set
            {
                // A null value or PrmDateTime.Min is stored as DBNull, not as a minimum date, so
                // the column reads back as null through GetProperty.
                SetRowValue<PrmDateTime>("OrderDateTime", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), false);
            }
        }
        
        public virtual NeoDate PerformDate
        {
            get
            {
                // PerformDate and PerformDateTime are independent columns. SetProperty routes each
                // name to its own property.
                return GetRowValue<NeoDate>("PerformDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("PerformDate", value.DateTime, false);
            }
        }
        
        public virtual PrmDateTime PerformDateTime
        {
            get
            {
                // Reads the stored DateTime and wraps it in a new PrmDateTime, as OrderDateTime
                // does.
                return new PrmDateTime(GetRowValue<DateTime>("PerformDateTime", false));
            }
            set
            {
                // A value other than null or Min goes through Convert.ChangeType to DateTime. That
                // call succeeds only when the value is already a DateTime or implements
                // IConvertible; otherwise it throws InvalidCastException.
                SetRowValue<PrmDateTime>("PerformDateTime", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), false);
            }
        }
        
        public virtual NeoDate ReceiveDate
        {
            get
            {
                // ReceiveDate holds the date part only. ReceiveDateTime below is the separately
                // stored timestamp.
                return GetRowValue<NeoDate>("ReceiveDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("ReceiveDate", value.DateTime, false);
            }
        }
        
        public virtual PrmDateTime ReceiveDateTime
        {
            get
            {
                // Wraps the stored DateTime in a new PrmDateTime for the caller.
                return new PrmDateTime(GetRowValue<DateTime>("ReceiveDateTime", false));
            }
            set
            {
                // Storage rules are the same as OrderDateTime: PrmDateTime.Min and null both end
                // up as DBNull.
                SetRowValue<PrmDateTime>("ReceiveDateTime", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), false);
            }
        }
        
        public virtual NeoDate ResultDate
        {
            get
            {
                // ResultDate is one of six NeoDate-and-PrmDateTime column pairs: Order, Perform,
                // Receive, Result, Extract and Collection.
                return GetRowValue<NeoDate>("ResultDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("ResultDate", value.DateTime, false);
            }
        }
        
        public virtual PrmDateTime ResultDateTime
        {
            get
            {
                // The column is read as DateTime and converted to PrmDateTime only on the way out.
                return new PrmDateTime(GetRowValue<DateTime>("ResultDateTime", false));
            }
            set
            {
                // Min is stored as DBNull, so a caller that writes Min and reads the column back
                // through GetProperty gets null.
                SetRowValue<PrmDateTime>("ResultDateTime", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), false);
            }
        }
        
        public virtual NeoDate ExtractDate
        {
            get
            {
                // ExtractDate is stored like the other NeoDate columns, as the DateTime taken from
                // the wrapper.
                return GetRowValue<NeoDate>("ExtractDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("ExtractDate", value.DateTime, false);
            }
        }
        
        public virtual PrmDateTime ExtractDateTime
        {
            get
            {
                // ExtractDateTime uses the same wrap-on-read pattern.
                return new PrmDateTime(GetRowValue<DateTime>("ExtractDateTime", false));
            }
            set
            {
                // Convert.ChangeType turns a non-Min PrmDateTime into the DateTime that is stored.
                SetRowValue<PrmDateTime>("ExtractDateTime", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), false);
            }
        }
        
        public virtual NeoDate CollectionDate
        {
            get
            {
                // CollectionDate is the last of the six date-only columns in a pair.
                return GetRowValue<NeoDate>("CollectionDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("CollectionDate", value.DateTime, false);
            }
        }
        
        public virtual PrmDateTime CollectionDateTime
        {
            get
            {
                // Returns a new PrmDateTime built from the stored DateTime.
                return new PrmDateTime(GetRowValue<DateTime>("CollectionDateTime", false));
            }
            set
            {
                // Same null and Min handling as the other PrmDateTime setters.
                SetRowValue<PrmDateTime>("CollectionDateTime", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), false);
            }
        }
        
        /// <summary>
        /// ResultStatusID is a nullable smallint column. Use ResultStatusIDNull when DBNull must be
        /// told apart from a value.
        /// </summary>
        public virtual System.Int16 ResultStatusID
        {
            get
            {
                // ResultStatusID is stored independently of ResultStatusCode and
                // ObservationOrderResultStatusUid. Setting one of the three leaves the other two
                // unchanged in this class.
                return GetRowValue<System.Int16>("ResultStatusID", false);
            }
            set
            {
                SetRowValue<System.Int16>("ResultStatusID", value, false);
            }
        }
        
        /// <summary>
        /// The Null-suffixed properties map DBNull to null. Otherwise they delegate to the typed
        /// property, so any conversion in that property still applies.
        /// </summary>
        public virtual System.Int16? ResultStatusIDNull
        {
            get
            {
                // The raw row value is checked first because the typed getter has no way to report
                // DBNull. Example: DBNull yields null, and a stored 2 yields 2 through
                // ResultStatusID.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["ResultStatusID"];
                    if (v == DBNull.Value) return null;
                    return (System.Int16?)ResultStatusID;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Null is written straight to the row as DBNull. A value goes through
                    // ResultStatusID, which keeps the typed setter as the single write path.
                    if (value == null)
                    {
                        Row["ResultStatusID"] = DBNull.Value;
                        return;
                    }
                    // Example: assigning 5 goes through ResultStatusID and ends in SetRowValue.
                    // Assigning null writes DBNull above and returns without reaching SetRowValue.
                    ResultStatusID = value.Value;
                });
            }
        }
        
        public virtual System.String ResultStatusCode
        {
            get
            {
                // A text code kept next to the numeric ResultStatusID. Neither property derives
                // one from the other.
                return GetRowValue<System.String>("ResultStatusCode", false);
            }
            set
            {
                SetRowValue<System.String>("ResultStatusCode", value, false);
            }
        }
        
        public virtual System.String AbnormalFlagCode
        {
            get
            {
                // Stored as free text. This class does not check the code against any list.
                return GetRowValue<System.String>("AbnormalFlagCode", false);
            }
            set
            {
                SetRowValue<System.String>("AbnormalFlagCode", value, false);
            }
        }
        
        public virtual NeoDate ApproveDate
        {
            get
            {
                // ApproveDate has no DateTime partner column. The approver is held separately in
                // ApproveProviderUid.
                return GetRowValue<NeoDate>("ApproveDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("ApproveDate", value.DateTime, false);
            }
        }
        
        public virtual NeoDate DueDate
        {
            get
            {
                // DueDate is a plain NeoDate column. No code in this class compares it with
                // OrderDate.
                return GetRowValue<NeoDate>("DueDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("DueDate", value.DateTime, false);
            }
        }
        
        public virtual System.String Notes
        {
            get
            {
                // Notes and AddendumNotes are separate text columns. GetProperty returns null for
                // either one when it is DBNull.
                return GetRowValue<System.String>("Notes", false);
            }
            set
            {
                SetRowValue<System.String>("Notes", value, false);
            }
        }
        
        public virtual System.String AddendumNotes
        {
            get
            {
                // Independent of IsAddendum. See the note on that default in the constructor.
                return GetRowValue<System.String>("AddendumNotes", false);
            }
            set
            {
                SetRowValue<System.String>("AddendumNotes", value, false);
            }
        }
        
        public virtual System.Guid AttachmentTypeUid
        {
            get
            {
                // Resolved by AttachmentType as a ListAttachmentType whose key has the same name.
                return GetRowValue<System.Guid>("AttachmentTypeUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("AttachmentTypeUid", value, false);
            }
        }
        
        public virtual System.Guid CaseTypePhaseUid
        {
            get
            {
                // Resolved by CaseTypePhase as a ListCaseTypePhase.
                return GetRowValue<System.Guid>("CaseTypePhaseUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("CaseTypePhaseUid", value, false);
            }
        }
        
        public virtual System.Boolean ElectronicResult
        {
            get
            {
                // ElectronicResult passes true to both GetRowValue and SetRowValue. The other
                // IsComplete flags (IsDelete, IsAddendum, GenerateLabOrder, Cancel and Inactive)
                // do the same.
                return GetRowValue<System.Boolean>("ElectronicResult", true);
            }
            set
            {
                SetRowValue<System.Boolean>("ElectronicResult", value, true);
            }
        }
        
        public virtual System.Boolean IsDelete
        {
            get
            {
                // Read with true, like the other required flags. IsDBNullValue("IsDelete") reports
                // whether the column itself is DBNull.
                return GetRowValue<System.Boolean>("IsDelete", true);
            }
            set
            {
                SetRowValue<System.Boolean>("IsDelete", value, true);
            }
        }
        
        public virtual System.Boolean IsAddendum
        {
            get
            {
                // Paired with AddendumNotes only by name. No code here links the two.
                return GetRowValue<System.Boolean>("IsAddendum", true);
            }
            set
            {
                SetRowValue<System.Boolean>("IsAddendum", value, true);
            }
        }
        
        public virtual System.String CyvirixAccessionNumber
        {
            get
            {
                // CyvirixAccessionNumber and LabAccessionNumber are stored side by side, and each
                // is set independently.
                return GetRowValue<System.String>("CyvirixAccessionNumber", false);
            }
            set
            {
                SetRowValue<System.String>("CyvirixAccessionNumber", value, false);
            }
        }
        
        public virtual System.String LabAccessionNumber
        {
            get
            {
                // The laboratory's own accession text. Nothing here checks it for uniqueness.
                return GetRowValue<System.String>("LabAccessionNumber", false);
            }
            set
            {
                SetRowValue<System.String>("LabAccessionNumber", value, false);
            }
        }
        
        public virtual System.String Technician
        {
            get
            {
                // Stored as plain text; there is no relation to a user or provider.
                return GetRowValue<System.String>("Technician", false);
            }
            set
            {
                SetRowValue<System.String>("Technician", value, false);
            }
        }
        
        public virtual System.Guid PatientCaseUid
        {
            get
            {
                // Resolved by PatientCase against the PatientCase table, whose key is also
                // PatientCaseUid.
                return GetRowValue<System.Guid>("PatientCaseUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientCaseUid", value, false);
            }
        }
        
        public virtual System.Guid BillTypeUid
        {
            get
            {
                // A Guid column with no related-object property in this class. GetProperty returns
                // the Guid, and SetProperty maps null to Guid.Empty.
                return GetRowValue<System.Guid>("BillTypeUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("BillTypeUid", value, false);
            }
        }
        
        public virtual System.Boolean Fasting
        {
            get
            {
                // Fasting passes false to GetRowValue even though the constructor defaults it,
                // unlike the flags IsComplete requires. FastingNull gives the view that can show
                // DBNull.
                return GetRowValue<System.Boolean>("Fasting", false);
            }
            set
            {
                SetRowValue<System.Boolean>("Fasting", value, false);
            }
        }
        
        public virtual System.Boolean? FastingNull
        {
            get
            {
                // Runs under the table's read lock. DBNull maps to null; otherwise the typed
                // Fasting getter supplies the value. This is how a loaded row with a DBNull
                // Fasting is told apart from false.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["Fasting"];
                    if (v == DBNull.Value) return null;
                    return (System.Boolean?)Fasting;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["Fasting"] = DBNull.Value;
                        return;
                    }
                    // A non-null value goes through Fasting, so SetRowValue is still the write
                    // path. Only the null case bypasses it.
                    Fasting = value.Value;
                });
            }
        }
        
        public virtual System.Boolean PSC
        {
            get
            {
                // PSC is defaulted to false on create but, like Fasting, is read with false and
                // may be cleared back to DBNull.
                return GetRowValue<System.Boolean>("PSC", false);
            }
            set
            {
                SetRowValue<System.Boolean>("PSC", value, false);
            }
        }
        
        public virtual System.Boolean? PSCNull
        {
            get
            {
                // DBNull is reported as null; any stored value is returned through the PSC getter.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["PSC"];
                    if (v == DBNull.Value) return null;
                    return (System.Boolean?)PSC;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["PSC"] = DBNull.Value;
                        return;
                    }
                    // Example: PSCNull = true writes through PSC, and PSCNull = null stores DBNull
                    // in the row.
                    PSC = value.Value;
                });
            }
        }
        
        public virtual System.Guid LaboratoryOrderUid
        {
            get
            {
                // Resolved by LaboratoryOrder as a ListLaboratoryOrder. GenerateLabOrder does not
                // write this column.
                return GetRowValue<System.Guid>("LaboratoryOrderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LaboratoryOrderUid", value, false);
            }
        }
        
        public virtual System.Boolean GenerateLabOrder
        {
            get
            {
                // Required by IsComplete and passed with true in both directions.
                return GetRowValue<System.Boolean>("GenerateLabOrder", true);
            }
            set
            {
                SetRowValue<System.Boolean>("GenerateLabOrder", value, true);
            }
        }
        
        public virtual System.Guid ParentObservationOrderUid
        {
            get
            {
                // Points at another row of this same table. ParentObservationOrder resolves it to
                // an ObservationOrder through that order's ObservationOrderUid.
                return GetRowValue<System.Guid>("ParentObservationOrderUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ParentObservationOrderUid", value, false);
            }
        }
        
        public virtual System.Guid ResultingUserDefinedTemplateUid
        {
            get
            {
                // Key of the ListUserDefinedTemplate resolved by ResultingUserDefinedTemplate,
                // whose key is UserDefinedTemplateUid.
                return GetRowValue<System.Guid>("ResultingUserDefinedTemplateUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ResultingUserDefinedTemplateUid", value, false);
            }
        }
        
        public virtual System.String ResultingUserDefinedProcedureNoteText
        {
            get
            {
                // The text and XML forms of the resulting note are two separate columns. Neither
                // is generated from the other here.
                return GetRowValue<System.String>("ResultingUserDefinedProcedureNoteText", false);
            }
            set
            {
                SetRowValue<System.String>("ResultingUserDefinedProcedureNoteText", value, false);
            }
        }
        
        public virtual System.String ResultingUserDefinedProcedureNoteXml
        {
            get
            {
                // Stored as a string. No XML parsing or validation happens in this class.
                return GetRowValue<System.String>("ResultingUserDefinedProcedureNoteXml", false);
            }
            set
            {
                SetRowValue<System.String>("ResultingUserDefinedProcedureNoteXml", value, false);
            }
        }
        
        public virtual System.Guid ResultingDpnGroupUid
        {
            get
            {
                // Resolved by ResultingDpnGroup as a ListDpnGroup, keyed on the related side by
                // DpnGroupUid.
                return GetRowValue<System.Guid>("ResultingDpnGroupUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ResultingDpnGroupUid", value, false);
            }
        }
        
        public virtual System.String ResultingDpnXml
        {
            get
            {
                // Kept as a raw string next to ResultingDpnGroupUid.
                return GetRowValue<System.String>("ResultingDpnXml", false);
            }
            set
            {
                SetRowValue<System.String>("ResultingDpnXml", value, false);
            }
        }
        
        public virtual System.Guid ResultingVisitUid
        {
            get
            {
                // Read by ResultingVisit. It is a separate column from VisitUid, and the two may
                // differ.
                return GetRowValue<System.Guid>("ResultingVisitUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ResultingVisitUid", value, false);
            }
        }
        
        public virtual System.Guid ObservationOrderResultStatusUid
        {
            get
            {
                // On create this holds the fixed default key from the constructor, unless the
                // caller filled it first.
                return GetRowValue<System.Guid>("ObservationOrderResultStatusUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ObservationOrderResultStatusUid", value, false);
            }
        }
        
        public virtual System.Guid MessageUrgencyUid
        {
            get
            {
                // Also defaulted on create to a fixed key, which MessageUrgency resolves on read.
                return GetRowValue<System.Guid>("MessageUrgencyUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("MessageUrgencyUid", value, false);
            }
        }
        
        public virtual System.String SpecimenTypeXML
        {
            get
            {
                // The three specimen XML columns are plain strings. GetProperty returns null for
                // each one when it is DBNull.
                return GetRowValue<System.String>("SpecimenTypeXML", false);
            }
            set
            {
                SetRowValue<System.String>("SpecimenTypeXML", value, false);
            }
        }
        
        public virtual System.String SpecimenRejectReasonXML
        {
            get
            {
                // Written as given. No XML handling is done in this property.
                return GetRowValue<System.String>("SpecimenRejectReasonXML", false);
            }
            set
            {
                SetRowValue<System.String>("SpecimenRejectReasonXML", value, false);
            }
        }
        
        public virtual System.String SpecimenConditionXML
        {
            get
            {
                // Same string handling as the other specimen XML columns.
                return GetRowValue<System.String>("SpecimenConditionXML", false);
            }
            set
            {
                SetRowValue<System.String>("SpecimenConditionXML", value, false);
            }
        }
        
        /// <summary>
        /// The column holds UTC, and the getter returns local time. For example, a stored 14:00 UTC
        /// reads as 09:00 in a UTC-5 zone.
        /// </summary>
        public virtual System.DateTime TimeQuantityStart
        {
            get
            {
                // For a DBNull column the result is whatever GetRowValue returns for a DateTime.
                // TimeQuantityStartNull checks the raw row first for that reason.
                var v = GetRowValue<System.DateTime>("TimeQuantityStart", false);
                // DateTime.MinValue is passed through untouched. Shifting it by a negative offset
                // would fall outside the DateTime range, and the sentinel would no longer compare
                // equal to MinValue.
                return v == DateTime.MinValue ? v : v.ToLocalTime();
            }
            set
            {
                // A value given in local time is converted to UTC before storing. MinValue is
                // again exempt, so it round-trips unchanged.
                var v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Example: 09:00 with Kind Local or Unspecified in a UTC-5 zone is stored as
                // 14:00. A value whose Kind is Utc is stored unchanged, because ToUniversalTime
                // leaves UTC values as they are.
                SetRowValue<System.DateTime>("TimeQuantityStart", v == DateTime.MinValue ? v : v.ToUniversalTime(), false);
            }
        }
        
        public virtual System.DateTime? TimeQuantityStartNull
        {
            get
            {
                // The raw value is read under the read lock before anything is converted.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["TimeQuantityStart"];
                    if (v == DBNull.Value) return null;
                    // Delegating to TimeQuantityStart means the UTC-to-local shift and the
                    // MinValue exemption still apply.
                    return (System.DateTime?)TimeQuantityStart;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["TimeQuantityStart"] = DBNull.Value;
                        return;
                    }
                    // value.Value goes through the typed setter, so it is converted to UTC before
                    // storing.
                    TimeQuantityStart = value.Value;
                });
            }
        }
        
        public virtual System.DateTime TimeQuantityEnd
        {
            get
            {
                // Same UTC-to-local read as TimeQuantityStart. Start and End are stored
                // independently, and this class does not compare them.
                var v = GetRowValue<System.DateTime>("TimeQuantityEnd", false);
                return v == DateTime.MinValue ? v : v.ToLocalTime();
            }
            set
            {
                var v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Local-to-UTC conversion on write, with MinValue stored untouched.
                SetRowValue<System.DateTime>("TimeQuantityEnd", v == DateTime.MinValue ? v : v.ToUniversalTime(), false);
            }
        }
        
        public virtual System.DateTime? TimeQuantityEndNull
        {
            get
            {
                // DBNull becomes null; otherwise TimeQuantityEnd supplies the local-time value.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["TimeQuantityEnd"];
                    if (v == DBNull.Value) return null;
                    return (System.DateTime?)TimeQuantityEnd;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["TimeQuantityEnd"] = DBNull.Value;
                        return;
                    }
                    // A non-null value passes through the typed setter and its UTC conversion.
                    TimeQuantityEnd = value.Value;
                });
            }
        }
        
        public virtual System.String RelevantClinicalXML
        {
            get
            {
                // A plain string column. Reading and writing do no XML processing.
                return GetRowValue<System.String>("RelevantClinicalXML", false);
            }
            set
            {
                SetRowValue<System.String>("RelevantClinicalXML", value, false);
            }
        }
        
        public virtual System.Guid SpecimenActionUid
        {
            get
            {
                // Resolved by SpecimenAction as a ListSpecimenAction.
                return GetRowValue<System.Guid>("SpecimenActionUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("SpecimenActionUid", value, false);
            }
        }
        
        public virtual System.String PlacerGroupNumber
        {
            get
            {
                // Stored as text. GetProperty maps DBNull to null.
                return GetRowValue<System.String>("PlacerGroupNumber", false);
            }
            set
            {
                SetRowValue<System.String>("PlacerGroupNumber", value, false);
            }
        }
        
        public virtual System.Boolean Cancel
        {
            get
            {
                // Required by IsComplete and read and written with true.
                return GetRowValue<System.Boolean>("Cancel", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Cancel", value, true);
            }
        }
        
        public virtual System.Boolean Inactive
        {
            get
            {
                // Inactive is the last column in the IsComplete chain.
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }
        
        public virtual System.Guid CreatedBy
        {
            get
            {
                // The constructor does not default this Guid. GetProperty returns it without a
                // DBNull check.
                return GetRowValue<System.Guid>("CreatedBy", false);
            }
            set
            {
                SetRowValue<System.Guid>("CreatedBy", value, false);
            }
        }
        
        /// <summary>
        /// Like TimeQuantityStart, this is stored in UTC and returned in local time, with MinValue
        /// kept as a sentinel.
        /// </summary>
        public virtual System.DateTime CreatedDateTime
        {
            get
            {
                // UTC in the column, local time out, with MinValue passed through as-is.
                var v = GetRowValue<System.DateTime>("CreatedDateTime", false);
                return v == DateTime.MinValue ? v : v.ToLocalTime();
            }
            set
            {
                var v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Example: assigning DateTime.MinValue stores MinValue itself, and reading it back
                // returns MinValue unchanged.
                SetRowValue<System.DateTime>("CreatedDateTime", v == DateTime.MinValue ? v : v.ToUniversalTime(), false);
            }
        }
        
        public virtual System.DateTime? CreatedDateTimeNull
        {
            get
            {
                // A loaded row whose CreatedDateTime is DBNull reads null here. A created row is
                // defaulted by the constructor and so returns a value.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["CreatedDateTime"];
                    if (v == DBNull.Value) return null;
                    return (System.DateTime?)CreatedDateTime;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["CreatedDateTime"] = DBNull.Value;
                        return;
                    }
                    // Writing through CreatedDateTime applies the UTC conversion.
                    CreatedDateTime = value.Value;
                });
            }
        }
        
        public virtual NeoDate PatientMessageDate
        {
            get
            {
                // The three message dates are separate NeoDate columns with the same storage rule:
                // only value.DateTime is written.
                return GetRowValue<NeoDate>("PatientMessageDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("PatientMessageDate", value.DateTime, false);
            }
        }
        
        public virtual NeoDate UserMessageDate
        {
            get
            {
                // Stored as the DateTime inside the NeoDate, like PatientMessageDate.
                return GetRowValue<NeoDate>("UserMessageDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("UserMessageDate", value.DateTime, false);
            }
        }
        
        public virtual NeoDate OverdueMessageDate
        {
            get
            {
                // Same storage rule as the other message dates. SetProperty with null clears it to
                // DBNull.
                return GetRowValue<NeoDate>("OverdueMessageDate", false);
            }
            set
            {
                SetRowValue<NeoDate>("OverdueMessageDate", value.DateTime, false);
            }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                // A Guid that is not defaulted on create and has no related-object property here.
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// LastModifiedDate is the only UTC timestamp here that passes true to GetRowValue and
        /// SetRowValue. The constructor gives it a default on create.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The only UTC-stored DateTime read with true. The stored value is shifted to
                // local time unless it is MinValue.
                var v = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return v == DateTime.MinValue ? v : v.ToLocalTime();
            }
            set
            {
                var v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Written with true after conversion to UTC. Example: local 09:00 in UTC-5 is
                // stored as 14:00.
                SetRowValue<System.DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
            }
        }
        
        public virtual System.DateTime FirstReadDate
        {
            get
            {
                // FirstReadDate has no default, so a created row keeps DBNull here until it is
                // set.
                var v = GetRowValue<System.DateTime>("FirstReadDate", false);
                return v == DateTime.MinValue ? v : v.ToLocalTime();
            }
            set
            {
                var v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Converted to UTC before storing, like the other UTC timestamps.
                SetRowValue<System.DateTime>("FirstReadDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), false);
            }
        }
        
        public virtual System.DateTime? FirstReadDateNull
        {
            get
            {
                // DBNull maps to null; a stored value comes back through FirstReadDate in local
                // time.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["FirstReadDate"];
                    if (v == DBNull.Value) return null;
                    return (System.DateTime?)FirstReadDate;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                    {
                        Row["FirstReadDate"] = DBNull.Value;
                        return;
                    }
                    // value.Value passes through FirstReadDate's setter and its UTC conversion.
                    FirstReadDate = value.Value;
                });
            }
        }
        
        /// <summary>
        /// The key is read under the read lock, but the lock is released before GetRelatedObject
        /// runs. Returns null when ApproveProviderUid is DBNull.
        /// </summary>
        public virtual UserPRM ApproveProvider
        {
            get
            {
                // The lambda returns the raw object, either DBNull or a boxed key, and that object
                // is passed unchanged to GetRelatedObject under the type name UserPRM.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ApproveProviderUid"]);
                if (v != DBNull.Value)
                    return (UserPRM)GetRelatedObject("UserPRM", v);
                return null;
            }
            set
            {
                // The related object's PersonUid is copied into ApproveProviderUid, because
                // approvers are keyed by person.
                SetRelatedObject(value, "ApproveProviderUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// The Preferred variant loads with Lazy and FirstLevelOnly, and performs the whole lookup
        /// inside the read lock. The plain property uses GetRelatedObject instead.
        /// </summary>
        public virtual UserPRM ApproveProviderPreferred
        {
            get
            {
                
                // Unlike the plain getter, the object comes from Context.GetObjectFromTable typed
                // as UserPRM, so no cast is needed here.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["ApproveProviderUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<UserPRM>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                // Both getter variants share this setter logic: the UserPRM's PersonUid is written
                // into ApproveProviderUid.
                SetRelatedObject(value, "ApproveProviderUid", "PersonUid");
            }
        }
        
        public virtual ListDpnGroup ResultingDpnGroup
        {
            get
            {
                // The same two-step read as ApproveProvider: the key is read under the lock, then
                // resolved as a ListDpnGroup outside it.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ResultingDpnGroupUid"]);
                if (v != DBNull.Value)
                    return (ListDpnGroup)GetRelatedObject("ListDpnGroup", v);
                return null;
            }
            set
            {
                // The related key name is DpnGroupUid, which differs from the local column name
                // ResultingDpnGroupUid.
                SetRelatedObject(value, "ResultingDpnGroupUid", "DpnGroupUid");
            }
        }
        
        public virtual ListDpnGroup ResultingDpnGroupPreferred
        {
            get
            {
                
                // The key check and GetObjectFromTable both run inside the read lock, with
                // LoadRules.Preferred.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["ResultingDpnGroupUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListDpnGroup>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ResultingDpnGroupUid", "DpnGroupUid");
            }
        }
        
        public virtual ListAttachmentType AttachmentType
        {
            get
            {
                // Resolves AttachmentTypeUid to a ListAttachmentType, or returns null when the
                // column is DBNull.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentTypeUid"]);
                if (v != DBNull.Value)
                    return (ListAttachmentType)GetRelatedObject("ListAttachmentType", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
            }
        }
        
        public virtual ListAttachmentType AttachmentTypePreferred
        {
            get
            {
                
                // Preferred lookup of the attachment type, done entirely inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["AttachmentTypeUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListAttachmentType>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
            }
        }
        
        public virtual ListCaseTypePhase CaseTypePhase
        {
            get
            {
                // Resolved by type name ListCaseTypePhase. A DBNull key gives null without calling
                // GetRelatedObject.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CaseTypePhaseUid"]);
                if (v != DBNull.Value)
                    return (ListCaseTypePhase)GetRelatedObject("ListCaseTypePhase", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "CaseTypePhaseUid", "CaseTypePhaseUid");
            }
        }
        
        public virtual ListCaseTypePhase CaseTypePhasePreferred
        {
            get
            {
                
                // Preferred variant for the case type phase, using the same key column.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["CaseTypePhaseUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListCaseTypePhase>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "CaseTypePhaseUid", "CaseTypePhaseUid");
            }
        }
        
        public virtual ListLaboratory Laboratory
        {
            get
            {
                // Reads LaboratoryUid and resolves it as a ListLaboratory.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LaboratoryUid"]);
                if (v != DBNull.Value)
                    return (ListLaboratory)GetRelatedObject("ListLaboratory", v);
                return null;
            }
            set
            {
                // SetRelatedObject receives the column LaboratoryUid and the related key
                // LaboratoryUid; here the two names are the same.
                SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid");
            }
        }
        
        public virtual ListLaboratory LaboratoryPreferred
        {
            get
            {
                
                // Preferred lookup of the laboratory under the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["LaboratoryUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListLaboratory>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid");
            }
        }
        
        public virtual ListLaboratoryOrder LaboratoryOrder
        {
            get
            {
                // Resolved as a ListLaboratoryOrder from LaboratoryOrderUid.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LaboratoryOrderUid"]);
                if (v != DBNull.Value)
                    return (ListLaboratoryOrder)GetRelatedObject("ListLaboratoryOrder", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "LaboratoryOrderUid", "LaboratoryOrderUid");
            }
        }
        
        public virtual ListLaboratoryOrder LaboratoryOrderPreferred
        {
            get
            {
                
                // Preferred variant, with the whole lookup inside the lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["LaboratoryOrderUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListLaboratoryOrder>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "LaboratoryOrderUid", "LaboratoryOrderUid");
            }
        }
        
        public virtual ListLabSource LabSource
        {
            get
            {
                // Resolved as a ListLabSource. Null is returned when LabSourceUid is DBNull.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LabSourceUid"]);
                if (v != DBNull.Value)
                    return (ListLabSource)GetRelatedObject("ListLabSource", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "LabSourceUid", "LabSourceUid");
            }
        }
        
        public virtual ListLabSource LabSourcePreferred
        {
            get
            {
                
                // Preferred lookup of the lab source.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["LabSourceUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListLabSource>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "LabSourceUid", "LabSourceUid");
            }
        }
        
        public virtual ListMessageUrgency MessageUrgency
        {
            get
            {
                // On a created row this resolves the default urgency key written by the
                // constructor.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageUrgencyUid"]);
                if (v != DBNull.Value)
                    return (ListMessageUrgency)GetRelatedObject("ListMessageUrgency", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "MessageUrgencyUid", "MessageUrgencyUid");
            }
        }
        
        public virtual ListMessageUrgency MessageUrgencyPreferred
        {
            get
            {
                
                // Preferred lookup of the same urgency key.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["MessageUrgencyUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListMessageUrgency>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "MessageUrgencyUid", "MessageUrgencyUid");
            }
        }
        
        public virtual ListObservation Observation
        {
            get
            {
                // Resolved as a ListObservation from ObservationUid.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ObservationUid"]);
                if (v != DBNull.Value)
                    return (ListObservation)GetRelatedObject("ListObservation", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "ObservationUid", "ObservationUid");
            }
        }
        
        public virtual ListObservation ObservationPreferred
        {
            get
            {
                
                // Preferred variant for the observation.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["ObservationUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListObservation>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ObservationUid", "ObservationUid");
            }
        }
        
        public virtual ListObservationOrderResultStatus ObservationOrderResultStatus
        {
            get
            {
                // On a created row this resolves the default status key from the constructor, not
                // a value chosen by a caller.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ObservationOrderResultStatusUid"]);
                if (v != DBNull.Value)
                    return (ListObservationOrderResultStatus)GetRelatedObject("ListObservationOrderResultStatus", v);
                return null;
            }
            set
            {
                // Writes the related status's key into ObservationOrderResultStatusUid.
                // ResultStatusID and ResultStatusCode are not changed here.
                SetRelatedObject(value, "ObservationOrderResultStatusUid", "ObservationOrderResultStatusUid");
            }
        }
        
        public virtual ListObservationOrderResultStatus ObservationOrderResultStatusPreferred
        {
            get
            {
                
                // Preferred lookup of the result status.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["ObservationOrderResultStatusUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListObservationOrderResultStatus>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ObservationOrderResultStatusUid", "ObservationOrderResultStatusUid");
            }
        }
        
        public virtual ListSpecimenAction SpecimenAction
        {
            get
            {
                // Resolved as a ListSpecimenAction from SpecimenActionUid.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SpecimenActionUid"]);
                if (v != DBNull.Value)
                    return (ListSpecimenAction)GetRelatedObject("ListSpecimenAction", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "SpecimenActionUid", "SpecimenActionUid");
            }
        }
        
        public virtual ListSpecimenAction SpecimenActionPreferred
        {
            get
            {
                
                // Preferred variant for the specimen action.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["SpecimenActionUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListSpecimenAction>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "SpecimenActionUid", "SpecimenActionUid");
            }
        }
        
        public virtual ListUserDefinedTemplate ResultingUserDefinedTemplate
        {
            get
            {
                // Resolved as a ListUserDefinedTemplate from ResultingUserDefinedTemplateUid.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ResultingUserDefinedTemplateUid"]);
                if (v != DBNull.Value)
                    return (ListUserDefinedTemplate)GetRelatedObject("ListUserDefinedTemplate", v);
                return null;
            }
            set
            {
                // The related key is UserDefinedTemplateUid, so the column name and the key name
                // differ here.
                SetRelatedObject(value, "ResultingUserDefinedTemplateUid", "UserDefinedTemplateUid");
            }
        }
        
        public virtual ListUserDefinedTemplate ResultingUserDefinedTemplatePreferred
        {
            get
            {
                
                // Preferred lookup of the template.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["ResultingUserDefinedTemplateUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListUserDefinedTemplate>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ResultingUserDefinedTemplateUid", "UserDefinedTemplateUid");
            }
        }
        
        /// <summary>
        /// The parent is another row of this same entity type.
        /// ObservationOrderParentObservationOrder is the relation that holds the children.
        /// </summary>
        public virtual ObservationOrder ParentObservationOrder
        {
            get
            {
                // Resolved by type name ObservationOrder, so the result is another order from the
                // same table.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ParentObservationOrderUid"]);
                if (v != DBNull.Value)
                    return (ObservationOrder)GetRelatedObject("ObservationOrder", v);
                return null;
            }
            set
            {
                // The parent's ObservationOrderUid is written into this row's
                // ParentObservationOrderUid.
                SetRelatedObject(value, "ParentObservationOrderUid", "ObservationOrderUid");
            }
        }
        
        public virtual ObservationOrder ParentObservationOrderPreferred
        {
            get
            {
                
                // Preferred lookup of the parent order under the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["ParentObservationOrderUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ObservationOrder>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ParentObservationOrderUid", "ObservationOrderUid");
            }
        }
        
        /// <summary>
        /// OrderProvider and PerformProvider both resolve through Provider by PersonUid, from two
        /// different key columns.
        /// </summary>
        public virtual Provider OrderProvider
        {
            get
            {
                // Uses type name Provider, the same as PerformProvider. Only the key column read
                // here differs.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["OrderProviderUid"]);
                if (v != DBNull.Value)
                    return (Provider)GetRelatedObject("Provider", v);
                return null;
            }
            set
            {
                // The provider's PersonUid is copied into OrderProviderUid.
                SetRelatedObject(value, "OrderProviderUid", "PersonUid");
            }
        }
        
        public virtual Provider OrderProviderPreferred
        {
            get
            {
                
                // Preferred lookup of the ordering provider.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["OrderProviderUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<Provider>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "OrderProviderUid", "PersonUid");
            }
        }
        
        public virtual Patient Patient
        {
            get
            {
                // Resolved by type name Patient from PatientUid, the column IsComplete requires.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
                if (v != DBNull.Value)
                    return (Patient)GetRelatedObject("Patient", v);
                return null;
            }
            set
            {
                // Assigning a patient is the usual way PatientUid gets filled, and that makes a
                // created order able to pass IsComplete.
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
        
        public virtual Patient PatientPreferred
        {
            get
            {
                
                // Preferred lookup of the patient.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["PatientUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<Patient>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
        
        public virtual PatientCase PatientCase
        {
            get
            {
                // Resolved as a PatientCase from PatientCaseUid.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientCaseUid"]);
                if (v != DBNull.Value)
                    return (PatientCase)GetRelatedObject("PatientCase", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");
            }
        }
        
        public virtual PatientCase PatientCasePreferred
        {
            get
            {
                
                // Preferred variant for the patient case.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["PatientCaseUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<PatientCase>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");
            }
        }
        
        public virtual Provider PerformProvider
        {
            get
            {
                // Reads PerformProviderUid and resolves it with the same Provider type name as
                // OrderProvider.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PerformProviderUid"]);
                if (v != DBNull.Value)
                    return (Provider)GetRelatedObject("Provider", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "PerformProviderUid", "PersonUid");
            }
        }
        
        public virtual Provider PerformProviderPreferred
        {
            get
            {
                
                // Preferred lookup of the performing provider.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["PerformProviderUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<Provider>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PerformProviderUid", "PersonUid");
            }
        }
        
        /// <summary>
        /// ResultingVisit and Visit both resolve against the Visit table, from ResultingVisitUid
        /// and VisitUid respectively.
        /// </summary>
        public virtual Visit ResultingVisit
        {
            get
            {
                // Reads ResultingVisitUid and resolves it against type name Visit.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ResultingVisitUid"]);
                if (v != DBNull.Value)
                    return (Visit)GetRelatedObject("Visit", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "ResultingVisitUid", "VisitUid");
            }
        }
        
        public virtual Visit ResultingVisitPreferred
        {
            get
            {
                
                // Preferred lookup of the resulting visit.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["ResultingVisitUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<Visit>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ResultingVisitUid", "VisitUid");
            }
        }
        
        public virtual Visit Visit
        {
            get
            {
                // Reads VisitUid. The Visit type name is shared with ResultingVisit.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);
                if (v != DBNull.Value)
                    return (Visit)GetRelatedObject("Visit", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        
        public virtual Visit VisitPreferred
        {
            get
            {
                
                // Preferred lookup of the visit.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["VisitUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<Visit>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
        
        public virtual VisitProcedure VisitProcedure
        {
            get
            {
                // Resolved as a VisitProcedure from VisitProcedureUid.
                var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitProcedureUid"]);
                if (v != DBNull.Value)
                    return (VisitProcedure)GetRelatedObject("VisitProcedure", v);
                return null;
            }
            set
            {
                SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
            }
        }
        
        public virtual VisitProcedure VisitProcedurePreferred
        {
            get
            {
                
                // Preferred lookup of the visit procedure, the last of the twenty single-object
                // relations.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["VisitProcedureUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<VisitProcedure>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
            }
        }
        
        /// <summary>
        /// The collection relation fields are readonly and are assigned only in the constructor,
        /// which fixes the single instance their accessors return.
        /// </summary>
        private readonly MessageHL7Relation _MessageHL7ObservationOrder;
        
        public MessageHL7Relation MessageHL7ObservationOrder
        {
            get
            {
                return _MessageHL7ObservationOrder;
            }
        }
        
        private readonly ObservationOrderRelation _ObservationOrderParentObservationOrder;
        
        /// <summary>
        /// Returns the orders that list this order as their parent.
        /// </summary>
        public ObservationOrderRelation ObservationOrderParentObservationOrder
        {
            get
            {
                return _ObservationOrderParentObservationOrder;
            }
        }
        
        private readonly ObservationOrderResultStatusHistoryRelation _ObservationOrderResultStatusHistoryObservationOrder;
        
        /// <summary>
        /// Status history collection, registered with Cascade as its second rule.
        /// </summary>
        public ObservationOrderResultStatusHistoryRelation ObservationOrderResultStatusHistoryObservationOrder
        {
            get
            {
                return _ObservationOrderResultStatusHistoryObservationOrder;
            }
        }
        
        private readonly ObservationValueRelation _ObservationValueObservationOrder;
        
        /// <summary>
        /// Observation value collection, registered with Cascade as its second rule.
        /// </summary>
        public ObservationValueRelation ObservationValueObservationOrder
        {
            get
            {
                return _ObservationValueObservationOrder;
            }
        }
        
        private readonly RelAttachmentGroupRelation _RelAttachmentGroupObservationOrder;
        
        /// <summary>
        /// Attachment group collection, the only one registered with SetNull.
        /// </summary>
        public RelAttachmentGroupRelation RelAttachmentGroupObservationOrder
        {
            get
            {
                return _RelAttachmentGroupObservationOrder;
            }
        }
        
        private readonly RelMessageHL7ObservationOrderRelation _RelMessageHL7ObservationOrderObservationOrder;
        
        /// <summary>
        /// HL7 link collection, registered with Cascade as its second rule.
        /// </summary>
        public RelMessageHL7ObservationOrderRelation RelMessageHL7ObservationOrderObservationOrder
        {
            get
            {
                return _RelMessageHL7ObservationOrderObservationOrder;
            }
        }
        
        private readonly RelPatientCP_HealthConcern_ObservationItemRelation _RelPatientCP_HealthConcern_ObservationItemObservationOrder;
        
        /// <summary>
        /// Health concern link collection, registered with Rule.None twice.
        /// </summary>
        public RelPatientCP_HealthConcern_ObservationItemRelation RelPatientCP_HealthConcern_ObservationItemObservationOrder
        {
            get
            {
                return _RelPatientCP_HealthConcern_ObservationItemObservationOrder;
            }
        }
        
        private readonly VisitAssessmentFormRelation _VisitAssessmentFormObservationOrder;
        
        /// <summary>
        /// Visit assessment form collection, registered with Rule.None twice.
        /// </summary>
        public VisitAssessmentFormRelation VisitAssessmentFormObservationOrder
        {
            get
            {
                return _VisitAssessmentFormObservationOrder;
            }
        }
        
        private readonly ViewObservationOrderObservationItemMissingRelation _ViewObservationOrderObservationItemMissingObservationOrder;
        
        /// <summary>
        /// Collection for the View-prefixed relation, returned like the others from its readonly
        /// field.
        /// </summary>
        public ViewObservationOrderObservationItemMissingRelation ViewObservationOrderObservationItemMissingObservationOrder
        {
            get
            {
                return _ViewObservationOrderObservationItemMissingObservationOrder;
            }
        }
        
        /// <summary>
        /// The whole check runs under one read lock on this table. A property name that is not
        /// listed returns false rather than falling back to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            
            // The checks run as an if-chain, and the first name that matches returns. The names
            // are compared with ordinal, case-sensitive string equality.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				
                // Example: "ObservationOrderUid" on a created row returns false, because the
                // constructor generated the key. "observationorderuid" matches nothing and also
                // returns false.
                if (propName == "ObservationOrderUid")
                {
                    return Row["ObservationOrderUid"] == DBNull.Value;
                }
                if (propName == "PatientUid")
                {
                    // PatientUid is the usual true result on a created row, because the
                    // constructor does not default it.
                    return Row["PatientUid"] == DBNull.Value;
                }
                if (propName == "ObservationUid")
                {
                    return Row["ObservationUid"] == DBNull.Value;
                }
                if (propName == "OrderProviderUid")
                {
                    return Row["OrderProviderUid"] == DBNull.Value;
                }
                if (propName == "PerformProviderUid")
                {
                    return Row["PerformProviderUid"] == DBNull.Value;
                }
                if (propName == "LaboratoryUid")
                {
                    return Row["LaboratoryUid"] == DBNull.Value;
                }
                if (propName == "LabSourceUid")
                {
                    return Row["LabSourceUid"] == DBNull.Value;
                }
                if (propName == "VisitUid")
                {
                    return Row["VisitUid"] == DBNull.Value;
                }
                if (propName == "VisitProcedureUid")
                {
                    return Row["VisitProcedureUid"] == DBNull.Value;
                }
                if (propName == "ApproveProviderUid")
                {
                    return Row["ApproveProviderUid"] == DBNull.Value;
                }
                if (propName == "TrackingNum")
                {
                    return Row["TrackingNum"] == DBNull.Value;
                }
                if (propName == "OrderDate")
                {
                    // The date-only and DateTime columns of a pair are checked separately, since
                    // either one can be DBNull on its own.
                    return Row["OrderDate"] == DBNull.Value;
                }
                if (propName == "OrderDateTime")
                {
                    return Row["OrderDateTime"] == DBNull.Value;
                }
                if (propName == "PerformDate")
                {
                    return Row["PerformDate"] == DBNull.Value;
                }
                if (propName == "PerformDateTime")
                {
                    return Row["PerformDateTime"] == DBNull.Value;
                }
                if (propName == "ReceiveDate")
                {
                    return Row["ReceiveDate"] == DBNull.Value;
                }
                if (propName == "ReceiveDateTime")
                {
                    return Row["ReceiveDateTime"] == DBNull.Value;
                }
                if (propName == "ResultDate")
                {
                    return Row["ResultDate"] == DBNull.Value;
                }
                if (propName == "ResultDateTime")
                {
                    return Row["ResultDateTime"] == DBNull.Value;
                }
                if (propName == "ExtractDate")
                {
                    return Row["ExtractDate"] == DBNull.Value;
                }
                if (propName == "ExtractDateTime")
                {
                    return Row["ExtractDateTime"] == DBNull.Value;
                }
                if (propName == "CollectionDate")
                {
                    return Row["CollectionDate"] == DBNull.Value;
                }
                if (propName == "CollectionDateTime")
                {
                    return Row["CollectionDateTime"] == DBNull.Value;
                }
                if (propName == "ResultStatusID")
                {
                    // Checks the raw column, so this agrees with ResultStatusIDNull being null.
                    return Row["ResultStatusID"] == DBNull.Value;
                }
                if (propName == "ResultStatusCode")
                {
                    return Row["ResultStatusCode"] == DBNull.Value;
                }
                if (propName == "AbnormalFlagCode")
                {
                    return Row["AbnormalFlagCode"] == DBNull.Value;
                }
                if (propName == "ApproveDate")
                {
                    return Row["ApproveDate"] == DBNull.Value;
                }
                if (propName == "DueDate")
                {
                    return Row["DueDate"] == DBNull.Value;
                }
                if (propName == "Notes")
                {
                    return Row["Notes"] == DBNull.Value;
                }
                if (propName == "AddendumNotes")
                {
                    return Row["AddendumNotes"] == DBNull.Value;
                }
                if (propName == "AttachmentTypeUid")
                {
                    return Row["AttachmentTypeUid"] == DBNull.Value;
                }
                if (propName == "CaseTypePhaseUid")
                {
                    return Row["CaseTypePhaseUid"] == DBNull.Value;
                }
                if (propName == "ElectronicResult")
                {
                    // On a created row these defaulted flags return false unless a caller stored
                    // DBNull through SetProperty or a Null-suffixed setter.
                    return Row["ElectronicResult"] == DBNull.Value;
                }
                if (propName == "IsDelete")
                {
                    return Row["IsDelete"] == DBNull.Value;
                }
                if (propName == "IsAddendum")
                {
                    return Row["IsAddendum"] == DBNull.Value;
                }
                if (propName == "CyvirixAccessionNumber")
                {
                    return Row["CyvirixAccessionNumber"] == DBNull.Value;
                }
                if (propName == "LabAccessionNumber")
                {
                    return Row["LabAccessionNumber"] == DBNull.Value;
                }
                if (propName == "Technician")
                {
                    return Row["Technician"] == DBNull.Value;
                }
                if (propName == "PatientCaseUid")
                {
                    return Row["PatientCaseUid"] == DBNull.Value;
                }
                if (propName == "BillTypeUid")
                {
                    return Row["BillTypeUid"] == DBNull.Value;
                }
                if (propName == "Fasting")
                {
                    // Fasting can return true here after FastingNull or SetProperty writes DBNull.
                    return Row["Fasting"] == DBNull.Value;
                }
                if (propName == "PSC")
                {
                    return Row["PSC"] == DBNull.Value;
                }
                if (propName == "LaboratoryOrderUid")
                {
                    return Row["LaboratoryOrderUid"] == DBNull.Value;
                }
                if (propName == "GenerateLabOrder")
                {
                    return Row["GenerateLabOrder"] == DBNull.Value;
                }
                if (propName == "ParentObservationOrderUid")
                {
                    return Row["ParentObservationOrderUid"] == DBNull.Value;
                }
                if (propName == "ResultingUserDefinedTemplateUid")
                {
                    return Row["ResultingUserDefinedTemplateUid"] == DBNull.Value;
                }
                if (propName == "ResultingUserDefinedProcedureNoteText")
                {
                    return Row["ResultingUserDefinedProcedureNoteText"] == DBNull.Value;
                }
                if (propName == "ResultingUserDefinedProcedureNoteXml")
                {
                    return Row["ResultingUserDefinedProcedureNoteXml"] == DBNull.Value;
                }
                if (propName == "ResultingDpnGroupUid")
                {
                    return Row["ResultingDpnGroupUid"] == DBNull.Value;
                }
                if (propName == "ResultingDpnXml")
                {
                    return Row["ResultingDpnXml"] == DBNull.Value;
                }
                if (propName == "ResultingVisitUid")
                {
                    return Row["ResultingVisitUid"] == DBNull.Value;
                }
                if (propName == "ObservationOrderResultStatusUid")
                {
                    return Row["ObservationOrderResultStatusUid"] == DBNull.Value;
                }
                if (propName == "MessageUrgencyUid")
                {
                    return Row["MessageUrgencyUid"] == DBNull.Value;
                }
                if (propName == "SpecimenTypeXML")
                {
                    return Row["SpecimenTypeXML"] == DBNull.Value;
                }
                if (propName == "SpecimenRejectReasonXML")
                {
                    return Row["SpecimenRejectReasonXML"] == DBNull.Value;
                }
                if (propName == "SpecimenConditionXML")
                {
                    return Row["SpecimenConditionXML"] == DBNull.Value;
                }
                if (propName == "TimeQuantityStart")
                {
                    // The raw UTC column is checked, so no time-zone conversion is involved.
                    return Row["TimeQuantityStart"] == DBNull.Value;
                }
                if (propName == "TimeQuantityEnd")
                {
                    return Row["TimeQuantityEnd"] == DBNull.Value;
                }
                if (propName == "RelevantClinicalXML")
                {
                    return Row["RelevantClinicalXML"] == DBNull.Value;
                }
                if (propName == "SpecimenActionUid")
                {
                    return Row["SpecimenActionUid"] == DBNull.Value;
                }
                if (propName == "PlacerGroupNumber")
                {
                    return Row["PlacerGroupNumber"] == DBNull.Value;
                }
                if (propName == "Cancel")
                {
                    return Row["Cancel"] == DBNull.Value;
                }
                if (propName == "Inactive")
                {
                    return Row["Inactive"] == DBNull.Value;
                }
                if (propName == "CreatedBy")
                {
                    return Row["CreatedBy"] == DBNull.Value;
                }
                if (propName == "CreatedDateTime")
                {
                    return Row["CreatedDateTime"] == DBNull.Value;
                }
                if (propName == "PatientMessageDate")
                {
                    return Row["PatientMessageDate"] == DBNull.Value;
                }
                if (propName == "UserMessageDate")
                {
                    return Row["UserMessageDate"] == DBNull.Value;
                }
                if (propName == "OverdueMessageDate")
                {
                    return Row["OverdueMessageDate"] == DBNull.Value;
                }
                if (propName == "LastModifiedByUid")
                {
                    return Row["LastModifiedByUid"] == DBNull.Value;
                }
                if (propName == "LastModifiedDate")
                {
                    return Row["LastModifiedDate"] == DBNull.Value;
                }
                if (propName == "FirstReadDate")
                {
                    // FirstReadDate is the last column checked. A new column needs its own branch
                    // here, or it falls through to false.
                    return Row["FirstReadDate"] == DBNull.Value;
                }
                // Relation names and unknown names end here and report false, meaning not null.
                return false;

			});
        }
        
        /// <summary>
        /// The check is a single &amp;&amp; chain over eight columns, so it stops at the first
        /// DBNull. Example: a created order with no patient fails at PatientUid without reading the
        /// remaining flags.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only these columns must be non-null for the order to count as complete. The
                // constructor never defaults PatientUid, so a new order is incomplete until a
                // patient is assigned.
                return Row["ObservationOrderUid"] != DBNull.Value && (Row["PatientUid"] != DBNull.Value && (Row["ElectronicResult"] != DBNull.Value && (Row["IsDelete"] != DBNull.Value && (Row["IsAddendum"] != DBNull.Value && (Row["GenerateLabOrder"] != DBNull.Value && (Row["Cancel"] != DBNull.Value && Row["Inactive"] != DBNull.Value))))));
            }
        }

        /// <summary>
        /// Each case maps a property name to a boxed value. Names are matched with case-sensitive
        /// switch comparison on the string.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Nullable scalar columns return null when DBNull. Guid columns are handed straight to
            // their typed property, with no DBNull check.
            switch (propName)
            {
                
                case "ObservationOrderUid":
                    // No DBNull check is made for Guid keys; the value comes back as whatever
                    // GetRowValue gives for the column.
                    return ObservationOrderUid;
                
                case "PatientUid":
                    // PatientUid has no DBNull check, so a loaded row with a DBNull PatientUid
                    // yields whatever PatientUid's getter returns rather than null.
                    return PatientUid;
                
                case "ObservationUid":
                    return ObservationUid;
                
                case "OrderProviderUid":
                    return OrderProviderUid;
                
                case "PerformProviderUid":
                    return PerformProviderUid;
                
                case "LaboratoryUid":
                    return LaboratoryUid;
                
                case "LabSourceUid":
                    return LabSourceUid;
                
                case "VisitUid":
                    return VisitUid;
                
                case "VisitProcedureUid":
                    return VisitProcedureUid;
                
                case "ApproveProviderUid":
                    return ApproveProviderUid;
                
                case "TrackingNum":
                    // Returning null here keeps DBNull from reaching the typed getter, so callers
                    // see null rather than a default value.
                    if (Row["TrackingNum"] == DBNull.Value) return null;
                    // Example: a DBNull TrackingNum yields null; a stored "A1" yields "A1".
                    return TrackingNum;
                
                case "OrderDate":
                    if (Row["OrderDate"] == DBNull.Value) return null;
                    // The DBNull check comes before the typed getter, so OrderDate is read only
                    // when the column has a value.
                    return OrderDate;
                
                case "OrderDateTime":
                    if (Row["OrderDateTime"] == DBNull.Value) return null;
                    // A stored DateTime comes back boxed as a new PrmDateTime.
                    return OrderDateTime;
                
                case "PerformDate":
                    if (Row["PerformDate"] == DBNull.Value) return null;
                    return PerformDate;
                
                case "PerformDateTime":
                    if (Row["PerformDateTime"] == DBNull.Value) return null;
                    return PerformDateTime;
                
                case "ReceiveDate":
                    if (Row["ReceiveDate"] == DBNull.Value) return null;
                    return ReceiveDate;
                
                case "ReceiveDateTime":
                    if (Row["ReceiveDateTime"] == DBNull.Value) return null;
                    return ReceiveDateTime;
                
                case "ResultDate":
                    if (Row["ResultDate"] == DBNull.Value) return null;
                    return ResultDate;
                
                case "ResultDateTime":
                    if (Row["ResultDateTime"] == DBNull.Value) return null;
                    return ResultDateTime;
                
                case "ExtractDate":
                    if (Row["ExtractDate"] == DBNull.Value) return null;
                    return ExtractDate;
                
                case "ExtractDateTime":
                    if (Row["ExtractDateTime"] == DBNull.Value) return null;
                    return ExtractDateTime;
                
                case "CollectionDate":
                    if (Row["CollectionDate"] == DBNull.Value) return null;
                    return CollectionDate;
                
                case "CollectionDateTime":
                    if (Row["CollectionDateTime"] == DBNull.Value) return null;
                    return CollectionDateTime;
                
                case "ResultStatusID":
                    if (Row["ResultStatusID"] == DBNull.Value) return null;
                    // The result is a boxed Int16, not an int.
                    return ResultStatusID;
                
                case "ResultStatusCode":
                    if (Row["ResultStatusCode"] == DBNull.Value) return null;
                    return ResultStatusCode;
                
                case "AbnormalFlagCode":
                    if (Row["AbnormalFlagCode"] == DBNull.Value) return null;
                    return AbnormalFlagCode;
                
                case "ApproveDate":
                    if (Row["ApproveDate"] == DBNull.Value) return null;
                    return ApproveDate;
                
                case "DueDate":
                    if (Row["DueDate"] == DBNull.Value) return null;
                    return DueDate;
                
                case "Notes":
                    if (Row["Notes"] == DBNull.Value) return null;
                    return Notes;
                
                case "AddendumNotes":
                    if (Row["AddendumNotes"] == DBNull.Value) return null;
                    return AddendumNotes;
                
                case "AttachmentTypeUid":
                    // AttachmentTypeUid is handled like the other Guid columns, without a DBNull
                    // check.
                    return AttachmentTypeUid;
                
                case "CaseTypePhaseUid":
                    return CaseTypePhaseUid;
                
                case "ElectronicResult":
                    if (Row["ElectronicResult"] == DBNull.Value) return null;
                    // The defaulted flags still get a DBNull check, because SetProperty and direct
                    // row writes can clear them.
                    return ElectronicResult;
                
                case "IsDelete":
                    if (Row["IsDelete"] == DBNull.Value) return null;
                    return IsDelete;
                
                case "IsAddendum":
                    if (Row["IsAddendum"] == DBNull.Value) return null;
                    return IsAddendum;
                
                case "CyvirixAccessionNumber":
                    if (Row["CyvirixAccessionNumber"] == DBNull.Value) return null;
                    return CyvirixAccessionNumber;
                
                case "LabAccessionNumber":
                    if (Row["LabAccessionNumber"] == DBNull.Value) return null;
                    return LabAccessionNumber;
                
                case "Technician":
                    if (Row["Technician"] == DBNull.Value) return null;
                    return Technician;
                
                case "PatientCaseUid":
                    return PatientCaseUid;
                
                case "BillTypeUid":
                    return BillTypeUid;
                
                case "Fasting":
                    if (Row["Fasting"] == DBNull.Value) return null;
                    // Fasting and PSC return null for DBNull, matching FastingNull and PSCNull.
                    return Fasting;
                
                case "PSC":
                    if (Row["PSC"] == DBNull.Value) return null;
                    return PSC;
                
                case "LaboratoryOrderUid":
                    return LaboratoryOrderUid;
                
                case "GenerateLabOrder":
                    if (Row["GenerateLabOrder"] == DBNull.Value) return null;
                    return GenerateLabOrder;
                
                case "ParentObservationOrderUid":
                    // Returns the raw parent key as a Guid; the case ParentObservationOrder
                    // returns the resolved object.
                    return ParentObservationOrderUid;
                
                case "ResultingUserDefinedTemplateUid":
                    return ResultingUserDefinedTemplateUid;
                
                case "ResultingUserDefinedProcedureNoteText":
                    if (Row["ResultingUserDefinedProcedureNoteText"] == DBNull.Value) return null;
                    return ResultingUserDefinedProcedureNoteText;
                
                case "ResultingUserDefinedProcedureNoteXml":
                    if (Row["ResultingUserDefinedProcedureNoteXml"] == DBNull.Value) return null;
                    return ResultingUserDefinedProcedureNoteXml;
                
                case "ResultingDpnGroupUid":
                    return ResultingDpnGroupUid;
                
                case "ResultingDpnXml":
                    if (Row["ResultingDpnXml"] == DBNull.Value) return null;
                    return ResultingDpnXml;
                
                case "ResultingVisitUid":
                    return ResultingVisitUid;
                
                case "ObservationOrderResultStatusUid":
                    return ObservationOrderResultStatusUid;
                
                case "MessageUrgencyUid":
                    return MessageUrgencyUid;
                
                case "SpecimenTypeXML":
                    if (Row["SpecimenTypeXML"] == DBNull.Value) return null;
                    return SpecimenTypeXML;
                
                case "SpecimenRejectReasonXML":
                    if (Row["SpecimenRejectReasonXML"] == DBNull.Value) return null;
                    return SpecimenRejectReasonXML;
                
                case "SpecimenConditionXML":
                    if (Row["SpecimenConditionXML"] == DBNull.Value) return null;
                    return SpecimenConditionXML;
                
                case "TimeQuantityStart":
                    if (Row["TimeQuantityStart"] == DBNull.Value) return null;
                    // The returned DateTime has already been converted from UTC to local time by
                    // TimeQuantityStart.
                    return TimeQuantityStart;
                
                case "TimeQuantityEnd":
                    if (Row["TimeQuantityEnd"] == DBNull.Value) return null;
                    return TimeQuantityEnd;
                
                case "RelevantClinicalXML":
                    if (Row["RelevantClinicalXML"] == DBNull.Value) return null;
                    return RelevantClinicalXML;
                
                case "SpecimenActionUid":
                    return SpecimenActionUid;
                
                case "PlacerGroupNumber":
                    if (Row["PlacerGroupNumber"] == DBNull.Value) return null;
                    return PlacerGroupNumber;
                
                case "Cancel":
                    if (Row["Cancel"] == DBNull.Value) return null;
                    return Cancel;
                
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value) return null;
                    return Inactive;
                
                case "CreatedBy":
                    return CreatedBy;
                
                case "CreatedDateTime":
                    if (Row["CreatedDateTime"] == DBNull.Value) return null;
                    // Local time is returned, converted by the CreatedDateTime getter.
                    return CreatedDateTime;
                
                case "PatientMessageDate":
                    if (Row["PatientMessageDate"] == DBNull.Value) return null;
                    return PatientMessageDate;
                
                case "UserMessageDate":
                    if (Row["UserMessageDate"] == DBNull.Value) return null;
                    return UserMessageDate;
                
                case "OverdueMessageDate":
                    if (Row["OverdueMessageDate"] == DBNull.Value) return null;
                    return OverdueMessageDate;
                
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value) return null;
                    // LastModifiedDate is read through its getter with true, then converted to
                    // local time.
                    return LastModifiedDate;
                
                case "FirstReadDate":
                    if (Row["FirstReadDate"] == DBNull.Value) return null;
                    // FirstReadDate is the last column case; relation names follow.
                    return FirstReadDate;
                
                // Relation names return the related object, which is null when its key column is
                // DBNull.
                case "ApproveProvider":
                    // The getter is called, so a key lookup through GetRelatedObject can happen
                    // inside GetProperty.
                    return ApproveProvider;
                
                case "ResultingDpnGroup":
                    return ResultingDpnGroup;
                
                case "AttachmentType":
                    return AttachmentType;
                
                case "CaseTypePhase":
                    return CaseTypePhase;
                
                case "Laboratory":
                    return Laboratory;
                
                case "LaboratoryOrder":
                    return LaboratoryOrder;
                
                case "LabSource":
                    return LabSource;
                
                case "MessageUrgency":
                    return MessageUrgency;
                
                case "Observation":
                    return Observation;
                
                case "ObservationOrderResultStatus":
                    return ObservationOrderResultStatus;
                
                case "SpecimenAction":
                    return SpecimenAction;
                
                case "ResultingUserDefinedTemplate":
                    return ResultingUserDefinedTemplate;
                
                case "ParentObservationOrder":
                    // Returns the parent order as an object, or null for a DBNull parent key.
                    return ParentObservationOrder;
                
                case "OrderProvider":
                    return OrderProvider;
                
                case "Patient":
                    return Patient;
                
                case "PatientCase":
                    return PatientCase;
                
                case "PerformProvider":
                    return PerformProvider;
                
                case "ResultingVisit":
                    return ResultingVisit;
                
                case "Visit":
                    return Visit;
                
                case "VisitProcedure":
                    // VisitProcedure is the last relation case before the fallback.
                    return VisitProcedure;
                // Names that are not handled here go to the base class.
                default:
                    // Collection relation names such as ObservationValueObservationOrder are not
                    // cases here and go to the base class.
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Input is converted with Convert.ChangeType, which throws InvalidCastException or
        /// FormatException when the value does not fit the column type.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Null handling depends on the column type. Guid keys receive Guid.Empty. Every other
            // column is written as DBNull directly under the write lock, bypassing its typed
            // setter.
            switch (propName)
            {
                
                case "ObservationOrderUid":
                    // A null key becomes Guid.Empty, not DBNull, so this path cannot clear a
                    // foreign key to null.
                    ObservationOrderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "PatientUid":
                    // A null PatientUid becomes Guid.Empty, so the column stops being DBNull and
                    // IsComplete no longer fails on it.
                    PatientUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "ObservationUid":
                    ObservationUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "OrderProviderUid":
                    OrderProviderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "PerformProviderUid":
                    PerformProviderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "LaboratoryUid":
                    LaboratoryUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "LabSourceUid":
                    LabSourceUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "VisitUid":
                    VisitUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "VisitProcedureUid":
                    VisitProcedureUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "ApproveProviderUid":
                    ApproveProviderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "TrackingNum":
                    if (value == null)
                    {
                        // Null skips the typed setter and writes DBNull under the write lock.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TrackingNum"] = DBNull.Value);
                        break;
                    }
                    // Non-string input is converted with the current culture. Example: the int 42
                    // becomes "42".
                    TrackingNum = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "OrderDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OrderDate"] = DBNull.Value);
                        break;
                    }
                    // Non-null input is wrapped in NeoDate. The typed setter then stores only its
                    // DateTime.
                    OrderDate = new NeoDate(value);
                    break;
                
                case "OrderDateTime":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OrderDateTime"] = DBNull.Value);
                        break;
                    }
                    // PrmDateTime input that equals PrmDateTime.Min is still stored as DBNull by
                    // the typed setter.
                    OrderDateTime = new PrmDateTime(value);
                    break;
                
                case "PerformDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PerformDate"] = DBNull.Value);
                        break;
                    }
                    // The same NeoDate wrapping as OrderDate.
                    PerformDate = new NeoDate(value);
                    break;
                
                case "PerformDateTime":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PerformDateTime"] = DBNull.Value);
                        break;
                    }
                    // Wrapped in PrmDateTime, then stored as DBNull or DateTime by
                    // PerformDateTime.
                    PerformDateTime = new PrmDateTime(value);
                    break;
                
                case "ReceiveDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReceiveDate"] = DBNull.Value);
                        break;
                    }
                    // Wraps the object in NeoDate before the typed setter extracts its DateTime.
                    ReceiveDate = new NeoDate(value);
                    break;
                
                case "ReceiveDateTime":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReceiveDateTime"] = DBNull.Value);
                        break;
                    }
                    // Same PrmDateTime path as the other DateTime columns.
                    ReceiveDateTime = new PrmDateTime(value);
                    break;
                
                case "ResultDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResultDate"] = DBNull.Value);
                        break;
                    }
                    // NeoDate wrapping for the result date.
                    ResultDate = new NeoDate(value);
                    break;
                
                case "ResultDateTime":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResultDateTime"] = DBNull.Value);
                        break;
                    }
                    // Wrapped and passed to ResultDateTime's setter.
                    ResultDateTime = new PrmDateTime(value);
                    break;
                
                case "ExtractDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExtractDate"] = DBNull.Value);
                        break;
                    }
                    // NeoDate wrapping for the extract date.
                    ExtractDate = new NeoDate(value);
                    break;
                
                case "ExtractDateTime":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExtractDateTime"] = DBNull.Value);
                        break;
                    }
                    // Wrapped and passed to ExtractDateTime's setter.
                    ExtractDateTime = new PrmDateTime(value);
                    break;
                
                case "CollectionDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CollectionDate"] = DBNull.Value);
                        break;
                    }
                    // NeoDate wrapping for the collection date.
                    CollectionDate = new NeoDate(value);
                    break;
                
                case "CollectionDateTime":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CollectionDateTime"] = DBNull.Value);
                        break;
                    }
                    // Wrapped and passed to CollectionDateTime's setter.
                    CollectionDateTime = new PrmDateTime(value);
                    break;
                
                case "ResultStatusID":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResultStatusID"] = DBNull.Value);
                        break;
                    }
                    // Convert.ChangeType throws when the value cannot be converted or overflows
                    // Int16, for example 40000.
                    ResultStatusID = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                
                case "ResultStatusCode":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResultStatusCode"] = DBNull.Value);
                        break;
                    }
                    // The value is converted to string before it reaches the typed setter.
                    ResultStatusCode = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "AbnormalFlagCode":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AbnormalFlagCode"] = DBNull.Value);
                        break;
                    }
                    // Converted like ResultStatusCode.
                    AbnormalFlagCode = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "ApproveDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ApproveDate"] = DBNull.Value);
                        break;
                    }
                    // NeoDate wrapping for the approve date.
                    ApproveDate = new NeoDate(value);
                    break;
                
                case "DueDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DueDate"] = DBNull.Value);
                        break;
                    }
                    // NeoDate wrapping for the due date.
                    DueDate = new NeoDate(value);
                    break;
                
                case "Notes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                        break;
                    }
                    // A string value passes through Convert.ChangeType unchanged.
                    Notes = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "AddendumNotes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AddendumNotes"] = DBNull.Value);
                        break;
                    }
                    AddendumNotes = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "AttachmentTypeUid":
                    // Null becomes Guid.Empty here as well, and a non-Guid value throws.
                    AttachmentTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "CaseTypePhaseUid":
                    CaseTypePhaseUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "ElectronicResult":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ElectronicResult"] = DBNull.Value);
                        break;
                    }
                    // Conversion follows Convert rules. Example: "true" gives true, 0 gives false,
                    // 3 gives true, and "yes" throws FormatException.
                    ElectronicResult = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                
                case "IsDelete":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsDelete"] = DBNull.Value);
                        break;
                    }
                    // Converted to bool like ElectronicResult.
                    IsDelete = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                
                case "IsAddendum":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsAddendum"] = DBNull.Value);
                        break;
                    }
                    // Converted to bool like ElectronicResult.
                    IsAddendum = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                
                case "CyvirixAccessionNumber":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CyvirixAccessionNumber"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    CyvirixAccessionNumber = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "LabAccessionNumber":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LabAccessionNumber"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    LabAccessionNumber = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "Technician":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Technician"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    Technician = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "PatientCaseUid":
                    // Null becomes Guid.Empty rather than DBNull.
                    PatientCaseUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "BillTypeUid":
                    // Null becomes Guid.Empty rather than DBNull.
                    BillTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "Fasting":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Fasting"] = DBNull.Value);
                        break;
                    }
                    // A null here gives the same DBNull result as FastingNull = null.
                    Fasting = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                
                case "PSC":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PSC"] = DBNull.Value);
                        break;
                    }
                    // A null here gives the same DBNull result as PSCNull = null.
                    PSC = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                
                case "LaboratoryOrderUid":
                    // Null becomes Guid.Empty rather than DBNull.
                    LaboratoryOrderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "GenerateLabOrder":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["GenerateLabOrder"] = DBNull.Value);
                        break;
                    }
                    // Converted to bool and written with true through the typed setter.
                    GenerateLabOrder = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                
                case "ParentObservationOrderUid":
                    // A null parent clears the key to Guid.Empty, not DBNull, so
                    // ParentObservationOrder then looks up Guid.Empty instead of returning null.
                    ParentObservationOrderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "ResultingUserDefinedTemplateUid":
                    // Null becomes Guid.Empty rather than DBNull.
                    ResultingUserDefinedTemplateUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "ResultingUserDefinedProcedureNoteText":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResultingUserDefinedProcedureNoteText"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    ResultingUserDefinedProcedureNoteText = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "ResultingUserDefinedProcedureNoteXml":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResultingUserDefinedProcedureNoteXml"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    ResultingUserDefinedProcedureNoteXml = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "ResultingDpnGroupUid":
                    // Null becomes Guid.Empty rather than DBNull.
                    ResultingDpnGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "ResultingDpnXml":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResultingDpnXml"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    ResultingDpnXml = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "ResultingVisitUid":
                    // Null becomes Guid.Empty rather than DBNull.
                    ResultingVisitUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "ObservationOrderResultStatusUid":
                    // A null status becomes Guid.Empty rather than returning to the constructor's
                    // default key.
                    ObservationOrderResultStatusUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "MessageUrgencyUid":
                    // A null urgency becomes Guid.Empty as well.
                    MessageUrgencyUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "SpecimenTypeXML":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecimenTypeXML"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    SpecimenTypeXML = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "SpecimenRejectReasonXML":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecimenRejectReasonXML"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    SpecimenRejectReasonXML = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "SpecimenConditionXML":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecimenConditionXML"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    SpecimenConditionXML = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "TimeQuantityStart":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TimeQuantityStart"] = DBNull.Value);
                        break;
                    }
                    // The converted DateTime goes through TimeQuantityStart, so it is stored in
                    // UTC unless it is MinValue.
                    TimeQuantityStart = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                
                case "TimeQuantityEnd":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TimeQuantityEnd"] = DBNull.Value);
                        break;
                    }
                    // Stored in UTC through the TimeQuantityEnd setter.
                    TimeQuantityEnd = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                
                case "RelevantClinicalXML":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RelevantClinicalXML"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    RelevantClinicalXML = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "SpecimenActionUid":
                    // Null becomes Guid.Empty rather than DBNull.
                    SpecimenActionUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "PlacerGroupNumber":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PlacerGroupNumber"] = DBNull.Value);
                        break;
                    }
                    // Converted to string before it is stored.
                    PlacerGroupNumber = (string)Convert.ChangeType(value, typeof(System.String));
                    break;
                
                case "Cancel":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Cancel"] = DBNull.Value);
                        break;
                    }
                    // Converted to bool and written with true.
                    Cancel = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                
                case "Inactive":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                        break;
                    }
                    // Converted to bool and written with true.
                    Inactive = (bool)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                
                case "CreatedBy":
                    // Null becomes Guid.Empty rather than DBNull.
                    CreatedBy = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "CreatedDateTime":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreatedDateTime"] = DBNull.Value);
                        break;
                    }
                    // Stored in UTC through the CreatedDateTime setter.
                    CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                
                case "PatientMessageDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientMessageDate"] = DBNull.Value);
                        break;
                    }
                    // NeoDate wrapping for the patient message date.
                    PatientMessageDate = new NeoDate(value);
                    break;
                
                case "UserMessageDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserMessageDate"] = DBNull.Value);
                        break;
                    }
                    // NeoDate wrapping for the user message date.
                    UserMessageDate = new NeoDate(value);
                    break;
                
                case "OverdueMessageDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OverdueMessageDate"] = DBNull.Value);
                        break;
                    }
                    // NeoDate wrapping for the overdue message date.
                    OverdueMessageDate = new NeoDate(value);
                    break;
                
                case "LastModifiedByUid":
                    // Null becomes Guid.Empty rather than DBNull.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                        break;
                    }
                    // Stored in UTC through LastModifiedDate's setter, which passes true.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                
                case "FirstReadDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FirstReadDate"] = DBNull.Value);
                        break;
                    }
                    // Stored in UTC through FirstReadDate's setter. Writing MinValue stores
                    // MinValue itself.
                    FirstReadDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                default:
                    // Names that are not handled here, including relation names, go to the base
                    // class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
