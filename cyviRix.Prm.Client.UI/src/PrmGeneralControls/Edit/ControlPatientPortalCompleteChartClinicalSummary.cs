using System;
using System.Drawing;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Whether portal patients may view their complete chart (or clinical summary), and with which
    /// custom note print; for the clinical summary also the user setting whose note types it
    /// includes. The caller writes the choices back on OK.
    /// </summary>
    public class ControlPatientPortalCompleteChartClinicalSummary : PrmDOUserControl
    {
        private readonly PrmCheckBox checkAllowViewing;
        private readonly FindTextControl findChart;
        private readonly FindTextControl findUserSetting;
        private readonly Guid chartUid;
        private readonly Guid userSettingUid;

        public ControlPatientPortalCompleteChartClinicalSummary(ListProductParameter chartParameter, ListProductParameter noteTypesParameter, bool allowViewing)
        {
            checkAllowViewing = new PrmCheckBox { Text = "Allow patients to view", Location = new Point(8, 8), AutoSize = true, Checked = allowViewing, TabIndex = 0 };
            findChart = new FindTextControl { Name = "findChart", FindTableName = "ListCustomNotePrint", LabelPosition = FindControlLabelPosition.LabelLeft, LabelText = "Chart", Location = new Point(8, 36), Size = new Size(400, 24), TabIndex = 1, AutoUseParentDataObject = false };
            findUserSetting = new FindTextControl { Name = "findUserSetting", FindTableName = "ListUserSetting", LabelPosition = FindControlLabelPosition.LabelLeft, LabelText = "Note Types Of", Location = new Point(8, 66), Size = new Size(400, 24), TabIndex = 2, AutoUseParentDataObject = false, Visible = noteTypesParameter != null };
            Controls.Add(checkAllowViewing);
            Controls.Add(findChart);
            Controls.Add(findUserSetting);
            Size = new Size(420, noteTypesParameter != null ? 100 : 70);

            chartUid = chartParameter != null ? chartParameter.GuidValue : Guid.Empty;
            userSettingUid = noteTypesParameter != null ? noteTypesParameter.GuidValue : Guid.Empty;
        }

        /// <summary>The stored choices are shown once the dialog has loaded its controls.</summary>
        public override void LoadData()
        {
            base.LoadData();
            if (chartUid != Guid.Empty)
                findChart.LoadData(chartUid);
            if (userSettingUid != Guid.Empty)
                findUserSetting.LoadData(userSettingUid);
        }

        public Guid GetSelectedChartUid()
        {
            return findChart.SelectedGuid;
        }

        public Guid GetSelectedUserSettingUid()
        {
            return findUserSetting.SelectedGuid;
        }

        public bool GetAllowViewing()
        {
            return checkAllowViewing.Checked;
        }
    }
}
