/*
 * A date together with a value saying how precisely that date is known.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    public class ApproximateDateType
    {
        public System.DateTime Date { get; set; }
        public ApproximateDateTypePrecision Precision { get; set; }
    }
}
