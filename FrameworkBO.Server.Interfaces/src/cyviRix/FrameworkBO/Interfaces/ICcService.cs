using AppService.Core.Models.FNC;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>Turns a visit's chief complaint row into the note business object's PrmCC.</summary>
    public interface ICcService
    {
        PrmCC ConvertToPrmCC(VisitCC visitCC, ObjectContextCache readOnlyContext);
        PrmCC ConvertToPrmCC(CppCC cppCC, ObjectContextCache readOnlyContext);
    }
}
