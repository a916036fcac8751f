using System.Collections.Generic;
using FrameworkBO.Util.DataFormatters;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// For getting and setting the filter on a query
    /// </summary>
    public interface IQueryFilterEditor : IContentSourceNavigator
    {
        /// <summary>
        /// The filter is held as a single string, so edits replace the whole filter at once.
        /// </summary>
        string Parameters { get; set; }
        List<string> OpenRoads { get; }
        /// <summary>
        /// These flags tell callers which optional features this editor offers.
        /// </summary>
        bool SupportsUserSetting { get; }
        bool SupportsAssessmentForms { get; }
    }
}
