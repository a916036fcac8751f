/*
 * Last fill date, or a nullable flag stating there was no prior dispensing.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxPriorDispensing
    {
        public DateTime? LastFillDate { get; set; }
        public bool? NoPriorDispensing { get; set; }
    }
}
