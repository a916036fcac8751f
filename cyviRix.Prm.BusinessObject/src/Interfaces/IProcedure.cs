/*
 * Defines procedure records in two layers: IProcedureBase holds the code, short description and
 * flags, and IProcedure adds code type, group, long description, units, four modifier slots and a
 * history group.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;

    public interface IProcedure : IProcedureBase
    {
        #region Properties
        // IDescribable
        new string ExternalID { get; }
        new bool Inactive { get; }
        string IDDescription { get; }

        Guid ProcedureCodeTypeUid { get; }
        string ProcedureCodeTypeName { get; }
        Guid ProcedureGroupUid { get; }
        string LongDescription { get; }
        int Unit { get; }
        /// <summary>
        /// UnitNull is the nullable twin of Unit, for telling an unset unit count from a value.
        /// </summary>
        int? UnitNull { get; }
        /// <summary>
        /// Modifiers are four fixed slots rather than a list, so a fifth cannot be expressed.
        /// </summary>
        Guid ProcedureModifier1Uid { get; }
        Guid ProcedureModifier2Uid { get; }
        Guid ProcedureModifier3Uid { get; }
        Guid ProcedureModifier4Uid { get; }
        Guid HistoryGroupUid { get; }
        #endregion
    }

    public interface IProcedureBase
    {
        #region Properties
        Guid ProcedureUid { get; }
        string Code { get; }
        string ShortDescription { get; } // just so we can interchange with misc or diag.
        bool GenerateObservationOrder { get; }
        string Notes { get; }
        bool IsEM { get; }
        bool SortToBottom { get; }
        #endregion
    }
}
