namespace cyviRix.Prm.BusinessObject.Interfaces
{
using System;
using System.Xml;

using Neo.Core;

    /// <summary>
    /// Represents user defined <see cref="ListFormLayout"/> object associated for users.
    /// </summary>
    public interface IRelFormLayout : IEntityObject
    {
        /// <summary>
        /// Uid of this layout row, not of the FormLayout it points to.
        /// </summary>
        Guid Uid { get; }

        /// <summary>Get the uid to the parent object.</summary>
        /// <remarks>
        /// When the parent was deleted this function raises an exception.
        /// </remarks>
        Guid FormLayoutUid { get; set; }

        /// <summary>Gets the FormLayout object.</summary>
        /// <remarks>
        /// When the parent was deleted this function raises an exception.
        /// </remarks>
        ListFormLayout FormLayout { get; }

        /// <summary>
        /// Gets the uid for the group -or the user view.
        /// </summary>
        Guid ParentUid { get; set; }

        /// <summary>
        /// A short value: the order among rows under the same ParentUid.
        /// </summary>
        short DisplayOrder { get; set; }

        /// <summary>
        /// The caption shown for the layout entry.
        /// </summary>
        string Caption { get; set; }
        /// <summary>
        /// A tag string that the layout uses to bind data.
        /// </summary>
        string DataTag { get; set; }

        /// <summary>
        /// System-defined, object can't be changed
        /// </summary>
        short UserDefined { get; }

        /// <summary>
        /// Gets the DataXml that is linked to the associated FormLayout member.
        /// </summary>
        XmlElement DataXml { get; }
    }
}
