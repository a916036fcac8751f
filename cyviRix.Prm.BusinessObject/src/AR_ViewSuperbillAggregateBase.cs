/*
 * Exposes one row of the AR_ViewSuperbillAggregate view, keyed by SuperbillUid, as a typed entity
 * with money totals and a link to its Superbill. The entity class reads its DataRow, mostly under
 * the context's EntityObjectLock read lock for the table named by emap, and turns DBNull cells
 * into null in its ...Null properties and in GetProperty. The map class holds the static schema:
 * column names, key, SQL types, precision and the single Superbill relation. The framework uses
 * that schema to build the DataTable and its DataRelation. The factory and relation classes return
 * typed lists and single objects.
 */
namespace cyviRix.Prm.BusinessObject;

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Entity over one view row; every value getter reads a column of the same name from Row, and
/// relation getters resolve the Superbill row through the context.
/// </summary>
[ExcludeFromCodeCoverage]
public class AR_ViewSuperbillAggregateBase : EntityObject<AR_ViewSuperbillAggregate>
{
    /// <summary>
    /// Registers the relation under the name "Superbill"; the Superbill getter later asks
    /// GetRelatedObject for that same name, so the two strings must match.
    /// </summary>
    public AR_ViewSuperbillAggregateBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
        this.AddRelation("Superbill", EntityMap.GetRelationInfo("Superbill"));
    }

    public virtual Guid SuperbillUid
    {
        get { return this.GetRowValue<Guid>("SuperbillUid", false); }
    }

    /// <summary>
    /// Plain decimal getter with no DBNull check of its own; callers that can meet a DBNull cell
    /// use LiabilityNull, IsDBNullValue or GetProperty instead.
    /// </summary>
    public virtual decimal Liability
    {
        get { return this.GetRowValue<decimal>("Liability", false); }
    }

    /// <summary>
    /// Reads the raw cell under the table read lock, then returns null for DBNull and otherwise
    /// goes through Liability; a row holding 12.50 yields 12.50, a DBNull row yields null.
    /// </summary>
    public virtual Decimal? LiabilityNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["Liability"];
            // The cast gives the lambda the return type Decimal?; without it, null and decimal
            // have no common type and the lambda would not compile.
            if (value == DBNull.Value) return (Decimal?) null;
            return Liability;
        });}
    }

    public virtual decimal AssignedLiability
    {
        get { return this.GetRowValue<decimal>("AssignedLiability", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern as LiabilityNull, for the AssignedLiability column.
    /// </summary>
    public virtual Decimal? AssignedLiabilityNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["AssignedLiability"];
            if (value == DBNull.Value) return (Decimal?) null;
            return AssignedLiability;
        });}
    }

    public virtual decimal UnAssignedLiability
    {
        get { return this.GetRowValue<decimal>("UnAssignedLiability", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern, for UnAssignedLiability.
    /// </summary>
    public virtual Decimal? UnAssignedLiabilityNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["UnAssignedLiability"];
            if (value == DBNull.Value) return (Decimal?) null;
            return UnAssignedLiability;
        });}
    }

    public virtual decimal Distribution
    {
        get { return this.GetRowValue<decimal>("Distribution", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern, for Distribution.
    /// </summary>
    public virtual Decimal? DistributionNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["Distribution"];
            if (value == DBNull.Value) return (Decimal?) null;
            return Distribution;
        });}
    }

    public virtual decimal AssignedDistribution
    {
        get { return this.GetRowValue<decimal>("AssignedDistribution", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern, for AssignedDistribution.
    /// </summary>
    public virtual Decimal? AssignedDistributionNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["AssignedDistribution"];
            if (value == DBNull.Value) return (Decimal?) null;
            return AssignedDistribution;
        });}
    }

    public virtual decimal UnAssignedDistribution
    {
        get { return this.GetRowValue<decimal>("UnAssignedDistribution", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern, for UnAssignedDistribution.
    /// </summary>
    public virtual Decimal? UnAssignedDistributionNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["UnAssignedDistribution"];
            if (value == DBNull.Value) return (Decimal?) null;
            return UnAssignedDistribution;
        });}
    }

    public virtual decimal Adjustment
    {
        get { return this.GetRowValue<decimal>("Adjustment", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern, for Adjustment.
    /// </summary>
    public virtual Decimal? AdjustmentNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["Adjustment"];
            if (value == DBNull.Value) return (Decimal?) null;
            return Adjustment;
        });}
    }

    public virtual decimal AssignedAdjustment
    {
        get { return this.GetRowValue<decimal>("AssignedAdjustment", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern, for AssignedAdjustment.
    /// </summary>
    public virtual Decimal? AssignedAdjustmentNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["AssignedAdjustment"];
            if (value == DBNull.Value) return (Decimal?) null;
            return AssignedAdjustment;
        });}
    }

    public virtual decimal UnAssignedAdjustment
    {
        get { return this.GetRowValue<decimal>("UnAssignedAdjustment", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern, for UnAssignedAdjustment.
    /// </summary>
    public virtual Decimal? UnAssignedAdjustmentNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["UnAssignedAdjustment"];
            if (value == DBNull.Value) return (Decimal?) null;
            return UnAssignedAdjustment;
        });}
    }

    public virtual decimal LiabilityBalance
    {
        get { return this.GetRowValue<decimal>("LiabilityBalance", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern, for LiabilityBalance.
    /// </summary>
    public virtual Decimal? LiabilityBalanceNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["LiabilityBalance"];
            if (value == DBNull.Value) return (Decimal?) null;
            return LiabilityBalance;
        });}
    }

    /// <summary>
    /// The only int column, and apart from the key the only column without a ...Null variant;
    /// IsRequired and IsComplete both treat it as required.
    /// </summary>
    public virtual int ZeroLiabilityBalanceNotDistributed
    {
        get { return this.GetRowValue<int>("ZeroLiabilityBalanceNotDistributed", true); }
    }

    public virtual decimal AssignedLiabilityBalance
    {
        get { return this.GetRowValue<decimal>("AssignedLiabilityBalance", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern, for AssignedLiabilityBalance.
    /// </summary>
    public virtual Decimal? AssignedLiabilityBalanceNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["AssignedLiabilityBalance"];
            if (value == DBNull.Value) return (Decimal?) null;
            return AssignedLiabilityBalance;
        });}
    }

    public virtual decimal UnAssignedLiabilityBalance
    {
        get { return this.GetRowValue<decimal>("UnAssignedLiabilityBalance", false); }
    }

    /// <summary>
    /// Same DBNull-to-null pattern, for UnAssignedLiabilityBalance.
    /// </summary>
    public virtual Decimal? UnAssignedLiabilityBalanceNull
    {
        get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            object value = this.Row["UnAssignedLiabilityBalance"];
            if (value == DBNull.Value) return (Decimal?) null;
            return UnAssignedLiabilityBalance;
        });}
    }

    /// <summary>
    /// Navigates to the Superbill row whose key equals this row's SuperbillUid; a DBNull key gives
    /// null without calling into the relation.
    /// </summary>
    public virtual Superbill Superbill
    {
        get
        {
            // The lock covers only the read of the key cell; GetRelatedObject runs after the lock
            // is released.
            object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["SuperbillUid"]; });

            if (value != DBNull.Value)
                return (Superbill) GetRelatedObject("Superbill", value);
            else
                return null;
        }

        // Writing the relation goes through SetRelatedObject, which maps the related object's
        // SuperbillUid onto this row's SuperbillUid column.
        set { this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
    }

    /// <summary>
    /// Unlike Superbill, this resolves the object from the context table inside the read lock,
    /// using LoadRules.Preferred. A DBNull key gives null.
    /// </summary>
    public virtual Superbill SuperbillPreferred
    {
        get
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                object value = this.Row["SuperbillUid"];
                if (value != DBNull.Value)
                    return this.Context.GetObjectFromTable<Superbill>(value, ObjectContext.LoadRules.Preferred);
                else
                    return null;
            });
        }

        // Same setter as Superbill, so both properties write the same key column.
        set { this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
    }

    /// <summary>
    /// Checks a single named cell for DBNull under one read lock by walking a chain of name
    /// comparisons; a name that matches no column falls through to false rather than throwing, so a
    /// misspelled name reads as "not null".
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
           propName == "SuperbillUid" ? this.Row["SuperbillUid"] == DBNull.Value :
            propName == "Liability" ? this.Row["Liability"] == DBNull.Value :
            propName == "AssignedLiability" ? this.Row["AssignedLiability"] == DBNull.Value :
            propName == "UnAssignedLiability" ? this.Row["UnAssignedLiability"] == DBNull.Value :
            propName == "Distribution" ? this.Row["Distribution"] == DBNull.Value :
            propName == "AssignedDistribution" ? this.Row["AssignedDistribution"] == DBNull.Value :
            propName == "UnAssignedDistribution" ? this.Row["UnAssignedDistribution"] == DBNull.Value :
            propName == "Adjustment" ? this.Row["Adjustment"] == DBNull.Value :
            propName == "AssignedAdjustment" ? this.Row["AssignedAdjustment"] == DBNull.Value :
            propName == "UnAssignedAdjustment" ? this.Row["UnAssignedAdjustment"] == DBNull.Value :
            propName == "LiabilityBalance" ? this.Row["LiabilityBalance"] == DBNull.Value :
            propName == "ZeroLiabilityBalanceNotDistributed" ? this.Row["ZeroLiabilityBalanceNotDistributed"] == DBNull.Value :
            propName == "AssignedLiabilityBalance" ? this.Row["AssignedLiabilityBalance"] == DBNull.Value :
            propName == "UnAssignedLiabilityBalance" ? this.Row["UnAssignedLiabilityBalance"] == DBNull.Value :
            false
        );
    }

    /// <summary>
    /// Only the two required columns, SuperbillUid and ZeroLiabilityBalanceNotDistributed, must be
    /// present; every money column may be DBNull and the row still counts as complete.
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            return Row["SuperbillUid"] != DBNull.Value &&
                    Row["ZeroLiabilityBalanceNotDistributed"] != DBNull.Value;
        }
    }

    /// <summary>
    /// Returns a column value boxed as object, looked up by name; nullable columns give null for
    /// DBNull and a boxed value otherwise, so a DBNull Liability yields null while 5.00 yields a
    /// boxed 5.00m.
    /// </summary>
    public override object GetProperty(string propName)
    {
        switch (propName)
        {
            // The key column is returned without a DBNull check because it is the required primary
            // key.
            case "SuperbillUid":
                return SuperbillUid;
            case "Liability":
                if (Row["Liability"] == DBNull.Value) return null;
                else return Liability;
            case "AssignedLiability":
                if (Row["AssignedLiability"] == DBNull.Value) return null;
                else return AssignedLiability;
            case "UnAssignedLiability":
                if (Row["UnAssignedLiability"] == DBNull.Value) return null;
                else return UnAssignedLiability;
            case "Distribution":
                if (Row["Distribution"] == DBNull.Value) return null;
                else return Distribution;
            case "AssignedDistribution":
                if (Row["AssignedDistribution"] == DBNull.Value) return null;
                else return AssignedDistribution;
            case "UnAssignedDistribution":
                if (Row["UnAssignedDistribution"] == DBNull.Value) return null;
                else return UnAssignedDistribution;
            case "Adjustment":
                if (Row["Adjustment"] == DBNull.Value) return null;
                else return Adjustment;
            case "AssignedAdjustment":
                if (Row["AssignedAdjustment"] == DBNull.Value) return null;
                else return AssignedAdjustment;
            case "UnAssignedAdjustment":
                if (Row["UnAssignedAdjustment"] == DBNull.Value) return null;
                else return UnAssignedAdjustment;
            case "LiabilityBalance":
                if (Row["LiabilityBalance"] == DBNull.Value) return null;
                else return LiabilityBalance;
            case "ZeroLiabilityBalanceNotDistributed":
                if (Row["ZeroLiabilityBalanceNotDistributed"] == DBNull.Value) return null;
                else return ZeroLiabilityBalanceNotDistributed;
            case "AssignedLiabilityBalance":
                if (Row["AssignedLiabilityBalance"] == DBNull.Value) return null;
                else return AssignedLiabilityBalance;
            case "UnAssignedLiabilityBalance":
                if (Row["UnAssignedLiabilityBalance"] == DBNull.Value) return null;
                else return UnAssignedLiabilityBalance;
            // Goes through the Superbill getter, so a DBNull key gives null here too.
            case "Superbill":
                return this.Superbill;
        }

        // Names that are neither a column nor "Superbill" are left to the EntityObject base.
        return base.GetProperty(propName);
    }
}

