/*
 * Plain holder of formulary and copay data for a prescription, with every value a nullable string,
 * bool or DateTime and no checks. VisitPrescriptionEntityService fills a new instance with the
 * formulary ids, a status code, a flat copay amount, a percent rate, a tier and a first-term flag;
 * it sets no other members.
 */
using System;

namespace AppService.DomainLayer.Visits.Properties;

public class FormularyInformation
{
    public string FormularyId { get; set; }

    public string FormularyAlternativeId { get; set; }

    public string FormularyStatus { get; set; }

    public string FlatCopayAmount { get; set; }

    public string PercentCopayRate { get; set; }

    public string FirstCopayTerm { get; set; }

    public string CopayTier { get; set; }

    public string CoverageRestrictions { get; set; }

    public string MailOrderUtilized { get; set; }

    public string Initiative { get; set; }

    public string DeliveryMethod { get; set; }

    public string DurIndicator { get; set; }

    public bool? IsSpecialtySureScripts { get; set; }

    public DateTime? SpecialtySureScriptsDownloadDateTime { get; set; }

    public DateTime? LastUploadDateTime { get; set; }

    /// <summary>
    /// The Original-prefixed members sit beside the current members of the same name, and
    /// UpdateFormularyInformation does not write them.
    /// </summary>
    public string OriginalFormularyStatus { get; set; }

    public string OriginalFlatCopayAmount { get; set; }

    public string OriginalPercentCopayRate { get; set; }

    public string OriginalFirstCopayTerm { get; set; }

    public string OriginalCopayTier { get; set; }

    public string OriginalNdc { get; set; }

    public string OriginalRxNormCode { get; set; }

    public string OriginalDrugName { get; set; }

    public string OriginalCoverageRestrictions { get; set; }
}
