/*
 * Visit with an identifier, a visit date and its superbill relation.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IVisit
    {
        System.Guid VisitUid { get; }
        Neo.Core.NeoDate VisitDate { get; }

        SuperbillRelation SuperbillVisit { get; }
    }
}
