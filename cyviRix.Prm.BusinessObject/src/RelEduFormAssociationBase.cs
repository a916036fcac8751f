/*
 * Wraps one DataRow as a typed entity whose columns link an education form to an association and
 * carry patient criteria: smoker and weight flags, an age range, a gender, and a recurrence
 * interval with time units. The constructor seeds defaults into newly created rows under a
 * table-level write lock, then registers four child collections and five lookup relations. Typed
 * properties read and write columns through GetRowValue and SetRowValue; nullable twins and the
 * lookup properties add DBNull handling on top. GetProperty, SetProperty and IsDBNullValue give
 * access by column-name string and fall back to the base class for unknown names.
 * RelEduFormAssociationRelation wraps a collection of these entities and hands out read-only or
 * sorted copies of it.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class RelEduFormAssociationBase : EntityObject<RelEduFormAssociation> {
        /// <summary>
        /// Defaults are written only when IsCreated is true, so rows loaded from storage keep their
        /// stored DBNulls. Each default is written only if the column is still DBNull, so values
        /// the caller already put in the row survive. The relations are registered for every
        /// instance, new or loaded.
        /// </summary>
        public RelEduFormAssociationBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext) {
            if (IsCreated) {
                // The whole block of default writes runs inside one write lock keyed by the table
                // name, so the defaults are applied together rather than column by column.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if(Row["RelEduFormAssociationUid"] == DBNull.Value) {
                        Row["RelEduFormAssociationUid"] = Guid.NewGuid();
                    }
                    if(Row["Smoker"] == DBNull.Value) {
                        Row["Smoker"] = false;
                    }
                    if(Row["Underweight"] == DBNull.Value) {
                        Row["Underweight"] = false;
                    }
                    if(Row["Overweight"] == DBNull.Value) {
                        Row["Overweight"] = false;
                    }
                    if(Row["RecurrenceInterval"] == DBNull.Value) {
                        // RecurrenceInterval and UserDefined are Int16 columns, so the literals
                        // are cast to short to give the row a value of that type instead of an
                        // int.
                        Row["RecurrenceInterval"] = ((short)(0));
                    }
                    if(Row["UserDefined"] == DBNull.Value) {
                        Row["UserDefined"] = ((short)(1));
                    }
                    if(Row["LastModifiedDate"] == DBNull.Value) {
                        // The value goes straight into the row as UTC and bypasses the
                        // LastModifiedDate setter, which would call ToUniversalTime a second time.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // Each child relation is passed Rule.None and Rule.Cascade. These are the positions
            // that the constructor of RelEduFormAssociationRelation below names updateRule and
            // deleteRule. The object is stored in a readonly field and also registered through
            // AddRelation under the same name, so both paths reach the same instance.
            _RelEduFormCCSymptomRelEduFormAssociation = new RelEduFormCCSymptomRelation(this, "RelEduFormCCSymptomRelEduFormAssociation", Rule.None, Rule.Cascade);
            AddRelation<RelEduFormCCSymptom>("RelEduFormCCSymptomRelEduFormAssociation", EntityMap.GetRelationInfo("RelEduFormCCSymptomRelEduFormAssociation"), _RelEduFormCCSymptomRelEduFormAssociation);
            _RelEduFormDiagnosisRelEduFormAssociation = new RelEduFormDiagnosisRelation(this, "RelEduFormDiagnosisRelEduFormAssociation", Rule.None, Rule.Cascade);
            AddRelation<RelEduFormDiagnosis>("RelEduFormDiagnosisRelEduFormAssociation", EntityMap.GetRelationInfo("RelEduFormDiagnosisRelEduFormAssociation"), _RelEduFormDiagnosisRelEduFormAssociation);
            _RelEduFormObservationItemRelEduFormAssociation = new RelEduFormObservationItemRelation(this, "RelEduFormObservationItemRelEduFormAssociation", Rule.None, Rule.Cascade);
            AddRelation<RelEduFormObservationItem>("RelEduFormObservationItemRelEduFormAssociation", EntityMap.GetRelationInfo("RelEduFormObservationItemRelEduFormAssociation"), _RelEduFormObservationItemRelEduFormAssociation);
            _RelEduFormProcedureRelEduFormAssociation = new RelEduFormProcedureRelation(this, "RelEduFormProcedureRelEduFormAssociation", Rule.None, Rule.Cascade);
            AddRelation<RelEduFormProcedure>("RelEduFormProcedureRelEduFormAssociation", EntityMap.GetRelationInfo("RelEduFormProcedureRelEduFormAssociation"), _RelEduFormProcedureRelEduFormAssociation);
            // The lookup relations are registered by name only, with no relation object or rules.
            // The matching properties below resolve them from foreign-key columns.
            AddRelation("Gender", EntityMap.GetRelationInfo("Gender"));
            AddRelation("AgeTimeType", EntityMap.GetRelationInfo("AgeTimeType"));
            AddRelation("RecurTimeType", EntityMap.GetRelationInfo("RecurTimeType"));
            AddRelation("EduForm", EntityMap.GetRelationInfo("EduForm"));
            AddRelation("EduFormAssociation", EntityMap.GetRelationInfo("EduFormAssociation"));
        }
        #region Define Properties
        
        /// <summary>
        /// This setter and those of EduFormAssociationUid, EduFormUid, Smoker, Underweight,
        /// Overweight, UserDefined and LastModifiedDate pass true as the last SetRowValue argument.
        /// Except for LastModifiedDate, these are exactly the columns that IsComplete requires.
        /// </summary>
        public virtual Guid RelEduFormAssociationUid{
            get {
                return GetRowValue<Guid>("RelEduFormAssociationUid", false);
            }
            set {
                SetRowValue<Guid>("RelEduFormAssociationUid", value, true);
            }
        }
        public virtual Guid EduFormAssociationUid{
            get {
                return GetRowValue<Guid>("EduFormAssociationUid", false);
            }
            set {
                SetRowValue<Guid>("EduFormAssociationUid", value, true);
            }
        }
        public virtual Guid EduFormUid{
            get {
                return GetRowValue<Guid>("EduFormUid", false);
            }
            set {
                SetRowValue<Guid>("EduFormUid", value, true);
            }
        }
        public virtual Boolean Smoker{
            get {
                return GetRowValue<Boolean>("Smoker", true);
            }
            set {
                SetRowValue<Boolean>("Smoker", value, true);
            }
        }
        public virtual Boolean Underweight{
            get {
                return GetRowValue<Boolean>("Underweight", true);
            }
            set {
                SetRowValue<Boolean>("Underweight", value, true);
            }
        }
        public virtual Boolean Overweight{
            get {
                return GetRowValue<Boolean>("Overweight", true);
            }
            set {
                SetRowValue<Boolean>("Overweight", value, true);
            }
        }
        /// <summary>
        /// This typed property cannot express a missing value. Use RecurrenceIntervalNull or
        /// IsDBNullValue to tell DBNull apart from a stored value.
        /// </summary>
        public virtual Int16 RecurrenceInterval{
            get {
                return GetRowValue<Int16>("RecurrenceInterval", false);
            }
            set {
                SetRowValue<Int16>("RecurrenceInterval", value, false);
            }
        }
        /// <summary>
        /// The getter checks the raw column under a read lock and returns null for DBNull;
        /// otherwise it defers to RecurrenceInterval. The setter writes DBNull for null and
        /// otherwise goes through the typed setter, so non-null writes take the same SetRowValue
        /// path.
        /// </summary>
        public virtual Int16? RecurrenceIntervalNull{
            get {
                object readValue;
                return Context.EntityObjectLock.PerformUsingReadLock<Int16?>(emap.TableName, () => {
                    readValue = Row["RecurrenceInterval"];
                    if (readValue == System.DBNull.Value) return null;
                    return RecurrenceInterval;
                });
            }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                        Row["RecurrenceInterval"] = System.DBNull.Value;
                    else
                        RecurrenceInterval = value.Value;
                });
            }
        }
        public virtual Guid RecurTimeTypeUid{
            get {
                return GetRowValue<Guid>("RecurTimeTypeUid", false);
            }
            set {
                SetRowValue<Guid>("RecurTimeTypeUid", value, false);
            }
        }
        public virtual Guid GenderUid{
            get {
                return GetRowValue<Guid>("GenderUid", false);
            }
            set {
                SetRowValue<Guid>("GenderUid", value, false);
            }
        }
        public virtual Int32 AgeFrom{
            get {
                return GetRowValue<Int32>("AgeFrom", false);
            }
            set {
                SetRowValue<Int32>("AgeFrom", value, false);
            }
        }
        /// <summary>
        /// Works like RecurrenceIntervalNull. For example, setting AgeFromNull = null stores
        /// DBNull, after which AgeFromNull returns null, IsDBNullValue("AgeFrom") is true and
        /// GetProperty("AgeFrom") returns null.
        /// </summary>
        public virtual Int32? AgeFromNull{
            get {
                object readValue;
                return Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () => {
                    readValue = Row["AgeFrom"];
                    if (readValue == System.DBNull.Value) return null;
                    return AgeFrom;
                });
            }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                        Row["AgeFrom"] = System.DBNull.Value;
                    else
                        AgeFrom = value.Value;
                });
            }
        }
        public virtual Int32 AgeTo{
            get {
                return GetRowValue<Int32>("AgeTo", false);
            }
            set {
                SetRowValue<Int32>("AgeTo", value, false);
            }
        }
        /// <summary>
        /// Same null handling as AgeFromNull, applied to the upper end of the age range.
        /// </summary>
        public virtual Int32? AgeToNull{
            get {
                object readValue;
                return Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () => {
                    readValue = Row["AgeTo"];
                    if (readValue == System.DBNull.Value) return null;
                    return AgeTo;
                });
            }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null)
                        Row["AgeTo"] = System.DBNull.Value;
                    else
                        AgeTo = value.Value;
                });
            }
        }
        public virtual Guid AgeTimeTypeUid{
            get {
                return GetRowValue<Guid>("AgeTimeTypeUid", false);
            }
            set {
                SetRowValue<Guid>("AgeTimeTypeUid", value, false);
            }
        }
        /// <summary>
        /// UserDefined is seeded with 1 for new rows, and IsComplete requires it to be non-null.
        /// </summary>
        public virtual Int16 UserDefined{
            get {
                return GetRowValue<Int16>("UserDefined", true);
            }
            set {
                SetRowValue<Int16>("UserDefined", value, true);
            }
        }
        public virtual Guid LastModifiedByUid{
            get {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        /// The column holds UTC, and the getter converts to local time. For example, a stored 08:00
        /// UTC reads back as 10:00 on a machine at UTC+2. DateTime.MinValue is passed through
        /// without conversion in both directions.
        /// </summary>
        public virtual DateTime LastModifiedDate{
            get {
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
                if (val == DateTime.MinValue) return val;
                else return val.ToLocalTime();
            }
            set {
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats a value whose Kind is Local or Unspecified as local time
                // and shifts it; a value already of Kind Utc is stored unchanged.
                SetRowValue<DateTime>("LastModifiedDate", val==DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
        /// <summary>
        /// The read lock covers only reading the foreign key. GetRelatedObject then resolves it by
        /// the name "ListGender" outside the lock. A DBNull key yields null.
        /// </summary>
        public virtual ListGender Gender{
            get {
                object val = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => {return Row["GenderUid"];});
                if (val != System.DBNull.Value) {
                    return (ListGender)GetRelatedObject("ListGender", val);
                }
                return null;
            }
            set { 
                // The second argument names this row's foreign-key column and the third the key
                // column on the related object. Here both are GenderUid.
                SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }
        /// <summary>
        /// Reads the key and resolves it through Context.GetObjectFromTable, with both steps inside
        /// a single read lock. The setter is the same as Gender's.
        /// </summary>
        public virtual ListGender GenderPreferred{
            get {
                return Context.EntityObjectLock.PerformUsingReadLock<ListGender>(emap.TableName, () =>{
                    object val = Row["GenderUid"];
                    if (val != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListGender>(val);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }
        /// <summary>
        /// AgeTimeType and RecurTimeType both resolve to ListTimeType, but each reads its own
        /// foreign-key column.
        /// </summary>
        public virtual ListTimeType AgeTimeType{
            get {
                object val = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => {return Row["AgeTimeTypeUid"];});
                if (val != System.DBNull.Value) {
                    return (ListTimeType)GetRelatedObject("ListTimeType", val);
                }
                return null;
            }
            set { 
                // The local column AgeTimeTypeUid is matched to TimeTypeUid on the related object,
                // so the names differ across the link.
                SetRelatedObject(value, "AgeTimeTypeUid", "TimeTypeUid");
            }
        }
        /// <summary>
        /// Same lookup as AgeTimeType, but the key is resolved through GetObjectFromTable inside
        /// the read lock.
        /// </summary>
        public virtual ListTimeType AgeTimeTypePreferred{
            get {
                return Context.EntityObjectLock.PerformUsingReadLock<ListTimeType>(emap.TableName, () =>{
                    object val = Row["AgeTimeTypeUid"];
                    if (val != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListTimeType>(val);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "AgeTimeTypeUid", "TimeTypeUid");
            }
        }
        /// <summary>
        /// Resolves the recurrence time unit from RecurTimeTypeUid using the same pattern as
        /// AgeTimeType.
        /// </summary>
        public virtual ListTimeType RecurTimeType{
            get {
                object val = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => {return Row["RecurTimeTypeUid"];});
                if (val != System.DBNull.Value) {
                    return (ListTimeType)GetRelatedObject("ListTimeType", val);
                }
                return null;
            }
            set { 
                // RecurTimeTypeUid is linked to the related object's TimeTypeUid column.
                SetRelatedObject(value, "RecurTimeTypeUid", "TimeTypeUid");
            }
        }
        /// <summary>
        /// Same lookup as RecurTimeType, but resolved under the read lock through
        /// GetObjectFromTable.
        /// </summary>
        public virtual ListTimeType RecurTimeTypePreferred{
            get {
                return Context.EntityObjectLock.PerformUsingReadLock<ListTimeType>(emap.TableName, () =>{
                    object val = Row["RecurTimeTypeUid"];
                    if (val != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListTimeType>(val);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "RecurTimeTypeUid", "TimeTypeUid");
            }
        }
        /// <summary>
        /// Resolves the education form from EduFormUid and returns null when the column is DBNull.
        /// </summary>
        public virtual ListEduForm EduForm{
            get {
                object val = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => {return Row["EduFormUid"];});
                if (val != System.DBNull.Value) {
                    return (ListEduForm)GetRelatedObject("ListEduForm", val);
                }
                return null;
            }
            set { 
                SetRelatedObject(value, "EduFormUid", "EduFormUid");
            }
        }
        /// <summary>
        /// Same lookup as EduForm, but resolved inside the read lock through GetObjectFromTable.
        /// </summary>
        public virtual ListEduForm EduFormPreferred{
            get {
                return Context.EntityObjectLock.PerformUsingReadLock<ListEduForm>(emap.TableName, () =>{
                    object val = Row["EduFormUid"];
                    if (val != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListEduForm>(val);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "EduFormUid", "EduFormUid");
            }
        }
        /// <summary>
        /// Resolves the parent association from EduFormAssociationUid. This column is required by
        /// IsComplete.
        /// </summary>
        public virtual ListEduFormAssociation EduFormAssociation{
            get {
                object val = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => {return Row["EduFormAssociationUid"];});
                if (val != System.DBNull.Value) {
                    return (ListEduFormAssociation)GetRelatedObject("ListEduFormAssociation", val);
                }
                return null;
            }
            set { 
                SetRelatedObject(value, "EduFormAssociationUid", "EduFormAssociationUid");
            }
        }
        /// <summary>
        /// Same lookup as EduFormAssociation, but resolved inside the read lock through
        /// GetObjectFromTable.
        /// </summary>
        public virtual ListEduFormAssociation EduFormAssociationPreferred{
            get {
                return Context.EntityObjectLock.PerformUsingReadLock<ListEduFormAssociation>(emap.TableName, () =>{
                    object val = Row["EduFormAssociationUid"];
                    if (val != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListEduFormAssociation>(val);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "EduFormAssociationUid", "EduFormAssociationUid");
            }
        }

        /// <summary>
        /// Each relation field is assigned once in the constructor. Its getter returns that same
        /// instance every time and never creates a new one.
        /// </summary>
        private readonly RelEduFormCCSymptomRelation _RelEduFormCCSymptomRelEduFormAssociation;
        public RelEduFormCCSymptomRelation RelEduFormCCSymptomRelEduFormAssociation{get{ return _RelEduFormCCSymptomRelEduFormAssociation; } }
        private readonly RelEduFormDiagnosisRelation _RelEduFormDiagnosisRelEduFormAssociation;
        public RelEduFormDiagnosisRelation RelEduFormDiagnosisRelEduFormAssociation{get{ return _RelEduFormDiagnosisRelEduFormAssociation; } }
        private readonly RelEduFormObservationItemRelation _RelEduFormObservationItemRelEduFormAssociation;
        public RelEduFormObservationItemRelation RelEduFormObservationItemRelEduFormAssociation{get{ return _RelEduFormObservationItemRelEduFormAssociation; } }
        private readonly RelEduFormProcedureRelation _RelEduFormProcedureRelEduFormAssociation;
        public RelEduFormProcedureRelation RelEduFormProcedureRelEduFormAssociation{get{ return _RelEduFormProcedureRelEduFormAssociation; } }
        #endregion
        
        /// <summary>
        /// Answers for column names only, using the raw row under a read lock. Any other name
        /// returns false rather than throwing, so a misspelled column or a relation name such as
        /// "Gender" reads as not null.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
                switch (propName) {
                    case "RelEduFormAssociationUid": return Row["RelEduFormAssociationUid"] == DBNull.Value;
                    case "EduFormAssociationUid": return Row["EduFormAssociationUid"] == DBNull.Value;
                    case "EduFormUid": return Row["EduFormUid"] == DBNull.Value;
                    case "Smoker": return Row["Smoker"] == DBNull.Value;
                    case "Underweight": return Row["Underweight"] == DBNull.Value;
                    case "Overweight": return Row["Overweight"] == DBNull.Value;
                    case "RecurrenceInterval": return Row["RecurrenceInterval"] == DBNull.Value;
                    case "RecurTimeTypeUid": return Row["RecurTimeTypeUid"] == DBNull.Value;
                    case "GenderUid": return Row["GenderUid"] == DBNull.Value;
                    case "AgeFrom": return Row["AgeFrom"] == DBNull.Value;
                    case "AgeTo": return Row["AgeTo"] == DBNull.Value;
                    case "AgeTimeTypeUid": return Row["AgeTimeTypeUid"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                default:
                    return false;
                }
            }); 
        }
        
        /// <summary>
        /// True only when all seven listed columns are non-null. A freshly created row gets
        /// defaults for the UID, the three flags and UserDefined, but EduFormAssociationUid and
        /// EduFormUid start as DBNull. So IsComplete stays false until both are set.
        /// RecurrenceInterval and LastModifiedDate are not required.
        /// </summary>
        public override bool IsComplete {
            get {
                return
                Row["RelEduFormAssociationUid"] != DBNull.Value &&
                Row["EduFormAssociationUid"] != DBNull.Value &&
                Row["EduFormUid"] != DBNull.Value &&
                Row["Smoker"] != DBNull.Value &&
                Row["Underweight"] != DBNull.Value &&
                Row["Overweight"] != DBNull.Value &&
                Row["UserDefined"] != DBNull.Value;
            }
        }
        
        /// <summary>
        /// Value-type columns return null for DBNull and the boxed value otherwise. Guid columns
        /// return the typed getter's result without a DBNull check. Relation names return the
        /// resolved lookup object, and any other name goes to the base class.
        /// </summary>
        public override object GetProperty(String propName) {
            switch(propName) {
                case "RelEduFormAssociationUid": return RelEduFormAssociationUid;
                case "EduFormAssociationUid": return EduFormAssociationUid;
                case "EduFormUid": return EduFormUid;
                case "Smoker": return Row["Smoker"] == DBNull.Value ? null : (object) Smoker;
                case "Underweight": return Row["Underweight"] == DBNull.Value ? null : (object) Underweight;
                case "Overweight": return Row["Overweight"] == DBNull.Value ? null : (object) Overweight;
                case "RecurrenceInterval": return Row["RecurrenceInterval"] == DBNull.Value ? null : (object) RecurrenceInterval;
                case "RecurTimeTypeUid": return RecurTimeTypeUid;
                case "GenderUid": return GenderUid;
                case "AgeFrom": return Row["AgeFrom"] == DBNull.Value ? null : (object) AgeFrom;
                case "AgeTo": return Row["AgeTo"] == DBNull.Value ? null : (object) AgeTo;
                case "AgeTimeTypeUid": return AgeTimeTypeUid;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                // This returns the local-time value produced by the LastModifiedDate getter, not
                // the stored UTC value.
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
                case "Gender": return Gender;
                case "AgeTimeType": return AgeTimeType;
                case "RecurTimeType": return RecurTimeType;
                case "EduForm": return EduForm;
                case "EduFormAssociation": return EduFormAssociation;
                default: return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Setting a value-type column to null writes DBNull under the write lock. Setting a Guid
        /// column to null substitutes Guid.Empty, so those columns never receive DBNull through
        /// this method. Non-null values go through Convert.ChangeType. For example, the string
        /// "true" becomes true for Smoker, and int 5 becomes short 5 for RecurrenceInterval.
        /// </summary>
        public override void SetProperty(String propName, Object value) {
            switch(propName) {
                // Convert.ChangeType returns a Guid argument as-is. A string argument is not
                // parsed and causes an InvalidCastException.
                case "RelEduFormAssociationUid": RelEduFormAssociationUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
                case "EduFormAssociationUid": EduFormAssociationUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
                case "EduFormUid": EduFormUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
                case "Smoker": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Smoker"] = DBNull.Value); 
                    else Smoker = (Boolean)Convert.ChangeType(value, typeof(Boolean)); 
                    break;
                case "Underweight": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Underweight"] = DBNull.Value); 
                    else Underweight = (Boolean)Convert.ChangeType(value, typeof(Boolean)); 
                    break;
                case "Overweight": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Overweight"] = DBNull.Value); 
                    else Overweight = (Boolean)Convert.ChangeType(value, typeof(Boolean)); 
                    break;
                // Conversion to Int16 throws OverflowException for values outside -32768 to 32767.
                // For example, 40000 fails before anything is written.
                case "RecurrenceInterval": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RecurrenceInterval"] = DBNull.Value); 
                    else RecurrenceInterval = (Int16)Convert.ChangeType(value, typeof(Int16)); 
                    break;
                case "RecurTimeTypeUid": RecurTimeTypeUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
                case "GenderUid": GenderUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
                case "AgeFrom": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AgeFrom"] = DBNull.Value); 
                    else AgeFrom = (Int32)Convert.ChangeType(value, typeof(Int32)); 
                    break;
                case "AgeTo": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AgeTo"] = DBNull.Value); 
                    else AgeTo = (Int32)Convert.ChangeType(value, typeof(Int32)); 
                    break;
                case "AgeTimeTypeUid": AgeTimeTypeUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
                case "UserDefined": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); 
                    else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); 
                    break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid)); break;
                // A non-null value passes through the LastModifiedDate setter and is therefore
                // converted to UTC before storage.
                case "LastModifiedDate": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); 
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
                    break;
                // Names not handled here, including the child relation names, are forwarded to the
                // base class implementation.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
    /// <summary>
    /// Typed relation collection of RelEduFormAssociation entities, exposing helpers that return
    /// new lists.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelEduFormAssociationRelation : ObjectRelationBase<RelEduFormAssociation> {
        #region Constructors
        public RelEduFormAssociationRelation(IEntityObject eo, string aRelation):base(eo,aRelation) {
        }
        /// <summary>
        /// The update and delete rules are passed straight to the base class. The four-argument
        /// constructors of the child relations built in RelEduFormAssociationBase use this
        /// parameter order.
        /// </summary>
        public RelEduFormAssociationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo,aRelation, updateRule, deleteRule) {
        }
        #endregion
        #region Helper Methods
        /// <summary>
        /// Builds a fresh list through the entity map factory and copies the current members into
        /// it as read-only. Later changes to the relation do not change the returned list.
        /// </summary>
        public IEntityObjectList<RelEduFormAssociation> GetReadOnlyList() {
            IEntityObjectList<RelEduFormAssociation> newList = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormAssociation>();
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }
        /// <summary>
        /// Returns a new list sorted by one named property in the given direction. The relation's
        /// own order is left unchanged.
        /// </summary>
        public IEntityObjectList<RelEduFormAssociation> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<RelEduFormAssociation> newList = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormAssociation>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }
        /// <summary>
        /// Multi-property variant of GetSortedList; the names are passed to the base sort in array
        /// order.
        /// </summary>
        public IEntityObjectList<RelEduFormAssociation> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<RelEduFormAssociation> newList = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormAssociation>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }
        /// <summary>
        /// Sorts the copy with a caller-supplied comparer instead of property names.
        /// </summary>
        public IEntityObjectList<RelEduFormAssociation> GetSortedList(IComparer comparer) {
            IEntityObjectList<RelEduFormAssociation> newList = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormAssociation>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }
        /// <summary>
        /// Hides the base Find with the new keyword and casts its result to the typed list. The
        /// query is run by the base class.
        /// </summary>
        public new IEntityObjectList<RelEduFormAssociation> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<RelEduFormAssociation>)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
}