/// <summary>
/// Typed wrapper over a relation collection of AR_ViewSuperbillAggregate owned by another entity;
/// each list method builds a new list through EntityMapFactory and fills it with a base copy
/// helper.
/// </summary>
[ExcludeFromCodeCoverage]
public class AR_ViewSuperbillAggregateRelation : ObjectRelationBase<AR_ViewSuperbillAggregate>
{
    public AR_ViewSuperbillAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {
    }

    /// <summary>
    /// Overload that also passes System.Data Rule values for update and delete to the base
    /// relation.
    /// </summary>
    public AR_ViewSuperbillAggregateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
        : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Returns a new read-only snapshot on each call, so later changes to the relation are not seen
    /// in a list already returned.
    /// </summary>
    public IEntityObjectList<AR_ViewSuperbillAggregate> GetReadOnlyList()
    {
        var list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewSuperbillAggregate>();
        CopyToListAndMakeReadOnly(list);
        return list;
    }

    /// <summary>
    /// Copies the related rows and sorts them by one property in the given SortDirection.
    /// </summary>
    public IEntityObjectList<AR_ViewSuperbillAggregate> GetSortedList(string propName, SortDirection dir)
    {
        var list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewSuperbillAggregate>();
        CopyToListAndSort(list, propName, dir);
        return list;
    }

