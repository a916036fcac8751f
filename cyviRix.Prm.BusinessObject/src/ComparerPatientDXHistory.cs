/*
 * Orders patient diagnosis history records by inactive date, then active state, then active date,
 * each key deciding only when the one before it tied. Compare casts both arguments to
 * PatientDXHistory, so other object types throw InvalidCastException. The active-state key
 * compares y to x, which puts active records ahead of inactive ones.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    public class ComparerPatientDXHistory : IComparer
    {
        public ComparerPatientDXHistory()
        {

        }
        #region IComparer Members

        public int Compare(object x, object y)
        {
            int retVal = 0;

            if (x == y) // covers nullness and equal reference
            {
                return 0;
            }

            PatientDXHistory xVal = (PatientDXHistory)x;
            PatientDXHistory yVal = (PatientDXHistory)y;

            // Sort first by inactive date, with null coming first
            if (xVal.InactiveDate == null)
            {
                if (yVal.InactiveDate != null)
                {
                    retVal = -1;
                }
            }
            else if (yVal.InactiveDate == null)
            {
                retVal = 1;
            }
            else
            {
                // The arguments are reversed, so the later inactive date sorts first.
                retVal = yVal.InactiveDate.CompareTo(xVal.InactiveDate);
            }

            if (retVal != 0)
            {
                return retVal;
            }

            // Next sort by isActive, with active coming first
            retVal = yVal.IsActive.CompareTo(xVal.IsActive);

            if (retVal != 0)
            {
                return retVal;
            }

            // Last sort by active date, with null coming last
            if (xVal.ActiveDate == null)
            {
                if (yVal.ActiveDate != null)
                {
                    retVal = 1;
                }
            }
            else if (yVal.ActiveDate == null)
            {
                retVal = -1;
            }
            else
            {
                // Reversed again, so among records that both have an active date, the later one
                // comes first.
                retVal = yVal.ActiveDate.CompareTo(xVal.ActiveDate);
            }

            return retVal;
        }

        #endregion
    }
}
