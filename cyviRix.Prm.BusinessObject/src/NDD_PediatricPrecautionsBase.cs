/*
 * Wraps one DataRow of the NDD_PediatricPrecautions view as a typed entity object and exposes its
 * eight columns as get-only properties. Typed reads go through GetRowValue. Null checks compare
 * the raw cell with DBNull.Value, some of them inside the context's read lock keyed by the map's
 * table name. The two age columns are integers that the schema allows to be null, so each has a
 * nullable companion property that checks for DBNull before reading the typed value. GetProperty
 * returns the same values by name, boxed and with DBNull turned into null, and passes unknown
 * names to the base class.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    //Entity Object for a polymorphic UDF view
    [ExcludeFromCodeCoverage]
    public class NDD_PediatricPrecautionsBase : EntityObject<NDD_PediatricPrecautions>
    {
        /// <summary>
        /// Row and context go straight to the base constructor; the class declares no fields of its
        /// own.
        /// </summary>
        public NDD_PediatricPrecautionsBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            var dummy = IsCreated;
        }

        #region Virtual Property Accessors

        public virtual int PK
        {
            get { return GetRowValue<int>("PK", true); }
        }

        public virtual string MedicationName
        {
            get { return GetRowValue<string>("MedicationName", false); }
        }

        public virtual string Severity_Level
        {
            get { return GetRowValue<string>("Severity_Level", false); }
        }

        public virtual string SeverityDescription
        {
            get { return GetRowValue<string>("SeverityDescription", false); }
        }

        public virtual string Description
        {
            get { return GetRowValue<string>("Description", false); }
        }

        /// <summary>
        /// Does not check for DBNull itself; MinimumPrecautionAgeDaysNull makes that check before
        /// it calls this getter.
        /// </summary>
        public virtual int MinimumPrecautionAgeDays
        {
            get { return GetRowValue<int>("MinimumPrecautionAgeDays", false); }
        }

        /// <summary>
        /// Reads the raw cell under the table's read lock. A DBNull cell gives null without calling
        /// the typed getter, and a cell holding 30 gives 30 through MinimumPrecautionAgeDays, which
        /// runs inside the same lock.
        /// </summary>
        public virtual int? MinimumPrecautionAgeDaysNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, 
                    () => {var rowValue = Row["MinimumPrecautionAgeDays"]; if (rowValue == DBNull.Value) return null; else return MinimumPrecautionAgeDays;});
            }
        }

        /// <summary>
        /// Like MinimumPrecautionAgeDays, this makes no DBNull check; use
        /// MaximumPrecautionAgeDaysNull when the cell may be empty.
        /// </summary>
        public virtual int MaximumPrecautionAgeDays
        {
            get { return GetRowValue<int>("MaximumPrecautionAgeDays", false); }
        }

        /// <summary>
        /// Same pattern as MinimumPrecautionAgeDaysNull: DBNull gives null, and otherwise the typed
        /// getter runs inside the read lock, so a stored 365 comes back as 365.
        /// </summary>
        public virtual int? MaximumPrecautionAgeDaysNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, 
                    () => {var rowValue = Row["MaximumPrecautionAgeDays"]; if (rowValue == DBNull.Value) return null; else return MaximumPrecautionAgeDays;});
            }
        }

        public virtual string Narrative
        {
            get { return GetRowValue<string>("Narrative", false); }
        }
        #endregion

        #region Utility Methods

        //Use this to determine if a value is set to null.
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the read lock for this view's table name. The eight
            // column names compare their cell with DBNull.Value, and any other name, such as
            // "Foo", falls through to false instead of throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => 
                {
                    switch(propName)
                    {
                        
                
                        case "PK":
                        {   return Row["PK"] == DBNull.Value;  }
                        
                
                        case "MedicationName":
                        {   return Row["MedicationName"] == DBNull.Value;  }
                        
                
                        case "Severity_Level":
                        {   return Row["Severity_Level"] == DBNull.Value;  }
                        
                        case "SeverityDescription":
                        {   return Row["SeverityDescription"] == DBNull.Value;  }
                        
                
                        case "Description":
                        {   return Row["Description"] == DBNull.Value;  }
                        
                
                        case "MinimumPrecautionAgeDays":
                        {   return Row["MinimumPrecautionAgeDays"] == DBNull.Value;  }
                        
                
                        case "MaximumPrecautionAgeDays":
                        {   return Row["MaximumPrecautionAgeDays"] == DBNull.Value;  }
                        
                
                        case "Narrative":
                        {   return Row["Narrative"] == DBNull.Value;  }
                        
                    }
                    return false;
                });
        }

        #endregion

        #region IsComplete implementation

        //Use this to quickly determine if the object is completely
        //instantiated, saving the user from having to check each and
        //every nullable property.
        public override bool IsComplete
        {
            // Only the key is checked, so a row whose PK is set counts as complete even if every
            // other column is DBNull.
            get { return Row["PK"] != DBNull.Value; }
        }
        #endregion

        /// <summary>
        /// Each known name checks its cell for DBNull first and returns null, or boxes the typed
        /// getter's value. A PK of 7 comes back as a boxed 7, and a DBNull MaximumPrecautionAgeDays
        /// comes back as null without reaching the getter. Any other name goes to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                
                case "PK":
                    return Row["PK"] == DBNull.Value ? null : (object)PK;
                
                case "MedicationName":
                    return Row["MedicationName"] == DBNull.Value ? null : (object)MedicationName;
                
                case "Severity_Level":
                    return Row["Severity_Level"] == DBNull.Value ? null : (object)Severity_Level;
                
                case "SeverityDescription":
                    return Row["SeverityDescription"] == DBNull.Value ? null : (object)SeverityDescription;
                
                case "Description":
                    return Row["Description"] == DBNull.Value ? null : (object)Description;
                
                case "MinimumPrecautionAgeDays":
                    return Row["MinimumPrecautionAgeDays"] == DBNull.Value ? null : (object)MinimumPrecautionAgeDays;
                
                case "MaximumPrecautionAgeDays":
                    return Row["MaximumPrecautionAgeDays"] == DBNull.Value ? null : (object)MaximumPrecautionAgeDays;
                
                case "Narrative":
                    return Row["Narrative"] == DBNull.Value ? null : (object)Narrative;
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}
