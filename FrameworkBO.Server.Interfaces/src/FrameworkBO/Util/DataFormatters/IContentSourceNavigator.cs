/*
 * A content source navigator: its parameter string, open roads, and flags for restricted items,
 * user settings and assessment forms.
 */
using System.Collections.Generic;

namespace FrameworkBO.Util.DataFormatters
{
    public interface IContentSourceNavigator
    {
        string Parameters { get; set; }
        List<string> OpenRoads { get; }
        bool AnyItemsRestricted { get; }
        bool SupportsUserSetting { get; }
        bool SupportsAssessmentForms { get; }
    }
}