    /// <summary>
    /// Same as the single-property overload, but sorts by several properties with one direction for
    /// all.
    /// </summary>
    public IEntityObjectList<AR_ViewSuperbillAggregate> GetSortedList(string[] propertyNames, SortDirection dir) 
    {
        var list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewSuperbillAggregate>();
        CopyToListAndSort(list, propertyNames, dir);
        return list;
    }

    /// <summary>
    /// Sorting order comes entirely from the supplied non-generic IComparer.
    /// </summary>
    public IEntityObjectList<AR_ViewSuperbillAggregate> GetSortedList(IComparer comparer)
    {
        var list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewSuperbillAggregate>();
        CopyToListAndSort(list, comparer);
        return list;
    }

    /// <summary>
    /// Hides the base Find to return a typed list; the cast throws InvalidCastException if the base
    /// hands back a list of another type.
    /// </summary>
    public new IEntityObjectList<AR_ViewSuperbillAggregate> Find(string qualifierFormat, params object[] parameters)
    {
        return (IEntityObjectList<AR_ViewSuperbillAggregate>)base.Find(qualifierFormat, parameters);
    }
}

/// <summary>
/// Typed entry points for loading view rows through ObjectFactoryView, by key, by qualifier, or
/// through a stored procedure.
/// </summary>
[ExcludeFromCodeCoverage]
public class AR_ViewSuperbillAggregateFactory : ObjectFactoryView<AR_ViewSuperbillAggregate>
{
    public AR_ViewSuperbillAggregateFactory(ObjectContext context) : base(context) {}

