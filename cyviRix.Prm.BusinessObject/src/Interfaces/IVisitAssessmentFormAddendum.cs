using System;
using System.Xml;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// Addendum added to a visit assessment form by a user.
    /// </summary>
    public interface IVisitAssessmentFormAddendum
    {
        /// <summary>
        /// Uid of the user who added the addendum.
        /// </summary>
        Guid UserId { get; }

        /// <summary>
        /// gets the Name of the user that Added the Addendum
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Date Time the Addendum was Created
        /// </summary>
        DateTime? Date { get; }

        /// <summary>
        /// XML Element of the Addendum Data
        /// </summary>
        XmlElement AddendumData { get; }
    }
}
