/*
 * Concrete medication-unit entity that adds no members of its own and passes its row and context
 * straight to ListMedicationUnitBase, where all column logic lives.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Attributes;
using Neo.Framework;
using Neo.Framework.Commands;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListMedicationUnit : cyviRix.Prm.BusinessObject.ListMedicationUnitBase 
    {
        public ListMedicationUnit(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
