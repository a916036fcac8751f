/*
 * Wraps one DataRow as a ListDiagnosis entity. Typed properties read and write its columns through
 * GetRowValue and SetRowValue, and the string-keyed members IsDBNullValue, GetProperty and
 * SetProperty dispatch by column name to those same properties. A newly created row gets default
 * column values in the constructor, under a write lock keyed on emap.TableName. The same key
 * guards direct Row access in the nullable wrappers, the relation getters and the null branches of
 * SetProperty. DBNull surfaces as C# null only through the *Null properties and GetProperty, and
 * LastModifiedDate is held in UTC in the row but shown in local time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This file defines the base object for business object: ListDiagnosis 
    ///
    /// NOTE:
    /// * Do not make changes to this file. Use list_diagnosis.cs instead.
    /// * Method parameters and return types should never change, but the implementation may
    ///   change if a better implementation is found.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDiagnosisBase : Neo.Framework.EntityObject<ListDiagnosis>
    {
        /// <summary>
        /// Every instance registers the SnomedDescription relation at the end. Only an object whose
        /// IsCreated is true also gets defaults, and only for columns that are still DBNull, so
        /// values already placed in the row are kept.
        /// </summary>
        public ListDiagnosisBase(DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // When IsCreated is false the row is left exactly as given, nulls included, so such an
            // object can report IsComplete as false even though a new one starts with most
            // required columns filled.
            if (IsCreated)
            {
                // All nine checks and writes run inside one PerformUsingWriteLock call keyed on
                // emap.TableName, the same key the read paths below pass to PerformUsingReadLock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
            // Attribute: ListDiagnosis.DiagnosisUid. AttributeClass: NeoQLGeneratorTable
            if (Row["DiagnosisUid"] == DBNull.Value)
            {
                // A fresh random Guid is used unless the row already carries one; note that
                // SetProperty turns a null input for this column into Guid.Empty, not DBNull.
                Row["DiagnosisUid"] = Guid.NewGuid();
            }
            // Attribute: ListDiagnosis.Inactive. AttributeClass: NeoQLGeneratorTable
            if (Row["Inactive"] == DBNull.Value)
            {
                Row["Inactive"] = false;
            }
            // Attribute: ListDiagnosis.Specificity. AttributeClass: NeoQLGeneratorTable
            if (Row["Specificity"] == DBNull.Value)
            {
                // The literal "C" is only the starting value; Specificity is one of the nine
                // columns IsComplete requires, so this default helps a new object toward
                // completeness.
                Row["Specificity"] = "C";
            }
            // Attribute: ListDiagnosis.Complete. AttributeClass: NeoQLGeneratorTable
            if (Row["Complete"] == DBNull.Value)
            {
                Row["Complete"] = false;
            }
            // Attribute: ListDiagnosis.DSMAxis. AttributeClass: NeoQLGeneratorTable
            if (Row["DSMAxis"] == DBNull.Value)
            {
                // DSMAxis gets a default even though IsComplete does not require it.
                Row["DSMAxis"] = "Axis III";
            }
            // Attribute: ListDiagnosis.IncludeInPatientDiagnosis. AttributeClass: NeoQLGeneratorTable
            if (Row["IncludeInPatientDiagnosis"] == DBNull.Value)
            {
                Row["IncludeInPatientDiagnosis"] = true;
            }
            // Attribute: ListDiagnosis.ShortDescriptionChangedFromMaster. AttributeClass: NeoQLGeneratorTable
            if (Row["ShortDescriptionChangedFromMaster"] == DBNull.Value)
            {
                Row["ShortDescriptionChangedFromMaster"] = false;
            }
            // Attribute: ListDiagnosis.UserDefined. AttributeClass: NeoQLGeneratorTable
            if (Row["UserDefined"] == DBNull.Value)
            {
                // The UserDefined property reads this column back as Int16 (short), and
                // SetProperty converts input to Int16 before storing.
                Row["UserDefined"] = 1;
            }
            // Attribute: ListDiagnosis.LastModifiedDate. AttributeClass: NeoQLGeneratorTable
            if (Row["LastModifiedDate"] == DBNull.Value)
            {
                // Stored as UTC; the LastModifiedDate getter converts to local time, so a row
                // created at 08:00 UTC reads back as 10:00 on a UTC+2 machine.
                Row["LastModifiedDate"] = DateTime.UtcNow;
            }

                });
            }
            // Runs for created and existing objects alike; the relation info is looked up in the
            // entity map under the name SnomedDescription, the same name GetProperty answers for.
            AddRelation("SnomedDescription", base.EntityMap.GetRelationInfo("SnomedDescription"));
        }

        // Attribute: ListDiagnosis.DiagnosisUid
        public virtual System.Guid DiagnosisUid {
            // No DBNull check is made here; GetProperty returns this value directly for this
            // column, unlike most other columns.
            get { return GetRowValue<Guid>("DiagnosisUid", false);  }
            set { SetRowValue<Guid>("DiagnosisUid", value, true); }
        }

        // Attribute: ListDiagnosis.ExternalID
        public virtual string ExternalID {
            get { return GetRowValue<string>("ExternalID", false);  }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        // Attribute: ListDiagnosis.Inactive
        public virtual bool Inactive {
            get { return GetRowValue<Boolean>("Inactive", true);  }
            set { SetRowValue<Boolean>("Inactive", value, true); }
        }

        // Attribute: ListDiagnosis.DiagnosisCode9
        public virtual string DiagnosisCode9 {
            get { return GetRowValue<string>("DiagnosisCode9", false);  }
            set { SetRowValue<string>("DiagnosisCode9", value, false); }
        }

        // Attribute: ListDiagnosis.DiagnosisCode10
        public virtual string DiagnosisCode10 {
            get { return GetRowValue<string>("DiagnosisCode10", false);  }
            set { SetRowValue<string>("DiagnosisCode10", value, false); }
        }

        // Attribute: ListDiagnosis.Specificity
        public virtual string Specificity {
            get { return GetRowValue<string>("Specificity", true);  }
            set { SetRowValue<string>("Specificity", value, true); }
        }

        // Attribute: ListDiagnosis.HccCommunityFactors
        public virtual decimal HccCommunityFactors {
            // Non-nullable view of a column that may hold DBNull; use HccCommunityFactorsNull or
            // GetProperty when null must be told apart from a number.
            get { return GetRowValue<decimal>("HccCommunityFactors", false);  }
            set { SetRowValue<decimal>("HccCommunityFactors", value, false); }
        }

        //attribute:ListDiagnosis.HccCommunityFactors
        public virtual Nullable<decimal> HccCommunityFactorsNull
        {
            // Reads the raw cell under the read lock and returns null for DBNull; otherwise it
            // hands off to the HccCommunityFactors getter, so both views share one typed
            // conversion.
            get { 
            object v;
            return Context.EntityObjectLock.PerformUsingReadLock<Nullable<decimal>>(emap.TableName, () => {
                v = Row["HccCommunityFactors"];
                if (v == DBNull.Value)
                    return null;
                return HccCommunityFactors;
            });
            }
            set { 
                // null clears the column to DBNull; any other value goes through the
                // HccCommunityFactors setter, so 1.25m is stored as 1.25 by the same path a direct
                // assignment takes.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                        Row["HccCommunityFactors"] =  DBNull.Value;
                    else
                        HccCommunityFactors = value.Value;
                });
            }
        }
        // Attribute: ListDiagnosis.Complete
        public virtual bool Complete {
            get { return GetRowValue<Boolean>("Complete", true);  }
            set { SetRowValue<Boolean>("Complete", value, true); }
        }

        // Attribute: ListDiagnosis.MasterDiagnosisUid
        public virtual Guid MasterDiagnosisUid {
            get { return GetRowValue<Guid>("MasterDiagnosisUid", false);  }
            set { SetRowValue<Guid>("MasterDiagnosisUid", value, false); }
        }

        // Attribute: ListDiagnosis.ShortDescription
        public virtual string ShortDescription {
            get { return GetRowValue<string>("ShortDescription", true);  }
            set { SetRowValue<string>("ShortDescription", value, true); }
        }

        // Attribute: ListDiagnosis.LongDescription
        public virtual string LongDescription {
            get { return GetRowValue<string>("LongDescription", true);  }
            set { SetRowValue<string>("LongDescription", value, true); }
        }

        // Attribute: ListDiagnosis.Notes
        public virtual string Notes {
            get { return GetRowValue<string>("Notes", false);  }
            set { SetRowValue<string>("Notes", value, false); }
        }

        // Attribute: ListDiagnosis.SnomedConceptID
        public virtual string SnomedConceptID {
            get { return GetRowValue<string>("SnomedConceptID", false);  }
            set { SetRowValue<string>("SnomedConceptID", value, false); }
        }

        // Attribute: ListDiagnosis.SnomedDescriptionUid
        public virtual Guid SnomedDescriptionUid {
            // SnomedDescription and SnomedDescriptionPreferred both read this column as their
            // lookup key, so writing it directly changes which related description they return.
            get { return GetRowValue<Guid>("SnomedDescriptionUid", false);  }
            set { SetRowValue<Guid>("SnomedDescriptionUid", value, false); }
        }

        // Attribute: ListDiagnosis.EffectiveDate
        public virtual Neo.Core.NeoDate EffectiveDate {
            get { return GetRowValue<Neo.Core.NeoDate>("EffectiveDate", false);  }
            // The setter stores the DateTime carried by the NeoDate rather than the NeoDate
            // itself; SetProperty first builds the NeoDate from a raw value.
            set { SetRowValue<Neo.Core.NeoDate>("EffectiveDate", value.DateTime, false); }
        }

        // Attribute: ListDiagnosis.ExpirationDate
        public virtual Neo.Core.NeoDate ExpirationDate {
            get { return GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false);  }
            // Same storage rule as EffectiveDate: only value.DateTime is handed to SetRowValue.
            set { SetRowValue<Neo.Core.NeoDate>("ExpirationDate", value.DateTime, false); }
        }

        // Attribute: ListDiagnosis.DSMAxis
        public virtual string DSMAxis {
            get { return GetRowValue<string>("DSMAxis", false);  }
            set { SetRowValue<string>("DSMAxis", value, false); }
        }

        // Attribute: ListDiagnosis.IncludeInPatientDiagnosis
        public virtual bool IncludeInPatientDiagnosis {
            get { return GetRowValue<Boolean>("IncludeInPatientDiagnosis", true);  }
            set { SetRowValue<Boolean>("IncludeInPatientDiagnosis", value, true); }
        }

        // Attribute: ListDiagnosis.ShortDescriptionChangedFromMaster
        public virtual bool ShortDescriptionChangedFromMaster {
            get { return GetRowValue<Boolean>("ShortDescriptionChangedFromMaster", true);  }
            set { SetRowValue<Boolean>("ShortDescriptionChangedFromMaster", value, true); }
        }

        // Attribute: ListDiagnosis.UserDefined
        public virtual short UserDefined {
            get { return GetRowValue<Int16>("UserDefined", true);  }
            set { SetRowValue<Int16>("UserDefined", value, true); }
        }

        // Attribute: ListDiagnosis.LastModifiedByUid
        public virtual Guid LastModifiedByUid {
            get { return GetRowValue<Guid>("LastModifiedByUid", false);  }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        // Attribute: ListDiagnosis.LastModifiedDate
        public virtual System.DateTime LastModifiedDate {
            // DateTime.MinValue is treated as the sentinel for no date and returned unconverted;
            // any other stored value is taken as UTC and shifted to local time, so 15:00 stored
            // reads as 10:00 on a UTC-5 machine.
            get { var utcDate = (DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);  return utcDate != DateTime.MinValue ? utcDate.ToLocalTime() : utcDate; }
            // Convert.ChangeType to DateTime leaves a DateTime unchanged. ToUniversalTime treats
            // Local and Unspecified kinds as local time and leaves Utc kind as is, so 10:00 local
            // at UTC-5 is stored as 15:00. MinValue is stored untouched so the getter's sentinel
            // check still matches after a round trip.
            set { var tempDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));  SetRowValue<System.DateTime>("LastModifiedDate", tempDate != DateTime.MinValue ? tempDate.ToUniversalTime() : tempDate, true); }
        }

        // Attribute: ListDiagnosis.LexicalCode
        public virtual long LexicalCode {
            get { return GetRowValue<Int64>("LexicalCode", false);  }
            set { SetRowValue<Int64>("LexicalCode", value, false); }
        }

        //attribute:ListDiagnosis.LexicalCode
        public virtual Nullable<long> LexicalCodeNull
        {
            // Same pattern as HccCommunityFactorsNull: DBNull becomes null, otherwise the typed
            // LexicalCode getter supplies the value.
            get { 
            object v;
            return Context.EntityObjectLock.PerformUsingReadLock<Nullable<long>>(emap.TableName, () => {
                v = Row["LexicalCode"];
                if (v == DBNull.Value)
                    return null;
                return LexicalCode;
            });
            }
            set { 
                // null writes DBNull; a value such as 42 goes through the LexicalCode setter.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                        Row["LexicalCode"] =  DBNull.Value;
                    else
                        LexicalCode = value.Value;
                });
            }
        }
        // Attribute: ListDiagnosis.LexicalDescription
        public virtual string LexicalDescription {
            get { return GetRowValue<string>("LexicalDescription", false);  }
            set { SetRowValue<string>("LexicalDescription", value, false); }
        }

        // Attribute: ListDiagnosis.ParentLexicalCode
        public virtual long ParentLexicalCode {
            get { return GetRowValue<Int64>("ParentLexicalCode", false);  }
            set { SetRowValue<Int64>("ParentLexicalCode", value, false); }
        }

        //attribute:ListDiagnosis.ParentLexicalCode
        public virtual Nullable<long> ParentLexicalCodeNull
        {
            get { 
            object v;
            // Same read-lock pattern again: DBNull maps to null, anything else is read through
            // ParentLexicalCode.
            return Context.EntityObjectLock.PerformUsingReadLock<Nullable<long>>(emap.TableName, () => {
                v = Row["ParentLexicalCode"];
                if (v == DBNull.Value)
                    return null;
                return ParentLexicalCode;
            });
            }
            set { 
                // null clears the column; a value is forwarded to the ParentLexicalCode setter
                // inside the write lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                        Row["ParentLexicalCode"] =  DBNull.Value;
                    else
                        ParentLexicalCode = value.Value;
                });
            }
        }
        // Attribute: ListDiagnosis.SnomedDescription
        public virtual MasterSnomedDescription SnomedDescription {
            get {
                // Only the key read is locked; GetRelatedObject runs after the lock is released,
                // using the relation name MasterSnomedDescription and the raw key object.
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                     Row["SnomedDescriptionUid"]);
                // If the key is not null, then get the related object
                if (v != DBNull.Value)
                  return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", v);
                // A DBNull key means no related description, so null is returned without any
                // lookup.
                return null;
            }
            set
            {
                // Passes the local key column SnomedDescriptionUid and the related DescriptionUid
                // name to SetRelatedObject, the same pair the SnomedDescriptionPreferred setter
                // uses.
                SetRelatedObject(value, @"SnomedDescriptionUid", @"DescriptionUid");
            }
        }

        // Attribute: ListDiagnosis.SnomedDescriptionPreferred
        public virtual MasterSnomedDescription SnomedDescriptionPreferred {
            get { 
           // Unlike SnomedDescription, the lookup happens inside the read lock and goes straight
           // to Context.GetObjectFromTable with LoadRules.Preferred rather than through the
           // registered relation.
           return Context.EntityObjectLock.PerformUsingReadLock<MasterSnomedDescription>(emap.TableName, () => {
                object v = Row["SnomedDescriptionUid"];
                if (v != DBNull.Value)
                    return this.Context.GetObjectFromTable<MasterSnomedDescription>(v, Neo.Core.ObjectContext.LoadRules.Preferred);
                return null;
            });
            }
            set
            {
                // Identical to the SnomedDescription setter, so both properties write the same key
                // column.
                SetRelatedObject(value, @"SnomedDescriptionUid", @"DescriptionUid");
            }
        }



        /// <summary>
        /// Covers the 25 row columns only; any other name, including the SnomedDescription relation
        /// or a misspelling, yields false instead of deferring to the base class as GetProperty and
        /// SetProperty do.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs inside one read lock, so the check and the answer come from a
            // single read of the row.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName)
                {
                    case "DiagnosisUid": return Row["DiagnosisUid"] == DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "DiagnosisCode9": return Row["DiagnosisCode9"] == DBNull.Value;
                    case "DiagnosisCode10": return Row["DiagnosisCode10"] == DBNull.Value;
                    case "Specificity": return Row["Specificity"] == DBNull.Value;
                    case "HccCommunityFactors": return Row["HccCommunityFactors"] == DBNull.Value;
                    case "Complete": return Row["Complete"] == DBNull.Value;
                    case "MasterDiagnosisUid": return Row["MasterDiagnosisUid"] == DBNull.Value;
                    case "ShortDescription": return Row["ShortDescription"] == DBNull.Value;
                    case "LongDescription": return Row["LongDescription"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "SnomedConceptID": return Row["SnomedConceptID"] == DBNull.Value;
                    case "SnomedDescriptionUid": return Row["SnomedDescriptionUid"] == DBNull.Value;
                    case "EffectiveDate": return Row["EffectiveDate"] == DBNull.Value;
                    case "ExpirationDate": return Row["ExpirationDate"] == DBNull.Value;
                    case "DSMAxis": return Row["DSMAxis"] == DBNull.Value;
                    case "IncludeInPatientDiagnosis": return Row["IncludeInPatientDiagnosis"] == DBNull.Value;
                    case "ShortDescriptionChangedFromMaster": return Row["ShortDescriptionChangedFromMaster"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LexicalCode": return Row["LexicalCode"] == DBNull.Value;
                    case "LexicalDescription": return Row["LexicalDescription"] == DBNull.Value;
                    case "ParentLexicalCode": return Row["ParentLexicalCode"] == DBNull.Value;
                }
                return false;
            });
        }

        public override bool IsComplete
        {
            get
            {
                // Nine columns must be non-DBNull. The constructor fills seven of them on
                // creation, so a new object becomes complete once ShortDescription and
                // LongDescription are set, and setting either back to null through SetProperty
                // makes it incomplete again. The row is read here without the entity lock.
                return
                (Row["DiagnosisUid"] != DBNull.Value)
                && (Row["Inactive"] != DBNull.Value)
                && (Row["Specificity"] != DBNull.Value)
                && (Row["Complete"] != DBNull.Value)
                && (Row["ShortDescription"] != DBNull.Value)
                && (Row["LongDescription"] != DBNull.Value)
                && (Row["IncludeInPatientDiagnosis"] != DBNull.Value)
                && (Row["ShortDescriptionChangedFromMaster"] != DBNull.Value)
                && (Row["UserDefined"] != DBNull.Value)
                ;
            }
        }
        /// <summary>
        /// DBNull columns come back as null and others as boxed typed values, so a UserDefined of 1
        /// returns a boxed short. The four Guid columns (DiagnosisUid, MasterDiagnosisUid,
        /// SnomedDescriptionUid, LastModifiedByUid) skip the DBNull check and return the property
        /// value directly. Unknown names go to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "DiagnosisUid": return DiagnosisUid;
                case "ExternalID": if (Row["ExternalID"] == DBNull.Value) return null; else return ExternalID;
                case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; else return Inactive;
                case "DiagnosisCode9": if (Row["DiagnosisCode9"] == DBNull.Value) return null; else return DiagnosisCode9;
                case "DiagnosisCode10": if (Row["DiagnosisCode10"] == DBNull.Value) return null; else return DiagnosisCode10;
                case "Specificity": if (Row["Specificity"] == DBNull.Value) return null; else return Specificity;
                case "HccCommunityFactors": if (Row["HccCommunityFactors"] == DBNull.Value) return null; else return HccCommunityFactors;
                case "Complete": if (Row["Complete"] == DBNull.Value) return null; else return Complete;
                case "MasterDiagnosisUid": return MasterDiagnosisUid;
                case "ShortDescription": if (Row["ShortDescription"] == DBNull.Value) return null; else return ShortDescription;
                case "LongDescription": if (Row["LongDescription"] == DBNull.Value) return null; else return LongDescription;
                case "Notes": if (Row["Notes"] == DBNull.Value) return null; else return Notes;
                case "SnomedConceptID": if (Row["SnomedConceptID"] == DBNull.Value) return null; else return SnomedConceptID;
                case "SnomedDescriptionUid": return SnomedDescriptionUid;
                case "EffectiveDate": if (Row["EffectiveDate"] == DBNull.Value) return null; else return EffectiveDate;
                case "ExpirationDate": if (Row["ExpirationDate"] == DBNull.Value) return null; else return ExpirationDate;
                case "DSMAxis": if (Row["DSMAxis"] == DBNull.Value) return null; else return DSMAxis;
                case "IncludeInPatientDiagnosis": if (Row["IncludeInPatientDiagnosis"] == DBNull.Value) return null; else return IncludeInPatientDiagnosis;
                case "ShortDescriptionChangedFromMaster": if (Row["ShortDescriptionChangedFromMaster"] == DBNull.Value) return null; else return ShortDescriptionChangedFromMaster;
                case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; else return UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                // Returned in local time, because the LastModifiedDate getter converts the stored
                // UTC value.
                case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; else return LastModifiedDate;
                case "LexicalCode": if (Row["LexicalCode"] == DBNull.Value) return null; else return LexicalCode;
                case "LexicalDescription": if (Row["LexicalDescription"] == DBNull.Value) return null; else return LexicalDescription;
                case "ParentLexicalCode": if (Row["ParentLexicalCode"] == DBNull.Value) return null; else return ParentLexicalCode;
                // Returns the related MasterSnomedDescription, or null when the key column is
                // DBNull.
                case "SnomedDescription": return SnomedDescription;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Each known column is converted with Convert.ChangeType and assigned through its typed
        /// property, so the same setters apply as for direct assignment, UTC conversion included.
        /// For non-Guid columns a null value writes DBNull under the write lock instead.
        /// Convert.ChangeType turns "true" into true and 12 into 12, but throws FormatException for
        /// unparsable text such as "abc" to Boolean.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // null becomes Guid.Empty rather than DBNull. Guid is not IConvertible, so only a
                // value that already is a Guid passes Convert.ChangeType; a string in Guid form
                // throws InvalidCastException.
                case "DiagnosisUid": DiagnosisUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID = (String)Convert.ChangeType(value, typeof(String)); break;
                case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
                case "DiagnosisCode9": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DiagnosisCode9"] = DBNull.Value); else DiagnosisCode9 = (String)Convert.ChangeType(value, typeof(String)); break;
                case "DiagnosisCode10": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DiagnosisCode10"] = DBNull.Value); else DiagnosisCode10 = (String)Convert.ChangeType(value, typeof(String)); break;
                case "Specificity": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Specificity"] = DBNull.Value); else Specificity = (String)Convert.ChangeType(value, typeof(String)); break;
                case "HccCommunityFactors": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HccCommunityFactors"] = DBNull.Value); else HccCommunityFactors = (Decimal)Convert.ChangeType(value, typeof(Decimal)); break;
                case "Complete": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Complete"] = DBNull.Value); else Complete = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
                case "MasterDiagnosisUid": MasterDiagnosisUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "ShortDescription": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ShortDescription"] = DBNull.Value); else ShortDescription = (String)Convert.ChangeType(value, typeof(String)); break;
                case "LongDescription": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LongDescription"] = DBNull.Value); else LongDescription = (String)Convert.ChangeType(value, typeof(String)); break;
                case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (String)Convert.ChangeType(value, typeof(String)); break;
                case "SnomedConceptID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedConceptID"] = DBNull.Value); else SnomedConceptID = (String)Convert.ChangeType(value, typeof(String)); break;
                case "SnomedDescriptionUid": SnomedDescriptionUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                // The NeoDate is built straight from the raw value; the EffectiveDate setter then
                // stores its DateTime.
                case "EffectiveDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EffectiveDate"] = DBNull.Value); else EffectiveDate = new NeoDate(value); break;
                case "ExpirationDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExpirationDate"] = DBNull.Value); else ExpirationDate = new NeoDate(value); break;
                case "DSMAxis": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DSMAxis"] = DBNull.Value); else DSMAxis = (String)Convert.ChangeType(value, typeof(String)); break;
                case "IncludeInPatientDiagnosis": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IncludeInPatientDiagnosis"] = DBNull.Value); else IncludeInPatientDiagnosis = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
                case "ShortDescriptionChangedFromMaster": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ShortDescriptionChangedFromMaster"] = DBNull.Value); else ShortDescriptionChangedFromMaster = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
                // Int16 range applies, -32768 to 32767; an input such as 40000 throws
                // OverflowException from Convert.ChangeType before anything is written.
                case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                // Goes through the LastModifiedDate setter, so a local time is converted and
                // stored in UTC.
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                case "LexicalCode": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LexicalCode"] = DBNull.Value); else LexicalCode = (Int64)Convert.ChangeType(value, typeof(Int64)); break;
                case "LexicalDescription": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LexicalDescription"] = DBNull.Value); else LexicalDescription = (String)Convert.ChangeType(value, typeof(String)); break;
                case "ParentLexicalCode": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ParentLexicalCode"] = DBNull.Value); else ParentLexicalCode = (Int64)Convert.ChangeType(value, typeof(Int64)); break;
                // Names outside this switch, including the SnomedDescription relation, are handled
                // by base.SetProperty.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}
