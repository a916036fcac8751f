using AppService.Core.Repositories;

// The rows a Paginable result pages through.
namespace AppService.Core.Models.Visits
{
    public partial class VisitCoSignDto : IPaginable
    {
    }
}

namespace AppService.Core.Models.Patients
{
    public partial class PatientDto : IPaginable
    {
    }
}

namespace AppService.Core.Models.Lists
{
    public partial class ListNegationReasonDto : IPaginable
    {
    }

    public partial class ListProcedureDto : IPaginable
    {
    }
}
