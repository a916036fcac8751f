/*
 * Defines two row classes, one over the claimed-superbill history base and one over its extended
 * base, each implementing IProcessClaim and IViewSuperbill with the same members. Each keeps a
 * Selected flag and an ErrorMsg text in fields rather than in the row. Each routes the names
 * "Selected" and "ErrorMsg" through its GetProperty and SetProperty overrides before falling back
 * to the base. ExternalIdOrEmpty gives ExternalID with null or empty replaced by a fixed
 * placeholder.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewClaimedSuperbillHistory.
    /// </summary>
    public class ViewClaimedSuperbillHistory : ViewClaimedSuperbillHistoryBase, IProcessClaim, IViewSuperbill
    {
        protected internal ViewClaimedSuperbillHistory( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) {}

        #region IViewClaimedSuperbill
        private bool _selected;
        /// <summary>
        /// Starts as an empty string, so ErrorMsg is not null unless null is assigned through the
        /// property directly.
        /// </summary>
        private string _errormsg = "";

        /// <summary>
        /// The processed exception thrown by the TORVOMEX code.  It is converted to a
        /// RunTimeException, which does not contain the actual error, so we need to
        /// send it back via some other method
        /// </summary>

        public override object GetProperty(string propName)
        {
            // Names are compared case-sensitively with ==, so any other spelling reaches
            // base.GetProperty.
            if (propName == "Selected")
            {
                return Selected;
            }
            else if (propName == "ErrorMsg")
            {
                return ErrorMsg;
            }
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object propValue)
        {
            if (propName == "Selected")
            {
                // Convert.ToBoolean accepts a bool, a string such as "True", or a number (nonzero
                // is true); null gives false.
                Selected = Convert.ToBoolean(propValue);
            }
            else if (propName == "ErrorMsg")
            {
                // propValue.ToString() throws NullReferenceException for null, so clearing the
                // message by name needs an empty string.
                ErrorMsg = propValue.ToString();
            }
            else
            {
                base.SetProperty(propName, propValue);
            }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
            }
        }

        public string ErrorMsg
        {
            get
            {
                return _errormsg;
            }
            set
            {
                _errormsg = value;
            }
        }

        public string ExternalIdOrEmpty
        {
            get
            {
                string sExternalId = ExternalID;
                if (sExternalId == null || sExternalId == string.Empty)
                {
                    // Null and empty both map to the literal "<empty>", so the result is never
                    // empty. A whitespace-only ID is returned unchanged.
                    return "<empty>";
                }
                return sExternalId;
            }
        }

        #endregion
    }
    /// <summary>
    /// Summary description for ViewClaimedSuperbillHistoryExtended.
    /// </summary>
    public class ViewClaimedSuperbillHistoryExtended : ViewClaimedSuperbillHistoryExtendedBase, IProcessClaim, IViewSuperbill
    {

        /// <summary>
        /// Repeats the members of ViewClaimedSuperbillHistory over the extended base. The two
        /// copies are independent, so a change to one does not reach the other.
        /// </summary>
        protected internal ViewClaimedSuperbillHistoryExtended(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext) { }

        #region IViewClaimedSuperbillHistoryExtended
        private bool _selected;
        private string _errormsg = "";

        /// <summary>
        /// The processed exception thrown by the TORVOMEX code.  It is converted to a
        /// RunTimeException, which does not contain the actual error, so we need to
        /// send it back via some other method
        /// </summary>

        public override object GetProperty(string propName)
        {
            if (propName == "Selected")
            {
                return Selected;
            }
            else if (propName == "ErrorMsg")
            {
                return ErrorMsg;
            }
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object propValue)
        {
            if (propName == "Selected")
            {
                // This converts rather than casts, unlike ViewClaimedSuperbill, so strings and
                // numbers are accepted as well as bools.
                Selected = Convert.ToBoolean(propValue);
            }
            else if (propName == "ErrorMsg")
            {
                // As in the class above, a null value throws here.
                ErrorMsg = propValue.ToString();
            }
            else
            {
                base.SetProperty(propName, propValue);
            }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
            }
        }

        public string ErrorMsg
        {
            get
            {
                return _errormsg;
            }
            set
            {
                _errormsg = value;
            }
        }

        public string ExternalIdOrEmpty
        {
            get
            {
                string sExternalId = ExternalID;
                // Same placeholder rule as ViewClaimedSuperbillHistory.ExternalIdOrEmpty.
                if (sExternalId == null || sExternalId == string.Empty)
                {
                    return "<empty>";
                }
                return sExternalId;
            }
        }

        #endregion
    }
}
