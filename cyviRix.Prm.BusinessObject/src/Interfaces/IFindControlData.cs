namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using Neo.Core;

    ///<summary>Represents a <see cref="IFindControlData"/> object used to load data for cyviRix configurable search.</summary>
    public interface IFindControlData : IGeneralObject
    {
        /// <summary>Gets or sets the Uid.</summary>
        Guid Uid { get; set; }

        /// <summary>Gets or sets the Name.</summary>
        string Name { get; set; }
    }

    ///<summary>Represents a <see cref="IFindControlDataDisplayOrder"/> object used to load display order data for cyviRix configurable search.</summary>
    public interface IFindControlDataDisplayOrder : IFindControlData
    {
        /// <summary>Gets or sets the Display Order.</summary>
        int DisplayOrder { get; set; }
    }

    ///<summary>Represents a <see cref="IFindControlMultiSelect"/> object used to load multiselect data for cyviRix configurable search.</summary>
    public interface IFindControlMultiSelect
    {
        /// <summary>Gets the <see cref="IFindControlData"/> items.</summary>
        System.Collections.IList Items { get; } // contains IFindControlData objects

        /// <summary>Gets <see cref="IFindControlData"/> items sorted by <see cref="IFindControlDataDisplayOrder.DisplayOrder"/>.</summary>
        System.Collections.Generic.List<IFindControlDataDisplayOrder> SortedItems { get; }

        /// <summary>Adds a <see cref="IFindControlData"/> to the <see cref="Items"/>.</summary>
        /// <returns>The item added to <see cref="Items"/>.</returns>
        IFindControlData Add();

        /// <summary>Removes the <see cref="IFindControlData"/> from the <see cref="Items"/>.</summary>
        /// <param name="fcd">The item to remove.</param>
        void Remove(IFindControlData fcd);
    }
}
