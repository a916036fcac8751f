/*
 * Exposes one row of the NDD_GenericDoseRangeChecking table as read-only typed properties over the
 * DataRow held by the EntityObject base; nothing in this class writes to the row. Plain getters
 * read each column through GetRowValue, passing true for the fourteen columns that IsComplete
 * requires and false for all the rest. Each optional decimal column also has a ...Null getter.
 * That getter takes the context's read lock for this table, returns null for a DBNull cell and
 * otherwise defers to the plain getter. IsDBNullValue and GetProperty reach the same columns by
 * name string: the first runs under that read lock, and the second returns a boxed value or null
 * and hands unmatched names to the base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
     /// <summary>Generic business object definition related to the database table NDD_GenericDoseRangeChecking.</summary>	
	[ExcludeFromCodeCoverage]
    public class NDD_GenericDoseRangeCheckingBase : EntityObject<NDD_GenericDoseRangeChecking>
    {
        /// <summary>Initializes a new instance of the NDD_GenericDoseRangeCheckingBase class.</summary>

        public NDD_GenericDoseRangeCheckingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Required to Force the framework to load information for static object, so we only do the test once. Also initializes emap if it is not already initialized
            var testValid = IsCreated;
        }

	    /// <summary>Primary key property.</summary>
        public virtual int PK { 
            get { 
                // PK is the only column read as int; every other numeric column in this class is
                // decimal. It is one of the fourteen columns passed true, which are exactly the
                // columns IsComplete tests for DBNull, so when IsComplete is true the key cell
                // holds a value.
                return GetRowValue<int>("PK",true);
            }
        }
	    /// <summary>MasterMedRouteId property.</summary>
        public virtual decimal MasterMedRouteId { 
            get { 
                // Passed false, like every column that IsComplete does not test. Callers that must
                // see a missing route id should read MasterMedRouteIdNull, which checks for DBNull
                // before it calls this getter.
                return GetRowValue<decimal>("MasterMedRouteId",false);
            }
        }
	    /// <summary>MasterMedRouteId property, which can potentially return null.</summary>        
		public virtual decimal? MasterMedRouteIdNull
        {
            get
            {
                // The lock is keyed by the table name from emap. Every ...Null getter in this
                // class and IsDBNullValue use that same key, and the property returns whatever
                // PerformUsingReadLock returns for the lambda.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    // The cell is read as a raw object so that DBNull can be detected before any
                    // conversion to decimal is attempted.
                    object tempValue = Row["MasterMedRouteId"];
                    // Example: with the cell DBNull the property yields null; with the cell
                    // holding 7 this test fails and the next line yields 7m.
                    if (tempValue == System.DBNull.Value) return null;
                    // The plain getter is reached only for a non-DBNull cell, so the two
                    // properties agree whenever a value is present and differ only in how absence
                    // is reported.
                    return (decimal?)MasterMedRouteId;
                });
            }
        }
	    /// <summary>MasterMedRouteDesc property.</summary>
        public virtual string MasterMedRouteDesc { 
            get { 
                // String columns have no ...Null companion. To tell a DBNull description from one
                // holding text, call IsDBNullValue("MasterMedRouteDesc") or
                // GetProperty("MasterMedRouteDesc"), which returns null for DBNull.
                return GetRowValue<string>("MasterMedRouteDesc",false);
            }
        }
	    /// <summary>MasterDoseType property.</summary>
        public virtual string MasterDoseType { 
            get { 
                // This is the only string column passed true. IsComplete also tests it, so
                // whenever IsComplete is true this cell is not DBNull.
                return GetRowValue<string>("MasterDoseType",true);
            }
        }
	    /// <summary>MasterDiseaseId property.</summary>
        public virtual decimal MasterDiseaseId { 
            get { 
                // Optional decimal read with false; MasterDiseaseIdNull below is the form that
                // reports a DBNull cell as null instead of going straight to GetRowValue.
                return GetRowValue<decimal>("MasterDiseaseId",false);
            }
        }
	    /// <summary>MasterDiseaseId property, which can potentially return null.</summary>        
		public virtual decimal? MasterDiseaseIdNull
        {
            get
            {
                // Same lock, raw-cell test and deferral as MasterMedRouteIdNull, applied to the
                // MasterDiseaseId column.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterDiseaseId"];
                    if (tempValue == System.DBNull.Value) return null;
                    // Reached only when the cell holds a value; for example, 1024 yields 1024m,
                    // while a DBNull cell already returned null on the line above.
                    return (decimal?)MasterDiseaseId;
                });
            }
        }
	    /// <summary>MasterMinAgeInDays property.</summary>
        public virtual decimal MasterMinAgeInDays { 
            get { 
                // Required column with no ...Null companion. On a row where IsComplete is false,
                // this cell may be the one that is DBNull, so test
                // IsDBNullValue("MasterMinAgeInDays") before reading it from such rows.
                return GetRowValue<decimal>("MasterMinAgeInDays",true);
            }
        }
	    /// <summary>MasterMaxAgeInDays property.</summary>
        public virtual decimal MasterMaxAgeInDays { 
            get { 
                // Returned as stored; nothing in this class compares it with MasterMinAgeInDays or
                // with any other column.
                return GetRowValue<decimal>("MasterMaxAgeInDays",true);
            }
        }
	    /// <summary>MasterIsGestationalBirthAgeRequired property.</summary>
        public virtual bool MasterIsGestationalBirthAgeRequired { 
            get { 
                // Required bool read with true. GetProperty returns it boxed as bool, or returns
                // null if the cell is DBNull.
                return GetRowValue<bool>("MasterIsGestationalBirthAgeRequired",true);
            }
        }
	    /// <summary>MasterMinGestationAgeInWeeks property.</summary>
        public virtual decimal MasterMinGestationAgeInWeeks { 
            get { 
                // Required decimal passed true. IsComplete includes it, so it has no ...Null
                // companion.
                return GetRowValue<decimal>("MasterMinGestationAgeInWeeks",true);
            }
        }
	    /// <summary>MasterMaxGestationAgeInWeeks property.</summary>
        public virtual decimal MasterMaxGestationAgeInWeeks { 
            get { 
                // Returned as stored, without any comparison against MasterMinGestationAgeInWeeks.
                return GetRowValue<decimal>("MasterMaxGestationAgeInWeeks",true);
            }
        }
	    /// <summary>MasterIsWeightRequired property.</summary>
        public virtual bool MasterIsWeightRequired { 
            get { 
                // Required bool that IsComplete tests together with the four other bool columns of
                // this class.
                return GetRowValue<bool>("MasterIsWeightRequired",true);
            }
        }
	    /// <summary>MasterMinWeightInGrams property.</summary>
        public virtual decimal MasterMinWeightInGrams { 
            get { 
                // Required decimal read with true; like every true-flag column here, it has no
                // ...Null form.
                return GetRowValue<decimal>("MasterMinWeightInGrams",true);
            }
        }
	    /// <summary>MasterMaxWeightInGrams property.</summary>
        public virtual decimal MasterMaxWeightInGrams { 
            get { 
                return GetRowValue<decimal>("MasterMaxWeightInGrams",true);
            }
        }
	    /// <summary>MasterIsSurfaceAreaRequired property.</summary>
        public virtual bool MasterIsSurfaceAreaRequired { 
            get { 
                // One of the five bool columns in the class. All five are passed true and tested
                // by IsComplete, so no bool property here has a nullable form.
                return GetRowValue<bool>("MasterIsSurfaceAreaRequired",true);
            }
        }
	    /// <summary>MasterLowDose property.</summary>
        public virtual decimal MasterLowDose { 
            get { 
                // First of a run of optional decimal dose values read with false. Each of them has
                // a ...Null companion directly below that maps DBNull to null.
                return GetRowValue<decimal>("MasterLowDose",false);
            }
        }
	    /// <summary>MasterLowDose property, which can potentially return null.</summary>        
		public virtual decimal? MasterLowDoseNull
        {
            get
            {
                // Example: for a row with MasterLowDose DBNull this returns null, and for 0.25 it
                // returns 0.25m. A stored 0 comes back as 0m, not null, because only DBNull counts
                // as absent.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterLowDose"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterLowDose;
                });
            }
        }
	    /// <summary>MasterLowDoseUnits property.</summary>
        public virtual string MasterLowDoseUnits { 
            get { 
                // Unit strings are returned as stored; no code here converts them or checks them
                // against the value column beside them.
                return GetRowValue<string>("MasterLowDoseUnits",false);
            }
        }
	    /// <summary>MasterHighDose property.</summary>
        public virtual decimal MasterHighDose { 
            get { 
                // Optional, like MasterLowDose. Nothing in this class checks that the high value
                // is at least the low one.
                return GetRowValue<decimal>("MasterHighDose",false);
            }
        }
	    /// <summary>MasterHighDose property, which can potentially return null.</summary>        
		public virtual decimal? MasterHighDoseNull
        {
            get
            {
                // Same pattern as the other ...Null getters: DBNull gives null, any stored value,
                // including 0, gives that decimal.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterHighDose"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterHighDose;
                });
            }
        }
	    /// <summary>MasterHighDoseUnits property.</summary>
        public virtual string MasterHighDoseUnits { 
            get { 
                // Passed false; this cell can be DBNull even when MasterHighDose holds a value,
                // since the two cells are read independently.
                return GetRowValue<string>("MasterHighDoseUnits",false);
            }
        }
	    /// <summary>MasterMaximumDailyDose property.</summary>
        public virtual decimal MasterMaximumDailyDose { 
            get { 
                // Optional decimal. Reading it directly on a DBNull cell depends on GetRowValue,
                // so use MasterMaximumDailyDoseNull or GetProperty when absence matters.
                return GetRowValue<decimal>("MasterMaximumDailyDose",false);
            }
        }
	    /// <summary>MasterMaximumDailyDose property, which can potentially return null.</summary>        
		public virtual decimal? MasterMaximumDailyDoseNull
        {
            get
            {
                // The plain getter is called inside the lambda, so the DBNull test and the value
                // read both happen while the table's read lock is held.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterMaximumDailyDose"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterMaximumDailyDose;
                });
            }
        }
	    /// <summary>MasterMaximumDailyDoseUnits property.</summary>
        public virtual string MasterMaximumDailyDoseUnits { 
            get { 
                // Units string read with false and returned unchanged.
                return GetRowValue<string>("MasterMaximumDailyDoseUnits",false);
            }
        }
	    /// <summary>MasterMaximumSingleDose property.</summary>
        public virtual decimal MasterMaximumSingleDose { 
            get { 
                // Optional decimal read with false; its nullable companion follows.
                return GetRowValue<decimal>("MasterMaximumSingleDose",false);
            }
        }
	    /// <summary>MasterMaximumSingleDose property, which can potentially return null.</summary>        
		public virtual decimal? MasterMaximumSingleDoseNull
        {
            get
            {
                // Example: with the cell holding 500 the result is 500m; with DBNull it is null,
                // and the plain getter below is not called.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterMaximumSingleDose"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterMaximumSingleDose;
                });
            }
        }
	    /// <summary>MasterMaximumSingleDoseUnits property.</summary>
        public virtual string MasterMaximumSingleDoseUnits { 
            get { 
                // Passed false, so IsComplete does not look at it.
                return GetRowValue<string>("MasterMaximumSingleDoseUnits",false);
            }
        }
	    /// <summary>MasterMaximumLifetimeDose property.</summary>
        public virtual decimal MasterMaximumLifetimeDose { 
            get { 
                // Optional decimal; MasterMaximumLifetimeDoseNull is the form that reports absence
                // as null.
                return GetRowValue<decimal>("MasterMaximumLifetimeDose",false);
            }
        }
	    /// <summary>MasterMaximumLifetimeDose property, which can potentially return null.</summary>        
		public virtual decimal? MasterMaximumLifetimeDoseNull
        {
            get
            {
                // Same lock key as every other ...Null getter here, so all of them share the
                // table's lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterMaximumLifetimeDose"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterMaximumLifetimeDose;
                });
            }
        }
	    /// <summary>MasterMaximumLifetimeDoseUnits property.</summary>
        public virtual string MasterMaximumLifetimeDoseUnits { 
            get { 
                // Units string read with false; it has no nullable companion because a string
                // getter has no separate nullable type.
                return GetRowValue<string>("MasterMaximumLifetimeDoseUnits",false);
            }
        }
	    /// <summary>MasterLowEliminationHalfLife property.</summary>
        public virtual decimal MasterLowEliminationHalfLife { 
            get { 
                // The low and high half-life cells are read independently; either one can be
                // DBNull on its own.
                return GetRowValue<decimal>("MasterLowEliminationHalfLife",false);
            }
        }
	    /// <summary>MasterLowEliminationHalfLife property, which can potentially return null.</summary>        
		public virtual decimal? MasterLowEliminationHalfLifeNull
        {
            get
            {
                // Example: a row with the low half-life DBNull and the high half-life 12 gives
                // null here and 12m from MasterHighEliminationHalfLifeNull.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterLowEliminationHalfLife"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterLowEliminationHalfLife;
                });
            }
        }
	    /// <summary>MasterHighEliminationHalfLife property.</summary>
        public virtual decimal MasterHighEliminationHalfLife { 
            get { 
                // Optional decimal read with false, and paired in this class with a ...Null
                // companion.
                return GetRowValue<decimal>("MasterHighEliminationHalfLife",false);
            }
        }
	    /// <summary>MasterHighEliminationHalfLife property, which can potentially return null.</summary>        
		public virtual decimal? MasterHighEliminationHalfLifeNull
        {
            get
            {
                // Defers to MasterHighEliminationHalfLife only after the cell is known to be
                // non-DBNull.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterHighEliminationHalfLife"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterHighEliminationHalfLife;
                });
            }
        }
	    /// <summary>MasterEliminationHalfLifeUnits property.</summary>
        public virtual string MasterEliminationHalfLifeUnits { 
            get { 
                // One units column for both half-life values. The code reads it once per call and
                // does not relate it to either value.
                return GetRowValue<string>("MasterEliminationHalfLifeUnits",false);
            }
        }
	    /// <summary>MasterNTEAmountPerSingleDose property.</summary>
        public virtual decimal MasterNTEAmountPerSingleDose { 
            get { 
                // Unlike the other Master dose values, this one is passed true and tested by
                // IsComplete, so it has no ...Null companion.
                return GetRowValue<decimal>("MasterNTEAmountPerSingleDose",true);
            }
        }
	    /// <summary>MasterNTEAmountPerSingleDoseUnits property.</summary>
        public virtual string MasterNTEAmountPerSingleDoseUnits { 
            get { 
                // Passed false even though the amount above is required, so on a complete row the
                // amount is present while this units cell may still be DBNull.
                return GetRowValue<string>("MasterNTEAmountPerSingleDoseUnits",false);
            }
        }
	    /// <summary>MasterLowFrequency property.</summary>
        public virtual decimal MasterLowFrequency { 
            get { 
                // Optional decimal; MasterLowFrequencyNull gives the DBNull-aware form.
                return GetRowValue<decimal>("MasterLowFrequency",false);
            }
        }
	    /// <summary>MasterLowFrequency property, which can potentially return null.</summary>        
		public virtual decimal? MasterLowFrequencyNull
        {
            get
            {
                // Example: a stored 2 gives 2m; DBNull gives null.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterLowFrequency"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterLowFrequency;
                });
            }
        }
	    /// <summary>MasterHighFrequency property.</summary>
        public virtual decimal MasterHighFrequency { 
            get { 
                // Read independently of MasterLowFrequency; no ordering between the two is
                // enforced here.
                return GetRowValue<decimal>("MasterHighFrequency",false);
            }
        }
	    /// <summary>MasterHighFrequency property, which can potentially return null.</summary>        
		public virtual decimal? MasterHighFrequencyNull
        {
            get
            {
                // Same lock, test and deferral steps as MasterLowFrequencyNull.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterHighFrequency"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterHighFrequency;
                });
            }
        }
	    /// <summary>MasterLowDuration property.</summary>
        public virtual decimal MasterLowDuration { 
            get { 
                // Optional decimal read with false.
                return GetRowValue<decimal>("MasterLowDuration",false);
            }
        }
	    /// <summary>MasterLowDuration property, which can potentially return null.</summary>        
		public virtual decimal? MasterLowDurationNull
        {
            get
            {
                // DBNull maps to null; any stored value, such as 14, maps to that decimal.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterLowDuration"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterLowDuration;
                });
            }
        }
	    /// <summary>MasterHighDuration property.</summary>
        public virtual decimal MasterHighDuration { 
            get { 
                // Read independently of MasterLowDuration, with its own nullable companion below.
                return GetRowValue<decimal>("MasterHighDuration",false);
            }
        }
	    /// <summary>MasterHighDuration property, which can potentially return null.</summary>        
		public virtual decimal? MasterHighDurationNull
        {
            get
            {
                // The lambda returns decimal?, so the null and the cast value on the following
                // lines share one return type.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterHighDuration"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterHighDuration;
                });
            }
        }
	    /// <summary>MasterIsAffectedByHepaticImpairment property.</summary>
        public virtual bool MasterIsAffectedByHepaticImpairment { 
            get { 
                // Required bool passed true and tested by IsComplete.
                return GetRowValue<bool>("MasterIsAffectedByHepaticImpairment",true);
            }
        }
	    /// <summary>MasterIsAffectedByRenalImpairment property.</summary>
        public virtual bool MasterIsAffectedByRenalImpairment { 
            get { 
                // Required bool, the last of the fourteen columns that IsComplete tests.
                return GetRowValue<bool>("MasterIsAffectedByRenalImpairment",true);
            }
        }
	    /// <summary>MasterCreatinineClearanceThreshold property.</summary>
        public virtual decimal MasterCreatinineClearanceThreshold { 
            get { 
                // Optional decimal; its units string follows its nullable companion.
                return GetRowValue<decimal>("MasterCreatinineClearanceThreshold",false);
            }
        }
	    /// <summary>MasterCreatinineClearanceThreshold property, which can potentially return null.</summary>        
		public virtual decimal? MasterCreatinineClearanceThresholdNull
        {
            get
            {
                // Same lock key and DBNull test as the other ...Null getters.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["MasterCreatinineClearanceThreshold"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)MasterCreatinineClearanceThreshold;
                });
            }
        }
	    /// <summary>MasterCreatinineClearanceThresholdUnits property.</summary>
        public virtual string MasterCreatinineClearanceThresholdUnits { 
            get { 
                // Read with false and returned unchanged.
                return GetRowValue<string>("MasterCreatinineClearanceThresholdUnits",false);
            }
        }
	    /// <summary>ModuleSource property.</summary>
        public virtual string ModuleSource { 
            get { 
                // First of the Module columns. None of them is passed true or tested by
                // IsComplete, so any of them may be DBNull on a complete row.
                return GetRowValue<string>("ModuleSource",false);
            }
        }
	    /// <summary>ModuleMinAgeInDays property.</summary>
        public virtual decimal ModuleMinAgeInDays { 
            get { 
                // Optional decimal read with false, separate from the required MasterMinAgeInDays
                // column.
                return GetRowValue<decimal>("ModuleMinAgeInDays",false);
            }
        }
	    /// <summary>ModuleMinAgeInDays property, which can potentially return null.</summary>        
		public virtual decimal? ModuleMinAgeInDaysNull
        {
            get
            {
                // Example: a Module minimum age of 30 gives 30m; DBNull gives null, even when the
                // Master minimum age is present.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["ModuleMinAgeInDays"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)ModuleMinAgeInDays;
                });
            }
        }
	    /// <summary>ModuleMaxAgeInDays property.</summary>
        public virtual decimal ModuleMaxAgeInDays { 
            get { 
                // Optional decimal; it is not compared with ModuleMinAgeInDays.
                return GetRowValue<decimal>("ModuleMaxAgeInDays",false);
            }
        }
	    /// <summary>ModuleMaxAgeInDays property, which can potentially return null.</summary>        
		public virtual decimal? ModuleMaxAgeInDaysNull
        {
            get
            {
                // Same pattern as ModuleMinAgeInDaysNull.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["ModuleMaxAgeInDays"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)ModuleMaxAgeInDays;
                });
            }
        }
	    /// <summary>ModuleLowDose property.</summary>
        public virtual decimal ModuleLowDose { 
            get { 
                // Optional decimal read with false; its ...Null companion follows.
                return GetRowValue<decimal>("ModuleLowDose",false);
            }
        }
	    /// <summary>ModuleLowDose property, which can potentially return null.</summary>        
		public virtual decimal? ModuleLowDoseNull
        {
            get
            {
                // DBNull gives null; otherwise the plain getter supplies the value.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["ModuleLowDose"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)ModuleLowDose;
                });
            }
        }
	    /// <summary>ModuleLowDoseUnits property.</summary>
        public virtual string ModuleLowDoseUnits { 
            get { 
                return GetRowValue<string>("ModuleLowDoseUnits",false);
            }
        }
	    /// <summary>ModuleHighDose property.</summary>
        public virtual decimal ModuleHighDose { 
            get { 
                // Optional decimal read independently of ModuleLowDose.
                return GetRowValue<decimal>("ModuleHighDose",false);
            }
        }
	    /// <summary>ModuleHighDose property, which can potentially return null.</summary>        
		public virtual decimal? ModuleHighDoseNull
        {
            get
            {
                // Same lock, test and deferral steps as the other ...Null getters.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["ModuleHighDose"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)ModuleHighDose;
                });
            }
        }
	    /// <summary>ModuleHighDoseUnits property.</summary>
        public virtual string ModuleHighDoseUnits { 
            get { 
                return GetRowValue<string>("ModuleHighDoseUnits",false);
            }
        }
	    /// <summary>ModuleLowDoseForm property.</summary>
        public virtual decimal ModuleLowDoseForm { 
            get { 
                // Optional decimal read with false.
                return GetRowValue<decimal>("ModuleLowDoseForm",false);
            }
        }
	    /// <summary>ModuleLowDoseForm property, which can potentially return null.</summary>        
		public virtual decimal? ModuleLowDoseFormNull
        {
            get
            {
                // Example: a stored 1.5 gives 1.5m, and DBNull gives null.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["ModuleLowDoseForm"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)ModuleLowDoseForm;
                });
            }
        }
	    /// <summary>ModuleLowDoseFormUnits property.</summary>
        public virtual string ModuleLowDoseFormUnits { 
            get { 
                return GetRowValue<string>("ModuleLowDoseFormUnits",false);
            }
        }
	    /// <summary>ModuleHighDoseForm property.</summary>
        public virtual decimal ModuleHighDoseForm { 
            get { 
                // Optional decimal, with its own ...Null companion below.
                return GetRowValue<decimal>("ModuleHighDoseForm",false);
            }
        }
	    /// <summary>ModuleHighDoseForm property, which can potentially return null.</summary>        
		public virtual decimal? ModuleHighDoseFormNull
        {
            get
            {
                // Defers to ModuleHighDoseForm only for a non-DBNull cell.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["ModuleHighDoseForm"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)ModuleHighDoseForm;
                });
            }
        }
	    /// <summary>ModuleHighDoseFormUnits property.</summary>
        public virtual string ModuleHighDoseFormUnits { 
            get { 
                return GetRowValue<string>("ModuleHighDoseFormUnits",false);
            }
        }
	    /// <summary>ModuleNTEDailyDoseStrength property.</summary>
        public virtual decimal ModuleNTEDailyDoseStrength { 
            get { 
                // Optional decimal read with false.
                return GetRowValue<decimal>("ModuleNTEDailyDoseStrength",false);
            }
        }
	    /// <summary>ModuleNTEDailyDoseStrength property, which can potentially return null.</summary>        
		public virtual decimal? ModuleNTEDailyDoseStrengthNull
        {
            get
            {
                // DBNull gives null; a stored value is returned through the plain getter.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["ModuleNTEDailyDoseStrength"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)ModuleNTEDailyDoseStrength;
                });
            }
        }
	    /// <summary>ModuleNTEDailyDoseStrengthUnits property.</summary>
        public virtual string ModuleNTEDailyDoseStrengthUnits { 
            get { 
                return GetRowValue<string>("ModuleNTEDailyDoseStrengthUnits",false);
            }
        }
	    /// <summary>ModuleNTEDailyDoseForm property.</summary>
        public virtual decimal ModuleNTEDailyDoseForm { 
            get { 
                // Optional decimal read with false.
                return GetRowValue<decimal>("ModuleNTEDailyDoseForm",false);
            }
        }
	    /// <summary>ModuleNTEDailyDoseForm property, which can potentially return null.</summary>        
		public virtual decimal? ModuleNTEDailyDoseFormNull
        {
            get
            {
                // Same pattern as ModuleNTEDailyDoseStrengthNull.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["ModuleNTEDailyDoseForm"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)ModuleNTEDailyDoseForm;
                });
            }
        }
	    /// <summary>ModuleNTEDailyDoseFormUnits property.</summary>
        public virtual string ModuleNTEDailyDoseFormUnits { 
            get { 
                // Units string, the last of the Module columns; it is read with false.
                return GetRowValue<string>("ModuleNTEDailyDoseFormUnits",false);
            }
        }
	    /// <summary>HIC_SEQN property.</summary>
        public virtual decimal HIC_SEQN { 
            get { 
                // Read as decimal and passed false, so IsComplete does not test it; HIC_SEQNNull
                // gives the DBNull-aware form.
                return GetRowValue<decimal>("HIC_SEQN",false);
            }
        }
	    /// <summary>HIC_SEQN property, which can potentially return null.</summary>        
		public virtual decimal? HIC_SEQNNull
        {
            get
            {
                // Example: a stored 42 gives 42m, and a DBNull cell gives null.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["HIC_SEQN"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)HIC_SEQN;
                });
            }
        }
	    /// <summary>IngredientStrength property.</summary>
        public virtual decimal IngredientStrength { 
            get { 
                // Optional decimal read with false.
                return GetRowValue<decimal>("IngredientStrength",false);
            }
        }
	    /// <summary>IngredientStrength property, which can potentially return null.</summary>        
		public virtual decimal? IngredientStrengthNull
        {
            get
            {
                // DBNull gives null; otherwise the value comes from IngredientStrength.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["IngredientStrength"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)IngredientStrength;
                });
            }
        }
	    /// <summary>IngredientStrengthUOMAbbr property.</summary>
        public virtual string IngredientStrengthUOMAbbr { 
            get { 
                // String read with false; use IsDBNullValue or GetProperty to detect DBNull.
                return GetRowValue<string>("IngredientStrengthUOMAbbr",false);
            }
        }
	    /// <summary>IngredientStrengthUOMDesc property.</summary>
        public virtual string IngredientStrengthUOMDesc { 
            get { 
                return GetRowValue<string>("IngredientStrengthUOMDesc",false);
            }
        }
	    /// <summary>IngredientVolume property.</summary>
        public virtual decimal IngredientVolume { 
            get { 
                // Optional decimal read with false; its nullable companion follows.
                return GetRowValue<decimal>("IngredientVolume",false);
            }
        }
	    /// <summary>IngredientVolume property, which can potentially return null.</summary>        
		public virtual decimal? IngredientVolumeNull
        {
            get
            {
                // Same lock and DBNull test as the other ...Null getters.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                    object tempValue = Row["IngredientVolume"];
                    if (tempValue == System.DBNull.Value) return null;
                    return (decimal?)IngredientVolume;
                });
            }
        }
	    /// <summary>IngredientVolumeUOMAbbr property.</summary>
        public virtual string IngredientVolumeUOMAbbr { 
            get { 
                // String read with false and returned unchanged.
                return GetRowValue<string>("IngredientVolumeUOMAbbr",false);
            }
        }
	    /// <summary>IngredientVolumeUOMDesc property.</summary>
        public virtual string IngredientVolumeUOMDesc { 
            get { 
                // Last column of the class. Like the other string columns, it has no nullable
                // companion.
                return GetRowValue<string>("IngredientVolumeUOMDesc",false);
            }
        }
  	
		/// <summary>
		/// Answers by column name whether the cell is DBNull. Each case label equals both the
		/// column name and the plain property name, so a property name can be passed as it stands.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			// Runs under the same table read lock that the ...Null getters use.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
				// A lookup costs one switch on the name plus one cell read.
				switch (propName)
				{
					// Example: IsDBNullValue("PK") is true only for a row whose key cell is
					// DBNull, which also makes IsComplete false.
					case "PK":
						return Row["PK"] == System.DBNull.Value;
					case "MasterMedRouteId":
						return Row["MasterMedRouteId"] == System.DBNull.Value;
					case "MasterMedRouteDesc":
						return Row["MasterMedRouteDesc"] == System.DBNull.Value;
					case "MasterDoseType":
						return Row["MasterDoseType"] == System.DBNull.Value;
					case "MasterDiseaseId":
						return Row["MasterDiseaseId"] == System.DBNull.Value;
					case "MasterMinAgeInDays":
						return Row["MasterMinAgeInDays"] == System.DBNull.Value;
					case "MasterMaxAgeInDays":
						return Row["MasterMaxAgeInDays"] == System.DBNull.Value;
					case "MasterIsGestationalBirthAgeRequired":
						return Row["MasterIsGestationalBirthAgeRequired"] == System.DBNull.Value;
					case "MasterMinGestationAgeInWeeks":
						return Row["MasterMinGestationAgeInWeeks"] == System.DBNull.Value;
					case "MasterMaxGestationAgeInWeeks":
						return Row["MasterMaxGestationAgeInWeeks"] == System.DBNull.Value;
					case "MasterIsWeightRequired":
						return Row["MasterIsWeightRequired"] == System.DBNull.Value;
					case "MasterMinWeightInGrams":
						return Row["MasterMinWeightInGrams"] == System.DBNull.Value;
					case "MasterMaxWeightInGrams":
						return Row["MasterMaxWeightInGrams"] == System.DBNull.Value;
					case "MasterIsSurfaceAreaRequired":
						return Row["MasterIsSurfaceAreaRequired"] == System.DBNull.Value;
					// Tests the same cell that MasterLowDoseNull tests, under the same lock key,
					// so the two agree on absence.
					case "MasterLowDose":
						return Row["MasterLowDose"] == System.DBNull.Value;
					case "MasterLowDoseUnits":
						return Row["MasterLowDoseUnits"] == System.DBNull.Value;
					case "MasterHighDose":
						return Row["MasterHighDose"] == System.DBNull.Value;
					case "MasterHighDoseUnits":
						return Row["MasterHighDoseUnits"] == System.DBNull.Value;
					case "MasterMaximumDailyDose":
						return Row["MasterMaximumDailyDose"] == System.DBNull.Value;
					case "MasterMaximumDailyDoseUnits":
						return Row["MasterMaximumDailyDoseUnits"] == System.DBNull.Value;
					case "MasterMaximumSingleDose":
						return Row["MasterMaximumSingleDose"] == System.DBNull.Value;
					case "MasterMaximumSingleDoseUnits":
						return Row["MasterMaximumSingleDoseUnits"] == System.DBNull.Value;
					case "MasterMaximumLifetimeDose":
						return Row["MasterMaximumLifetimeDose"] == System.DBNull.Value;
					case "MasterMaximumLifetimeDoseUnits":
						return Row["MasterMaximumLifetimeDoseUnits"] == System.DBNull.Value;
					case "MasterLowEliminationHalfLife":
						return Row["MasterLowEliminationHalfLife"] == System.DBNull.Value;
					case "MasterHighEliminationHalfLife":
						return Row["MasterHighEliminationHalfLife"] == System.DBNull.Value;
					case "MasterEliminationHalfLifeUnits":
						return Row["MasterEliminationHalfLifeUnits"] == System.DBNull.Value;
					case "MasterNTEAmountPerSingleDose":
						return Row["MasterNTEAmountPerSingleDose"] == System.DBNull.Value;
					case "MasterNTEAmountPerSingleDoseUnits":
						return Row["MasterNTEAmountPerSingleDoseUnits"] == System.DBNull.Value;
					case "MasterLowFrequency":
						return Row["MasterLowFrequency"] == System.DBNull.Value;
					case "MasterHighFrequency":
						return Row["MasterHighFrequency"] == System.DBNull.Value;
					case "MasterLowDuration":
						return Row["MasterLowDuration"] == System.DBNull.Value;
					case "MasterHighDuration":
						return Row["MasterHighDuration"] == System.DBNull.Value;
					case "MasterIsAffectedByHepaticImpairment":
						return Row["MasterIsAffectedByHepaticImpairment"] == System.DBNull.Value;
					case "MasterIsAffectedByRenalImpairment":
						return Row["MasterIsAffectedByRenalImpairment"] == System.DBNull.Value;
					case "MasterCreatinineClearanceThreshold":
						return Row["MasterCreatinineClearanceThreshold"] == System.DBNull.Value;
					case "MasterCreatinineClearanceThresholdUnits":
						return Row["MasterCreatinineClearanceThresholdUnits"] == System.DBNull.Value;
					// For string columns this is one way to detect DBNull, since they have no
					// ...Null companion.
					case "ModuleSource":
						return Row["ModuleSource"] == System.DBNull.Value;
					case "ModuleMinAgeInDays":
						return Row["ModuleMinAgeInDays"] == System.DBNull.Value;
					case "ModuleMaxAgeInDays":
						return Row["ModuleMaxAgeInDays"] == System.DBNull.Value;
					case "ModuleLowDose":
						return Row["ModuleLowDose"] == System.DBNull.Value;
					case "ModuleLowDoseUnits":
						return Row["ModuleLowDoseUnits"] == System.DBNull.Value;
					case "ModuleHighDose":
						return Row["ModuleHighDose"] == System.DBNull.Value;
					case "ModuleHighDoseUnits":
						return Row["ModuleHighDoseUnits"] == System.DBNull.Value;
					case "ModuleLowDoseForm":
						return Row["ModuleLowDoseForm"] == System.DBNull.Value;
					case "ModuleLowDoseFormUnits":
						return Row["ModuleLowDoseFormUnits"] == System.DBNull.Value;
					case "ModuleHighDoseForm":
						return Row["ModuleHighDoseForm"] == System.DBNull.Value;
					case "ModuleHighDoseFormUnits":
						return Row["ModuleHighDoseFormUnits"] == System.DBNull.Value;
					case "ModuleNTEDailyDoseStrength":
						return Row["ModuleNTEDailyDoseStrength"] == System.DBNull.Value;
					case "ModuleNTEDailyDoseStrengthUnits":
						return Row["ModuleNTEDailyDoseStrengthUnits"] == System.DBNull.Value;
					case "ModuleNTEDailyDoseForm":
						return Row["ModuleNTEDailyDoseForm"] == System.DBNull.Value;
					case "ModuleNTEDailyDoseFormUnits":
						return Row["ModuleNTEDailyDoseFormUnits"] == System.DBNull.Value;
					// Same raw-cell test for HIC_SEQN as HIC_SEQNNull uses.
					case "HIC_SEQN":
						return Row["HIC_SEQN"] == System.DBNull.Value;
					case "IngredientStrength":
						return Row["IngredientStrength"] == System.DBNull.Value;
					case "IngredientStrengthUOMAbbr":
						return Row["IngredientStrengthUOMAbbr"] == System.DBNull.Value;
					case "IngredientStrengthUOMDesc":
						return Row["IngredientStrengthUOMDesc"] == System.DBNull.Value;
					case "IngredientVolume":
						return Row["IngredientVolume"] == System.DBNull.Value;
					case "IngredientVolumeUOMAbbr":
						return Row["IngredientVolumeUOMAbbr"] == System.DBNull.Value;
					case "IngredientVolumeUOMDesc":
						return Row["IngredientVolumeUOMDesc"] == System.DBNull.Value;
					// Unknown names, including companion names such as MasterLowDoseNull, return
					// false here rather than throwing or reaching the base class.
					default:
						return false;
				}
			});
		}
		
		/// <summary>
        /// Returns true if all required properties are non-null and the entity object is complete (not null). If entity object is not complete,
        /// database insertion may fail due to null values for primary key and other non-null fields. The specific cases where an entity object is
        /// null to to null table references caused by outer join queries, for example when true is returned by IsDBNullValue(TableName), etc...
        /// </summary>
		public override bool IsComplete 
        {
            // Reads the row directly and does not go through PerformUsingReadLock, unlike
            // IsDBNullValue.
            get {			    			
		       // The && chain stops at the first DBNull cell; for a row whose PK is DBNull, only
		       // that one cell is read and the result is false. These fourteen columns are the
		       // same ones whose getters pass true, so keep the two lists in step when a column
		       // becomes required or optional.
		       return (this.Row["PK"] != System.DBNull.Value && this.Row["MasterDoseType"] != System.DBNull.Value && this.Row["MasterMinAgeInDays"] != System.DBNull.Value && this.Row["MasterMaxAgeInDays"] != System.DBNull.Value && this.Row["MasterIsGestationalBirthAgeRequired"] != System.DBNull.Value && this.Row["MasterMinGestationAgeInWeeks"] != System.DBNull.Value && this.Row["MasterMaxGestationAgeInWeeks"] != System.DBNull.Value && this.Row["MasterIsWeightRequired"] != System.DBNull.Value && this.Row["MasterMinWeightInGrams"] != System.DBNull.Value && this.Row["MasterMaxWeightInGrams"] != System.DBNull.Value && this.Row["MasterIsSurfaceAreaRequired"] != System.DBNull.Value && this.Row["MasterNTEAmountPerSingleDose"] != System.DBNull.Value && this.Row["MasterIsAffectedByHepaticImpairment"] != System.DBNull.Value && this.Row["MasterIsAffectedByRenalImpairment"] != System.DBNull.Value);
			}
		}

		/// <summary>
		/// Returns the value of any property; names not handled here are passed on to the base class.
		///</summary>
		public override object GetProperty(string propName) 
		{
			// Each case tests the raw cell first and returns null for DBNull, then boxes the typed
			// getter's value. Callers therefore get object null rather than a default such as 0m
			// or false.
			switch (propName)
			{
				case "PK":
					// Example: a key of 15 gives a boxed int 15, and a DBNull key gives null.
					if (Row["PK"] == System.DBNull.Value) return null;
					return this.PK;
				case "MasterMedRouteId":
					if (Row["MasterMedRouteId"] == System.DBNull.Value) return null;
					return this.MasterMedRouteId;
				case "MasterMedRouteDesc":
					if (Row["MasterMedRouteDesc"] == System.DBNull.Value) return null;
					return this.MasterMedRouteDesc;
				case "MasterDoseType":
					if (Row["MasterDoseType"] == System.DBNull.Value) return null;
					return this.MasterDoseType;
				case "MasterDiseaseId":
					if (Row["MasterDiseaseId"] == System.DBNull.Value) return null;
					return this.MasterDiseaseId;
				case "MasterMinAgeInDays":
					if (Row["MasterMinAgeInDays"] == System.DBNull.Value) return null;
					return this.MasterMinAgeInDays;
				case "MasterMaxAgeInDays":
					if (Row["MasterMaxAgeInDays"] == System.DBNull.Value) return null;
					return this.MasterMaxAgeInDays;
				case "MasterIsGestationalBirthAgeRequired":
					if (Row["MasterIsGestationalBirthAgeRequired"] == System.DBNull.Value) return null;
					// A stored true is returned as a boxed bool; DBNull gives null.
					return this.MasterIsGestationalBirthAgeRequired;
				case "MasterMinGestationAgeInWeeks":
					if (Row["MasterMinGestationAgeInWeeks"] == System.DBNull.Value) return null;
					return this.MasterMinGestationAgeInWeeks;
				case "MasterMaxGestationAgeInWeeks":
					if (Row["MasterMaxGestationAgeInWeeks"] == System.DBNull.Value) return null;
					return this.MasterMaxGestationAgeInWeeks;
				case "MasterIsWeightRequired":
					if (Row["MasterIsWeightRequired"] == System.DBNull.Value) return null;
					return this.MasterIsWeightRequired;
				case "MasterMinWeightInGrams":
					if (Row["MasterMinWeightInGrams"] == System.DBNull.Value) return null;
					return this.MasterMinWeightInGrams;
				case "MasterMaxWeightInGrams":
					if (Row["MasterMaxWeightInGrams"] == System.DBNull.Value) return null;
					return this.MasterMaxWeightInGrams;
				case "MasterIsSurfaceAreaRequired":
					if (Row["MasterIsSurfaceAreaRequired"] == System.DBNull.Value) return null;
					return this.MasterIsSurfaceAreaRequired;
				case "MasterLowDose":
					if (Row["MasterLowDose"] == System.DBNull.Value) return null;
					// For optional decimal columns this matches MasterLowDoseNull, but boxed; for
					// example, 0.5 gives a boxed 0.5m.
					return this.MasterLowDose;
				case "MasterLowDoseUnits":
					if (Row["MasterLowDoseUnits"] == System.DBNull.Value) return null;
					return this.MasterLowDoseUnits;
				case "MasterHighDose":
					if (Row["MasterHighDose"] == System.DBNull.Value) return null;
					return this.MasterHighDose;
				case "MasterHighDoseUnits":
					if (Row["MasterHighDoseUnits"] == System.DBNull.Value) return null;
					return this.MasterHighDoseUnits;
				case "MasterMaximumDailyDose":
					if (Row["MasterMaximumDailyDose"] == System.DBNull.Value) return null;
					return this.MasterMaximumDailyDose;
				case "MasterMaximumDailyDoseUnits":
					if (Row["MasterMaximumDailyDoseUnits"] == System.DBNull.Value) return null;
					return this.MasterMaximumDailyDoseUnits;
				case "MasterMaximumSingleDose":
					if (Row["MasterMaximumSingleDose"] == System.DBNull.Value) return null;
					return this.MasterMaximumSingleDose;
				case "MasterMaximumSingleDoseUnits":
					if (Row["MasterMaximumSingleDoseUnits"] == System.DBNull.Value) return null;
					return this.MasterMaximumSingleDoseUnits;
				case "MasterMaximumLifetimeDose":
					if (Row["MasterMaximumLifetimeDose"] == System.DBNull.Value) return null;
					return this.MasterMaximumLifetimeDose;
				case "MasterMaximumLifetimeDoseUnits":
					if (Row["MasterMaximumLifetimeDoseUnits"] == System.DBNull.Value) return null;
					return this.MasterMaximumLifetimeDoseUnits;
				case "MasterLowEliminationHalfLife":
					if (Row["MasterLowEliminationHalfLife"] == System.DBNull.Value) return null;
					return this.MasterLowEliminationHalfLife;
				case "MasterHighEliminationHalfLife":
					if (Row["MasterHighEliminationHalfLife"] == System.DBNull.Value) return null;
					return this.MasterHighEliminationHalfLife;
				case "MasterEliminationHalfLifeUnits":
					if (Row["MasterEliminationHalfLifeUnits"] == System.DBNull.Value) return null;
					return this.MasterEliminationHalfLifeUnits;
				case "MasterNTEAmountPerSingleDose":
					if (Row["MasterNTEAmountPerSingleDose"] == System.DBNull.Value) return null;
					return this.MasterNTEAmountPerSingleDose;
				case "MasterNTEAmountPerSingleDoseUnits":
					if (Row["MasterNTEAmountPerSingleDoseUnits"] == System.DBNull.Value) return null;
					return this.MasterNTEAmountPerSingleDoseUnits;
				case "MasterLowFrequency":
					if (Row["MasterLowFrequency"] == System.DBNull.Value) return null;
					return this.MasterLowFrequency;
				case "MasterHighFrequency":
					if (Row["MasterHighFrequency"] == System.DBNull.Value) return null;
					return this.MasterHighFrequency;
				case "MasterLowDuration":
					if (Row["MasterLowDuration"] == System.DBNull.Value) return null;
					return this.MasterLowDuration;
				case "MasterHighDuration":
					if (Row["MasterHighDuration"] == System.DBNull.Value) return null;
					return this.MasterHighDuration;
				case "MasterIsAffectedByHepaticImpairment":
					if (Row["MasterIsAffectedByHepaticImpairment"] == System.DBNull.Value) return null;
					return this.MasterIsAffectedByHepaticImpairment;
				case "MasterIsAffectedByRenalImpairment":
					if (Row["MasterIsAffectedByRenalImpairment"] == System.DBNull.Value) return null;
					return this.MasterIsAffectedByRenalImpairment;
				case "MasterCreatinineClearanceThreshold":
					if (Row["MasterCreatinineClearanceThreshold"] == System.DBNull.Value) return null;
					return this.MasterCreatinineClearanceThreshold;
				case "MasterCreatinineClearanceThresholdUnits":
					if (Row["MasterCreatinineClearanceThresholdUnits"] == System.DBNull.Value) return null;
					return this.MasterCreatinineClearanceThresholdUnits;
				case "ModuleSource":
					if (Row["ModuleSource"] == System.DBNull.Value) return null;
					// A string value is returned as is; DBNull gives null.
					return this.ModuleSource;
				case "ModuleMinAgeInDays":
					if (Row["ModuleMinAgeInDays"] == System.DBNull.Value) return null;
					return this.ModuleMinAgeInDays;
				case "ModuleMaxAgeInDays":
					if (Row["ModuleMaxAgeInDays"] == System.DBNull.Value) return null;
					return this.ModuleMaxAgeInDays;
				case "ModuleLowDose":
					if (Row["ModuleLowDose"] == System.DBNull.Value) return null;
					return this.ModuleLowDose;
				case "ModuleLowDoseUnits":
					if (Row["ModuleLowDoseUnits"] == System.DBNull.Value) return null;
					return this.ModuleLowDoseUnits;
				case "ModuleHighDose":
					if (Row["ModuleHighDose"] == System.DBNull.Value) return null;
					return this.ModuleHighDose;
				case "ModuleHighDoseUnits":
					if (Row["ModuleHighDoseUnits"] == System.DBNull.Value) return null;
					return this.ModuleHighDoseUnits;
				case "ModuleLowDoseForm":
					if (Row["ModuleLowDoseForm"] == System.DBNull.Value) return null;
					return this.ModuleLowDoseForm;
				case "ModuleLowDoseFormUnits":
					if (Row["ModuleLowDoseFormUnits"] == System.DBNull.Value) return null;
					return this.ModuleLowDoseFormUnits;
				case "ModuleHighDoseForm":
					if (Row["ModuleHighDoseForm"] == System.DBNull.Value) return null;
					return this.ModuleHighDoseForm;
				case "ModuleHighDoseFormUnits":
					if (Row["ModuleHighDoseFormUnits"] == System.DBNull.Value) return null;
					return this.ModuleHighDoseFormUnits;
				case "ModuleNTEDailyDoseStrength":
					if (Row["ModuleNTEDailyDoseStrength"] == System.DBNull.Value) return null;
					return this.ModuleNTEDailyDoseStrength;
				case "ModuleNTEDailyDoseStrengthUnits":
					if (Row["ModuleNTEDailyDoseStrengthUnits"] == System.DBNull.Value) return null;
					return this.ModuleNTEDailyDoseStrengthUnits;
				case "ModuleNTEDailyDoseForm":
					if (Row["ModuleNTEDailyDoseForm"] == System.DBNull.Value) return null;
					return this.ModuleNTEDailyDoseForm;
				case "ModuleNTEDailyDoseFormUnits":
					if (Row["ModuleNTEDailyDoseFormUnits"] == System.DBNull.Value) return null;
					return this.ModuleNTEDailyDoseFormUnits;
				case "HIC_SEQN":
					if (Row["HIC_SEQN"] == System.DBNull.Value) return null;
					// Boxed decimal, or null for DBNull, matching HIC_SEQNNull.
					return this.HIC_SEQN;
				case "IngredientStrength":
					if (Row["IngredientStrength"] == System.DBNull.Value) return null;
					return this.IngredientStrength;
				case "IngredientStrengthUOMAbbr":
					if (Row["IngredientStrengthUOMAbbr"] == System.DBNull.Value) return null;
					return this.IngredientStrengthUOMAbbr;
				case "IngredientStrengthUOMDesc":
					if (Row["IngredientStrengthUOMDesc"] == System.DBNull.Value) return null;
					return this.IngredientStrengthUOMDesc;
				case "IngredientVolume":
					if (Row["IngredientVolume"] == System.DBNull.Value) return null;
					return this.IngredientVolume;
				case "IngredientVolumeUOMAbbr":
					if (Row["IngredientVolumeUOMAbbr"] == System.DBNull.Value) return null;
					return this.IngredientVolumeUOMAbbr;
				case "IngredientVolumeUOMDesc":
					if (Row["IngredientVolumeUOMDesc"] == System.DBNull.Value) return null;
					return this.IngredientVolumeUOMDesc;
				default:
 					// Companion names such as MasterLowDoseNull are not cases here, so they also
 					// reach the base implementation.
 					return base.GetProperty(propName);
			}
		}

    }
}
