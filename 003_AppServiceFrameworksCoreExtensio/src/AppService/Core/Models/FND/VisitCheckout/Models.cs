using System.Collections.Generic;

namespace AppService.Core.Models.FND.VisitCheckout
{
    public partial class CompleteNoteValidationDto
    {
    }

    public partial class DPNDto
    {
    }

    public partial class FndCheckoutBillingPanelDto
    {
    }

    public partial class FndCheckoutOrderDto
    {
    }

    public partial class FndCheckoutOrdersPanelDto
    {
        public string LabTechnician { get; set; }
        public List<FndCheckoutOrderDto> orders { get; set; }
    }

    public partial class FndCheckoutVisitDetailDto
    {
    }

    public partial class FndCheckoutVisitDto
    {
    }

    public partial class FndVisitCoSignPanelDto
    {
    }

    public partial class UserDefinedTemplateDto
    {
    }
}
