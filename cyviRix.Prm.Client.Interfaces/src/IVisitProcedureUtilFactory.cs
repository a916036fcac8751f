/*
 * Creates IVisitProcedureUtil instances through a parameterless Create method.
 */
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IVisitProcedureUtilFactory
    {
        IVisitProcedureUtil Create();
    }
}
