namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;

    using Neo.Core;

    /// <summary>
    /// Common view over batch sub-objects, so that they can be listed together.
    /// </summary>
    public interface IViewBatch : IEntityObject
    {
        #region Properties
        // used to calculated available source of payment, etc.
        Guid ARBatchUid { get; }

        /// <summary>
        /// Used to provide the object that wraps the Description for several  different objects (CheckIn, Superbill, Adjustment)
        /// </summary>
        Guid OwnerUid { get; }

        /// <summary>
        /// Gets the Description for the Sub-Object, within the ARBatch.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// returns General Ledger date from the sub-object, ARBatch (SYSParameter,  CheckIn, Superbill, Adjustment)
        /// </summary>
        NeoDate GLDate { get; }
        #endregion
    }
}
