/*
 * Maps one DataRow of a formulary-coverage-by-NDC table onto typed properties of an entity object,
 * and also exposes the columns by name through GetProperty, SetProperty and IsDBNullValue. The
 * constructor fills defaults into a newly created row and registers the FormularyCoverageOrg
 * relation. The two relation properties later resolve that relation from the
 * FormularyCoverageOrgUid column. Date columns are held in UTC in the row and handed out in local
 * time. Several nullable columns have a companion ending in Null that turns DBNull into an empty
 * Nullable and back. Direct Row access here is wrapped in the context's EntityObjectLock, keyed by
 * the mapped table name.
 */
using System;
using System.Data;
using System.Reflection;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed base entity for one coverage-by-NDC row. The class is generic over
    /// FormularyCoverageNDC, so a subclass of that name can add behaviour while these column
    /// accessors and the name-keyed switch methods stay in one place. Adding a column means
    /// touching the constructor defaults if it needs one, a property, IsDBNullValue, GetProperty,
    /// SetProperty and possibly IsComplete, all with the same column name string.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyCoverageNDCBase : EntityObject<FormularyCoverageNDC>
    {
		/// <summary>
		/// Wraps an existing DataRow in the given ObjectContext. Defaults are written only for rows
		/// the base reports as newly created, so rows loaded from storage are never altered here.
		/// Each default is applied only where the column is still DBNull, so a caller that
		/// pre-filled a value keeps it.
		/// </summary>
		public FormularyCoverageNDCBase(DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
                // A new row that leaves this block has a generated key and non-null values for ten
                // of the fifteen columns that IsComplete checks. FormularyCoverageOrgUid,
                // CoverageListType, NDC, medid and ListEffectiveDate still have to be set before
                // the entity counts as complete.
                if (this.IsCreated)
                {
                    // All defaults are written inside one write lock on the table name, so other
                    // code holding that lock sees either none of them or all of them.
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
						// A fresh Guid gives the new row its key without any round trip to
						// storage.
						if (Row["FormularyCoverageNDCUid"] == DBNull.Value)
                    		Row["FormularyCoverageNDCUid"] = Guid.NewGuid();
						if (Row["TextMessageShort"] == DBNull.Value)
                    		Row["TextMessageShort"] = "";
						// StepOrder is a string column, so its default is the text "0" rather than
						// the number zero.
						if (Row["StepOrder"] == DBNull.Value)
                    		Row["StepOrder"] = "0";
						if (Row["QuantityMax"] == DBNull.Value)
                    		Row["QuantityMax"] = "";
						if (Row["QuantityMaxQualifier"] == DBNull.Value)
                    		Row["QuantityMaxQualifier"] = "";
						if (Row["AgeMin"] == DBNull.Value)
                    		Row["AgeMin"] = "";
						if (Row["AgeMax"] == DBNull.Value)
                    		Row["AgeMax"] = "";
						if (Row["GenderCode"] == DBNull.Value)
                    		Row["GenderCode"] = "";
						if (Row["URL"] == DBNull.Value)
                    		Row["URL"] = "";
						// ImportedVersion starts at 1 for a newly created row; the column is read
						// back as Int64.
						if (Row["ImportedVersion"] == DBNull.Value)
                    		Row["ImportedVersion"] = 1;
						// Stored as UtcNow to match the date convention of this class, in which
						// the row holds UTC and the LastModifiedDate getter converts to local
						// time.
						if (Row["LastModifiedDate"] == DBNull.Value)
	                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    });
                }

            // Runs for every instance, new or loaded. The FormularyCoverageOrg property asks
            // GetRelatedObject for this relation name, so this name and that one must stay
            // identical.
            AddRelation("FormularyCoverageOrg", EntityMap.GetRelationInfo("FormularyCoverageOrg"));
        }

        /// <summary>
        /// Row key, written by the constructor for new rows. GetProperty returns it without a
        /// DBNull check, unlike most other columns.
        /// </summary>
        public virtual Guid FormularyCoverageNDCUid
        {
            get
            {
                return GetRowValue<Guid>("FormularyCoverageNDCUid", false);
            }
            set
            {
                SetRowValue<Guid>("FormularyCoverageNDCUid", value, true);
            }
        }
        /// <summary>
        /// Foreign key to the owning organisation row. The FormularyCoverageOrg and
        /// FormularyCoverageOrgPreferred properties read this same column to find the related
        /// object, and their setters write it through SetRelatedObject.
        /// </summary>
        public virtual Guid FormularyCoverageOrgUid
        {
            get
            {
                return GetRowValue<Guid>("FormularyCoverageOrgUid", false);
            }
            set
            {
                SetRowValue<Guid>("FormularyCoverageOrgUid", value, true);
            }
        }
        /// <summary>
        /// Plain string column. GetProperty and SetProperty map null to DBNull for it, so code
        /// working by name can clear it even though this typed property takes a string.
        /// </summary>
        public virtual String CoverageListType
        {
            get
            {
                return GetRowValue<String>("CoverageListType", true);
            }
            set
            {
                SetRowValue<String>("CoverageListType", value, true);
            }
        }
        public virtual String NDC
        {
            get
            {
                return GetRowValue<String>("NDC", true);
            }
            set
            {
                SetRowValue<String>("NDC", value, true);
            }
        }
        /// <summary>
        /// Integer column. Because int cannot hold null, GetProperty checks the row for DBNull
        /// first and returns null in that case.
        /// </summary>
        public virtual int medid
        {
            get
            {
                return GetRowValue<int>("medid", true);
            }
            set
            {
                SetRowValue<int>("medid", value, true);
            }
        }
        /// <summary>
        /// Defaulted to an empty string by the constructor for new rows, so a new row passes the
        /// IsComplete check on this column without an explicit value.
        /// </summary>
        public virtual String TextMessageShort
        {
            get
            {
                return GetRowValue<String>("TextMessageShort", true);
            }
            set
            {
                SetRowValue<String>("TextMessageShort", value, true);
            }
        }
        public virtual String TextMessageLong
        {
            get
            {
                return GetRowValue<String>("TextMessageLong", false);
            }
            set
            {
                SetRowValue<String>("TextMessageLong", value, false);
            }
        }
        public virtual String TextMessageType
        {
            get
            {
                return GetRowValue<String>("TextMessageType", false);
            }
            set
            {
                SetRowValue<String>("TextMessageType", value, false);
            }
        }
        /// <summary>
        /// Step-related string columns are not defaulted by the constructor and are not checked by
        /// IsComplete, so a new row can leave them DBNull.
        /// </summary>
        public virtual String StepNDC
        {
            get
            {
                return GetRowValue<String>("StepNDC", false);
            }
            set
            {
                SetRowValue<String>("StepNDC", value, false);
            }
        }
        public virtual String StepQualifier
        {
            get
            {
                return GetRowValue<String>("StepQualifier", false);
            }
            set
            {
                SetRowValue<String>("StepQualifier", value, false);
            }
        }
        /// <summary>
        /// Plain int view of Step_medid. Code that needs to see or store DBNull should use
        /// Step_medidNull instead.
        /// </summary>
        public virtual int Step_medid
        {
            get
            {
                return GetRowValue<int>("Step_medid", false);
            }
            set
            {
                SetRowValue<int>("Step_medid", value, false);
            }
        }
        /// <summary>
        /// Nullable view of Step_medid: it reports DBNull as null and clears the column when given
        /// null.
        /// </summary>
        public virtual Nullable<int> Step_medidNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object data = Row["Step_medid"];
					// The raw row value is checked while the read lock is held, so the DBNull test
					// and the following read come from the same lock scope.
					if (data == DBNull.Value)
						return default(Nullable<int>);
					// A non-null value is read through the typed property, so any conversion it
					// applies is shared with this view.
					return Step_medid;
				});
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
	                // A null assignment writes DBNull straight into the row and skips the typed
	                // setter entirely.
	                if (value.HasValue == false)
	                {
	                    Row["Step_medid"] = DBNull.Value;
	                    return;
	                }
					// A real value goes through the typed setter, so Step_medidNull = 5 stores 5
					// exactly as Step_medid = 5 would.
					Step_medid = value.Value;
				});
            }
        }
        public virtual String StepClassID
        {
            get
            {
                return GetRowValue<String>("StepClassID", false);
            }
            set
            {
                SetRowValue<String>("StepClassID", value, false);
            }
        }
        public virtual String StepSubClassID
        {
            get
            {
                return GetRowValue<String>("StepSubClassID", false);
            }
            set
            {
                SetRowValue<String>("StepSubClassID", value, false);
            }
        }
        /// <summary>
        /// Int16 column. SetProperty converts values to Int16, so a number outside -32768 to 32767,
        /// such as 40000, throws OverflowException there instead of being truncated.
        /// </summary>
        public virtual Int16 StepNumberOfDrugsToTry
        {
            get
            {
                return GetRowValue<Int16>("StepNumberOfDrugsToTry", false);
            }
            set
            {
                SetRowValue<Int16>("StepNumberOfDrugsToTry", value, false);
            }
        }
        /// <summary>
        /// Nullable view of StepNumberOfDrugsToTry, built the same way as Step_medidNull: DBNull
        /// becomes null on read, and null becomes DBNull on write.
        /// </summary>
        public virtual Nullable<Int16> StepNumberOfDrugsToTryNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object data = Row["StepNumberOfDrugsToTry"];
					if (data == DBNull.Value)
						return default(Nullable<Int16>);
					return StepNumberOfDrugsToTry;
				});
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
	                if (value.HasValue == false)
	                {
	                    Row["StepNumberOfDrugsToTry"] = DBNull.Value;
	                    return;
	                }
					StepNumberOfDrugsToTry = value.Value;
				});
            }
        }
        /// <summary>
        /// Held as a string and defaulted to "0" in the constructor, so any numeric ordering has to
        /// parse it; compared as text, "10" sorts before "2".
        /// </summary>
        public virtual String StepOrder
        {
            get
            {
                return GetRowValue<String>("StepOrder", true);
            }
            set
            {
                SetRowValue<String>("StepOrder", value, true);
            }
        }
        public virtual String StepDiagnosisCode
        {
            get
            {
                return GetRowValue<String>("StepDiagnosisCode", false);
            }
            set
            {
                SetRowValue<String>("StepDiagnosisCode", value, false);
            }
        }
        public virtual String StepDiagnosisQualifier
        {
            get
            {
                return GetRowValue<String>("StepDiagnosisQualifier", false);
            }
            set
            {
                SetRowValue<String>("StepDiagnosisQualifier", value, false);
            }
        }
        /// <summary>
        /// Quantity limit kept as text and defaulted to an empty string for new rows, which lets
        /// IsComplete pass before a real limit is known.
        /// </summary>
        public virtual String QuantityMax
        {
            get
            {
                return GetRowValue<String>("QuantityMax", true);
            }
            set
            {
                SetRowValue<String>("QuantityMax", value, true);
            }
        }
        public virtual String QuantityMaxQualifier
        {
            get
            {
                return GetRowValue<String>("QuantityMaxQualifier", true);
            }
            set
            {
                SetRowValue<String>("QuantityMaxQualifier", value, true);
            }
        }
        public virtual String QuantityTimePeriod
        {
            get
            {
                return GetRowValue<String>("QuantityTimePeriod", false);
            }
            set
            {
                SetRowValue<String>("QuantityTimePeriod", value, false);
            }
        }
        /// <summary>
        /// The row holds UTC. The getter converts to local time, and the setter converts back to
        /// UTC.
        /// </summary>
        public virtual DateTime QuantityStartDate
        {
            get
            {
                var localTime = GetRowValue<DateTime>("QuantityStartDate", false);
                // DateTime.MinValue is passed through unconverted, so it stays recognisable as the
                // same value however the local offset would shift it.
                if (localTime != DateTime.MinValue)
                    return localTime.ToLocalTime();
                return localTime;
            }
            set
            {
                // ChangeType to DateTime on a DateTime value returns it unchanged; the value is
                // already typed here.
                var dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats Local and Unspecified kinds as local time. On a machine
                // at UTC+2, setting 10:00 stores 08:00, and the getter's ToLocalTime gives back
                // 10:00. A value whose kind is already Utc is stored as is.
                SetRowValue<DateTime>("QuantityStartDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(), false);
            }
        }
        /// <summary>
        /// Nullable view of QuantityStartDate. It lets callers see and store DBNull instead of
        /// relying on MinValue.
        /// </summary>
        public virtual Nullable<DateTime> QuantityStartDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object data = Row["QuantityStartDate"];
					if (data == DBNull.Value)
						return default(Nullable<DateTime>);
					// A non-null value is returned through the typed getter, so it arrives in
					// local time like QuantityStartDate itself.
					return QuantityStartDate;
				});
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
	                if (value.HasValue == false)
	                {
	                    Row["QuantityStartDate"] = DBNull.Value;
	                    return;
	                }
					// A value assigned here goes through the typed setter and is therefore
					// converted to UTC before storage.
					QuantityStartDate = value.Value;
				});
            }
        }
        /// <summary>
        /// Same UTC-in-row, local-out convention and MinValue passthrough as QuantityStartDate,
        /// with QuantityEndDateNull as its nullable companion.
        /// </summary>
        public virtual DateTime QuantityEndDate
        {
            get
            {
                var localTime = GetRowValue<DateTime>("QuantityEndDate", false);
                if (localTime != DateTime.MinValue)
                    return localTime.ToLocalTime();
                return localTime;
            }
            set
            {
                var dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("QuantityEndDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(), false);
            }
        }
        public virtual Nullable<DateTime> QuantityEndDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object data = Row["QuantityEndDate"];
					if (data == DBNull.Value)
						return default(Nullable<DateTime>);
					return QuantityEndDate;
				});
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
	                if (value.HasValue == false)
	                {
	                    Row["QuantityEndDate"] = DBNull.Value;
	                    return;
	                }
					QuantityEndDate = value.Value;
				});
            }
        }
        public virtual String QuantityUnits
        {
            get
            {
                return GetRowValue<String>("QuantityUnits", false);
            }
            set
            {
                SetRowValue<String>("QuantityUnits", value, false);
            }
        }
        /// <summary>
        /// Age bounds are stored as strings, defaulted to an empty string for new rows and checked
        /// by IsComplete. Their qualifier columns get no default and are not checked.
        /// </summary>
        public virtual String AgeMin
        {
            get
            {
                return GetRowValue<String>("AgeMin", true);
            }
            set
            {
                SetRowValue<String>("AgeMin", value, true);
            }
        }
        public virtual String AgeMinQualifier
        {
            get
            {
                return GetRowValue<String>("AgeMinQualifier", false);
            }
            set
            {
                SetRowValue<String>("AgeMinQualifier", value, false);
            }
        }
        public virtual String AgeMax
        {
            get
            {
                return GetRowValue<String>("AgeMax", true);
            }
            set
            {
                SetRowValue<String>("AgeMax", value, true);
            }
        }
        public virtual String AgeMaxQualifier
        {
            get
            {
                return GetRowValue<String>("AgeMaxQualifier", false);
            }
            set
            {
                SetRowValue<String>("AgeMaxQualifier", value, false);
            }
        }
        public virtual String GenderCode
        {
            get
            {
                return GetRowValue<String>("GenderCode", true);
            }
            set
            {
                SetRowValue<String>("GenderCode", value, true);
            }
        }
        public virtual String ResourceLinkType
        {
            get
            {
                return GetRowValue<String>("ResourceLinkType", false);
            }
            set
            {
                SetRowValue<String>("ResourceLinkType", value, false);
            }
        }
        /// <summary>
        /// Defaulted to an empty string for new rows and required by IsComplete.
        /// </summary>
        public virtual String URL
        {
            get
            {
                return GetRowValue<String>("URL", true);
            }
            set
            {
                SetRowValue<String>("URL", value, true);
            }
        }
        /// <summary>
        /// Uses the same UTC and local conversion as the other dates but has no nullable companion.
        /// IsComplete requires this column, and the constructor gives it no default, so a new row
        /// must have it set before it is complete.
        /// </summary>
        public virtual DateTime ListEffectiveDate
        {
            get
            {
                var localTime = GetRowValue<DateTime>("ListEffectiveDate", true);
                if (localTime != DateTime.MinValue)
                    return localTime.ToLocalTime();
                return localTime;
            }
            set
            {
                var dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("ListEffectiveDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// Guid column with no DBNull check in GetProperty. SetProperty stores Guid.Empty when it
        /// is given null.
        /// </summary>
        public virtual Guid FormularyTextMessageUid
        {
            get
            {
                return GetRowValue<Guid>("FormularyTextMessageUid", false);
            }
            set
            {
                SetRowValue<Guid>("FormularyTextMessageUid", value, false);
            }
        }
        /// <summary>
        /// Read and written as Int64, though the constructor seeds it with the int literal 1.
        /// </summary>
        public virtual Int64 ImportedVersion
        {
            get
            {
                return GetRowValue<Int64>("ImportedVersion", true);
            }
            set
            {
                SetRowValue<Int64>("ImportedVersion", value, true);
            }
        }
        /// <summary>
        /// Constructor seeds this with UtcNow for new rows. It follows the same local and UTC
        /// conversion as the other dates, but IsComplete does not check it.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                var localTime = GetRowValue<DateTime>("LastModifiedDate", true);
                if (localTime != DateTime.MinValue)
                    return localTime.ToLocalTime();
                return localTime;
            }
            set
            {
                var dateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// Guid column that the constructor does not seed. SetProperty maps null to Guid.Empty
        /// rather than to DBNull.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Navigation to the owning organisation, found from the FormularyCoverageOrgUid column
        /// through the relation registered in the constructor.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.FormularyCoverageOrg FormularyCoverageOrg
        {
            get
            {
                // Only the raw key is read under the read lock. The related object is resolved
                // after the lock has been released.
                object data = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return Row["FormularyCoverageOrgUid"];
				});
                // A DBNull key returns null without calling GetRelatedObject.
                if (data != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.FormularyCoverageOrg)GetRelatedObject("FormularyCoverageOrg", data);
                return null;
            }
            set
            {
                // Hands the related object to SetRelatedObject with the local and remote key
                // column names, which are both FormularyCoverageOrgUid.
                SetRelatedObject(value, "FormularyCoverageOrgUid", "FormularyCoverageOrgUid");
            }
        }

        /// <summary>
        /// Another way to reach the same organisation. It asks the context directly with
        /// LoadRules.Preferred instead of going through the registered relation, and it does the
        /// lookup inside the read lock. The setter is the same as in FormularyCoverageOrg.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.FormularyCoverageOrg FormularyCoverageOrgPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object data = Row["FormularyCoverageOrgUid"];
					if (data != DBNull.Value)
					{
						// If object already exists in cache then return it else get minimal object.
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.FormularyCoverageOrg>(data, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set
            {
                SetRelatedObject(value, "FormularyCoverageOrgUid", "FormularyCoverageOrgUid");
            }
        }

        #region EntityObject Members
        /// <summary>
        /// Reports whether a named column holds DBNull, inside a single read lock. The names are
        /// the property names, which here equal the column names.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "FormularyCoverageNDCUid" : return Row["FormularyCoverageNDCUid"] == DBNull.Value;
					case "FormularyCoverageOrgUid" : return Row["FormularyCoverageOrgUid"] == DBNull.Value;
					case "CoverageListType" : return Row["CoverageListType"] == DBNull.Value;
					case "NDC" : return Row["NDC"] == DBNull.Value;
					case "medid" : return Row["medid"] == DBNull.Value;
					case "TextMessageShort" : return Row["TextMessageShort"] == DBNull.Value;
					case "TextMessageLong" : return Row["TextMessageLong"] == DBNull.Value;
					case "TextMessageType" : return Row["TextMessageType"] == DBNull.Value;
					case "StepNDC" : return Row["StepNDC"] == DBNull.Value;
					case "StepQualifier" : return Row["StepQualifier"] == DBNull.Value;
					case "Step_medid" : return Row["Step_medid"] == DBNull.Value;
					case "StepClassID" : return Row["StepClassID"] == DBNull.Value;
					case "StepSubClassID" : return Row["StepSubClassID"] == DBNull.Value;
					case "StepNumberOfDrugsToTry" : return Row["StepNumberOfDrugsToTry"] == DBNull.Value;
					case "StepOrder" : return Row["StepOrder"] == DBNull.Value;
					case "StepDiagnosisCode" : return Row["StepDiagnosisCode"] == DBNull.Value;
					case "StepDiagnosisQualifier" : return Row["StepDiagnosisQualifier"] == DBNull.Value;
					case "QuantityMax" : return Row["QuantityMax"] == DBNull.Value;
					case "QuantityMaxQualifier" : return Row["QuantityMaxQualifier"] == DBNull.Value;
					case "QuantityTimePeriod" : return Row["QuantityTimePeriod"] == DBNull.Value;
					case "QuantityStartDate" : return Row["QuantityStartDate"] == DBNull.Value;
					case "QuantityEndDate" : return Row["QuantityEndDate"] == DBNull.Value;
					case "QuantityUnits" : return Row["QuantityUnits"] == DBNull.Value;
					case "AgeMin" : return Row["AgeMin"] == DBNull.Value;
					case "AgeMinQualifier" : return Row["AgeMinQualifier"] == DBNull.Value;
					case "AgeMax" : return Row["AgeMax"] == DBNull.Value;
					case "AgeMaxQualifier" : return Row["AgeMaxQualifier"] == DBNull.Value;
					case "GenderCode" : return Row["GenderCode"] == DBNull.Value;
					case "ResourceLinkType" : return Row["ResourceLinkType"] == DBNull.Value;
					case "URL" : return Row["URL"] == DBNull.Value;
					case "ListEffectiveDate" : return Row["ListEffectiveDate"] == DBNull.Value;
					case "FormularyTextMessageUid" : return Row["FormularyTextMessageUid"] == DBNull.Value;
					case "ImportedVersion" : return Row["ImportedVersion"] == DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
				}
				// A name that is not listed, including the relation name FormularyCoverageOrg,
				// returns false rather than throwing.
				return false;
			});
        }

        /// <summary>
        /// True only when all fifteen listed columns are non-null. Step, quantity period, date
        /// range, message type, qualifier, resource link and LastModified columns may stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // With its ten constructor defaults, a new row fails this check until
                // FormularyCoverageOrgUid, CoverageListType, NDC, medid and ListEffectiveDate are
                // all set, since each starts as DBNull.
                return Row["FormularyCoverageNDCUid"] != DBNull.Value && Row["FormularyCoverageOrgUid"] != DBNull.Value && Row["CoverageListType"] != DBNull.Value && Row["NDC"] != DBNull.Value && Row["medid"] != DBNull.Value && Row["TextMessageShort"] != DBNull.Value && Row["StepOrder"] != DBNull.Value && Row["QuantityMax"] != DBNull.Value && Row["QuantityMaxQualifier"] != DBNull.Value && Row["AgeMin"] != DBNull.Value && Row["AgeMax"] != DBNull.Value && Row["GenderCode"] != DBNull.Value && Row["URL"] != DBNull.Value && Row["ListEffectiveDate"] != DBNull.Value && Row["ImportedVersion"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns a column value boxed as object, looked up by property name, so callers can work
        /// with the entity without knowing its type.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The Guid columns are returned through their typed getters with no DBNull check.
                // The other columns are checked first.
                case "FormularyCoverageNDCUid" : return FormularyCoverageNDCUid;						
                case "FormularyCoverageOrgUid" : return FormularyCoverageOrgUid;						
                // A DBNull column comes back as null, so callers receive either a boxed typed
                // value or null and never DBNull itself.
                case "CoverageListType" : if (this.Row["CoverageListType"] != DBNull.Value) return this.CoverageListType; else return null;						
                case "NDC" : if (this.Row["NDC"] != DBNull.Value) return this.NDC; else return null;						
                case "medid" : if (this.Row["medid"] != DBNull.Value) return this.medid; else return null;						
                case "TextMessageShort" : if (this.Row["TextMessageShort"] != DBNull.Value) return this.TextMessageShort; else return null;						
                case "TextMessageLong" : if (this.Row["TextMessageLong"] != DBNull.Value) return this.TextMessageLong; else return null;						
                case "TextMessageType" : if (this.Row["TextMessageType"] != DBNull.Value) return this.TextMessageType; else return null;						
                case "StepNDC" : if (this.Row["StepNDC"] != DBNull.Value) return this.StepNDC; else return null;						
                case "StepQualifier" : if (this.Row["StepQualifier"] != DBNull.Value) return this.StepQualifier; else return null;						
                case "Step_medid" : if (this.Row["Step_medid"] != DBNull.Value) return this.Step_medid; else return null;						
                case "StepClassID" : if (this.Row["StepClassID"] != DBNull.Value) return this.StepClassID; else return null;						
                case "StepSubClassID" : if (this.Row["StepSubClassID"] != DBNull.Value) return this.StepSubClassID; else return null;						
                case "StepNumberOfDrugsToTry" : if (this.Row["StepNumberOfDrugsToTry"] != DBNull.Value) return this.StepNumberOfDrugsToTry; else return null;						
                case "StepOrder" : if (this.Row["StepOrder"] != DBNull.Value) return this.StepOrder; else return null;						
                case "StepDiagnosisCode" : if (this.Row["StepDiagnosisCode"] != DBNull.Value) return this.StepDiagnosisCode; else return null;						
                case "StepDiagnosisQualifier" : if (this.Row["StepDiagnosisQualifier"] != DBNull.Value) return this.StepDiagnosisQualifier; else return null;						
                case "QuantityMax" : if (this.Row["QuantityMax"] != DBNull.Value) return this.QuantityMax; else return null;						
                case "QuantityMaxQualifier" : if (this.Row["QuantityMaxQualifier"] != DBNull.Value) return this.QuantityMaxQualifier; else return null;						
                case "QuantityTimePeriod" : if (this.Row["QuantityTimePeriod"] != DBNull.Value) return this.QuantityTimePeriod; else return null;						
                // Dates come back through the typed getters, so the boxed value is in local time.
                case "QuantityStartDate" : if (this.Row["QuantityStartDate"] != DBNull.Value) return this.QuantityStartDate; else return null;						
                case "QuantityEndDate" : if (this.Row["QuantityEndDate"] != DBNull.Value) return this.QuantityEndDate; else return null;						
                case "QuantityUnits" : if (this.Row["QuantityUnits"] != DBNull.Value) return this.QuantityUnits; else return null;						
                case "AgeMin" : if (this.Row["AgeMin"] != DBNull.Value) return this.AgeMin; else return null;						
                case "AgeMinQualifier" : if (this.Row["AgeMinQualifier"] != DBNull.Value) return this.AgeMinQualifier; else return null;						
                case "AgeMax" : if (this.Row["AgeMax"] != DBNull.Value) return this.AgeMax; else return null;						
                case "AgeMaxQualifier" : if (this.Row["AgeMaxQualifier"] != DBNull.Value) return this.AgeMaxQualifier; else return null;						
                case "GenderCode" : if (this.Row["GenderCode"] != DBNull.Value) return this.GenderCode; else return null;						
                case "ResourceLinkType" : if (this.Row["ResourceLinkType"] != DBNull.Value) return this.ResourceLinkType; else return null;						
                case "URL" : if (this.Row["URL"] != DBNull.Value) return this.URL; else return null;						
                case "ListEffectiveDate" : if (this.Row["ListEffectiveDate"] != DBNull.Value) return this.ListEffectiveDate; else return null;						
                case "FormularyTextMessageUid" : return FormularyTextMessageUid;						
                case "ImportedVersion" : if (this.Row["ImportedVersion"] != DBNull.Value) return this.ImportedVersion; else return null;						
                case "LastModifiedDate" : if (this.Row["LastModifiedDate"] != DBNull.Value) return this.LastModifiedDate; else return null;						
                case "LastModifiedByUid" : return LastModifiedByUid;						
                // The relation name returns the related organisation object, or null when the
                // foreign key is DBNull.
                case "FormularyCoverageOrg" : return this.FormularyCoverageOrg;
                // Names not handled here are passed to the base entity, so properties defined
                // higher up still resolve.
                default : return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a column by property name from an untyped value, converting it with
        /// Convert.ChangeType to the column's type before it goes through the typed setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        { 
            switch (propName)
            {
                // The Guid columns never receive DBNull from here. Null is stored as Guid.Empty,
                // and a non-Guid value fails the conversion.
                case "FormularyCoverageNDCUid" : this.FormularyCoverageNDCUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "FormularyCoverageOrgUid" : this.FormularyCoverageOrgUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                // For the other columns, null writes DBNull directly under the write lock and
                // bypasses the typed setter. Using break inside the if stops the conversion below
                // from running on a null value.
                case "CoverageListType" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["CoverageListType"] = DBNull.Value; }); break; }
                    this.CoverageListType = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "NDC" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["NDC"] = DBNull.Value; }); break; }
                    this.NDC = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "medid" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["medid"] = DBNull.Value; }); break; }
                    // Convert.ChangeType lets a string such as "42" be stored as the int 42. A
                    // string that is not a number throws FormatException, and the row is left
                    // unchanged.
                    this.medid = (int) Convert.ChangeType(value, typeof(int));
                    break;
                case "TextMessageShort" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["TextMessageShort"] = DBNull.Value; }); break; }
                    this.TextMessageShort = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "TextMessageLong" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["TextMessageLong"] = DBNull.Value; }); break; }
                    this.TextMessageLong = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "TextMessageType" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["TextMessageType"] = DBNull.Value; }); break; }
                    this.TextMessageType = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "StepNDC" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["StepNDC"] = DBNull.Value; }); break; }
                    this.StepNDC = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "StepQualifier" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["StepQualifier"] = DBNull.Value; }); break; }
                    this.StepQualifier = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "Step_medid" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Step_medid"] = DBNull.Value; }); break; }
                    this.Step_medid = (int) Convert.ChangeType(value, typeof(int));
                    break;
                case "StepClassID" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["StepClassID"] = DBNull.Value; }); break; }
                    this.StepClassID = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "StepSubClassID" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["StepSubClassID"] = DBNull.Value; }); break; }
                    this.StepSubClassID = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "StepNumberOfDrugsToTry" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["StepNumberOfDrugsToTry"] = DBNull.Value; }); break; }
                    // Values are converted to Int16 before storage. The boxed int 40000 overflows
                    // that range and throws OverflowException.
                    this.StepNumberOfDrugsToTry = (Int16) Convert.ChangeType(value, typeof(Int16));
                    break;
                case "StepOrder" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["StepOrder"] = DBNull.Value; }); break; }
                    this.StepOrder = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "StepDiagnosisCode" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["StepDiagnosisCode"] = DBNull.Value; }); break; }
                    this.StepDiagnosisCode = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "StepDiagnosisQualifier" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["StepDiagnosisQualifier"] = DBNull.Value; }); break; }
                    this.StepDiagnosisQualifier = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "QuantityMax" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["QuantityMax"] = DBNull.Value; }); break; }
                    this.QuantityMax = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "QuantityMaxQualifier" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["QuantityMaxQualifier"] = DBNull.Value; }); break; }
                    this.QuantityMaxQualifier = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "QuantityTimePeriod" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["QuantityTimePeriod"] = DBNull.Value; }); break; }
                    this.QuantityTimePeriod = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "QuantityStartDate" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["QuantityStartDate"] = DBNull.Value; }); break; }
                    // The incoming value is treated as local time and converted to UTC here. The
                    // typed setter then calls ToUniversalTime again on a value whose kind is
                    // already Utc, which leaves it unchanged.
                    var localtimeQuantityStartDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    this.QuantityStartDate = localtimeQuantityStartDate.ToUniversalTime();
                    break;
                case "QuantityEndDate" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["QuantityEndDate"] = DBNull.Value; }); break; }
                    var localtimeQuantityEndDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    this.QuantityEndDate = localtimeQuantityEndDate.ToUniversalTime();
                    break;
                case "QuantityUnits" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["QuantityUnits"] = DBNull.Value; }); break; }
                    this.QuantityUnits = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "AgeMin" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AgeMin"] = DBNull.Value; }); break; }
                    this.AgeMin = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "AgeMinQualifier" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AgeMinQualifier"] = DBNull.Value; }); break; }
                    this.AgeMinQualifier = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "AgeMax" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AgeMax"] = DBNull.Value; }); break; }
                    this.AgeMax = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "AgeMaxQualifier" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AgeMaxQualifier"] = DBNull.Value; }); break; }
                    this.AgeMaxQualifier = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "GenderCode" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["GenderCode"] = DBNull.Value; }); break; }
                    this.GenderCode = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "ResourceLinkType" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ResourceLinkType"] = DBNull.Value; }); break; }
                    this.ResourceLinkType = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "URL" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["URL"] = DBNull.Value; }); break; }
                    this.URL = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "ListEffectiveDate" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ListEffectiveDate"] = DBNull.Value; }); break; }
                    var localtimeListEffectiveDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    this.ListEffectiveDate = localtimeListEffectiveDate.ToUniversalTime();
                    break;
                // Same null-to-Guid.Empty mapping as the other Guid columns, so this name cannot
                // be cleared to DBNull through SetProperty.
                case "FormularyTextMessageUid" : this.FormularyTextMessageUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "ImportedVersion" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ImportedVersion"] = DBNull.Value; }); break; }
                    this.ImportedVersion = (Int64) Convert.ChangeType(value, typeof(Int64));
                    break;
                case "LastModifiedDate" : if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; }); break; }
                    var localtimeLastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    this.LastModifiedDate = localtimeLastModifiedDate.ToUniversalTime();
                    break;
                case "LastModifiedByUid" : this.LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                // Names this class does not handle go to the base SetProperty, which mirrors the
                // fallback in GetProperty.
                default : base.SetProperty(propName, value); break;
            }
        }
       
        #endregion
    }
}
