using AppService.Core.Models.FNC;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>Turns review-of-systems rows (of the patient's CPP or of a visit) into the note business object's PrmRos.</summary>
    public interface IRosService
    {
        PrmRos ConvertToPrmRos(CppRos cppRos, ObjectContextCache readOnlyContext);
        PrmRos ConvertToPrmRos(VisitRos visitRos, ObjectContextCache readOnlyContext);
    }
}
