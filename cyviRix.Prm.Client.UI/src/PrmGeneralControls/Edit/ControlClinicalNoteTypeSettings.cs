using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The clinical note types a user setting offers, kept in the setting's ClinicalNoteTypes
    /// list (the column the host binds through ColumnName), a UidList the control reads and writes as its items.
    /// </summary>
    public class ControlClinicalNoteTypeSettings : FindTextControl
    {
        public ControlClinicalNoteTypeSettings()
        {
            FindTableName = "ListClinicalNoteType";
            MultiSelect = true;
            UseIFindControlData = true;
            LabelPosition = FindControlLabelPosition.LabelLeft;
            LabelText = "Clinical Note Types";
        }
    }
}
