namespace AppService.Core.Models.Lists
{
    public partial class PEDto
    {
        /// <summary>The side of the finding, when its system or symptom allows one.</summary>
        public global::cyviRix.Prm.BusinessObject.VisitPE.BilateralityValues? BilateralityValueNull { get; set; }
    }
}
