using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The form layouts linked to a user setting, in the user's order, stored as
    /// RelFormLayoutUserSetting rows.
    /// </summary>
    public class ControlUserSettingFormLayout : FindTextControl
    {
        public ControlUserSettingFormLayout()
        {
            FindTableName = "ListFormLayout";
            ColumnName = "FormLayoutUid";
            ControlContextKey = "FormLayoutUid";
            RelationTable = "RelFormLayoutUserSettingUserSetting";
            DisplayOrderColumn = "DisplayOrder";
            MultiSelect = true;
            LabelPosition = FindControlLabelPosition.LabelLeft;
            LabelText = "Form Layouts";
        }
    }
}
