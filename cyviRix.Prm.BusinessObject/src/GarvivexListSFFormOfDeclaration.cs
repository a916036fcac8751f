/*
 * Declares IGenericList but adds no members, so any members that interface requires come from the
 * base class.
 */
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
    public class GarvivexListSFFormOfDeclaration : GarvivexListSFFormOfDeclarationBase, IGenericList {
        protected internal GarvivexListSFFormOfDeclaration(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            
        }
    }
}
