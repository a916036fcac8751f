/*
 * Hosts a three-page medical decision making wizard (problems, data, risk) for a VisitComplexity
 * object and stores each page's Level on it. InitDOControl must run first to capture the
 * VisitComplexity; LoadData then pushes stored levels into the pages, and SaveData copies them
 * back before the base save. Only one page is visible at a time, and Back and Next step through
 * them in order. On load, the two buttons move into the host form's button panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    public partial class ControlMedicalDecisionMaking2021 : PrmDOUserControl
    {
        #region Constructos

        public ControlMedicalDecisionMaking2021()
        {
            InitializeComponent();
        }

        #endregion

        #region Members

        /// <summary>
        /// Set by InitDOControl through an as-cast; LoadData and SaveData use it without a null
        /// check, so the data object's EO must be a VisitComplexity.
        /// </summary>
        VisitComplexity _visitComplexity;

        #endregion

        #region Protected Event Methods

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            _visitComplexity = dataObject.EO as VisitComplexity;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The buttons are removed before the form check, so outside a FormEdit no navigation
            // buttons are shown and only the first page is reachable.
            Controls.Remove(bntBack);
            Controls.Remove(bntNext);

            FormEdit form = FindForm() as FormEdit;
            if (form != null)
            {
                PrmButton bntOK = null;
                // Looks for the OK button by its text "&OK" so the moved buttons can be sized and
                // placed beside it.
                for (int i = 0; i < form.PanelButtons.Controls.Count; i++)
                {
                    PrmButton bnt = form.PanelButtons.Controls[i] as PrmButton;
                    if (bnt != null && bnt.Text == "&OK")
                    {
                        bntOK = bnt;
                        break;
                    }
                }
                form.PanelButtons.Controls.Add(bntBack);
                form.PanelButtons.Controls.Add(bntNext);

                // Without an OK button the buttons take the panel height and keep their designer
                // positions.
                bntBack.Height = bntOK == null ? form.PanelButtons.Height : bntOK.Height;
                bntNext.Height = bntBack.Height;

                if (bntOK != null)
                {
                    // Next goes 10 pixels left of OK and Back 10 pixels left of Next; with OK at
                    // Left 600 and 66-pixel buttons, Next lands at 524 and Back at 448.
                    bntNext.Left = bntOK.Left - 10 - bntNext.Width;
                    bntBack.Left = bntNext.Left - 10 - bntBack.Width;
                }
                bntBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                bntNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;

                controlMDMProblems.Focus();
            }

        }

        private void bntBack_Click(object sender, EventArgs e)
        {
            // Risk goes back to Data with both buttons enabled; Data goes back to Problems, the
            // first page, so Back is disabled.
            if (controlMDMRisk.Visible)
            {
                controlMDMRisk.Visible = false;
                controlMDMData.Visible = true;
                bntBack.Enabled = true;
                bntNext.Enabled = true;
                controlMDMData.Focus();
            }
            else if (controlMDMData.Visible)
            {
                controlMDMData.Visible = false;
                controlMDMProblems.Visible = true;
                bntBack.Enabled = false;
                bntNext.Enabled = true;
                controlMDMProblems.Focus();
            }
        }

        private void bntNext_Click(object sender, EventArgs e)
        {
            // Problems advances to Data and enables Back; Data advances to Risk, the last page, so
            // Next is disabled.
            if (controlMDMProblems.Visible)
            {
                controlMDMProblems.Visible = false;
                controlMDMData.Visible = true;
                bntBack.Enabled = true;
                controlMDMData.Focus();
            }
            else if (controlMDMData.Visible)
            {
                controlMDMData.Visible = false;
                controlMDMRisk.Visible = true;
                bntNext.Enabled = false;
                controlMDMRisk.Focus();
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Levels are written to the VisitComplexity before the base save runs.
            _visitComplexity.DocumentMdmDx5 = controlMDMProblems.Level;
            _visitComplexity.DocumentMdmData7 = controlMDMData.Level;
            _visitComplexity.DocumentMdmRisk = controlMDMRisk.Level;

            return base.SaveData(bBypassRequiredCheck);
        }

        public override void LoadData()
        {
            base.LoadData();

            // A missing stored value resets the page to a default: 0 for problems and risk, 1 for
            // data.
            if (_visitComplexity.DocumentMdmDx5Null.HasValue)
            {
                controlMDMProblems.Level = _visitComplexity.DocumentMdmDx5Null.Value;
            }
            else
            {
                controlMDMProblems.Level = 0;
            }

            if (_visitComplexity.DocumentMdmData7Null.HasValue)
            {
                controlMDMData.Level = _visitComplexity.DocumentMdmData7Null.Value;
            }
            else
            {
                controlMDMData.Level = 1;
            }

            if (_visitComplexity.DocumentMdmRiskNull.HasValue)
            {
                controlMDMRisk.Level = _visitComplexity.DocumentMdmRiskNull.Value;
            }
            else
            {
                controlMDMRisk.Level = 0;
            }
        }
        #endregion
    }
}
