/*
 * Loads the current drug database production date once, in the constructor, and derives display
 * text and an age in days from it. If no context is given or the query returns something other
 * than a DateTime, productionDate stays unset. In that case the text members show "unknown",
 * IssueDate returns the default NeoDate and DaysSinceUpdated throws. The two disclaimer texts are
 * static and need no database.
 */
using Neo.Core;
using Neo.Database;
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrugScreening
{
    /// <summary>
    /// The drug database version and disclaimer class.
    /// </summary>
    public class NDD_VersionDisclaimer
    {
        /// <summary>
        /// Set only by the constructor; an unset date is detected by comparing it with a NeoDate
        /// converted from a null DateTime?.
        /// </summary>
        protected NeoDate productionDate;

        /// <summary>
        /// Initializes a new instance of the <see cref="NDD_VersionDisclaimer"/> class.
        /// </summary>
        /// <param name="objectContext">The object context.</param>
        public NDD_VersionDisclaimer(ObjectContext objectContext)
        {
            if (objectContext != null)
            {
                DbObjectContextCommand command = new DbObjectContextCommand("NDD_LoadCurrentProductionDate");

                // Scalar result of NDD_LoadCurrentProductionDate; only a boxed DateTime is
                // accepted, so DBNull or any other type leaves the date unset.
                object productionDateobject = objectContext.ExecuteScalar(command);
                if (productionDateobject != null && productionDateobject is DateTime)
                {
                    productionDate = (NeoDate)(DateTime)productionDateobject;
                }
            }
        }

        #region Properties
        
        /// <summary>
        /// Gets the string.
        /// </summary>
        public static string Disclaimer31
        {
            get
            {
                return "This information is generalized and not intended as specific medical advice. "
                    + "Consult your healthcare professional before taking or discontinuing any drug  or commencing "
                    + "any course of treatment.";
            }
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        public static string Disclaimer
        {
            get
            {
                return "The information contained in the First Databank (FDB) databases is intended to supplement "
                    + "the knowledge of physicians, pharmacists, and other healthcare professionals regarding drug "
                    + "therapy problems and patient counseling information. This information is advisory only and "
                    + "is not intended to replace sound clinical judgment in the delivery of healthcare services.  "
                    + "FDB disclaims all warranties, whether expressed or implied, including any warranty as to "
                    + "the quality, accuracy, and suitability of this information for any purpose.";
            }
        }

        /// <summary>
        /// Issue Date as string (MM/DD/YYYY)
        /// </summary>
        public string IssueDateAsString
        {
            get
            {
                if (productionDate == (NeoDate)(DateTime?)null)
                {
                    return "unknown";
                }

                // Formats the date as two-digit month, two-digit day and four-digit year,
                // separated by slashes.
                return productionDate.ToString("MM/dd/yyyy");
            }
        }

        /// <summary>
        /// Issue Date
        /// </summary>
        public NeoDate IssueDate
        {
            get
            {
                if (productionDate == (NeoDate)(DateTime?)null)
                {
                    return default(NeoDate);
                }

                return productionDate;
            }
        }

        /// <summary>
        /// Gets the days since updated.
        /// </summary>
        /// <value>The days since updated.</value>
        public int DaysSinceUpdated
        {
            get
            {
                if (productionDate == (NeoDate)(DateTime?)null)
                {
                    throw new InvalidOperationException("The production date is unknown.");
                }

                // Uses the local DateTime.Now, and the int cast truncates toward zero, so 2.9
                // elapsed days reports 2; a production date in the future gives a negative result.
                return (int)(DateTime.Now - (DateTime)IssueDate).TotalDays;
            }
        }

        /// <summary>
        /// Gets the formatted version information.
        /// </summary>
        public string GetFormattedVersionInformation
        {
            get
            {
                // Embeds IssueDateAsString, so when the date is unknown the sentence ends with the
                // word unknown.
                return "First DataBank monthly production data issued " + IssueDateAsString + ".";
            }
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        public string FDB_Copyright
        {
            get
            {
                // Also built from IssueDateAsString, so it shows the full issue date text, not
                // just a year.
                return "Copyright " + IssueDateAsString + ", First DataBank, Inc.";
            }
        }

        #endregion
    }
}
