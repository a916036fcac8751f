using System;
using System.Collections.Generic;
using AppService.Core.Models.Fhir.Request.Parameters;

namespace AppService.Core.Models.Fhir.UriHandling.ResourceSearchParameters
{
    public partial class AllergyIntoleranceSearchParameter
    {
        public AllergyIntoleranceSearchParameter()
        {
        }

        public AllergyIntoleranceSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }

    public partial class AppointmentResponseSearchParameter
    {
        public List<Parameter> Parameters { get; set; }
    }

    public partial class AppointmentSearchParameter
    {
        public AppointmentSearchParameter()
        {
        }

        public AppointmentSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }

    public partial class ConditionSearchParameter
    {
        public ConditionSearchParameter()
        {
        }

        public ConditionSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }

    public partial class DocumentReferenceSearchParameter
    {
        public DocumentReferenceSearchParameter()
        {
        }

        public DocumentReferenceSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }

    public partial class DocumentSearchParameter
    {
        public DocumentSearchParameter()
        {
        }

        public DocumentSearchParameter(Uri requestUri)
        {
        }

        public string Params { get; set; }
    }

    public partial class MedicationSearchParameter
    {
        public MedicationSearchParameter()
        {
        }

        public MedicationSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }

    public partial class MedicationStatementSearchParameter
    {
        public MedicationStatementSearchParameter()
        {
        }

        public MedicationStatementSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }

    public partial class ObservationSearchParameter
    {
        public ObservationSearchParameter()
        {
        }

        public ObservationSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }

    public partial class PatientSearchParameter
    {
        public PatientSearchParameter()
        {
        }

        public PatientSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }

    public partial class PersonSearchParameter
    {
        public PersonSearchParameter()
        {
        }

        public PersonSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }

    public partial class PractitionerSearchParameter
    {
        public PractitionerSearchParameter()
        {
        }

        public PractitionerSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }

    public partial class ProcedureSearchParameter
    {
        public ProcedureSearchParameter()
        {
        }

        public ProcedureSearchParameter(Uri requestUri)
        {
        }

        public List<Parameter> Parameters { get; set; }
    }
}
