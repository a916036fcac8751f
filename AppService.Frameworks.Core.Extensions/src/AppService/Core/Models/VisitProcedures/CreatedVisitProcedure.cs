namespace AppService.Core.Models.VisitProcedures
{
    public partial class CreatedVisitProcedure
    {
        /// <summary>The procedure added to the visit.</summary>
        public cyviRix.Prm.BusinessObject.VisitProcedure VisitProcedure { get; set; }
    }
}
