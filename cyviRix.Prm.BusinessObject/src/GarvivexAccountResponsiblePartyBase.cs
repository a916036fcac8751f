using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Data.SqlTypes;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This is the domain object class that represents the GarvivexAccountResponsibleParty table.
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class GarvivexAccountResponsiblePartyBase : EntityObject<GarvivexAccountResponsibleParty>
    {

        #region Constructors

        /// <summary>
        /// Runs for every instance, whether loaded from the database or newly created. Only the
        /// default-value block is limited to new rows.
        /// </summary>
        public GarvivexAccountResponsiblePartyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			// Defaults are applied only to newly created rows, so a loaded row with a null column
			// keeps its null and is not silently rewritten.
			if (IsCreated)
			{
                // Initialize Default Values
                Context.EntityObjectLock.PerformUsingWriteLock(
                    emap.TableName,
                    () =>
                    {
                    // Each default is written only when the column is still DBNull, so a value
                    // already placed in the row before construction is kept.
                    if (Row["FamilySize"] == DBNull.Value)
                        Row["FamilySize"] = (short)0;
                    if (Row["MonthlyIncome"] == DBNull.Value)
                        Row["MonthlyIncome"] = (decimal)0;
                    // A new record starts as "no income", which matches the zero MonthlyIncome
                    // default above. Set both when recording a real income.
                    if (Row["NoIncome"] == DBNull.Value)
                        Row["NoIncome"] = (bool)true;
                    if (Row["NotFedSFQual"] == DBNull.Value)
                        Row["NotFedSFQual"] = (bool)false;
                    if (Row["RefusedFSMI"] == DBNull.Value)
                        Row["RefusedFSMI"] = (bool)false;
                    if (Row["UseSFClass"] == DBNull.Value)
                        Row["UseSFClass"] = (bool)false;
                    // The timestamp is stored in UTC. The LastModifiedDate property converts it to
                    // local time on read.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    });
			}

            // The owning AccountResponsibleParty relation uses Rule.None on update and
            // Rule.Cascade on delete. The other relations below are registered with the
            // framework's default rules.
            AddRelation("AccountResponsibleParty", EntityMap.GetRelationInfo("AccountResponsibleParty"), new ObjectRelationBase<AccountResponsibleParty>(this, "AccountResponsibleParty", Rule.None, Rule.Cascade));
            AddRelation("SFFormOfDeclaration", EntityMap.GetRelationInfo("SFFormOfDeclaration"));
            AddRelation("SFScheduleDetail", EntityMap.GetRelationInfo("SFScheduleDetail"));
            AddRelation("SFCorporation", EntityMap.GetRelationInfo("SFCorporation"));
            AddRelation("Person", EntityMap.GetRelationInfo("Person"));
        }

		#endregion

		#region Properties

        public virtual System.Guid AccountResponsiblePartyUid
        {
            get { return GetRowValue<System.Guid>("AccountResponsiblePartyUid",false); }
            set { SetRowValue<System.Guid>("AccountResponsiblePartyUid", value); }
        }

        public virtual System.Guid PersonUid
        {
            get { return GetRowValue<System.Guid>("PersonUid",false); }
            set { SetRowValue<System.Guid>("PersonUid", value, false); }
        }

        public virtual System.Int16 FamilySize
        {
            // Passing true lets this non-nullable column be read through the required-value path.
            // GetProperty checks for DBNull itself before calling this getter.
            get { return GetRowValue<System.Int16>("FamilySize", true); }
            set { SetRowValue<System.Int16>("FamilySize", value); }
        }

        public virtual System.Decimal MonthlyIncome
        {
            get { return GetRowValue<System.Decimal>("MonthlyIncome", true); }
            set { SetRowValue<System.Decimal>("MonthlyIncome", value); }
        }

        public virtual System.Boolean NoIncome
        {
            get { return GetRowValue<System.Boolean>("NoIncome", true); }
            set { SetRowValue<System.Boolean>("NoIncome", value); }
        }

        public virtual System.Guid SFCorporationUid
        {
            get { return GetRowValue<System.Guid>("SFCorporationUid",false); }
            set { SetRowValue<System.Guid>("SFCorporationUid", value, false); }
        }

        public virtual System.Guid SFScheduleDetailUid
        {
            get { return GetRowValue<System.Guid>("SFScheduleDetailUid",false); }
            set { SetRowValue<System.Guid>("SFScheduleDetailUid", value, false); }
        }

        public virtual System.Guid SFFormOfDeclarationUid
        {
            get { return GetRowValue<System.Guid>("SFFormOfDeclarationUid",false); }
            set { SetRowValue<System.Guid>("SFFormOfDeclarationUid", value, false); }
        }

        public virtual Neo.Core.NeoDate SFEffectiveDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("SFEffectiveDate",false); }
            // Only the DateTime inside the NeoDate is written to the row, not the wrapper object.
            set { SetRowValue<Neo.Core.NeoDate>("SFEffectiveDate", value.DateTime, false); }
        }

        public virtual System.Boolean NotFedSFQual
        {
            get { return GetRowValue<System.Boolean>("NotFedSFQual", true); }
            set { SetRowValue<System.Boolean>("NotFedSFQual", value); }
        }

        public virtual System.Boolean RefusedFSMI
        {
            get { return GetRowValue<System.Boolean>("RefusedFSMI", true); }
            set { SetRowValue<System.Boolean>("RefusedFSMI", value); }
        }

        public virtual System.Boolean UseSFClass
        {
            get { return GetRowValue<System.Boolean>("UseSFClass", true); }
            set { SetRowValue<System.Boolean>("UseSFClass", value); }
        }

        public virtual System.String SFNote
        {
            get { return GetRowValue<System.String>("SFNote",false); }
            set { SetRowValue<System.String>("SFNote", value, false); }
        }

        public virtual System.Int16 PayFrequency
        {
            // This column is nullable in the row. Use PayFrequencyNull when null has to be told
            // apart from a stored value.
            get { return GetRowValue<System.Int16>("PayFrequency",false); }
            set { SetRowValue<System.Int16>("PayFrequency", value, false); }
        }

        /// <summary>
        /// Nullable view of PayFrequency. A DBNull column reads as null, and assigning null writes
        /// DBNull rather than zero.
        /// </summary>
        public virtual System.Int16? PayFrequencyNull
        {
            get
            {
                // The read lock covers both the DBNull check and the typed read, so another writer
                // cannot clear the column between them.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(
                    emap.TableName, 
                    () =>
                    {
                        object oVal;
                        oVal =  Row["PayFrequency"];
                        if( oVal == DBNull.Value )
                            return null;
                        return PayFrequency;
                    });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                    emap.TableName,
                    () =>
                    {
                    // A non-null value is passed to the PayFrequency setter so it follows the same
                    // write path as a direct assignment.
                    if( value == null )
                        Row["PayFrequency"] = DBNull.Value;
                    else
                        PayFrequency = value.Value;
                    });
            }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC. DateTime.MinValue is returned unchanged because it marks an
                // unset value, and converting it to local time could move it outside the valid
                // range.
                DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
            set
            {
                // The value is converted back to UTC before it is stored. MinValue is stored
                // unchanged for the same reason as in the getter.
                DateTime localTime = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", localTime == DateTime.MinValue ? localTime : localTime.ToUniversalTime());
            }
        }


        #region AccountResponsibleParty

        /// <summary>
        ///  Get/Set related AccountResponsibleParty
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.AccountResponsibleParty AccountResponsibleParty
        {
            get
            {
                object oKey;
                // Only the key read needs the lock. The related object is resolved after the lock
                // is released.
                oKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AccountResponsiblePartyUid"]);
                // A DBNull foreign key means there is no related party, so null is returned
                // without a lookup.
                if (oKey != DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.AccountResponsibleParty)GetRelatedObject("AccountResponsibleParty", oKey);
                }
                
                return null;
            }
            set
            {
                SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
        }

        /// <summary>
        ///  Get/Set AccountResponsibleParty using PreferredLoad access
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.AccountResponsibleParty AccountResponsiblePartyPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName, () =>
                    {
                        // Unlike the plain getter, this lookup runs inside the read lock and asks
                        // the context to prefer a cached instance over a fresh load.
                        object oKey = Row["AccountResponsiblePartyUid"];
                        if (oKey != DBNull.Value)
                            return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.AccountResponsibleParty>(oKey, ObjectContext.LoadRules.Preferred);
                        else
                            return (cyviRix.Prm.BusinessObject.AccountResponsibleParty)null;
                    });
            }
            // Assigning through the Preferred property updates the same foreign key column as the
            // plain setter.
            set { SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"); }
        }

        #endregion
        

        #region SFFormOfDeclaration

        /// <summary>
        ///  Get/Set related SFFormOfDeclaration
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.GarvivexListSFFormOfDeclaration SFFormOfDeclaration
        {
            get
            {
                object oKey;
                oKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SFFormOfDeclarationUid"]);
                if (oKey != DBNull.Value)
                {
                    // The name passed to the lookup is the related entity's type name, not the
                    // name it was registered under in the constructor.
                    return (cyviRix.Prm.BusinessObject.GarvivexListSFFormOfDeclaration)GetRelatedObject("GarvivexListSFFormOfDeclaration", oKey);
                }
                
                return null;
            }
            set
            {
                SetRelatedObject(value, "SFFormOfDeclarationUid", "SFFormOfDeclarationUid");
            }
        }

        /// <summary>
        ///  Get/Set SFFormOfDeclaration using PreferredLoad access
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.GarvivexListSFFormOfDeclaration SFFormOfDeclarationPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName, () =>
                    {
                        object oKey = Row["SFFormOfDeclarationUid"];
                        if (oKey != DBNull.Value)
                            return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.GarvivexListSFFormOfDeclaration>(oKey, ObjectContext.LoadRules.Preferred);
                        else
                            return (cyviRix.Prm.BusinessObject.GarvivexListSFFormOfDeclaration)null;
                    });
            }
            set { SetRelatedObject(value, "SFFormOfDeclarationUid", "SFFormOfDeclarationUid"); }
        }

        #endregion


        #region SFScheduleDetail

        /// <summary>
        ///  Get/Set related SFScheduleDetail
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail SFScheduleDetail
        {
            get
            {
                object oKey;
                oKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SFScheduleDetailUid"]);
                if (oKey != DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail)GetRelatedObject("GarvivexListSFScheduleDetail", oKey);
                }
                
                return null;
            }
            set
            {
                SetRelatedObject(value, "SFScheduleDetailUid", "SFScheduleDetailUid");
            }
        }

        /// <summary>
        ///  Get/Set SFScheduleDetail using PreferredLoad access
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail SFScheduleDetailPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName, () =>
                    {
                        object oKey = Row["SFScheduleDetailUid"];
                        if (oKey != DBNull.Value)
                            return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail>(oKey, ObjectContext.LoadRules.Preferred);
                        else
                            return (cyviRix.Prm.BusinessObject.GarvivexListSFScheduleDetail)null;
                    });
            }
            set { SetRelatedObject(value, "SFScheduleDetailUid", "SFScheduleDetailUid"); }
        }

        #endregion


        #region SFCorporation

        /// <summary>
        ///  Get/Set related SFCorporation
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.InsuranceCarrier SFCorporation
        {
            get
            {
                object oKey;
                oKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SFCorporationUid"]);
                if (oKey != DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.InsuranceCarrier)GetRelatedObject("InsuranceCarrier", oKey);
                }
                
                return null;
            }
            set
            {
                // The key column is SFCorporationUid on this side and CorporationUid on the
                // InsuranceCarrier side.
                SetRelatedObject(value, "SFCorporationUid", "CorporationUid");
            }
        }

        /// <summary>
        ///  Get/Set SFCorporation using PreferredLoad access
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.InsuranceCarrier SFCorporationPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName, () =>
                    {
                        object oKey = Row["SFCorporationUid"];
                        if (oKey != DBNull.Value)
                            return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.InsuranceCarrier>(oKey, ObjectContext.LoadRules.Preferred);
                        else
                            return (cyviRix.Prm.BusinessObject.InsuranceCarrier)null;
                    });
            }
            // Uses the same column pair as the SFCorporation setter, so both properties write the
            // same key.
            set { SetRelatedObject(value, "SFCorporationUid", "CorporationUid"); }
        }

        #endregion

        
        #region Person

        /// <summary>
        ///  Get/Set related Person
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Person Person
        {
            get
            {
                object oKey;
                oKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PersonUid"]);
                if (oKey != DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.Person)GetRelatedObject("Person", oKey);
                }
                
                return null;
            }
            set
            {
                SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        /// <summary>
        ///  Get/Set Person using PreferredLoad access
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Person PersonPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName, () =>
                    {
                        object oKey = Row["PersonUid"];
                        if (oKey != DBNull.Value)
                            return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Person>(oKey, ObjectContext.LoadRules.Preferred);
                        else
                            return (cyviRix.Prm.BusinessObject.Person)null;
                    });
            }
            set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
        }

        #endregion



        /// <summary>
        /// Reports whether the named column holds DBNull. The read lock keeps the answer consistent
        /// with concurrent writers.
        /// </summary>
        public override Boolean IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName, 
                () =>
                {
                    switch( propName )
                    {
                        case "AccountResponsiblePartyUid":
                            return Row["AccountResponsiblePartyUid"] == DBNull.Value;
                        case "PersonUid":
                            return Row["PersonUid"] == DBNull.Value;
                        case "FamilySize":
                            return Row["FamilySize"] == DBNull.Value;
                        case "MonthlyIncome":
                            return Row["MonthlyIncome"] == DBNull.Value;
                        case "NoIncome":
                            return Row["NoIncome"] == DBNull.Value;
                        case "SFCorporationUid":
                            return Row["SFCorporationUid"] == DBNull.Value;
                        case "SFScheduleDetailUid":
                            return Row["SFScheduleDetailUid"] == DBNull.Value;
                        case "SFFormOfDeclarationUid":
                            return Row["SFFormOfDeclarationUid"] == DBNull.Value;
                        case "SFEffectiveDate":
                            return Row["SFEffectiveDate"] == DBNull.Value;
                        case "NotFedSFQual":
                            return Row["NotFedSFQual"] == DBNull.Value;
                        case "RefusedFSMI":
                            return Row["RefusedFSMI"] == DBNull.Value;
                        case "UseSFClass":
                            return Row["UseSFClass"] == DBNull.Value;
                        case "SFNote":
                            return Row["SFNote"] == DBNull.Value;
                        case "PayFrequency":
                            return Row["PayFrequency"] == DBNull.Value;
                        case "LastModifiedByUid":
                            return Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate":
                            return Row["LastModifiedDate"] == DBNull.Value;
                    }
                    // Names that are not columns of this table return false. They are not passed
                    // on to the base class.
                    return false;
                });
        }

        /// <summary>
        /// True only when every column that must hold a value is non-null. PersonUid, the SF link
        /// columns, SFEffectiveDate, SFNote, PayFrequency and the audit columns may still be null.
        /// This getter reads the row without taking the entity lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // The trailing true lets each required column be written as its own line ending in
                // &&.
                return
                    Row["AccountResponsiblePartyUid"] != DBNull.Value &&
                    Row["FamilySize"] != DBNull.Value &&
                    Row["MonthlyIncome"] != DBNull.Value &&
                    Row["NoIncome"] != DBNull.Value &&
                    Row["NotFedSFQual"] != DBNull.Value &&
                    Row["RefusedFSMI"] != DBNull.Value &&
                    Row["UseSFClass"] != DBNull.Value &&
                    true;
            }
        }

        #endregion

		#region Property Accessor

        /// <summary>
        /// Returns column values and related objects by name. Nullable columns give null for
        /// DBNull, the Guid columns always go through their typed getters, and unknown names go to
        /// the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch( propName )
            {
                case "AccountResponsiblePartyUid":
                    return AccountResponsiblePartyUid;
                case "PersonUid":
                    return PersonUid;
                case "FamilySize":
                    // The DBNull check comes first so a missing value comes back as null rather
                    // than going through the typed getter.
                    if (Row["FamilySize"] == DBNull.Value)
                        return null;
                    return FamilySize;
                case "MonthlyIncome":
                    if (Row["MonthlyIncome"] == DBNull.Value)
                        return null;
                    return MonthlyIncome;
                case "NoIncome":
                    if (Row["NoIncome"] == DBNull.Value)
                        return null;
                    return NoIncome;
                case "SFCorporationUid":
                    return SFCorporationUid;
                case "SFScheduleDetailUid":
                    return SFScheduleDetailUid;
                case "SFFormOfDeclarationUid":
                    return SFFormOfDeclarationUid;
                case "SFEffectiveDate":
                    if (Row["SFEffectiveDate"] == DBNull.Value)
                        return null;
                    return SFEffectiveDate;
                case "NotFedSFQual":
                    if (Row["NotFedSFQual"] == DBNull.Value)
                        return null;
                    return NotFedSFQual;
                case "RefusedFSMI":
                    if (Row["RefusedFSMI"] == DBNull.Value)
                        return null;
                    return RefusedFSMI;
                case "UseSFClass":
                    if (Row["UseSFClass"] == DBNull.Value)
                        return null;
                    return UseSFClass;
                case "SFNote":
                    if (Row["SFNote"] == DBNull.Value)
                        return null;
                    return SFNote;
                case "PayFrequency":
                    if (Row["PayFrequency"] == DBNull.Value)
                        return null;
                    return PayFrequency;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
				// Related objects resolve through the plain getters, not the Preferred ones, so
				// they follow GetRelatedObject's load rules.
				case "AccountResponsibleParty":
					return this.AccountResponsibleParty;
				case "SFFormOfDeclaration":
					return SFFormOfDeclaration;
				case "SFScheduleDetail":
					return SFScheduleDetail;
				case "SFCorporation":
					return SFCorporation;
				case "Person":
					return this.Person;
                default:
                    return base.GetProperty(propName);
            }
        }


        /// <summary>
        /// Sets a property on this object
        /// </summary>
        /// <param name="propName"></param>
        /// <param name="value"></param>
        public override void SetProperty(string propName, object value)
        {
            // Writes a value by name, converting it with Convert.ChangeType. A value that cannot
            // be converted throws from ChangeType before anything is written.
            switch( propName )
            {
                case "AccountResponsiblePartyUid":
                    // For Guid columns, null becomes Guid.Empty instead of DBNull.
                    AccountResponsiblePartyUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                case "PersonUid":
                    PersonUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                case "FamilySize":
                    // For nullable columns, null writes DBNull directly under the write lock. Any
                    // other value is converted and goes through the typed setter.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName, 
                            () => Row["FamilySize"] = DBNull.Value);
                    else
                        FamilySize = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    return;
                case "MonthlyIncome":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName, 
                            () => Row["MonthlyIncome"] = DBNull.Value);
                    else
                        MonthlyIncome = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
                    return;
                case "NoIncome":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName, 
                            () => Row["NoIncome"] = DBNull.Value);
                    else
                        NoIncome = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    return;
                case "SFCorporationUid":
                    SFCorporationUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                case "SFScheduleDetailUid":
                    SFScheduleDetailUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                case "SFFormOfDeclarationUid":
                    SFFormOfDeclarationUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                case "SFEffectiveDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName, 
                            () => Row["SFEffectiveDate"] = DBNull.Value);
                    else
                        SFEffectiveDate = new Neo.Core.NeoDate(value);
                    return;
                case "NotFedSFQual":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName, 
                            () => Row["NotFedSFQual"] = DBNull.Value);
                    else
                        NotFedSFQual = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    return;
                case "RefusedFSMI":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName, 
                            () => Row["RefusedFSMI"] = DBNull.Value);
                    else
                        RefusedFSMI = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    return;
                case "UseSFClass":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName, 
                            () => Row["UseSFClass"] = DBNull.Value);
                    else
                        UseSFClass = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    return;
                case "SFNote":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName, 
                            () => Row["SFNote"] = DBNull.Value);
                    else
                        SFNote = (System.String)Convert.ChangeType(value, typeof(System.String));
                    return;
                case "PayFrequency":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName, 
                            () => Row["PayFrequency"] = DBNull.Value);
                    else
                        PayFrequency = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    return;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName, 
                            () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    return;
                default:
                    // Names not handled here, including the relation names that GetProperty
                    // accepts, are passed to the base class.
                    base.SetProperty(propName, value);
                    return;
            }
        }
        #endregion

    }
    /// <summary>
    /// Typed wrapper over a relation that yields GarvivexAccountResponsibleParty lists instead of
    /// untyped ones.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexAccountResponsiblePartyRelation : ObjectRelationBase<GarvivexAccountResponsibleParty>
    {
        #region Constructors

        public GarvivexAccountResponsiblePartyRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) { }
        public GarvivexAccountResponsiblePartyRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        #endregion

        /// <summary>
        /// Hides the base method so callers get a typed list. The list is a new copy, so later
        /// changes to the relation are not reflected in it.
        /// </summary>
        public new IEntityObjectList<GarvivexAccountResponsibleParty> GetReadOnlyList()
        {
            IEntityObjectList<GarvivexAccountResponsibleParty> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexAccountResponsibleParty>();
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Retrieves a sorted list of GarvivexAccountResponsibleParty entities for the relation.
        /// </summary>
        /// <param name="propName">Name of the property to sort on.</param>
        /// <param name="dir">Sort direction</param>
        /// <returns>List of GarvivexAccountResponsibleParty</returns>
        public IEntityObjectList<GarvivexAccountResponsibleParty> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<GarvivexAccountResponsibleParty> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexAccountResponsibleParty>();
            // The sort runs on a fresh copy, so the relation's own order is left as it is.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Retrieves a sorted list of GarvivexAccountResponsibleParty entities for the relation.
        /// </summary>
        /// <param name="propertyNames">List of properties to sort on.</param>
        /// <param name="dir">Sort direction</param>
        /// <returns>List of GarvivexAccountResponsibleParty</returns>
        public IEntityObjectList<GarvivexAccountResponsibleParty> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<GarvivexAccountResponsibleParty> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexAccountResponsibleParty>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Retrieves a sorted list of GarvivexAccountResponsibleParty entities for the relation.
        /// </summary>
        /// <param name="comparer">Comparer to use to sort the list.</param>
        /// <returns>List of GarvivexAccountResponsibleParty</returns>
        public IEntityObjectList<GarvivexAccountResponsibleParty> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<GarvivexAccountResponsibleParty> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexAccountResponsibleParty>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        

        /// <summary>
        /// Finds GarvivexAccountResponsibleParty from this relation using a set of rules definded in a formatted string
        /// </summary>
        /// <param name="qualifierFormat">The formatted qualifier string</param>
        /// <param name="parameters">The parameters will be replace do the format item markers</param>
        /// <returns>List of GarvivexAccountResponsibleParty</returns>
        /// <remarks>
        /// Format item markers are composed of directive pairs.
        /// <list type="bullet">
        ///      <item>???,??? is a format item marker</item>
        ///      <item>"???" is a string</item>
        ///      <item>??? is an int32</item>
        ///      <item>???.??? is a double</item>
        ///      <item>{0}  is a Look. You must provide a parameter of the Look Guid.</item>
        ///      <item>{0,EQ} is {0}.</item>
        ///      <item>{0,NE} is not {0}.</item>
        ///      <item>{0,LKE} is like "{0}%".</item>
        ///      <item>{0,NLK} is not like {0}%</item>
        ///      <item>{0,LK} is like {0} (eg. "%{0}%")</item>
        ///      <item>{0,BW} matches "{0}%"</item>
        ///      <item>{0,EW} matches "%{0}"</item>
        ///      <item>{0,GT} is greater than {0}</item>
        ///      <item>{0,GE} is greater than or equal too {0}</item>
        ///      <item>{0,LT} is less than {0}</item>
        ///      <item>{0,LE} is less than or equal too {0}</item>
        ///      <item>{0,IN} is in set {0}</item>
        ///      <item>{0,NI} is in set {0}</item>
        ///      <item>{0,BT} is between {0},{1}</item>
        ///      <item>{0,SD} is between {0}, available starting {0} ending {1}</item>
        ///      <item>{0,CURDT} will replace the marker with the current date./item>
        ///  </list>
        /// <para>Note: You can pass an OR character "|" between pairs that allows you to specify a clause in your filter with multiple options. For example {0, EQ | 1, EQ} will be expanded to {0 == {0} || 1 == {1}}</para>
        /// <para>Note: You can pass an AND character "&" between pairs that allows you to specify a clause in Your Filter with multiple options. For example {0, EQ & 1, EQ} will be expanded to {0 == {0} && 1 == {1}}</para>
        /// </remarks>
		public new IEntityObjectList<GarvivexAccountResponsibleParty> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast to the typed list interface.
			return (IEntityObjectList<GarvivexAccountResponsibleParty>)base.Find(qualifierFormat, parameters);
		}
    }

    [ExcludeFromCodeCoverage]
	public class GarvivexAccountResponsiblePartyFactory : ObjectFactoryTable<GarvivexAccountResponsibleParty>
	{
		#region Constructors

		public GarvivexAccountResponsiblePartyFactory( ObjectContext context ) : base( context )
		{
		}

		#endregion
		#region Methods
 
		/// <summary>
		/// Creates a new object with the given primary key. The constructor then fills in the
		/// defaults for a created row.
		/// </summary>
		public GarvivexAccountResponsibleParty CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}


		/// <summary>
		/// Despite its name, this reloads the object with this key through ReloadObject.
		/// </summary>
		public GarvivexAccountResponsibleParty ReplaceObject(System.Guid arg0)
		{
			// The key is passed as a one-element array because the base API accepts composite
			// keys.
			object[] keyBuilder = {
				arg0
			};
			return base.ReloadObject(keyBuilder);
		}

		public GarvivexAccountResponsibleParty FindObject(System.Guid arg0)
		{
			// The result is cast to the typed entity. Whatever the base returns for a key it does
			// not find is passed on as is.
			return (GarvivexAccountResponsibleParty)base.FindObject(new object[] {
				arg0
				});
		}
		/// <summary>
		/// Finds GarvivexAccountResponsibleParty using a set of rules defined in a Qualifier object
		/// </summary>
		/// <param name="q">The qualifier to use for the search.</param>
		/// <returns>List of GarvivexAccountResponsibleParty</returns>
		public IEntityObjectList<GarvivexAccountResponsibleParty> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Finds GarvivexAccountResponsibleParty using a set of rules definded in a formatted string
		/// </summary>
		/// <param name="qualifierFormat">The formatted qualifier string</param>
		/// <param name="parameters">The parameters will be replace do the format item markers</param>
		/// <returns>List of GarvivexAccountResponsibleParty</returns>
		/// <remarks>
		/// Format item markers are composed of directive pairs.
		/// <list type="bullet">
		///		<item>???,??? is a format item marker</item>
		///		<item>"???" is a string</item>
		///		<item>??? is an int32</item>
		///		<item>???.??? is a double</item>
		///		<item>{0}  is a Look. You must provide a parameter of the Look Guid.</item>
		///		<item>{0,EQ} is {0}.</item>
		///		<item>{0,NE} is not {0}.</item>
		///		<item>{0,LKE} is like "{0}%".</item>
		///		<item>{0,NLK} is not like {0}%</item>
		///		<item>{0,LK} is like {0} (eg. "%{0}%")</item>
		///		<item>{0,BW} matches "{0}%"</item>
		///		<item>{0,EW} matches "%{0}"</item>
		///		<item>{0,GT} is greater than {0}</item>
		///		<item>{0,GE} is greater than or equal too {0}</item>
		///		<item>{0,LT} is less than {0}</item>
		///		<item>{0,LE} is less than or equal too {0}</item>
		///		<item>{0,IN} is in set {0}</item>
		///		<item>{0,NI} is in set {0}</item>
		///		<item>{0,BT} is between {0},{1}</item>
		///		<item>{0,SD} is between {0}, available starting {0} ending {1}</item>
		///		<item>{0,CURDT} will replace the marker with the current date./item>
		///	</list>
		/// <para>Note: You can pass an OR character "|" between pairs that allows you to specify a clause in your filter with multiple options. For example {0, EQ | 1, EQ} will be expanded to {0 == {0} || 1 == {1}}</para>
		/// <para>Note: You can pass an AND character "&" between pairs that allows you to specify a clause in Your Filter with multiple options. For example {0, EQ & 1, EQ} will be expanded to {0 == {0} && 1 == {1}}</para>
		/// </remarks>
		public IEntityObjectList<GarvivexAccountResponsibleParty> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier first, so both Find
			// overloads run the same query path.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs a special SP that returns and fetches a set of columns to be included into the special "object list" EO. Each object added to the list must declare a custom method called "Fetch(DataRow)" that reads the fetched values in. The SP on the server MUST have FOR XML AUTO clause and return an <RootElement></RootElement> with EO tags. And child objects. Ex SELECT * FROM TableNameHere FOR XML AUTO, ELEMENTS XSINIL
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure to run</param>
		/// <param name="args">Parameters to pass through to the SP</param>
		/// <returns>One time, ad-hoc .InRole List - it cannot be called by any other way in the system to return this object type list.</returns>
		public IEntityObjectList<GarvivexAccountResponsibleParty> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result is cast to the typed list.
			return (IEntityObjectList<GarvivexAccountResponsibleParty>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Request to fetch all the root EO objects that this factory encapsulates from the database. This will run a real query against the live
		/// database - no requesting from the cache. THE ENTIRE DATABASE TABLE WILL BE RETREIVED, so wise use of this method is suggested.
		/// </summary>
		/// <returns>All the root EO objects that this factory encapsulates from the database</returns>
		public IEntityObjectList<GarvivexAccountResponsibleParty> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexAccountResponsibleParty>)base.FindAllObjects();
		}
							
		/// <summary>
		/// Calls a special SP that returns what the client needs as well as server side sync adjustments at the same time. The SP on the server MUST have FOR XML AUTO clause and return an <RootElement></RootElement> with EO tags. And child objects. Ex SELECT * FROM TableNameHere FOR XML AUTO, ELEMENTS XSINIL
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure to run</param>
		/// <param name="args">Parameters to pass through to the SP</param>
		/// <returns>One time, ad-hoc .InRole List - it cannot be called by any other way in the system to return this object type list.</returns>
		public IEntityObjectList<GarvivexAccountResponsibleParty> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes to the context directly rather than to the factory base.
			return (IEntityObjectList<GarvivexAccountResponsibleParty>)base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Finds GarvivexAccountResponsibleParty using a set of rules defined in a Qualifier object
		/// </summary>
		/// <param name="limit">A constraint on the number of result to return</param>
		/// <param name="qualifierFormat">The formatted qualifier string</param>
		/// <param name="parameters">The parameters will be replace do the format item markers</param>
		/// <returns>List of GarvivexAccountResponsibleParty</returns>
		public IEntityObjectList<GarvivexAccountResponsibleParty> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in Find. The limit is passed on to
			// FindWithLimit on the base factory.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexAccountResponsibleParty>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
