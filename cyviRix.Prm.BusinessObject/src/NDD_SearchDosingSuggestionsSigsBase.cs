/*
 * Exposes one row of a dosing-suggestion result set as a read-only entity. Each property reads a
 * named column from the underlying DataRow, and the class keeps no state beyond that row and its
 * ObjectContext. Numeric columns come in pairs: a plain decimal getter, and a companion ending in
 * Null that checks the row for DBNull and returns null, calling the plain getter only when a value
 * is present. IsDBNullValue and GetProperty give callers access to the same columns by name.
 * GetProperty turns DBNull into null and passes unknown names to the base class, and the class
 * declares no setters.
 */
using Neo.Core;
using System;
using System.Data;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Every member reads base.Row at call time, so a value seen here reflects whatever the row
    /// holds at that moment rather than a snapshot taken at construction.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class NDD_SearchDosingSuggestionsSigsBase : EntityObject<NDD_SearchDosingSuggestionsSigs>
    {
        #region Constructor

        /// <summary>
        /// Passes the row and context straight to EntityObject. The row must carry every column
        /// named below, because each getter indexes it by name, and DataRow throws
        /// ArgumentException for a column it does not have.
        /// </summary>
        public NDD_SearchDosingSuggestionsSigsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool isCreated = IsCreated; }
        #endregion

        // Properties
		
        public virtual string FullOrderText
        {
            // Reads the column by name through GetRowValue, which decides what comes back for
            // DBNull. Where null must be told apart from a value, use IsDBNullValue or
            // GetProperty.
            get { return GetRowValue<string>("FullOrderText", false); }
        }        

        public virtual string AdditionalInstructions
        {
            get { return GetRowValue<string>("AdditionalInstructions", false); }
        }        

        public virtual string DoseFormDesc
        {
            get { return GetRowValue<string>("DoseFormDesc", false); }
        }        

        public virtual Guid MedicationUnitUid
        {
            // Guid is a value type and has no Null companion, so this property can never yield
            // null. IsDBNullValue("MedicationUnitUid") is the way to learn that the column is
            // empty.
            get { return GetRowValue<Guid>("MedicationUnitUid", false); }
        }        

        public virtual string MedicationUnit
        {
            get { return GetRowValue<string>("MedicationUnit", false); }
        }        

        public virtual decimal DoseFormHigh
        {
            // Plain decimal read. DoseFormHighNull below reports an empty column as null instead.
            get { return GetRowValue<decimal>("DoseFormHigh", false); }
        }
		
        public virtual Nullable<decimal> DoseFormHighNull
        {
            get {
                // The DBNull test and the read through DoseFormHigh both run inside one
                // PerformUsingReadLock call keyed by emap.TableName, so they see the row under the
                // same lock on this table. Example: a stored 2.5 yields 2.5, and DBNull yields
                // null without DoseFormHigh being called at all.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["DoseFormHigh"];
                    // DataRow marks an empty column with the DBNull singleton, so a reference
                    // comparison is enough to detect it.
                    if (v == System.DBNull.Value)
                        return default(Nullable<decimal>);
                    // Reached only when a value exists. The value then comes from DoseFormHigh,
                    // whose GetRowValue call reads the column by name again.
                    return DoseFormHigh;
                });
            }
        }
        public virtual string DoseFormHighUnitDescription
        {
            get { return GetRowValue<string>("DoseFormHighUnitDescription", false); }
        }        

        public virtual decimal DoseFormLow
        {
            get { return GetRowValue<decimal>("DoseFormLow", false); }
        }
		
        public virtual Nullable<decimal> DoseFormLowNull
        {
            get {
                // Same pattern as DoseFormHighNull, applied to DoseFormLow. Low and high are
                // checked independently, so one can be null while the other holds a number.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["DoseFormLow"];
                    if (v == System.DBNull.Value)
                        return default(Nullable<decimal>);
                    return DoseFormLow;
                });
            }
        }
        public virtual string DoseFormLowUnitDescription
        {
            get { return GetRowValue<string>("DoseFormLowUnitDescription", false); }
        }        

        public virtual decimal DoseHigh
        {
            get { return GetRowValue<decimal>("DoseHigh", false); }
        }
		
        public virtual Nullable<decimal> DoseHighNull
        {
            get {
                // A stored 1 returns 1 and DBNull returns null, so an empty DoseHigh is never
                // reported as 0.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["DoseHigh"];
                    if (v == System.DBNull.Value)
                        return default(Nullable<decimal>);
                    return DoseHigh;
                });
            }
        }
        public virtual string DoseHighUnitDescription
        {
            get { return GetRowValue<string>("DoseHighUnitDescription", false); }
        }        

        public virtual decimal DoseLow
        {
            get { return GetRowValue<decimal>("DoseLow", false); }
        }
		
        public virtual Nullable<decimal> DoseLowNull
        {
            get {
                // Same DBNull check and lock as the other Null properties, applied to DoseLow.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["DoseLow"];
                    if (v == System.DBNull.Value)
                        return default(Nullable<decimal>);
                    return DoseLow;
                });
            }
        }
        public virtual string DoseLowUnitDescription
        {
            get { return GetRowValue<string>("DoseLowUnitDescription", false); }
        }        

        /// <summary>
        /// Unlike the dose, interval and duration pairs, the frequency pair has no unit description
        /// property.
        /// </summary>
        public virtual decimal FrequencyHigh
        {
            get { return GetRowValue<decimal>("FrequencyHigh", false); }
        }
		
        public virtual Nullable<decimal> FrequencyHighNull
        {
            get {
                // DBNull gives null; otherwise the FrequencyHigh value is returned inside the same
                // read lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["FrequencyHigh"];
                    if (v == System.DBNull.Value)
                        return default(Nullable<decimal>);
                    return FrequencyHigh;
                });
            }
        }
        public virtual decimal FrequencyLow
        {
            get { return GetRowValue<decimal>("FrequencyLow", false); }
        }
		
        public virtual Nullable<decimal> FrequencyLowNull
        {
            get {
                // Same pattern as FrequencyHighNull, applied to the FrequencyLow column.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["FrequencyLow"];
                    if (v == System.DBNull.Value)
                        return default(Nullable<decimal>);
                    return FrequencyLow;
                });
            }
        }
        public virtual decimal IntervalHigh
        {
            get { return GetRowValue<decimal>("IntervalHigh", false); }
        }
		
        public virtual Nullable<decimal> IntervalHighNull
        {
            get {
                // Null for an empty IntervalHigh column; otherwise its decimal value.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["IntervalHigh"];
                    if (v == System.DBNull.Value)
                        return default(Nullable<decimal>);
                    return IntervalHigh;
                });
            }
        }
        public virtual string IntervalHighUnitDescription
        {
            get { return GetRowValue<string>("IntervalHighUnitDescription", false); }
        }        

        public virtual decimal IntervalLow
        {
            get { return GetRowValue<decimal>("IntervalLow", false); }
        }
		
        public virtual Nullable<decimal> IntervalLowNull
        {
            get {
                // Null for an empty IntervalLow column; otherwise its decimal value.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["IntervalLow"];
                    if (v == System.DBNull.Value)
                        return default(Nullable<decimal>);
                    return IntervalLow;
                });
            }
        }
        public virtual string IntervalLowUnitDescription
        {
            get { return GetRowValue<string>("IntervalLowUnitDescription", false); }
        }        

        public virtual decimal DurationHigh
        {
            get { return GetRowValue<decimal>("DurationHigh", false); }
        }
		
        public virtual Nullable<decimal> DurationHighNull
        {
            get {
                // Null for an empty DurationHigh column; otherwise its decimal value.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["DurationHigh"];
                    if (v == System.DBNull.Value)
                        return default(Nullable<decimal>);
                    return DurationHigh;
                });
            }
        }
        public virtual string DurationHighUnitDescription
        {
            get { return GetRowValue<string>("DurationHighUnitDescription", false); }
        }        

        public virtual decimal DurationLow
        {
            get { return GetRowValue<decimal>("DurationLow", false); }
        }
		
        public virtual Nullable<decimal> DurationLowNull
        {
            get {
                // Null for an empty DurationLow column; otherwise its decimal value.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["DurationLow"];
                    if (v == System.DBNull.Value)
                        return default(Nullable<decimal>);
                    return DurationLow;
                });
            }
        }
        public virtual string DurationLowUnitDescription
        {
            get { return GetRowValue<string>("DurationLowUnitDescription", false); }
        }        

        public virtual string Route
        {
            // Route is a plain string read with no Null companion. Use IsDBNullValue or
            // GetProperty to detect an empty column.
            get { return GetRowValue<string>("Route", false); }
        }        
        /// <summary>
        /// Answers for one column by name, under the same table read lock as the Null properties.
        /// Every property declared here has a case. Any other name returns false rather than
        /// reaching the base class, and that includes a name spelled in different case, since a
        /// string switch compares ordinally. A typo therefore reads as "not null".
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "FullOrderText":
                        return (base.Row["FullOrderText"] == System.DBNull.Value);
                    case "AdditionalInstructions":
                        return (base.Row["AdditionalInstructions"] == System.DBNull.Value);
                    case "DoseFormDesc":
                        return (base.Row["DoseFormDesc"] == System.DBNull.Value);
                    case "MedicationUnitUid":
                        return (base.Row["MedicationUnitUid"] == System.DBNull.Value);
                    case "MedicationUnit":
                        return (base.Row["MedicationUnit"] == System.DBNull.Value);
                    case "DoseFormHigh":
                        return (base.Row["DoseFormHigh"] == System.DBNull.Value);
                    case "DoseFormHighUnitDescription":
                        return (base.Row["DoseFormHighUnitDescription"] == System.DBNull.Value);
                    case "DoseFormLow":
                        return (base.Row["DoseFormLow"] == System.DBNull.Value);
                    case "DoseFormLowUnitDescription":
                        return (base.Row["DoseFormLowUnitDescription"] == System.DBNull.Value);
                    case "DoseHigh":
                        return (base.Row["DoseHigh"] == System.DBNull.Value);
                    case "DoseHighUnitDescription":
                        return (base.Row["DoseHighUnitDescription"] == System.DBNull.Value);
                    case "DoseLow":
                        return (base.Row["DoseLow"] == System.DBNull.Value);
                    case "DoseLowUnitDescription":
                        return (base.Row["DoseLowUnitDescription"] == System.DBNull.Value);
                    case "FrequencyHigh":
                        return (base.Row["FrequencyHigh"] == System.DBNull.Value);
                    case "FrequencyLow":
                        return (base.Row["FrequencyLow"] == System.DBNull.Value);
                    case "IntervalHigh":
                        return (base.Row["IntervalHigh"] == System.DBNull.Value);
                    case "IntervalHighUnitDescription":
                        return (base.Row["IntervalHighUnitDescription"] == System.DBNull.Value);
                    case "IntervalLow":
                        return (base.Row["IntervalLow"] == System.DBNull.Value);
                    case "IntervalLowUnitDescription":
                        return (base.Row["IntervalLowUnitDescription"] == System.DBNull.Value);
                    case "DurationHigh":
                        return (base.Row["DurationHigh"] == System.DBNull.Value);
                    case "DurationHighUnitDescription":
                        return (base.Row["DurationHighUnitDescription"] == System.DBNull.Value);
                    case "DurationLow":
                        return (base.Row["DurationLow"] == System.DBNull.Value);
                    case "DurationLowUnitDescription":
                        return (base.Row["DurationLowUnitDescription"] == System.DBNull.Value);
                    case "Route":
                        return (base.Row["Route"] == System.DBNull.Value);
                    default:
                        return false;
                }
            });
        }
        /// <summary>
        /// Returns true unconditionally. No column is checked, so an instance whose columns are all
        /// DBNull still counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {

                return true;
            }
        }
        /// <summary>
        /// A name-based read that returns object. A DBNull column becomes null; otherwise the typed
        /// getter's value comes back boxed, so numeric columns arrive as boxed decimal. Names that
        /// match no case fall through to base.GetProperty after the switch.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "FullOrderText": 
                    if(base.Row["FullOrderText"] == System.DBNull.Value)
                        return null;
                    return this.FullOrderText;
                case "AdditionalInstructions": 
                    if(base.Row["AdditionalInstructions"] == System.DBNull.Value)
                        return null;
                    return this.AdditionalInstructions;
                case "DoseFormDesc": 
                    if(base.Row["DoseFormDesc"] == System.DBNull.Value)
                        return null;
                    return this.DoseFormDesc;
                case "MedicationUnitUid": 
                    // Unlike the other cases, no DBNull check comes first here, so the result is
                    // whatever the Guid getter yields, boxed.
                    return this.MedicationUnitUid;
                case "MedicationUnit": 
                    if(base.Row["MedicationUnit"] == System.DBNull.Value)
                        return null;
                    return this.MedicationUnit;
                case "DoseFormHigh": 
                    // If DoseFormHigh holds 0, the check fails and 0m is returned boxed. Only
                    // DBNull yields null, so zero and empty stay distinct for callers.
                    if(base.Row["DoseFormHigh"] == System.DBNull.Value)
                        return null;
                    return this.DoseFormHigh;
                case "DoseFormHighUnitDescription": 
                    if(base.Row["DoseFormHighUnitDescription"] == System.DBNull.Value)
                        return null;
                    return this.DoseFormHighUnitDescription;
                case "DoseFormLow": 
                    if(base.Row["DoseFormLow"] == System.DBNull.Value)
                        return null;
                    return this.DoseFormLow;
                case "DoseFormLowUnitDescription": 
                    if(base.Row["DoseFormLowUnitDescription"] == System.DBNull.Value)
                        return null;
                    return this.DoseFormLowUnitDescription;
                case "DoseHigh": 
                    if(base.Row["DoseHigh"] == System.DBNull.Value)
                        return null;
                    return this.DoseHigh;
                case "DoseHighUnitDescription": 
                    if(base.Row["DoseHighUnitDescription"] == System.DBNull.Value)
                        return null;
                    return this.DoseHighUnitDescription;
                case "DoseLow": 
                    if(base.Row["DoseLow"] == System.DBNull.Value)
                        return null;
                    return this.DoseLow;
                case "DoseLowUnitDescription": 
                    if(base.Row["DoseLowUnitDescription"] == System.DBNull.Value)
                        return null;
                    return this.DoseLowUnitDescription;
                case "FrequencyHigh": 
                    if(base.Row["FrequencyHigh"] == System.DBNull.Value)
                        return null;
                    return this.FrequencyHigh;
                case "FrequencyLow": 
                    if(base.Row["FrequencyLow"] == System.DBNull.Value)
                        return null;
                    return this.FrequencyLow;
                case "IntervalHigh": 
                    if(base.Row["IntervalHigh"] == System.DBNull.Value)
                        return null;
                    return this.IntervalHigh;
                case "IntervalHighUnitDescription": 
                    if(base.Row["IntervalHighUnitDescription"] == System.DBNull.Value)
                        return null;
                    return this.IntervalHighUnitDescription;
                case "IntervalLow": 
                    if(base.Row["IntervalLow"] == System.DBNull.Value)
                        return null;
                    return this.IntervalLow;
                case "IntervalLowUnitDescription": 
                    if(base.Row["IntervalLowUnitDescription"] == System.DBNull.Value)
                        return null;
                    return this.IntervalLowUnitDescription;
                case "DurationHigh": 
                    if(base.Row["DurationHigh"] == System.DBNull.Value)
                        return null;
                    return this.DurationHigh;
                case "DurationHighUnitDescription": 
                    if(base.Row["DurationHighUnitDescription"] == System.DBNull.Value)
                        return null;
                    return this.DurationHighUnitDescription;
                case "DurationLow": 
                    if(base.Row["DurationLow"] == System.DBNull.Value)
                        return null;
                    return this.DurationLow;
                case "DurationLowUnitDescription": 
                    if(base.Row["DurationLowUnitDescription"] == System.DBNull.Value)
                        return null;
                    return this.DurationLowUnitDescription;
                case "Route": 
                    if(base.Row["Route"] == System.DBNull.Value)
                        return null;
                    return this.Route;
            }
            // Reached only for names with no case above, because every case returns before the
            // switch ends.
            return base.GetProperty(propName);
        }
    }
}
