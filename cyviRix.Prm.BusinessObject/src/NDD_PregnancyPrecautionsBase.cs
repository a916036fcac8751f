/*
 * Wraps one DataRow of the NDD_PregnancyPrecautions view as a typed entity object and exposes its
 * six columns as get-only properties read through GetRowValue. IsDBNullValue checks a named column
 * for DBNull inside the context's read lock keyed by the map's table name. IsComplete and
 * GetProperty read the row directly. GetProperty returns values by name, boxed and with DBNull
 * turned into null, and passes unknown names to the base class.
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
    public class NDD_PregnancyPrecautionsBase : EntityObject<NDD_PregnancyPrecautions>
    {
        /// <summary>
        /// Row and context go straight to the base constructor; the class declares no fields of its
        /// own.
        /// </summary>
        public NDD_PregnancyPrecautionsBase(DataRow aRow, ObjectContext aContext)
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

        public virtual string Narrative
        {
            get { return GetRowValue<string>("Narrative", false); }
        }
        #endregion

        #region Utility Methods

        //Use this to determine if a value is set to null.
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the read lock for this view's table name. Each of the
            // six column names compares its cell with DBNull.Value, and any other name, including
            // the pediatric age columns, falls through to false instead of throwing.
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
            // Only the key is checked, so a row with PK set and every other column DBNull still
            // counts as complete.
            get { return Row["PK"] != DBNull.Value; }
        }
        #endregion

        /// <summary>
        /// Each known name tests its cell for DBNull and returns null, or boxes the typed getter's
        /// value. A DBNull Narrative gives null, and a PK of 42 gives a boxed 42. Any other name
        /// goes to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                
                case "PK":
                    return Row["PK"] == DBNull.Value ? null : (object) PK;
                
                case "MedicationName":
                    return Row["MedicationName"] == DBNull.Value ? null : (object) MedicationName;
                
                case "Severity_Level":
                    return Row["Severity_Level"] == DBNull.Value ? null : (object) Severity_Level;
                
                case "SeverityDescription":
                    return Row["SeverityDescription"] == DBNull.Value ? null : (object) SeverityDescription;
                
                case "Description":
                    return Row["Description"] == DBNull.Value ? null : (object) Description;
                
                case "Narrative":
                    return Row["Narrative"] == DBNull.Value ? null : (object) Narrative;
                default:
                    return base.GetProperty(propName);
            }
        }
    }
}
