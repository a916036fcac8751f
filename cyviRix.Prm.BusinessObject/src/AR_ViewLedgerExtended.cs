/*
 * Extends a ledger view row with an in-memory Selected flag and text states for its batch and void
 * status. GetProperty and SetProperty route the name "Selected" to that field, so callers working
 * through property names see it, while every other name goes to the base.
 */
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using System;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// AR_ViewLedgerExtended is a BusinessObject that extends the base to add common computed properties.
    /// </summary>
    public class AR_ViewLedgerExtended : AR_ViewLedgerExtendedBase
    {
        private bool _selected = false;

        protected internal AR_ViewLedgerExtended(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public override object GetProperty(string propName)
        {
            if (propName == "Selected")
            {
                return Selected;
            }

            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object propValue)
        {
            if (propName == "Selected")
            {
                // Convert.ToBoolean accepts booleans, numbers and strings such as "true"; a null
                // value gives false.
                Selected = Convert.ToBoolean(propValue);
                return;
            }

            base.SetProperty(propName, propValue);
        }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        public string ARBatchState
        {
            get
            {
                // Closed is checked before locked, so a batch that is both reports "Closed".
                if (ArBatchIsClosed)
                {
                    return "Closed";
                }

                if (ArBatchIsLocked)
                {
                    return "Complete";
                }

                return "Open";
            }
        }

        public bool IsVoiding
        {
            get
            {
                return VoidLedgerUid != Guid.Empty;
            }
        }

        public string VoidState
        {
            get
            {
                // A ledger with a void ledger uid reports "Voiding" even when it also has a
                // reversal partner; neither gives an empty string.
                if (VoidLedgerUid != Guid.Empty)
                {
                    return "Voiding";
                }

                if (ReversalPartnerUid != Guid.Empty)
                {
                    return "Voided";
                }

                return string.Empty;
            }
        }
    }
}
