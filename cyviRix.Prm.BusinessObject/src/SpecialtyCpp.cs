using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents the business object: SpecialtyCpp
    /// </summary>
    public class SpecialtyCpp : SpecialtyCppBase
    {
        /// <summary>
        /// SpecialtyCpp constructor for nested entities.
        /// </summary>
        protected internal SpecialtyCpp(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
