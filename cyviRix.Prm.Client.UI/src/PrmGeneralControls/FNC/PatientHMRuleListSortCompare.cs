/*
 * Orders PatientHMRule objects through the non-generic IComparer. Each rule becomes a key string
 * of its inactive flag as a digit, then its due and past-due dates as yyyyMMdd. The two keys are
 * compared case-insensitively, and the descending flag swaps the operands. Detached rules are
 * settled before any key is built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class PatientHMRuleListSortCompare : IComparer
    {
        bool descending;

        public PatientHMRuleListSortCompare(bool descending)
        {
            this.descending = descending;
        }

        #region IComparer Members

        int IComparer.Compare(Object x, Object y)
        {
            StringBuilder textX = new StringBuilder();
            StringBuilder textY = new StringBuilder();

            // Any other type throws InvalidCastException here, and a null argument throws once
            // IsDetached is read.
            PatientHMRule objX = (PatientHMRule)x;
            PatientHMRule objY = (PatientHMRule)y;

            // A detached x sorts first even when descending is set. If both are detached, this
            // returns 0, so they compare as equal.
            if (objX.IsDetached)
            {
                return objY.IsDetached ? 0 : -1;
            }

            if (objY.IsDetached)
            {
                return 1;
            }

            // An active rule's key starts with "0" and an inactive one's with "1", so in ascending
            // order active rules come first, with ties broken by due date and then by past-due
            // date.
            textX.Append(Convert.ToInt32(objX.Inactive).ToString()).Append(DateSortFormat(objX.DueDate)).Append(
                    DateSortFormat(objX.PastDueDate));
            textY.Append(Convert.ToInt32(objY.Inactive).ToString()).Append(DateSortFormat(objY.DueDate)).Append(
                    DateSortFormat(objY.PastDueDate));

            if (descending)
            {
                return (new CaseInsensitiveComparer()).Compare(textY.ToString(), textX.ToString());
            }

            return (new CaseInsensitiveComparer()).Compare(textX.ToString(), textY.ToString());
        }

        private string DateSortFormat(DateTime sortDate)
        {
            // Fixed-width digits make string order follow date order, and the time of day is
            // dropped, so two times on the same day tie.
            return sortDate.ToString("yyyyMMdd");
        }

        #endregion
    }
}
