/*
 * Two overloads build a PrmPE, from a VisitPE or from a CppPEDescription, using a read-only
 * ObjectContextCache.
 */
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IPeService
    {
        PrmPE ConvertToPrmPE(VisitPE eo, ObjectContextCache readOnlyContext);
        PrmPE ConvertToPrmPE(CppPEDescription cppPEDescription, ObjectContextCache readOnlyContext);
    }
}