    /// <summary>
    /// arg0 is the SuperbillUid key value, since the map declares that single primary key column;
    /// the row is reloaded rather than looked up.
    /// </summary>
    public AR_ViewSuperbillAggregate ReplaceObject(Guid arg0)
    {
        return this.ReloadObject(arg0);
    }

    /// <summary>
    /// Looks the row up by its SuperbillUid key through the base factory.
    /// </summary>
    public AR_ViewSuperbillAggregate FindObject(Guid arg0)
    {
        return base.FindObject(arg0);
    }
    public IEntityObjectList<AR_ViewSuperbillAggregate> Find(Qualifier q)
    {
        return base.Find(q);
    }

    /// <summary>
    /// Builds a Qualifier from the format string and its parameters, then runs the Qualifier
    /// overload.
    /// </summary>
    public IEntityObjectList<AR_ViewSuperbillAggregate> Find(string qualifierFormat, params object[] parameters)
    {
        var q = Qualifier.Format(qualifierFormat, parameters);
        return Find(q);
    }

    /// <summary>
    /// Runs the named stored procedure through the base factory and casts the result to a typed
    /// list.
    /// </summary>
    public IEntityObjectList<AR_ViewSuperbillAggregate> FetchEntityList(string sSPName, params object[] args)
    {
        return (IEntityObjectList<AR_ViewSuperbillAggregate>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<AR_ViewSuperbillAggregate> FindAllObjects()
    {
        return (IEntityObjectList<AR_ViewSuperbillAggregate>)base.FindAllObjects();
    }

    /// <summary>
    /// Unlike FetchEntityList, this goes through Context.ReplaceEntityList instead of the factory
    /// base.
    /// </summary>
    public IEntityObjectList<AR_ViewSuperbillAggregate> ReplaceEntityList(string sSPName, params object[] args)
    {
        return (IEntityObjectList<AR_ViewSuperbillAggregate>) Context.ReplaceEntityList(sSPName, args);
    }
}

/// <summary>
/// Static schema for the view, used by the framework to describe columns, key, types and the
/// Superbill relation; the arrays below are shared by all instances.
/// </summary>
[ExcludeFromCodeCoverage]
public class AR_ViewSuperbillAggregateMap : EntityMap
{
    /// <summary>
    /// A single key column; the factory methods taking one Guid depend on this.
    /// </summary>
    private static readonly string[] pkcolumns = { 
        "SuperbillUid"
    };
    /// <summary>
    /// Column order here matches the order in which WriteBasicSchema adds columns; HasColumn
    /// searches this array.
    /// </summary>
    private static readonly string[] columns = { 
        "SuperbillUid", 
        "Liability", 
        "AssignedLiability", 
        "UnAssignedLiability", 
        "Distribution", 
        "AssignedDistribution", 
        "UnAssignedDistribution", 
        "Adjustment", 
        "AssignedAdjustment", 
        "UnAssignedAdjustment", 
        "LiabilityBalance", 
        "ZeroLiabilityBalanceNotDistributed", 
        "AssignedLiabilityBalance", 
        "UnAssignedLiabilityBalance"
    };
    /// <summary>
    /// Property names are the same as column names, so the entity getters read the column whose
    /// name equals the property name.
    /// </summary>
    private static readonly string[] attributes = { 
        "SuperbillUid", 
        "Liability", 
        "AssignedLiability", 
        "UnAssignedLiability", 
        "Distribution", 
        "AssignedDistribution", 
        "UnAssignedDistribution", 
        "Adjustment", 
        "AssignedAdjustment", 
        "UnAssignedAdjustment", 
        "LiabilityBalance", 
        "ZeroLiabilityBalanceNotDistributed", 
        "AssignedLiabilityBalance", 
        "UnAssignedLiabilityBalance"
    };
    private static readonly string[] relations = { 
        "Superbill"
    };
    /// <summary>
    /// No unique indexes; GetUniqueIndexColumns returns null for any name.
    /// </summary>
    private static readonly string[] uniqueindexes = { 
        
    };
    private static readonly string[] largeProperties = { 
        
    };
    /// <summary>
    /// Empty and static, so any entry added through ExtendedProperties is seen by every caller.
    /// </summary>
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    /// <summary>
    /// Null together with ClassMapColumn, so the map declares no subclass mapping.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// A null input gives an empty list instead of throwing.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
        var entityList = new EntityObjectList<AR_ViewSuperbillAggregate>();
        if (list != null)
            entityList.AddRange(list);
        return entityList;
    }

    public override Type ObjectType
    {
        get {return typeof(AR_ViewSuperbillAggregate);}
    }

    public override Type ObjectTypeList
    {
        get {return typeof(EntityObjectList<AR_ViewSuperbillAggregate>);}
    }

    public override string TableName
    {
        get {return "AR_ViewSuperbillAggregate";}
    }

    /// <summary>
    /// The property getters hand out these static arrays themselves, not copies, so writing into
    /// one changes it for every caller.
    /// </summary>
    public override string[] PrimaryKeyColumns
    {
        get {return pkcolumns;}
    }

    public override string[] Columns
    {
        get {return columns;}
    }

    public override string[] Attributes
    {
        get {return attributes;}
    }

    public override string[] Relations
    {
        get {return relations;}
    }

    public override string[] LargeProperties
    {
        get {return largeProperties;}
    }

    public override IDictionary<object, Type> ClassMaps
    {
        get { return classMaps; }
    }

    /// <summary>
    /// Marks the table as a view.
    /// </summary>
    public override bool IsView
    {
        get { return true; }
    }

    public override bool IsUDFView
    {
        get { return false; }
    }
    /// <summary>
    /// None of the three insert, update or delete commands is custom.
    /// </summary>
    public override bool CustomUpdateCommand
    {
        get { return false; }
    }
    public override bool CustomInsertCommand
    {
        get { return false; }
    }
    public override bool CustomDeleteCommand
    {
        get { return false; }
    }

    public override string DatabaseSuffix
    {
        get {return "";}
    }

    public override string ClassMapColumn
    {
        get { return null; }
    }

    public override string[] UniqueIndexes
    {
        get { return uniqueindexes; }
    }

    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
        return null;
    }

