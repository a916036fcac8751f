using System;
using AppService.Core.Models.FNC;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>Turns HPI rows (of the patient's CPP or of a visit) into the note business object's PrmHpi.</summary>
    public interface IHpiService
    {
        PrmHpi ConvertToPrmHpi(CppHpi cppHpi, Guid ccSystemUid, ObjectContextCache readOnlyContext);
        PrmHpi ConvertToPrmHpi(CppHpi cppHpi, ObjectContextCache readOnlyContext);
        PrmHpi ConvertToPrmHpi(VisitHpi visitHpi, ObjectContextCache readOnlyContext);
    }
}
