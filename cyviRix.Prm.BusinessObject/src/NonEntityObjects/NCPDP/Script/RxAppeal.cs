/*
 * Holds appeal options attached to PA replies; nullable members keep unset values distinct from
 * false or DateTime.MinValue.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxAppeal
    {
        public Nullable<bool> IsAppealSupported { get; set; }
        public Nullable<DateTime> ExpirationDate { get; set; }
        public string PANote { get; set; }
        public string[][] Extension { get; set; }
    }
}
