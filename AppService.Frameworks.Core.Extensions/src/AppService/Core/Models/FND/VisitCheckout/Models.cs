using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.VisitInformation;

namespace AppService.Core.Models.FND.VisitCheckout
{
    /// <summary>A finding of the note's completion checks; IsError findings keep the note from completing.</summary>
    public partial class CompleteNoteValidationDto
    {
        public string Source { get; set; }
        public string Message { get; set; }
        public bool IsError { get; set; }
    }

    /// <summary>The dynamic procedure note of a visit procedure: its DPN group and the nodes checked (DpnXml).</summary>
    public partial class DPNDto
    {
        public Guid DpnGroupId { get; set; }
        public string Name { get; set; }
        public string DpnXml { get; set; }
        public bool IsPreSelected { get; set; }
    }

    /// <summary>The visit's billing at checkout: the user's AR batch and the visit's billing fields.</summary>
    public partial class FndCheckoutBillingPanelDto
    {
        public ARBatchDto ARBatch { get; set; }
        public bool ARBatchRequired { get; set; }
        public bool SuperbillRequired { get; set; }
        public Guid? BillingProviderId { get; set; }
        public Guid? RenderingProviderId { get; set; }
        public Guid? SupervisingProviderId { get; set; }
        public Guid? FinancialCenterId { get; set; }
        public Guid? ServiceSiteId { get; set; }
        public Guid? AccountId { get; set; }
    }

    /// <summary>An ordered procedure of the visit and its observation order.</summary>
    public partial class FndCheckoutOrderDto
    {
        public Guid VisitProcedureId { get; set; }
        public Guid? ObservationOrderId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsSent { get; set; }
        public bool Send { get; set; }
    }

    public partial class FndCheckoutOrdersPanelDto
    {
        public string LabTechnician { get; set; }
        public List<FndCheckoutOrderDto> orders { get; set; }
    }

    /// <summary>What the checkout shows of the visit: its procedures with their linked diagnoses, and its diagnoses.</summary>
    public partial class FndCheckoutVisitDetailDto
    {
        public Guid VisitId { get; set; }
        public DateTime? VisitDate { get; set; }
        public bool IsCompleted { get; set; }
        public List<AppService.Core.Models.FND.DST.OrderServiceDetailDto> Procedures { get; set; }
        public List<AppService.Core.Models.FND.FndVisitDiagnosis.FndVisitDiagnosisDto> Diagnoses { get; set; }
    }

    /// <summary>IsCompleted completes the note; the appointment then waits for its discharge.</summary>
    public partial class FndCheckoutVisitDto
    {
        public bool IsCompleted { get; set; }
    }

    /// <summary>The providers asked to co-sign the visit (VisitCoSign rows).</summary>
    public partial class FndVisitCoSignPanelDto
    {
        public List<FndVisitCoSignDto> CoSigners { get; set; }
    }

    public partial class FndVisitCoSignDto
    {
        public Guid? Id { get; set; }
        public Guid CosignerId { get; set; }
        public string CosignerName { get; set; }
        public bool IsMessage { get; set; }
        public string Status { get; set; }
    }

    /// <summary>The user-defined procedure note of a visit procedure: its template and text.</summary>
    public partial class UserDefinedTemplateDto
    {
        public Guid VisitProcedureId { get; set; }
        public Guid TemplateId { get; set; }
        public string Text { get; set; }
        public string Xml { get; set; }
    }
}
