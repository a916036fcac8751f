/*
 * Wraps one DataRow as a typed entity. Each column is a virtual property that reads through the
 * base class's GetRowValue and writes through SetRowValue. A link to a parent
 * eRxWSPARDetailAggregate is held in the eRxWSPARDetailAggregateUid column. The constructor fills
 * a new row's key, its Processed flag and its LastModifiedDate while holding the context's write
 * lock for emap.TableName, and the same lock, in read or write mode, guards the direct Row
 * accesses in the relation getters, IsDBNullValue and the null branches of SetProperty.
 * GetProperty and SetProperty give name-based access to the same columns; for most columns they
 * map DBNull to null and back, they convert incoming values with Convert.ChangeType, and they hand
 * unknown names to the base class. LastModifiedDate is kept in UTC in the row and is returned in
 * local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Marked ExcludeFromCodeCoverage, so coverage tools skip every member below, including the
    /// null mapping in GetProperty and SetProperty and the time-zone handling of LastModifiedDate.
    /// Tests that exercise those paths will not show up in coverage figures.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxWSPARDetailBase : EntityObject<eRxWSPARDetail>
    {
        #region Constructors

        /// <summary>
        /// aRow and aContext go straight to the base constructor before anything else runs. Default
        /// filling below applies only to rows the base reports as created, while the relation
        /// registration at the end applies to every instance, whether new or loaded.
        /// </summary>
        public eRxWSPARDetailBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only when IsCreated is true. A loaded row that holds DBNull in
            // these columns keeps DBNull, and IsComplete then reports false for a missing key or a
            // missing Processed value.
            if (IsCreated)
            {
                // All three checks and writes run inside one write lock. Other code that takes the
                // same lock for emap.TableName therefore cannot see the row with only some of the
                // defaults filled. Each default is written only when its column is DBNull, so a
                // value already placed in the row before construction is kept.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                { 
                    if (Row["eRxWSPARDetailUid"] == DBNull.Value)
                    {
                        // A fresh random Guid becomes the row key, which already satisfies the
                        // eRxWSPARDetailUid condition in IsComplete for every created row.
                        Row["eRxWSPARDetailUid"] = Guid.NewGuid();
                    }
                    if (Row["Processed"] == DBNull.Value)
                    {
                        // Processed starts as false, so GetProperty reports false rather than null
                        // for a new row, and the Processed condition in IsComplete already holds.
                        Row["Processed"] = false;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // UtcNow matches the LastModifiedDate property, which keeps the row in UTC
                        // and converts to local time only on read. A local timestamp written here
                        // would be shifted a second time when the getter converts it.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // Registers the eRxWSPARDetailAggregate relation, using metadata from EntityMap, for
            // every instance, new or loaded. The eRxWSPARDetailAggregate getter passes this same
            // name to GetRelatedObject, so the two strings must stay identical.
            AddRelation("eRxWSPARDetailAggregate", EntityMap.GetRelationInfo("eRxWSPARDetailAggregate"));            
        }
        #endregion Constructors

        #region Columns

        /// <summary>
        /// Row key. Its getter passes false as the second argument and its setter passes true, the
        /// same split as eRxWSPARDetailAggregateUid; every other column uses one flag for both
        /// directions. The constructor fills the key for created rows, and SetProperty turns a null
        /// into Guid.Empty rather than DBNull.
        /// </summary>
        public virtual System.Guid eRxWSPARDetailUid { 
            get
            {
                return GetRowValue<System.Guid>("eRxWSPARDetailUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("eRxWSPARDetailUid", value, true);
            }
        }
        /// <summary>
        /// Foreign key to the parent aggregate. The eRxWSPARDetailAggregate relation properties
        /// read this same column, and their setters write it through SetRelatedObject. Changing the
        /// key here changes which parent those getters return. The relation getters test the raw
        /// row value for DBNull, whereas this property goes through GetRowValue.
        /// </summary>
        public virtual System.Guid eRxWSPARDetailAggregateUid { 
            get
            {
                return GetRowValue<System.Guid>("eRxWSPARDetailAggregateUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("eRxWSPARDetailAggregateUid", value, true);
            }
        }
        /// <summary>
        /// Required by IsComplete. Its getter and setter pass true as the flag, as do all the other
        /// columns IsComplete checks apart from the two Guid keys; LastModifiedDate also passes
        /// true but is not checked there.
        /// </summary>
        public virtual string DestinationParticipantID { 
            get
            {
                return GetRowValue<string>("DestinationParticipantID", true);
            }
            set
            {
                SetRowValue<string>("DestinationParticipantID", value, true);
            }
        }
        /// <summary>
        /// Optional column: the flag is false and IsComplete ignores it. GetProperty returns null
        /// when the row holds DBNull, and SetProperty given null writes DBNull into the row
        /// directly under the write lock instead of calling this setter.
        /// </summary>
        public virtual string PrescriberDEA { 
            get
            {
                return GetRowValue<string>("PrescriberDEA", false);
            }
            set
            {
                SetRowValue<string>("PrescriberDEA", value, false);
            }
        }
        /// <summary>
        /// Optional text column with the same null handling as PrescriberDEA. Any format or length
        /// rule for the value is not checked in this class.
        /// </summary>
        public virtual string PrescriberNPI { 
            get
            {
                return GetRowValue<string>("PrescriberNPI", false);
            }
            set
            {
                SetRowValue<string>("PrescriberNPI", value, false);
            }
        }
        public virtual string PrescriberStateLicenseNumber { 
            get
            {
                return GetRowValue<string>("PrescriberStateLicenseNumber", false);
            }
            set
            {
                SetRowValue<string>("PrescriberStateLicenseNumber", value, false);
            }
        }
        /// <summary>
        /// PrescriberState and PrescriberZipCode are both optional text. Passing a number such as
        /// 02134 as an int through SetProperty stores "2134", because the int holds no leading zero
        /// and Convert.ChangeType only formats the number.
        /// </summary>
        public virtual string PrescriberState { 
            get
            {
                return GetRowValue<string>("PrescriberState", false);
            }
            set
            {
                SetRowValue<string>("PrescriberState", value, false);
            }
        }
        public virtual string PrescriberZipCode { 
            get
            {
                return GetRowValue<string>("PrescriberZipCode", false);
            }
            set
            {
                SetRowValue<string>("PrescriberZipCode", value, false);
            }
        }
        /// <summary>
        /// Optional. Like every string column here, assigning null through this property goes to
        /// SetRowValue as null, while SetProperty given null writes DBNull itself, so the two paths
        /// may leave different values in the row.
        /// </summary>
        public virtual string PrescriberConfidentialID { 
            get
            {
                return GetRowValue<string>("PrescriberConfidentialID", false);
            }
            set
            {
                SetRowValue<string>("PrescriberConfidentialID", value, false);
            }
        }
        /// <summary>
        /// Stored in the row as a DateTime but exposed as PrmDateTime. The getter builds a new
        /// PrmDateTime from GetRowValue's result on every read. Only GetProperty checks the row for
        /// DBNull first and yields null in that case.
        /// </summary>
        public virtual cyviRix.Framework.Types.PrmDateTime PrescriptionDate { 
            get
            {
                return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<DateTime>("PrescriptionDate", true));
            }
            set
            {
                // A null value or one equal to PrmDateTime.Min is stored as DBNull, so assigning
                // Min clears the column and makes IsComplete false. Any other value is turned into
                // a DateTime by Convert.ChangeType, which throws if PrmDateTime cannot be
                // converted that way.
                SetRowValue<cyviRix.Framework.Types.PrmDateTime>("PrescriptionDate", value == null || value == cyviRix.Framework.Types.PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), true);
            }
        }
        /// <summary>
        /// The first of two name columns that IsComplete requires. Only DBNull fails that check, so
        /// an empty string counts as present.
        /// </summary>
        public virtual string PrescriberFirstName { 
            get
            {
                return GetRowValue<string>("PrescriberFirstName", true);
            }
            set
            {
                SetRowValue<string>("PrescriberFirstName", value, true);
            }
        }
        public virtual string PrescriberLastName { 
            get
            {
                return GetRowValue<string>("PrescriberLastName", true);
            }
            set
            {
                SetRowValue<string>("PrescriberLastName", value, true);
            }
        }
        /// <summary>
        /// HealthPlanID and HealthPlanGroupID are optional and use the flag false. IsComplete does
        /// not depend on them.
        /// </summary>
        public virtual string HealthPlanID { 
            get
            {
                return GetRowValue<string>("HealthPlanID", false);
            }
            set
            {
                SetRowValue<string>("HealthPlanID", value, false);
            }
        }
        public virtual string HealthPlanGroupID { 
            get
            {
                return GetRowValue<string>("HealthPlanGroupID", false);
            }
            set
            {
                SetRowValue<string>("HealthPlanGroupID", value, false);
            }
        }
        /// <summary>
        /// Required by IsComplete and passes the flag true. It is a string column, so SetProperty
        /// converts a numeric identifier such as 1001 to "1001".
        /// </summary>
        public virtual string PrescriptionID { 
            get
            {
                return GetRowValue<string>("PrescriptionID", true);
            }
            set
            {
                SetRowValue<string>("PrescriptionID", value, true);
            }
        }
        /// <summary>
        /// FormularyID, AlternativesID, CoverageID and CopayID are all optional text identifiers
        /// with the flag false. Nothing in this class links them to other entities; the only
        /// relation here goes through eRxWSPARDetailAggregateUid.
        /// </summary>
        public virtual string FormularyID { 
            get
            {
                return GetRowValue<string>("FormularyID", false);
            }
            set
            {
                SetRowValue<string>("FormularyID", value, false);
            }
        }
        public virtual string AlternativesID { 
            get
            {
                return GetRowValue<string>("AlternativesID", false);
            }
            set
            {
                SetRowValue<string>("AlternativesID", value, false);
            }
        }
        public virtual string CoverageID { 
            get
            {
                return GetRowValue<string>("CoverageID", false);
            }
            set
            {
                SetRowValue<string>("CoverageID", value, false);
            }
        }
        public virtual string CopayID { 
            get
            {
                return GetRowValue<string>("CopayID", false);
            }
            set
            {
                SetRowValue<string>("CopayID", value, false);
            }
        }
        /// <summary>
        /// Required by IsComplete, unlike OriginalScriptInitialFormularyStatus further down, which
        /// is optional. Clearing this column through SetProperty(null) makes the row incomplete.
        /// </summary>
        public virtual string FormularyStatus { 
            get
            {
                return GetRowValue<string>("FormularyStatus", true);
            }
            set
            {
                SetRowValue<string>("FormularyStatus", value, true);
            }
        }
        /// <summary>
        /// Kept as text, not as a number. SetProperty turns a numeric argument into a string with
        /// Convert.ChangeType using the current culture, so 2.5 becomes "2,5" under a culture whose
        /// decimal separator is a comma.
        /// </summary>
        public virtual string FlatCopayAmount { 
            get
            {
                return GetRowValue<string>("FlatCopayAmount", false);
            }
            set
            {
                SetRowValue<string>("FlatCopayAmount", value, false);
            }
        }
        /// <summary>
        /// Also text, with the same culture-dependent formatting of numeric input through
        /// SetProperty; comparing or summing rates needs parsing by the caller.
        /// </summary>
        public virtual string PercentCopayRate { 
            get
            {
                return GetRowValue<string>("PercentCopayRate", false);
            }
            set
            {
                SetRowValue<string>("PercentCopayRate", value, false);
            }
        }
        public virtual string FirstCopayTerm { 
            get
            {
                return GetRowValue<string>("FirstCopayTerm", false);
            }
            set
            {
                SetRowValue<string>("FirstCopayTerm", value, false);
            }
        }
        /// <summary>
        /// CopayTier is optional text. A tier passed as an int 3 through SetProperty is stored as
        /// "3".
        /// </summary>
        public virtual string CopayTier { 
            get
            {
                return GetRowValue<string>("CopayTier", false);
            }
            set
            {
                SetRowValue<string>("CopayTier", value, false);
            }
        }
        /// <summary>
        /// The first of eleven Prescribed...CoverageStatus columns. All eleven are required by
        /// IsComplete and all pass true as the flag, so a row lacking any one of them is
        /// incomplete.
        /// </summary>
        public virtual string PrescribedAgeLimitCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedAgeLimitCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedAgeLimitCoverageStatus", value, true);
            }
        }
        public virtual string PrescribedDrugExclusionCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedDrugExclusionCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedDrugExclusionCoverageStatus", value, true);
            }
        }
        public virtual string PrescribedGenderLimitCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedGenderLimitCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedGenderLimitCoverageStatus", value, true);
            }
        }
        public virtual string PrescribedMedicalNecessityCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedMedicalNecessityCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedMedicalNecessityCoverageStatus", value, true);
            }
        }
        public virtual string PrescribedPriorAuthorizationCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedPriorAuthorizationCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedPriorAuthorizationCoverageStatus", value, true);
            }
        }
        public virtual string PrescribedQuantityLimitCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedQuantityLimitCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedQuantityLimitCoverageStatus", value, true);
            }
        }
        /// <summary>
        /// The two ResourceLink coverage statuses are required like the other nine; being status
        /// strings, they hold no link data in this class.
        /// </summary>
        public virtual string PrescribedDrugSpecificResourceLinkCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedDrugSpecificResourceLinkCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedDrugSpecificResourceLinkCoverageStatus", value, true);
            }
        }
        public virtual string PrescribedSummaryLevelResourceLinkCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedSummaryLevelResourceLinkCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedSummaryLevelResourceLinkCoverageStatus", value, true);
            }
        }
        public virtual string PrescribedStepMedicationCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedStepMedicationCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedStepMedicationCoverageStatus", value, true);
            }
        }
        public virtual string PrescribedStepTherapyCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedStepTherapyCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedStepTherapyCoverageStatus", value, true);
            }
        }
        public virtual string PrescribedTextMessageCoverageStatus { 
            get
            {
                return GetRowValue<string>("PrescribedTextMessageCoverageStatus", true);
            }
            set
            {
                SetRowValue<string>("PrescribedTextMessageCoverageStatus", value, true);
            }
        }
        /// <summary>
        /// PrescribedNDCCode and PrescribedRXNORMCode differ in capitalization from
        /// OriginalScriptNDC and OriginalScriptRxNorm. GetProperty, SetProperty and IsDBNullValue
        /// compare names exactly, so "PrescribedRxNormCode" would not match and would fall to the
        /// default branch.
        /// </summary>
        public virtual string PrescribedNDCCode { 
            get
            {
                return GetRowValue<string>("PrescribedNDCCode", false);
            }
            set
            {
                SetRowValue<string>("PrescribedNDCCode", value, false);
            }
        }
        public virtual string PrescribedRXNORMCode { 
            get
            {
                return GetRowValue<string>("PrescribedRXNORMCode", false);
            }
            set
            {
                SetRowValue<string>("PrescribedRXNORMCode", value, false);
            }
        }
        /// <summary>
        /// Optional, with OriginalScriptDrugName as the matching column in the OriginalScript
        /// group. Neither is required by IsComplete.
        /// </summary>
        public virtual string PrescribedDrugName { 
            get
            {
                return GetRowValue<string>("PrescribedDrugName", false);
            }
            set
            {
                SetRowValue<string>("PrescribedDrugName", value, false);
            }
        }
        public virtual string PrescribedDrugStrength { 
            get
            {
                return GetRowValue<string>("PrescribedDrugStrength", false);
            }
            set
            {
                SetRowValue<string>("PrescribedDrugStrength", value, false);
            }
        }
        public virtual string PrescribedDosageForm { 
            get
            {
                return GetRowValue<string>("PrescribedDosageForm", false);
            }
            set
            {
                SetRowValue<string>("PrescribedDosageForm", value, false);
            }
        }
        /// <summary>
        /// PrescribedQuantity and PrescribedRefills are strings, so any arithmetic is left to
        /// callers. SetProperty converts an int 30 to "30".
        /// </summary>
        public virtual string PrescribedQuantity { 
            get
            {
                return GetRowValue<string>("PrescribedQuantity", false);
            }
            set
            {
                SetRowValue<string>("PrescribedQuantity", value, false);
            }
        }
        public virtual string PrescribedDrugType { 
            get
            {
                return GetRowValue<string>("PrescribedDrugType", false);
            }
            set
            {
                SetRowValue<string>("PrescribedDrugType", value, false);
            }
        }
        public virtual string PrescribedRefills { 
            get
            {
                return GetRowValue<string>("PrescribedRefills", false);
            }
            set
            {
                SetRowValue<string>("PrescribedRefills", value, false);
            }
        }
        /// <summary>
        /// A text column: unlike Processed, no boolean conversion is applied, so SetProperty given
        /// true stores "True".
        /// </summary>
        public virtual string DispenseAsWritten { 
            get
            {
                return GetRowValue<string>("DispenseAsWritten", false);
            }
            set
            {
                SetRowValue<string>("DispenseAsWritten", value, false);
            }
        }
        public virtual string MailOrderBenefitUtilized { 
            get
            {
                return GetRowValue<string>("MailOrderBenefitUtilized", false);
            }
            set
            {
                SetRowValue<string>("MailOrderBenefitUtilized", value, false);
            }
        }
        /// <summary>
        /// Initiative and Platform are optional text with the flag false.
        /// </summary>
        public virtual string Initiative { 
            get
            {
                return GetRowValue<string>("Initiative", false);
            }
            set
            {
                SetRowValue<string>("Initiative", value, false);
            }
        }
        public virtual string Platform { 
            get
            {
                return GetRowValue<string>("Platform", false);
            }
            set
            {
                SetRowValue<string>("Platform", value, false);
            }
        }
        /// <summary>
        /// Required by IsComplete. It is the only required column that follows the coverage
        /// statuses, apart from Processed.
        /// </summary>
        public virtual string PrescriptionDeliveryMethod { 
            get
            {
                return GetRowValue<string>("PrescriptionDeliveryMethod", true);
            }
            set
            {
                SetRowValue<string>("PrescriptionDeliveryMethod", value, true);
            }
        }
        /// <summary>
        /// Optional text column. It takes part in no other logic in this class.
        /// </summary>
        public virtual string DURIndicator { 
            get
            {
                return GetRowValue<string>("DURIndicator", false);
            }
            set
            {
                SetRowValue<string>("DURIndicator", value, false);
            }
        }
        /// <summary>
        /// The first of eleven OriginalScript columns. All are optional, use the flag false, and
        /// are mapped between DBNull and null by GetProperty and SetProperty.
        /// </summary>
        public virtual string OriginalScriptInitialFormularyStatus { 
            get
            {
                return GetRowValue<string>("OriginalScriptInitialFormularyStatus", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptInitialFormularyStatus", value, false);
            }
        }
        public virtual string OriginalScriptFlatCopayAmount { 
            get
            {
                return GetRowValue<string>("OriginalScriptFlatCopayAmount", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptFlatCopayAmount", value, false);
            }
        }
        public virtual string OriginalScriptCopayRate { 
            get
            {
                return GetRowValue<string>("OriginalScriptCopayRate", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptCopayRate", value, false);
            }
        }
        public virtual string OriginalScriptFirstCopayTerm { 
            get
            {
                return GetRowValue<string>("OriginalScriptFirstCopayTerm", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptFirstCopayTerm", value, false);
            }
        }
        public virtual string OriginalScriptCopayTier { 
            get
            {
                return GetRowValue<string>("OriginalScriptCopayTier", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptCopayTier", value, false);
            }
        }
        public virtual string OriginalScriptNDC { 
            get
            {
                return GetRowValue<string>("OriginalScriptNDC", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptNDC", value, false);
            }
        }
        public virtual string OriginalScriptRxNorm { 
            get
            {
                return GetRowValue<string>("OriginalScriptRxNorm", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptRxNorm", value, false);
            }
        }
        public virtual string OriginalScriptDrugName { 
            get
            {
                return GetRowValue<string>("OriginalScriptDrugName", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptDrugName", value, false);
            }
        }
        /// <summary>
        /// OriginalScriptCoverageIndicator, OriginalScriptTextMessageDisplayed and
        /// OriginalScriptResourceLinkDisplayed are strings even where the value may be yes/no-like.
        /// SetProperty given a bool stores "True" or "False".
        /// </summary>
        public virtual string OriginalScriptCoverageIndicator { 
            get
            {
                return GetRowValue<string>("OriginalScriptCoverageIndicator", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptCoverageIndicator", value, false);
            }
        }
        public virtual string OriginalScriptTextMessageDisplayed { 
            get
            {
                return GetRowValue<string>("OriginalScriptTextMessageDisplayed", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptTextMessageDisplayed", value, false);
            }
        }
        public virtual string OriginalScriptResourceLinkDisplayed { 
            get
            {
                return GetRowValue<string>("OriginalScriptResourceLinkDisplayed", false);
            }
            set
            {
                SetRowValue<string>("OriginalScriptResourceLinkDisplayed", value, false);
            }
        }
        /// <summary>
        /// Boolean flag, set to false for created rows and required by IsComplete. The getter's
        /// return type cannot express DBNull, so GetProperty or IsDBNullValue are the ways to tell
        /// an unset flag from false.
        /// </summary>
        public virtual bool Processed { 
            get
            {
                return GetRowValue<bool>("Processed", true);
            }
            set
            {
                SetRowValue<bool>("Processed", value, true);
            }
        }
        /// <summary>
        /// The row holds UTC and callers see local time. DateTime.MinValue is passed through
        /// unchanged in both directions so that it stays recognizable as the empty value.
        /// </summary>
        public virtual System.DateTime LastModifiedDate { 
            get
            {
                var v = GetRowValue<System.DateTime>("LastModifiedDate", true); 
                // A stored value whose Kind is Unspecified is treated as UTC by ToLocalTime. For
                // example, 10:00 in the row reads as 12:00 on a machine at UTC+2.
                return v == DateTime.MinValue ? v : v.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType of a DateTime to DateTime returns the value unchanged.
                var v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats a Local or Unspecified Kind as local time and leaves a
                // Utc Kind as it is. At UTC+2, 12:00 Local is stored as 10:00, and 10:00 Utc is
                // stored as 10:00.
                SetRowValue<System.DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// Optional Guid with the flag false. SetProperty maps null to Guid.Empty and so never
        /// clears this column to DBNull; IsDBNullValue reports the DBNull state of the row
        /// directly.
        /// </summary>
        public virtual System.Guid LastModifiedByUid { 
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        #endregion Columns

        #region Relations
        /// <summary>
        /// Parent aggregate through the relation registered in the constructor. The key is read
        /// under the read lock and the lock is released before GetRelatedObject runs. A DBNull key
        /// yields null without any lookup; otherwise the raw row object is passed, not the
        /// eRxWSPARDetailAggregateUid property value.
        /// </summary>
        public virtual eRxWSPARDetailAggregate eRxWSPARDetailAggregate
        {
            get
            {
                var id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => { return Row["eRxWSPARDetailAggregateUid"]; });
                return id != DBNull.Value ? (eRxWSPARDetailAggregate)GetRelatedObject("eRxWSPARDetailAggregate", id) : null;
            }
            set
            {
                // This setter body is shared with eRxWSPARDetailAggregatePreferred. Assigning
                // either property changes what both getters return.
                SetRelatedObject(value, "eRxWSPARDetailAggregateUid", "eRxWSPARDetailAggregateUid");
            }
        }
        /// <summary>
        /// Same parent as eRxWSPARDetailAggregate, fetched with Context.GetObjectFromTable instead
        /// of GetRelatedObject. The key read and the lookup both run inside one read lock, so code
        /// that takes the write lock cannot change the key between the two steps.
        /// </summary>
        public virtual eRxWSPARDetailAggregate eRxWSPARDetailAggregatePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                { 
                    var id = Row["eRxWSPARDetailAggregateUid"];
                    // A DBNull key yields null. A non-null key is handed to the table lookup as
                    // the raw row object.
                    return id != DBNull.Value ? Context.GetObjectFromTable<eRxWSPARDetailAggregate>(id) : null;
                });
            }
            set
            {
                SetRelatedObject(value, "eRxWSPARDetailAggregateUid", "eRxWSPARDetailAggregateUid");
            }
        }
        #endregion Relations

        #region Misc

        /// <summary>
        /// Returns true if DbNull value in DataRow
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Answers under the read lock for emap.TableName. Names are matched exactly and
            // case-sensitively. Any name not listed, including the relation name
            // eRxWSPARDetailAggregate, returns false, so a misspelt column reads as "not null"
            // rather than raising an error.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "eRxWSPARDetailUid": return Row["eRxWSPARDetailUid"] == DBNull.Value;
                    case "eRxWSPARDetailAggregateUid": return Row["eRxWSPARDetailAggregateUid"] == DBNull.Value;
                    case "DestinationParticipantID": return Row["DestinationParticipantID"] == DBNull.Value;
                    case "PrescriberDEA": return Row["PrescriberDEA"] == DBNull.Value;
                    case "PrescriberNPI": return Row["PrescriberNPI"] == DBNull.Value;
                    case "PrescriberStateLicenseNumber": return Row["PrescriberStateLicenseNumber"] == DBNull.Value;
                    case "PrescriberState": return Row["PrescriberState"] == DBNull.Value;
                    case "PrescriberZipCode": return Row["PrescriberZipCode"] == DBNull.Value;
                    case "PrescriberConfidentialID": return Row["PrescriberConfidentialID"] == DBNull.Value;
                    case "PrescriptionDate": return Row["PrescriptionDate"] == DBNull.Value;
                    case "PrescriberFirstName": return Row["PrescriberFirstName"] == DBNull.Value;
                    case "PrescriberLastName": return Row["PrescriberLastName"] == DBNull.Value;
                    case "HealthPlanID": return Row["HealthPlanID"] == DBNull.Value;
                    case "HealthPlanGroupID": return Row["HealthPlanGroupID"] == DBNull.Value;
                    case "PrescriptionID": return Row["PrescriptionID"] == DBNull.Value;
                    case "FormularyID": return Row["FormularyID"] == DBNull.Value;
                    case "AlternativesID": return Row["AlternativesID"] == DBNull.Value;
                    case "CoverageID": return Row["CoverageID"] == DBNull.Value;
                    case "CopayID": return Row["CopayID"] == DBNull.Value;
                    case "FormularyStatus": return Row["FormularyStatus"] == DBNull.Value;
                    case "FlatCopayAmount": return Row["FlatCopayAmount"] == DBNull.Value;
                    case "PercentCopayRate": return Row["PercentCopayRate"] == DBNull.Value;
                    case "FirstCopayTerm": return Row["FirstCopayTerm"] == DBNull.Value;
                    case "CopayTier": return Row["CopayTier"] == DBNull.Value;
                    case "PrescribedAgeLimitCoverageStatus": return Row["PrescribedAgeLimitCoverageStatus"] == DBNull.Value;
                    case "PrescribedDrugExclusionCoverageStatus": return Row["PrescribedDrugExclusionCoverageStatus"] == DBNull.Value;
                    case "PrescribedGenderLimitCoverageStatus": return Row["PrescribedGenderLimitCoverageStatus"] == DBNull.Value;
                    case "PrescribedMedicalNecessityCoverageStatus": return Row["PrescribedMedicalNecessityCoverageStatus"] == DBNull.Value;
                    case "PrescribedPriorAuthorizationCoverageStatus": return Row["PrescribedPriorAuthorizationCoverageStatus"] == DBNull.Value;
                    case "PrescribedQuantityLimitCoverageStatus": return Row["PrescribedQuantityLimitCoverageStatus"] == DBNull.Value;
                    case "PrescribedDrugSpecificResourceLinkCoverageStatus": return Row["PrescribedDrugSpecificResourceLinkCoverageStatus"] == DBNull.Value;
                    case "PrescribedSummaryLevelResourceLinkCoverageStatus": return Row["PrescribedSummaryLevelResourceLinkCoverageStatus"] == DBNull.Value;
                    case "PrescribedStepMedicationCoverageStatus": return Row["PrescribedStepMedicationCoverageStatus"] == DBNull.Value;
                    case "PrescribedStepTherapyCoverageStatus": return Row["PrescribedStepTherapyCoverageStatus"] == DBNull.Value;
                    case "PrescribedTextMessageCoverageStatus": return Row["PrescribedTextMessageCoverageStatus"] == DBNull.Value;
                    case "PrescribedNDCCode": return Row["PrescribedNDCCode"] == DBNull.Value;
                    case "PrescribedRXNORMCode": return Row["PrescribedRXNORMCode"] == DBNull.Value;
                    case "PrescribedDrugName": return Row["PrescribedDrugName"] == DBNull.Value;
                    case "PrescribedDrugStrength": return Row["PrescribedDrugStrength"] == DBNull.Value;
                    case "PrescribedDosageForm": return Row["PrescribedDosageForm"] == DBNull.Value;
                    case "PrescribedQuantity": return Row["PrescribedQuantity"] == DBNull.Value;
                    case "PrescribedDrugType": return Row["PrescribedDrugType"] == DBNull.Value;
                    case "PrescribedRefills": return Row["PrescribedRefills"] == DBNull.Value;
                    case "DispenseAsWritten": return Row["DispenseAsWritten"] == DBNull.Value;
                    case "MailOrderBenefitUtilized": return Row["MailOrderBenefitUtilized"] == DBNull.Value;
                    case "Initiative": return Row["Initiative"] == DBNull.Value;
                    case "Platform": return Row["Platform"] == DBNull.Value;
                    case "PrescriptionDeliveryMethod": return Row["PrescriptionDeliveryMethod"] == DBNull.Value;
                    case "DURIndicator": return Row["DURIndicator"] == DBNull.Value;
                    case "OriginalScriptInitialFormularyStatus": return Row["OriginalScriptInitialFormularyStatus"] == DBNull.Value;
                    case "OriginalScriptFlatCopayAmount": return Row["OriginalScriptFlatCopayAmount"] == DBNull.Value;
                    case "OriginalScriptCopayRate": return Row["OriginalScriptCopayRate"] == DBNull.Value;
                    case "OriginalScriptFirstCopayTerm": return Row["OriginalScriptFirstCopayTerm"] == DBNull.Value;
                    case "OriginalScriptCopayTier": return Row["OriginalScriptCopayTier"] == DBNull.Value;
                    case "OriginalScriptNDC": return Row["OriginalScriptNDC"] == DBNull.Value;
                    case "OriginalScriptRxNorm": return Row["OriginalScriptRxNorm"] == DBNull.Value;
                    case "OriginalScriptDrugName": return Row["OriginalScriptDrugName"] == DBNull.Value;
                    case "OriginalScriptCoverageIndicator": return Row["OriginalScriptCoverageIndicator"] == DBNull.Value;
                    case "OriginalScriptTextMessageDisplayed": return Row["OriginalScriptTextMessageDisplayed"] == DBNull.Value;
                    case "OriginalScriptResourceLinkDisplayed": return Row["OriginalScriptResourceLinkDisplayed"] == DBNull.Value;
                    case "Processed": return Row["Processed"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    // Unknown names end here with false and, unlike in GetProperty and
                    // SetProperty, are not passed to the base class.
                    default: return false;
                };
            });
        }
        /// <summary>
        /// Returns true if object has a complete instance
        /// </summary>
        public override bool IsComplete
        {
            // Checks 21 columns with a short-circuit && and no lock, stopping at the first DBNull.
            // Only DBNull fails, so an empty string or Guid.Empty still counts as present. For a
            // created row the constructor has already filled eRxWSPARDetailUid and Processed,
            // which leaves the aggregate key and 18 more columns for the caller to set.
            get
            { 
                return  Row["eRxWSPARDetailUid"] != DBNull.Value &&
                        Row["eRxWSPARDetailAggregateUid"] != DBNull.Value &&
                        Row["DestinationParticipantID"] != DBNull.Value &&
                        Row["PrescriptionDate"] != DBNull.Value &&
                        Row["PrescriberFirstName"] != DBNull.Value &&
                        Row["PrescriberLastName"] != DBNull.Value &&
                        Row["PrescriptionID"] != DBNull.Value &&
                        Row["FormularyStatus"] != DBNull.Value &&
                        Row["PrescribedAgeLimitCoverageStatus"] != DBNull.Value &&
                        Row["PrescribedDrugExclusionCoverageStatus"] != DBNull.Value &&
                        Row["PrescribedGenderLimitCoverageStatus"] != DBNull.Value &&
                        Row["PrescribedMedicalNecessityCoverageStatus"] != DBNull.Value &&
                        Row["PrescribedPriorAuthorizationCoverageStatus"] != DBNull.Value &&
                        Row["PrescribedQuantityLimitCoverageStatus"] != DBNull.Value &&
                        Row["PrescribedDrugSpecificResourceLinkCoverageStatus"] != DBNull.Value &&
                        Row["PrescribedSummaryLevelResourceLinkCoverageStatus"] != DBNull.Value &&
                        Row["PrescribedStepMedicationCoverageStatus"] != DBNull.Value &&
                        Row["PrescribedStepTherapyCoverageStatus"] != DBNull.Value &&
                        Row["PrescribedTextMessageCoverageStatus"] != DBNull.Value &&
                        Row["PrescriptionDeliveryMethod"] != DBNull.Value &&
                        Row["Processed"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Name-based read. Most columns are tested for DBNull first and yield null; otherwise the
        /// typed property value is returned boxed as object. PrescriptionDate yields a PrmDateTime
        /// and LastModifiedDate a local-time DateTime, exactly as their getters produce them. The
        /// direct Row tests here take no lock.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The two keys and LastModifiedByUid skip the DBNull test, so the caller gets
                // whatever the Guid getter yields, even for an unset column.
                case "eRxWSPARDetailUid": return eRxWSPARDetailUid;
                case "eRxWSPARDetailAggregateUid": return eRxWSPARDetailAggregateUid;
                case "DestinationParticipantID": return Row["DestinationParticipantID"] == DBNull.Value ? null : (object)DestinationParticipantID;
                case "PrescriberDEA": return Row["PrescriberDEA"] == DBNull.Value ? null : (object)PrescriberDEA;
                case "PrescriberNPI": return Row["PrescriberNPI"] == DBNull.Value ? null : (object)PrescriberNPI;
                case "PrescriberStateLicenseNumber": return Row["PrescriberStateLicenseNumber"] == DBNull.Value ? null : (object)PrescriberStateLicenseNumber;
                case "PrescriberState": return Row["PrescriberState"] == DBNull.Value ? null : (object)PrescriberState;
                case "PrescriberZipCode": return Row["PrescriberZipCode"] == DBNull.Value ? null : (object)PrescriberZipCode;
                case "PrescriberConfidentialID": return Row["PrescriberConfidentialID"] == DBNull.Value ? null : (object)PrescriberConfidentialID;
                // Returns the PrmDateTime built by the getter, not the raw DateTime in the row.
                case "PrescriptionDate": return Row["PrescriptionDate"] == DBNull.Value ? null : (object)PrescriptionDate;
                case "PrescriberFirstName": return Row["PrescriberFirstName"] == DBNull.Value ? null : (object)PrescriberFirstName;
                case "PrescriberLastName": return Row["PrescriberLastName"] == DBNull.Value ? null : (object)PrescriberLastName;
                case "HealthPlanID": return Row["HealthPlanID"] == DBNull.Value ? null : (object)HealthPlanID;
                case "HealthPlanGroupID": return Row["HealthPlanGroupID"] == DBNull.Value ? null : (object)HealthPlanGroupID;
                case "PrescriptionID": return Row["PrescriptionID"] == DBNull.Value ? null : (object)PrescriptionID;
                case "FormularyID": return Row["FormularyID"] == DBNull.Value ? null : (object)FormularyID;
                case "AlternativesID": return Row["AlternativesID"] == DBNull.Value ? null : (object)AlternativesID;
                case "CoverageID": return Row["CoverageID"] == DBNull.Value ? null : (object)CoverageID;
                case "CopayID": return Row["CopayID"] == DBNull.Value ? null : (object)CopayID;
                case "FormularyStatus": return Row["FormularyStatus"] == DBNull.Value ? null : (object)FormularyStatus;
                case "FlatCopayAmount": return Row["FlatCopayAmount"] == DBNull.Value ? null : (object)FlatCopayAmount;
                case "PercentCopayRate": return Row["PercentCopayRate"] == DBNull.Value ? null : (object)PercentCopayRate;
                case "FirstCopayTerm": return Row["FirstCopayTerm"] == DBNull.Value ? null : (object)FirstCopayTerm;
                case "CopayTier": return Row["CopayTier"] == DBNull.Value ? null : (object)CopayTier;
                case "PrescribedAgeLimitCoverageStatus": return Row["PrescribedAgeLimitCoverageStatus"] == DBNull.Value ? null : (object)PrescribedAgeLimitCoverageStatus;
                case "PrescribedDrugExclusionCoverageStatus": return Row["PrescribedDrugExclusionCoverageStatus"] == DBNull.Value ? null : (object)PrescribedDrugExclusionCoverageStatus;
                case "PrescribedGenderLimitCoverageStatus": return Row["PrescribedGenderLimitCoverageStatus"] == DBNull.Value ? null : (object)PrescribedGenderLimitCoverageStatus;
                case "PrescribedMedicalNecessityCoverageStatus": return Row["PrescribedMedicalNecessityCoverageStatus"] == DBNull.Value ? null : (object)PrescribedMedicalNecessityCoverageStatus;
                case "PrescribedPriorAuthorizationCoverageStatus": return Row["PrescribedPriorAuthorizationCoverageStatus"] == DBNull.Value ? null : (object)PrescribedPriorAuthorizationCoverageStatus;
                case "PrescribedQuantityLimitCoverageStatus": return Row["PrescribedQuantityLimitCoverageStatus"] == DBNull.Value ? null : (object)PrescribedQuantityLimitCoverageStatus;
                case "PrescribedDrugSpecificResourceLinkCoverageStatus": return Row["PrescribedDrugSpecificResourceLinkCoverageStatus"] == DBNull.Value ? null : (object)PrescribedDrugSpecificResourceLinkCoverageStatus;
                case "PrescribedSummaryLevelResourceLinkCoverageStatus": return Row["PrescribedSummaryLevelResourceLinkCoverageStatus"] == DBNull.Value ? null : (object)PrescribedSummaryLevelResourceLinkCoverageStatus;
                case "PrescribedStepMedicationCoverageStatus": return Row["PrescribedStepMedicationCoverageStatus"] == DBNull.Value ? null : (object)PrescribedStepMedicationCoverageStatus;
                case "PrescribedStepTherapyCoverageStatus": return Row["PrescribedStepTherapyCoverageStatus"] == DBNull.Value ? null : (object)PrescribedStepTherapyCoverageStatus;
                case "PrescribedTextMessageCoverageStatus": return Row["PrescribedTextMessageCoverageStatus"] == DBNull.Value ? null : (object)PrescribedTextMessageCoverageStatus;
                case "PrescribedNDCCode": return Row["PrescribedNDCCode"] == DBNull.Value ? null : (object)PrescribedNDCCode;
                case "PrescribedRXNORMCode": return Row["PrescribedRXNORMCode"] == DBNull.Value ? null : (object)PrescribedRXNORMCode;
                case "PrescribedDrugName": return Row["PrescribedDrugName"] == DBNull.Value ? null : (object)PrescribedDrugName;
                case "PrescribedDrugStrength": return Row["PrescribedDrugStrength"] == DBNull.Value ? null : (object)PrescribedDrugStrength;
                case "PrescribedDosageForm": return Row["PrescribedDosageForm"] == DBNull.Value ? null : (object)PrescribedDosageForm;
                case "PrescribedQuantity": return Row["PrescribedQuantity"] == DBNull.Value ? null : (object)PrescribedQuantity;
                case "PrescribedDrugType": return Row["PrescribedDrugType"] == DBNull.Value ? null : (object)PrescribedDrugType;
                case "PrescribedRefills": return Row["PrescribedRefills"] == DBNull.Value ? null : (object)PrescribedRefills;
                case "DispenseAsWritten": return Row["DispenseAsWritten"] == DBNull.Value ? null : (object)DispenseAsWritten;
                case "MailOrderBenefitUtilized": return Row["MailOrderBenefitUtilized"] == DBNull.Value ? null : (object)MailOrderBenefitUtilized;
                case "Initiative": return Row["Initiative"] == DBNull.Value ? null : (object)Initiative;
                case "Platform": return Row["Platform"] == DBNull.Value ? null : (object)Platform;
                case "PrescriptionDeliveryMethod": return Row["PrescriptionDeliveryMethod"] == DBNull.Value ? null : (object)PrescriptionDeliveryMethod;
                case "DURIndicator": return Row["DURIndicator"] == DBNull.Value ? null : (object)DURIndicator;
                case "OriginalScriptInitialFormularyStatus": return Row["OriginalScriptInitialFormularyStatus"] == DBNull.Value ? null : (object)OriginalScriptInitialFormularyStatus;
                case "OriginalScriptFlatCopayAmount": return Row["OriginalScriptFlatCopayAmount"] == DBNull.Value ? null : (object)OriginalScriptFlatCopayAmount;
                case "OriginalScriptCopayRate": return Row["OriginalScriptCopayRate"] == DBNull.Value ? null : (object)OriginalScriptCopayRate;
                case "OriginalScriptFirstCopayTerm": return Row["OriginalScriptFirstCopayTerm"] == DBNull.Value ? null : (object)OriginalScriptFirstCopayTerm;
                case "OriginalScriptCopayTier": return Row["OriginalScriptCopayTier"] == DBNull.Value ? null : (object)OriginalScriptCopayTier;
                case "OriginalScriptNDC": return Row["OriginalScriptNDC"] == DBNull.Value ? null : (object)OriginalScriptNDC;
                case "OriginalScriptRxNorm": return Row["OriginalScriptRxNorm"] == DBNull.Value ? null : (object)OriginalScriptRxNorm;
                case "OriginalScriptDrugName": return Row["OriginalScriptDrugName"] == DBNull.Value ? null : (object)OriginalScriptDrugName;
                case "OriginalScriptCoverageIndicator": return Row["OriginalScriptCoverageIndicator"] == DBNull.Value ? null : (object)OriginalScriptCoverageIndicator;
                case "OriginalScriptTextMessageDisplayed": return Row["OriginalScriptTextMessageDisplayed"] == DBNull.Value ? null : (object)OriginalScriptTextMessageDisplayed;
                case "OriginalScriptResourceLinkDisplayed": return Row["OriginalScriptResourceLinkDisplayed"] == DBNull.Value ? null : (object)OriginalScriptResourceLinkDisplayed;
                case "Processed": return Row["Processed"] == DBNull.Value ? null : (object)Processed;
                // Returns local time through the getter. Passing this value back to SetProperty
                // converts it to UTC again, so a round trip leaves the stored value unchanged.
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                // The relation name returns the parent object, or null for a DBNull key, through
                // eRxWSPARDetailAggregate rather than the Preferred variant.
                case "eRxWSPARDetailAggregate": return eRxWSPARDetailAggregate;
                // Names not listed go to base.GetProperty, so a name that matches a column only in
                // capitalization is handled there, not here.
                default: return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Name-based write, the counterpart of GetProperty. For nullable columns a null writes
        /// DBNull into the row directly under the write lock, so SetRowValue is not called for
        /// nulls. Any other value is converted with Convert.ChangeType and assigned through the
        /// typed property, so a failed conversion surfaces as an exception from Convert before the
        /// row is touched.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Guid columns have no null path: null becomes Guid.Empty. Convert.ChangeType
                // returns a Guid argument unchanged but throws InvalidCastException for a string,
                // even one holding a Guid in text form, because conversion from string to Guid is
                // not supported; callers must pass a Guid.
                case "eRxWSPARDetailUid": eRxWSPARDetailUid = (System.Guid)(Convert.ChangeType (value == null ? Guid.Empty : value, typeof(System.Guid))); break;
                case "eRxWSPARDetailAggregateUid": eRxWSPARDetailAggregateUid = (System.Guid)(Convert.ChangeType (value == null ? Guid.Empty : value, typeof(System.Guid))); break;
                // The lambda's value is the assigned DBNull.Value and is discarded. For a non-null
                // value, Convert.ChangeType formats non-string input with the current culture, so
                // 12 becomes "12" and 1.5 may become "1,5".
                case "DestinationParticipantID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DestinationParticipantID"] = DBNull.Value; });
                    else
                        DestinationParticipantID = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescriberDEA":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriberDEA"] = DBNull.Value; });
                    else
                        PrescriberDEA = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescriberNPI":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriberNPI"] = DBNull.Value; });
                    else
                        PrescriberNPI = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescriberStateLicenseNumber":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriberStateLicenseNumber"] = DBNull.Value; });
                    else
                        PrescriberStateLicenseNumber = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescriberState":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriberState"] = DBNull.Value; });
                    else
                        PrescriberState = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescriberZipCode":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriberZipCode"] = DBNull.Value; });
                    else
                        PrescriberZipCode = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescriberConfidentialID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriberConfidentialID"] = DBNull.Value; });
                    else
                        PrescriberConfidentialID = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                // A non-null value goes to the PrmDateTime constructor that takes an object, then
                // through the PrescriptionDate setter. That setter stores DBNull if the result
                // equals PrmDateTime.Min.
                case "PrescriptionDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriptionDate"] = DBNull.Value; });
                    else
                        PrescriptionDate = new cyviRix.Framework.Types.PrmDateTime(value); 
                    break;
                // Clearing a required column such as this one to DBNull makes IsComplete false
                // until a value is set again.
                case "PrescriberFirstName":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriberFirstName"] = DBNull.Value; });
                    else
                        PrescriberFirstName = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescriberLastName":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriberLastName"] = DBNull.Value; });
                    else
                        PrescriberLastName = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "HealthPlanID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["HealthPlanID"] = DBNull.Value; });
                    else
                        HealthPlanID = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "HealthPlanGroupID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["HealthPlanGroupID"] = DBNull.Value; });
                    else
                        HealthPlanGroupID = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescriptionID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriptionID"] = DBNull.Value; });
                    else
                        PrescriptionID = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "FormularyID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["FormularyID"] = DBNull.Value; });
                    else
                        FormularyID = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "AlternativesID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AlternativesID"] = DBNull.Value; });
                    else
                        AlternativesID = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "CoverageID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CoverageID"] = DBNull.Value; });
                    else
                        CoverageID = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "CopayID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CopayID"] = DBNull.Value; });
                    else
                        CopayID = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                // Required by IsComplete, like the coverage status cases below. A null here leaves
                // the row incomplete.
                case "FormularyStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["FormularyStatus"] = DBNull.Value; });
                    else
                        FormularyStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "FlatCopayAmount":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["FlatCopayAmount"] = DBNull.Value; });
                    else
                        FlatCopayAmount = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PercentCopayRate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PercentCopayRate"] = DBNull.Value; });
                    else
                        PercentCopayRate = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "FirstCopayTerm":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["FirstCopayTerm"] = DBNull.Value; });
                    else
                        FirstCopayTerm = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "CopayTier":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CopayTier"] = DBNull.Value; });
                    else
                        CopayTier = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                // The eleven coverage status cases all follow the same pattern: null clears to
                // DBNull under the lock, and any other value becomes a string. Every one of them
                // is required by IsComplete.
                case "PrescribedAgeLimitCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedAgeLimitCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedAgeLimitCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedDrugExclusionCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedDrugExclusionCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedDrugExclusionCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedGenderLimitCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedGenderLimitCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedGenderLimitCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedMedicalNecessityCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedMedicalNecessityCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedMedicalNecessityCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedPriorAuthorizationCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedPriorAuthorizationCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedPriorAuthorizationCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedQuantityLimitCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedQuantityLimitCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedQuantityLimitCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedDrugSpecificResourceLinkCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedDrugSpecificResourceLinkCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedDrugSpecificResourceLinkCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedSummaryLevelResourceLinkCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedSummaryLevelResourceLinkCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedSummaryLevelResourceLinkCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedStepMedicationCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedStepMedicationCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedStepMedicationCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedStepTherapyCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedStepTherapyCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedStepTherapyCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedTextMessageCoverageStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedTextMessageCoverageStatus"] = DBNull.Value; });
                    else
                        PrescribedTextMessageCoverageStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedNDCCode":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedNDCCode"] = DBNull.Value; });
                    else
                        PrescribedNDCCode = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedRXNORMCode":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedRXNORMCode"] = DBNull.Value; });
                    else
                        PrescribedRXNORMCode = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedDrugName":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedDrugName"] = DBNull.Value; });
                    else
                        PrescribedDrugName = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedDrugStrength":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedDrugStrength"] = DBNull.Value; });
                    else
                        PrescribedDrugStrength = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedDosageForm":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedDosageForm"] = DBNull.Value; });
                    else
                        PrescribedDosageForm = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedQuantity":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedQuantity"] = DBNull.Value; });
                    else
                        PrescribedQuantity = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedDrugType":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedDrugType"] = DBNull.Value; });
                    else
                        PrescribedDrugType = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "PrescribedRefills":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescribedRefills"] = DBNull.Value; });
                    else
                        PrescribedRefills = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "DispenseAsWritten":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DispenseAsWritten"] = DBNull.Value; });
                    else
                        DispenseAsWritten = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "MailOrderBenefitUtilized":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MailOrderBenefitUtilized"] = DBNull.Value; });
                    else
                        MailOrderBenefitUtilized = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "Initiative":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Initiative"] = DBNull.Value; });
                    else
                        Initiative = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "Platform":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Platform"] = DBNull.Value; });
                    else
                        Platform = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                // Required column. A null through this path makes IsComplete false.
                case "PrescriptionDeliveryMethod":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["PrescriptionDeliveryMethod"] = DBNull.Value; });
                    else
                        PrescriptionDeliveryMethod = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "DURIndicator":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DURIndicator"] = DBNull.Value; });
                    else
                        DURIndicator = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                // The OriginalScript cases are all optional. Null clears them and anything else is
                // stored as its string form.
                case "OriginalScriptInitialFormularyStatus":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptInitialFormularyStatus"] = DBNull.Value; });
                    else
                        OriginalScriptInitialFormularyStatus = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "OriginalScriptFlatCopayAmount":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptFlatCopayAmount"] = DBNull.Value; });
                    else
                        OriginalScriptFlatCopayAmount = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "OriginalScriptCopayRate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptCopayRate"] = DBNull.Value; });
                    else
                        OriginalScriptCopayRate = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "OriginalScriptFirstCopayTerm":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptFirstCopayTerm"] = DBNull.Value; });
                    else
                        OriginalScriptFirstCopayTerm = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "OriginalScriptCopayTier":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptCopayTier"] = DBNull.Value; });
                    else
                        OriginalScriptCopayTier = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "OriginalScriptNDC":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptNDC"] = DBNull.Value; });
                    else
                        OriginalScriptNDC = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "OriginalScriptRxNorm":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptRxNorm"] = DBNull.Value; });
                    else
                        OriginalScriptRxNorm = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "OriginalScriptDrugName":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptDrugName"] = DBNull.Value; });
                    else
                        OriginalScriptDrugName = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "OriginalScriptCoverageIndicator":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptCoverageIndicator"] = DBNull.Value; });
                    else
                        OriginalScriptCoverageIndicator = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "OriginalScriptTextMessageDisplayed":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptTextMessageDisplayed"] = DBNull.Value; });
                    else
                        OriginalScriptTextMessageDisplayed = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                case "OriginalScriptResourceLinkDisplayed":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OriginalScriptResourceLinkDisplayed"] = DBNull.Value; });
                    else
                        OriginalScriptResourceLinkDisplayed = (string)(Convert.ChangeType (value, typeof(string))); 
                    break;
                // Convert.ChangeType to bool accepts a bool, a number (non-zero is true) and the
                // strings "True" or "False" in any letter case. Other text such as "yes" throws
                // FormatException. A null clears the column to DBNull, which IsComplete then
                // rejects.
                case "Processed":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Processed"] = DBNull.Value; });
                    else
                        Processed = (bool)(Convert.ChangeType (value, typeof(bool))); 
                    break;
                // The value is converted to UTC here and again in the property setter. A DateTime
                // whose Kind is Utc comes out of ToUniversalTime unchanged, so the second call
                // does not shift it further; at UTC+2, 12:00 Local becomes 10:00 Utc here and
                // stays 10:00 in the row. String input is parsed with the current culture.
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                    else
                        LastModifiedDate = ((DateTime)(Convert.ChangeType (value, typeof(DateTime)))).ToUniversalTime(); 
                    break;
                // As with the keys, null becomes Guid.Empty, so this path cannot put DBNull back
                // into the column.
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)(Convert.ChangeType (value == null ? Guid.Empty : value, typeof(System.Guid))); break;
                // Unknown names, including the relation name eRxWSPARDetailAggregate, fall to
                // base.SetProperty. To change the parent, use the relation property or
                // eRxWSPARDetailAggregateUid.
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion Misc
    }
}
