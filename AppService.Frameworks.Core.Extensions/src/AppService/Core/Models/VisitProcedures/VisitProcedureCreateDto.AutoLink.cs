namespace AppService.Core.Models.VisitProcedures
{
    public partial class VisitProcedureCreateDto
    {
        /// <summary>How the visit's diagnoses are linked to the new procedure (the provider's setting).</summary>
        public global::cyviRix.Prm.BusinessObject.ProviderBase.AutoLinkDxCpts IsAutoLinkDxCpt { get; set; }
    }
}
