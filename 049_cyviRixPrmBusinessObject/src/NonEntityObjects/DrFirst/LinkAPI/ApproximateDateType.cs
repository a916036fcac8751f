namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    public class ApproximateDateType
    {
        public System.DateTime Date { get; set; }
        public string Precision { get; set; }
    }
}