    public override System.Collections.Specialized.StringDictionary ExtendedProperties
    {
        get { return extendedProperties; }
    }
    
    /// <summary>
    /// One entry, keyed by the name the entity constructor looks up; both the Superbill table and
    /// this view join on their SuperbillUid columns.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
        var map = new System.Collections.Hashtable(1);
        
        map.Add(@"Superbill", new Neo.Core.Util.RelationInfo(Factory, typeof(Superbill), typeof(AR_ViewSuperbillAggregate), "SuperbillUid", "SuperbillUid"));
    
        return map;
    }

    /// <summary>
    /// Key values come from NewGuidPkInitializer, matching the Guid key column.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
        return new Neo.Framework.NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the 14 columns in the order of the columns array and makes SuperbillUid the primary key
    /// last; in ADO.NET, setting PrimaryKey also makes that column unique and non-null.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
        DataColumn column;

            column = table.Columns.Add("SuperbillUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("Liability", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("AssignedLiability", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("UnAssignedLiability", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("Distribution", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("AssignedDistribution", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("UnAssignedDistribution", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("Adjustment", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("AssignedAdjustment", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("UnAssignedAdjustment", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("LiabilityBalance", typeof(decimal));
            column.AllowDBNull = true;
            // No AllowDBNull line here, so this column keeps the DataColumn default.
            column = table.Columns.Add("ZeroLiabilityBalanceNotDistributed", typeof(int));
            column = table.Columns.Add("AssignedLiabilityBalance", typeof(decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("UnAssignedLiabilityBalance", typeof(decimal));
            column.AllowDBNull = true;
        // Create primary key
        table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillUid"]};
    }

    /// <summary>
    /// Adds the parent-child DataRelation from Superbill.SuperbillUid to this table's SuperbillUid
    /// only when the DataSet already holds a Superbill table and the relation name is not yet
    /// taken; calling it again, or before Superbill is loaded, does nothing.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
        DataRelation rel;
        if (table.DataSet.Relations["Superbill*AR_ViewSuperbillAggregate.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill"))
        {
            rel = table.DataSet.Relations.Add("Superbill*AR_ViewSuperbillAggregate.SuperbillUid",
                 table.DataSet.Tables["Superbill"].Columns["SuperbillUid"],
                 table.DataSet.Tables["AR_ViewSuperbillAggregate"].Columns["SuperbillUid"]);
            // With Rule.None, changing or deleting a Superbill key does not cascade into these
            // view rows.
            rel.ChildKeyConstraint.UpdateRule = Rule.None;
            rel.ChildKeyConstraint.DeleteRule = Rule.None;
        }
    }

    /// <summary>
    /// Exact, case-sensitive linear search; "superbilluid" gives false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
        foreach (var colName in columns)
        {
            if (colName == propName)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Matches IsComplete: only the key and the int column are required.
    /// </summary>
    public override bool IsRequired(string propName)
    {
        switch (propName)
        {
        case "SuperbillUid":
            return true;
        case "ZeroLiabilityBalanceNotDistributed":
            return true;
        }
        return false;
    }

    public override bool IsHidden(string propName)
    {
        return false;
    }

    public override bool IsLargeProperty(string propName)
    {
        return false;
    }

    /// <summary>
    /// -1 for every name; no size limits are declared.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
        return -1;
    }

    public override int GetPropertyScale(string propName)
    {
        return -1;
    }

    /// <summary>
    /// Precision is 19 for the MONEY columns and 10 for the INTEGER column; the key and unknown
    /// names get -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
        switch (propName)
        {
        case "Liability":
            return 19;
        case "AssignedLiability":
            return 19;
        case "UnAssignedLiability":
            return 19;
        case "Distribution":
            return 19;
        case "AssignedDistribution":
            return 19;
        case "UnAssignedDistribution":
            return 19;
        case "Adjustment":
            return 19;
        case "AssignedAdjustment":
            return 19;
        case "UnAssignedAdjustment":
            return 19;
        case "LiabilityBalance":
            return 19;
        case "ZeroLiabilityBalanceNotDistributed":
            return 10;
        case "AssignedLiabilityBalance":
            return 19;
        case "UnAssignedLiabilityBalance":
            return 19;
        }
        return -1;
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
        return DateTimeBehavior.None;
    }

    /// <summary>
    /// Unknown names throw ApplicationException here, while GetPropertyType defers to the base and
    /// GetPropertyPrecision returns -1; the relation name "Superbill" also throws.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
        switch (propName)
        {
        case "SuperbillUid":
            return "UNIQUEIDENTIFIER";
        case "Liability":
            return "MONEY";
        case "AssignedLiability":
            return "MONEY";
        case "UnAssignedLiability":
            return "MONEY";
        case "Distribution":
            return "MONEY";
        case "AssignedDistribution":
            return "MONEY";
        case "UnAssignedDistribution":
            return "MONEY";
        case "Adjustment":
            return "MONEY";
        case "AssignedAdjustment":
            return "MONEY";
        case "UnAssignedAdjustment":
            return "MONEY";
        case "LiabilityBalance":
            return "MONEY";
        case "ZeroLiabilityBalanceNotDistributed":
            return "INTEGER";
        case "AssignedLiabilityBalance":
            return "MONEY";
        case "UnAssignedLiabilityBalance":
            return "MONEY";
        }

        throw new System.ApplicationException("Unable to find property " + propName);
    }

    /// <summary>
    /// Names that are not columns, such as "Superbill", are left to the base map.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
        switch (propName)
        {
        case "SuperbillUid":
            return typeof(Guid);
        case "Liability":
            return typeof(decimal);
        case "AssignedLiability":
            return typeof(decimal);
        case "UnAssignedLiability":
            return typeof(decimal);
        case "Distribution":
            return typeof(decimal);
        case "AssignedDistribution":
            return typeof(decimal);
        case "UnAssignedDistribution":
            return typeof(decimal);
        case "Adjustment":
            return typeof(decimal);
        case "AssignedAdjustment":
            return typeof(decimal);
        case "UnAssignedAdjustment":
            return typeof(decimal);
        case "LiabilityBalance":
            return typeof(decimal);
        case "ZeroLiabilityBalanceNotDistributed":
            return typeof(int);
        case "AssignedLiabilityBalance":
            return typeof(decimal);
        case "UnAssignedLiabilityBalance":
            return typeof(decimal);
        }

        return base.GetPropertyType(propName);
    }

    /// <summary>
    /// Only the SuperbillUid column carries relation info, built anew on each call with the same
    /// shape as GetRelationInfos; every other name gives null.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
        if ("SuperbillUid" == propName) return 
            new Neo.Core.Util.RelationInfo(Factory, typeof(Superbill), typeof(AR_ViewSuperbillAggregate), "SuperbillUid", "SuperbillUid"
        );
        return null;
    }

    /// <summary>
    /// Throws for every name, including known columns; no property has an XML root name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
            throw new System.ApplicationException("Unable to find property " + propName);
    }
}
