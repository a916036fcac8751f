/*
 * Exposes the web-person links of a record as a list of IRelXPersonWeb relations.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System.Collections.Generic;
    using cyviRix.Prm.BusinessObject;

    public interface IPersonWebSecured
    {
        IList<IRelXPersonWeb> RelXPersonWebs { get; }
    }
}
