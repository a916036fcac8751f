/*
 * Maps a user-defined-function database view that joins a patient's insurance plan to an account,
 * an account period and an account insurance record. Each row carries payer, plan, copay and
 * address details, all exposed as read-only values. The relation type gives owners typed read-only
 * and sorted copies of these rows. The factory finds rows by Guid key or query, and reloading a
 * row also needs the extra arguments for the view function. The entity base class reads each
 * column from its DataRow. It resolves three foreign keys to related objects, either through
 * registered relations or with a preferred-load lookup. It also answers the framework's null
 * checks, completeness check and lookups by property name. Most row reads, and every foreign-key
 * read, happen inside the context's per-table read lock, keyed by the map's table name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Use ViewAccountPersonInsurancePlanRelation to define relationships to ViewAccountPersonInsurancePlan.
/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewAccountPersonInsurancePlanRelation : ObjectRelationBase<ViewAccountPersonInsurancePlan>
    {
        /// <summary>
        /// Passes the owning entity and the relation name to the base relation. No update or delete
        /// rule is given here.
        /// </summary>
        public ViewAccountPersonInsurancePlanRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Overload that forwards explicit System.Data.Rule values for update and delete to the
        /// base relation.
        /// </summary>
        public ViewAccountPersonInsurancePlanRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

    /// <summary> Gets a list of ViewAccountPersonInsurancePlan as read-only.</summary>
        public IEntityObjectList<ViewAccountPersonInsurancePlan> GetReadOnlyList()
        {
            // The target list comes from the context's map factory so its concrete type matches
            // the registered map. It is then filled and made read-only, leaving the relation
            // itself unchanged.
            IEntityObjectList<ViewAccountPersonInsurancePlan> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPersonInsurancePlan>();
            CopyToListAndMakeReadOnly(newlist);
            return newlist;
        }
        /// <summary>
        /// Each GetSortedList overload copies into a new list and sorts that copy, by one property,
        /// by several properties in one direction, or by a comparer.
        /// </summary>
        public IEntityObjectList<ViewAccountPersonInsurancePlan> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewAccountPersonInsurancePlan> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPersonInsurancePlan>();
            CopyToListAndSort(newlist, propName, dir);
            return newlist;
        }
        public IEntityObjectList<ViewAccountPersonInsurancePlan> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewAccountPersonInsurancePlan> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPersonInsurancePlan>();
            CopyToListAndSort(newlist, propertyNames, dir);
            return newlist;
        }
        public IEntityObjectList<ViewAccountPersonInsurancePlan> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewAccountPersonInsurancePlan> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountPersonInsurancePlan>();
            CopyToListAndSort(newlist, comparer);
            return newlist;
        }

        public IEntityObjectList<ViewAccountPersonInsurancePlan> Find(string qualifierFormat, params object[] parameters)
        {
            // Narrows the base relation's untyped result. The cast throws if the returned list is
            // not the typed interface.
            return (IEntityObjectList<ViewAccountPersonInsurancePlan>)base.Find(qualifierFormat, parameters);
        }

    }

/// <summary>
/// Use the ViewAccountPersonInsurancePlanFactory to find ViewAccountPersonInsurancePlan objects.
/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewAccountPersonInsurancePlanFactory : ObjectFactoryUDFView<ViewAccountPersonInsurancePlan>
    {
        /// <summary>
        /// Derives from the UDF-view factory, so reloading a row, unlike finding one, also takes
        /// the arguments for the view's function.
        /// </summary>
        public ViewAccountPersonInsurancePlanFactory(ObjectContext context) : base(context)
        {
        }
        /// <summary>
        /// The function arguments go to ReloadObject separately from the one-element key array that
        /// holds the Guid.
        /// </summary>
        public ViewAccountPersonInsurancePlan ReplaceObject(Object[] eMapArgs, System.Guid arg0)
        {
            return (ViewAccountPersonInsurancePlan)ReloadObject(eMapArgs, new object[] { arg0 });
        }
        public ViewAccountPersonInsurancePlan FindObject(System.Guid arg0)
        {
          // Resolves to the inherited FindObject(object[]) and does not recurse, because an
          // object[] argument cannot convert to Guid. No function arguments are passed on this
          // path.
          return (ViewAccountPersonInsurancePlan)FindObject(new object[]{ arg0});
        }
        public Neo.Core.IEntityObjectList<ViewAccountPersonInsurancePlan> Find(Neo.Core.Qualifier q)
        {
            return (IEntityObjectList<ViewAccountPersonInsurancePlan>)base.Find(q);
        }
        public IEntityObjectList<ViewAccountPersonInsurancePlan> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Formats the qualifier from positional parameters and then runs the same query as
            // Find(Qualifier), casting the result.
            return (IEntityObjectList<ViewAccountPersonInsurancePlan>)base.Find(q);
        }
        public IEntityObjectList<ViewAccountPersonInsurancePlan> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the arguments in order. The cast throws if the
            // result is not a typed list.
            return (IEntityObjectList<ViewAccountPersonInsurancePlan>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ViewAccountPersonInsurancePlan> FindAllObjects()
        {
            return (IEntityObjectList<ViewAccountPersonInsurancePlan>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewAccountPersonInsurancePlan> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Uses the ObjectContext rather than this factory's own lookups, passing the procedure
            // name and arguments straight through.
            return (IEntityObjectList<ViewAccountPersonInsurancePlan>)Context.ReplaceEntityList(sSPName, args);
        }

    }

    /// <summary>
    /// Typed entity over one view row. Every column property is get-only and reads through
    /// GetRowValue by column name. Foreign keys are resolved either through relations registered in
    /// the constructor or through a direct preferred-load lookup. The framework queries the row
    /// through IsDBNullValue, IsComplete and GetProperty.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewAccountPersonInsurancePlanBase : EntityObject<ViewAccountPersonInsurancePlan>
{
    public ViewAccountPersonInsurancePlanBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
        if (IsCreated)
        {
        }
        // Registers the three relations by name against the map's relation info. Only
        // PersonInsurancePlan is given an explicit relation object, with Rule.None for update and
        // delete; the other two use the overload without one.
        AddRelation<PersonInsurancePlan>("PersonInsurancePlan",
            base.EntityMap.GetRelationInfo("PersonInsurancePlan"),
            new ObjectRelationBase<PersonInsurancePlan>(this, "PersonInsurancePlan", Rule.None, Rule.None));
        AddRelation("AccountPeriod",
            base.EntityMap.GetRelationInfo("AccountPeriod"));
        AddRelation("AccountInsurance",
            base.EntityMap.GetRelationInfo("AccountInsurance"));
    }
    /// <summary>
    /// Each scalar getter reads its column by name through GetRowValue. These names must match the
    /// column names used in IsDBNullValue, IsComplete and GetProperty.
    /// </summary>
    public virtual System.Guid PersonInsurancePlanUid
    {
        get
        {
            return GetRowValue<System.Guid>("PersonInsurancePlanUid");
        }
    }
    public virtual System.Guid PatientUid
    {
        get
        {
            return GetRowValue<System.Guid>("PatientUid");
        }
    }
    public virtual System.Guid AccountUid
    {
        get
        {
            return GetRowValue<System.Guid>("AccountUid");
        }
    }
    public virtual System.Guid AccountPeriodUid
    {
        get
        {
            return GetRowValue<System.Guid>("AccountPeriodUid");
        }
    }
    public virtual Neo.Core.NeoDate EffectiveDate
    {
        get
        {
            return GetRowValue<Neo.Core.NeoDate>("EffectiveDate");
        }
    }
    public virtual Neo.Core.NeoDate ExpirationDate
    {
        get
        {
            return GetRowValue<Neo.Core.NeoDate>("ExpirationDate");
        }
    }
    public virtual System.Guid AccountTypeUid
    {
        get
        {
            return GetRowValue<System.Guid>("AccountTypeUid");
        }
    }
    public virtual System.Guid PayorPlanSetUid
    {
        get
        {
            return GetRowValue<System.Guid>("PayorPlanSetUid");
        }
    }
    public virtual int DisplayOrder
    {
        get
        {
            return GetRowValue<int>("DisplayOrder", true);
        }
    }
    public virtual System.String Insured
    {
        get
        {
            return GetRowValue<System.String>("Insured");
        }
    }
    public virtual System.Guid AccountInsuranceUid
    {
        get
        {
            return GetRowValue<System.Guid>("AccountInsuranceUid");
        }
    }
    public virtual System.Guid InsuredUid
    {
        get
        {
            return GetRowValue<System.Guid>("InsuredUid");
        }
    }
    public virtual System.Decimal CopayPrimary
    {
        get
        {
            return GetRowValue<System.Decimal>("CopayPrimary");
        }
    }
    /// <summary>
    /// Null-safe view of CopayPrimary that runs under the table's read lock. A DBNull column gives
    /// null, and any stored value, for example 12.50, is returned as a nullable decimal through the
    /// CopayPrimary getter.
    /// </summary>
    public virtual Nullable<System.Decimal> CopayPrimaryNull
    {
        get
        {
        // Declared outside the lambda, so the lambda captures it and assigns it there.
        object ret;
        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
        {
            ret = Row["CopayPrimary"];
            if (ret == DBNull.Value)
            {
                return null;
            }
            return (Nullable<System.Decimal>)CopayPrimary;
        });
    }
    }
    public virtual System.String PlanMemberID
    {
        get
        {
            return GetRowValue<System.String>("PlanMemberID");
        }
    }
    public virtual System.String PlanGroupID
    {
        get
        {
            return GetRowValue<System.String>("PlanGroupID");
        }
    }
    public virtual System.String PayerName
    {
        get
        {
            return GetRowValue<System.String>("PayerName");
        }
    }
    public virtual System.String PlanName
    {
        get
        {
            return GetRowValue<System.String>("PlanName");
        }
    }
    public virtual System.String PayerPlanName
    {
        get
        {
            return GetRowValue<System.String>("PayerPlanName");
        }
    }
    public virtual System.String PlanAddress1
    {
        get
        {
            return GetRowValue<System.String>("PlanAddress1");
        }
    }
    public virtual System.String PlanAddress2
    {
        get
        {
            return GetRowValue<System.String>("PlanAddress2");
        }
    }
    public virtual System.String PlanCity
    {
        get
        {
            return GetRowValue<System.String>("PlanCity");
        }
    }
    public virtual System.String PlanState
    {
        get
        {
            return GetRowValue<System.String>("PlanState");
        }
    }
    public virtual System.String PlanZip
    {
        get
        {
            return GetRowValue<System.String>("PlanZip");
        }
    }
    /// <summary>
    /// The foreign key is read inside the read lock, but the related object is resolved after the
    /// lock call returns, through the registered "PersonInsurancePlan" relation. A DBNull key gives
    /// null.
    /// </summary>
    public virtual PersonInsurancePlan PersonInsurancePlan
    {
        get
        {
            {object ret = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            { return Row["PersonInsurancePlanUid"]; });
                if (ret != DBNull.Value)
                {
                    return (PersonInsurancePlan)GetRelatedObject("PersonInsurancePlan", ret);
                }

            }

            return null;
        }
        set
        {
            // Links the given plan by passing the local and the foreign key column names, which
            // are both PersonInsurancePlanUid here.
            SetRelatedObject(value, "PersonInsurancePlanUid", "PersonInsurancePlanUid");
        }

    }
    /// <summary>
    /// Unlike PersonInsurancePlan, this looks the object up directly in the context with
    /// LoadRules.Preferred, and it does so inside the read lock instead of going through the
    /// relation. The setter is the same as the relation-based property.
    /// </summary>
    public virtual PersonInsurancePlan PersonInsurancePlanPreferred
    {
        get
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
	        {
                object ret = Row["PersonInsurancePlanUid"];
                if (ret != DBNull.Value)
                {
                    return (PersonInsurancePlan)this.Context.GetObjectFromTable<PersonInsurancePlan>(ret, ObjectContext.LoadRules.Preferred);
                }

                return null;
            } );
        }
        set
        {
            SetRelatedObject(value, "PersonInsurancePlanUid", "PersonInsurancePlanUid");
        }
    }

    /// <summary>
    /// Same pattern as PersonInsurancePlan, keyed on AccountPeriodUid and resolved through the
    /// "AccountPeriod" relation registered in the constructor.
    /// </summary>
    public virtual AccountPeriod AccountPeriod
    {
        get
        {
            {object ret = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            { return Row["AccountPeriodUid"]; });
                if (ret != DBNull.Value)
                {
                    return (AccountPeriod)GetRelatedObject("AccountPeriod", ret);
                }

            }

            return null;
        }
        set
        {
            SetRelatedObject(value, "AccountPeriodUid", "AccountPeriodUid");
        }

    }
    /// <summary>
    /// Preferred-load variant for AccountPeriod. The lookup runs inside the read lock, and a DBNull
    /// key gives null.
    /// </summary>
    public virtual AccountPeriod AccountPeriodPreferred
    {
        get
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
	        {
                object ret = Row["AccountPeriodUid"];
                if (ret != DBNull.Value)
                {
                    return (AccountPeriod)this.Context.GetObjectFromTable<AccountPeriod>(ret, ObjectContext.LoadRules.Preferred);
                }

                return null;
            } );
        }
        set
        {
            SetRelatedObject(value, "AccountPeriodUid", "AccountPeriodUid");
        }
    }

    /// <summary>
    /// Same pattern, keyed on AccountInsuranceUid and resolved through the "AccountInsurance"
    /// relation.
    /// </summary>
    public virtual AccountInsurance AccountInsurance
    {
        get
        {
            {object ret = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            { return Row["AccountInsuranceUid"]; });
                if (ret != DBNull.Value)
                {
                    return (AccountInsurance)GetRelatedObject("AccountInsurance", ret);
                }

            }

            return null;
        }
        set
        {
            SetRelatedObject(value, "AccountInsuranceUid", "AccountInsuranceUid");
        }

    }
    /// <summary>
    /// Preferred-load variant for AccountInsurance. Its setter writes the same key column as the
    /// relation-based property.
    /// </summary>
    public virtual AccountInsurance AccountInsurancePreferred
    {
        get
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
	        {
                object ret = Row["AccountInsuranceUid"];
                if (ret != DBNull.Value)
                {
                    return (AccountInsurance)this.Context.GetObjectFromTable<AccountInsurance>(ret, ObjectContext.LoadRules.Preferred);
                }

                return null;
            } );
        }
        set
        {
            SetRelatedObject(value, "AccountInsuranceUid", "AccountInsuranceUid");
        }
    }

    /// <summary>
    /// Checks each named column for DBNull inside one read-lock call. Any name not listed returns
    /// false, including the navigation names such as "AccountPeriod" and misspelt column names.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
       return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
	   {
            switch (propName)
            {
                case "PersonInsurancePlanUid": 
                    return Row["PersonInsurancePlanUid"] == DBNull.Value;
                case "PatientUid": 
                    return Row["PatientUid"] == DBNull.Value;
                case "AccountUid": 
                    return Row["AccountUid"] == DBNull.Value;
                case "AccountPeriodUid": 
                    return Row["AccountPeriodUid"] == DBNull.Value;
                case "EffectiveDate": 
                    return Row["EffectiveDate"] == DBNull.Value;
                case "ExpirationDate": 
                    return Row["ExpirationDate"] == DBNull.Value;
                case "AccountTypeUid": 
                    return Row["AccountTypeUid"] == DBNull.Value;
                case "PayorPlanSetUid": 
                    return Row["PayorPlanSetUid"] == DBNull.Value;
                case "DisplayOrder": 
                    return Row["DisplayOrder"] == DBNull.Value;
                case "Insured": 
                    return Row["Insured"] == DBNull.Value;
                case "AccountInsuranceUid": 
                    return Row["AccountInsuranceUid"] == DBNull.Value;
                case "InsuredUid": 
                    return Row["InsuredUid"] == DBNull.Value;
                case "CopayPrimary": 
                    return Row["CopayPrimary"] == DBNull.Value;
                case "PlanMemberID": 
                    return Row["PlanMemberID"] == DBNull.Value;
                case "PlanGroupID": 
                    return Row["PlanGroupID"] == DBNull.Value;
                case "PayerName": 
                    return Row["PayerName"] == DBNull.Value;
                case "PlanName": 
                    return Row["PlanName"] == DBNull.Value;
                case "PayerPlanName": 
                    return Row["PayerPlanName"] == DBNull.Value;
                case "PlanAddress1": 
                    return Row["PlanAddress1"] == DBNull.Value;
                case "PlanAddress2": 
                    return Row["PlanAddress2"] == DBNull.Value;
                case "PlanCity": 
                    return Row["PlanCity"] == DBNull.Value;
                case "PlanState": 
                    return Row["PlanState"] == DBNull.Value;
                case "PlanZip": 
                    return Row["PlanZip"] == DBNull.Value;
                default: 
                    return false;
            }
        });
    }
    /// <summary>
    /// A row counts as complete only when these six columns hold values. The dates, strings, copay,
    /// AccountTypeUid, PayorPlanSetUid and InsuredUid may all be DBNull.
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            if (Row["PersonInsurancePlanUid"] != DBNull.Value
                && Row["PatientUid"] != DBNull.Value
                && Row["AccountUid"] != DBNull.Value
                && Row["AccountPeriodUid"] != DBNull.Value
                && Row["DisplayOrder"] != DBNull.Value
                && Row["AccountInsuranceUid"] != DBNull.Value)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    /// <summary>
    /// Returns a boxed value by name. Nullable columns are checked for DBNull first and give null,
    /// while the Guid columns listed without a check go straight to their typed getters.
    /// </summary>
    public override object GetProperty(string propName)
    {
        switch (propName)
        {

            case "PersonInsurancePlanUid": 
                return this.PersonInsurancePlanUid;
            case "PatientUid": 
                return this.PatientUid;
            case "AccountUid": 
                return this.AccountUid;
            case "AccountPeriodUid": 
                return this.AccountPeriodUid;
            case "EffectiveDate": 
                // For example, an EffectiveDate of DBNull returns null here instead of whatever
                // the typed getter would produce, and a stored date returns that NeoDate boxed.
                if( Row["EffectiveDate"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.EffectiveDate;
                }
            case "ExpirationDate": 
                if( Row["ExpirationDate"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.ExpirationDate;
                }
            case "AccountTypeUid": 
                return this.AccountTypeUid;
            case "PayorPlanSetUid": 
                return this.PayorPlanSetUid;
            case "DisplayOrder": 
                // DisplayOrder is null-checked here even though IsComplete needs it to be set, so
                // an incomplete row still returns null rather than reaching the getter.
                if( Row["DisplayOrder"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.DisplayOrder;
                }
            case "Insured": 
                if( Row["Insured"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.Insured;
                }
            case "AccountInsuranceUid": 
                return this.AccountInsuranceUid;
            case "InsuredUid": 
                return this.InsuredUid;
            case "CopayPrimary": 
                if( Row["CopayPrimary"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.CopayPrimary;
                }
            case "PlanMemberID": 
                if( Row["PlanMemberID"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.PlanMemberID;
                }
            case "PlanGroupID": 
                if( Row["PlanGroupID"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.PlanGroupID;
                }
            case "PayerName": 
                if( Row["PayerName"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.PayerName;
                }
            case "PlanName": 
                if( Row["PlanName"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.PlanName;
                }
            case "PayerPlanName": 
                if( Row["PayerPlanName"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.PayerPlanName;
                }
            case "PlanAddress1": 
                if( Row["PlanAddress1"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.PlanAddress1;
                }
            case "PlanAddress2": 
                if( Row["PlanAddress2"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.PlanAddress2;
                }
            case "PlanCity": 
                if( Row["PlanCity"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.PlanCity;
                }
            case "PlanState": 
                if( Row["PlanState"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.PlanState;
                }
            case "PlanZip": 
                if( Row["PlanZip"] == DBNull.Value ) 
				{
                    return null;
                }
				else
                {
                    return this.PlanZip;
                }
            // The relation names return the relation-resolved objects, not the preferred-load
            // variants, and give null when the foreign key is DBNull.
            case "PersonInsurancePlan" : return this.PersonInsurancePlan;
            case "AccountPeriod" : return this.AccountPeriod;
            case "AccountInsurance" : return this.AccountInsurance;
            default: 
                // Names not handled here, such as the Preferred properties or CopayPrimaryNull,
                // are resolved by the base entity class.
                return base.GetProperty(propName);
        }
    }
}
										 }
			#pragma warning restore 1591
