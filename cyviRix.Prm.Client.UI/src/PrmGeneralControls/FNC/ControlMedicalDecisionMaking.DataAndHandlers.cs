/*
 * Binds a VisitComplexity record to a three-page wizard made of panelDX, panelData and panelRisk,
 * with one page shown at a time. InitDOControl stores the record, and LoadData returns early
 * unless it is bound. LoadData recomputes each row's score label and the page totals, then copies
 * the stored checkbox flags and risk level into the controls. SaveData writes the checkboxes back
 * as 1 or 0 and the checked risk box as a level from 1 to 4. Row scores live only in label Text,
 * and the totals are rebuilt by parsing those labels. Next and Back step between the pages through
 * mSetFormSize, which also re-centers the group that is shown.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlMedicalDecisionMaking : PrmDOUserControl
    {
	/// <summary>
	/// Runs base initialisation first, then keeps the record that dataObjectParm.GO holds. The
	/// explicit cast throws if GO holds any other type. A null GO leaves mobjVisitComplexity null,
	/// which turns LoadData into a no-op.
	/// </summary>
	public override void InitDOControl(PrmDataObject dataObjectParm)
	{
	    base.InitDOControl(dataObjectParm);
	    mobjVisitComplexity = (VisitComplexity)dataObjectParm.GO;
	    _dataObject = dataObjectParm;
	}

	public override void LoadData()
        {
            // With no record bound, nothing is loaded and the base load is skipped as well.
            if (mobjVisitComplexity == null) return;
            
	    base.LoadData();
            
            // Runs the value-changed handler by hand for each numeric, so the row labels and
            // lblDxTotal match the current values. Each call expects the control's Tag to be the
            // output Label and its Label.Tag to hold the multiplier. Each call also sets Modified.
            numDocumentMdmDx_ValueChanged(numDocumentMdmDx1, EventArgs.Empty);
            numDocumentMdmDx_ValueChanged(numDocumentMdmDx2, EventArgs.Empty);
            numDocumentMdmDx_ValueChanged(numDocumentMdmDx3, EventArgs.Empty);
            numDocumentMdmDx_ValueChanged(numDocumentMdmDx4, EventArgs.Empty);
            numDocumentMdmDx_ValueChanged(numDocumentMdmDx5, EventArgs.Empty);

            // A DB-null field leaves the checkbox as it was. Any stored value other than 1
            // unchecks it.
            if (!mobjVisitComplexity.IsDBNullValue("DocumentMdmData1")) ckDocumentMdmData1.Checked = (mobjVisitComplexity.DocumentMdmData1 == 1 ? true : false);
            if (!mobjVisitComplexity.IsDBNullValue("DocumentMdmData2")) ckDocumentMdmData2.Checked = (mobjVisitComplexity.DocumentMdmData2 == 1 ? true : false);
            if (!mobjVisitComplexity.IsDBNullValue("DocumentMdmData3")) ckDocumentMdmData3.Checked = (mobjVisitComplexity.DocumentMdmData3 == 1 ? true : false);
            if (!mobjVisitComplexity.IsDBNullValue("DocumentMdmData4")) ckDocumentMdmData4.Checked = (mobjVisitComplexity.DocumentMdmData4 == 1 ? true : false);
            if (!mobjVisitComplexity.IsDBNullValue("DocumentMdmData5")) ckDocumentMdmData5.Checked = (mobjVisitComplexity.DocumentMdmData5 == 1 ? true : false);
            if (!mobjVisitComplexity.IsDBNullValue("DocumentMdmData6")) ckDocumentMdmData6.Checked = (mobjVisitComplexity.DocumentMdmData6 == 1 ? true : false);
            if (!mobjVisitComplexity.IsDBNullValue("DocumentMdmData7")) ckDocumentMdmData7.Checked = (mobjVisitComplexity.DocumentMdmData7 == 1 ? true : false);

            // Recomputes the row labels and lblDataTotal from the checkbox states just set. Rows 6
            // and 7 weigh 2 and the rest weigh 1, so with all seven checked the total is 5×1 + 2×2
            // = 9. These weights must match the ones in the ckDocumentMdmData handlers.
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData1, lblDocumentMdmData1, 1);
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData2, lblDocumentMdmData2, 1);
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData3, lblDocumentMdmData3, 1);
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData4, lblDocumentMdmData4, 1);
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData5, lblDocumentMdmData5, 1);
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData6, lblDocumentMdmData6, 2);
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData7, lblDocumentMdmData7, 2);

            // Maps stored levels 1 to 4 onto the four risk boxes. A null or any other value leaves
            // all four as they were.
            if (!mobjVisitComplexity.IsDBNullValue("DocumentMdmRisk"))
            {
                if (mobjVisitComplexity.DocumentMdmRisk == 1)
                {
                    ckRiskMinimal.Checked = true;
                }
                else if (mobjVisitComplexity.DocumentMdmRisk == 2)
                {
                    ckRiskLow.Checked = true;
                }
                else if (mobjVisitComplexity.DocumentMdmRisk == 3)
                {
                    ckRiskModerate.Checked = true;
                }
                else if (mobjVisitComplexity.DocumentMdmRisk == 4)
                {
                    ckRiskHigh.Checked = true;
                }
            }
        }

        /// <summary>
        /// Has no null check, unlike LoadData, so it expects InitDOControl to have bound a
        /// VisitComplexity. Every checkbox field is overwritten, so a DB-null flag is saved as 0.
        /// Returns whatever the base save returns.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            mobjVisitComplexity.DocumentMdmData1 = ckDocumentMdmData1.Checked ? 1 : 0;
            mobjVisitComplexity.DocumentMdmData2 = ckDocumentMdmData2.Checked ? 1 : 0;
            mobjVisitComplexity.DocumentMdmData3 = ckDocumentMdmData3.Checked ? 1 : 0;
            mobjVisitComplexity.DocumentMdmData4 = ckDocumentMdmData4.Checked ? 1 : 0;
            mobjVisitComplexity.DocumentMdmData5 = ckDocumentMdmData5.Checked ? 1 : 0;
            mobjVisitComplexity.DocumentMdmData6 = ckDocumentMdmData6.Checked ? 1 : 0;
            mobjVisitComplexity.DocumentMdmData7 = ckDocumentMdmData7.Checked ? 1 : 0;

            // Boxes are tested from Minimal to High, so the first checked one wins. If none is
            // checked, DocumentMdmRisk is not written and keeps its loaded value.
            if (ckRiskMinimal.Checked)
            {
                mobjVisitComplexity.DocumentMdmRisk = 1;
            }
            else if (ckRiskLow.Checked)
            {
                mobjVisitComplexity.DocumentMdmRisk = 2;
            }
            else if (ckRiskModerate.Checked)
            {
                mobjVisitComplexity.DocumentMdmRisk = 3;
            }
            else if (ckRiskHigh.Checked)
            {
                mobjVisitComplexity.DocumentMdmRisk = 4;
            }
         
            return base.SaveData(bBypassRequiredCheck);
        }
        
 	/// <summary>
 	/// Outside the designer, the wizard opens on the Dx page with Back disabled. mSetFormSize hides
 	/// the other two pages.
 	/// </summary>
 	protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode == false)
            {
                // Scroll to leftmost position
                panelRisk.HorizontalScroll.Value = 0;
                
		mSetFormSize(panelDX, panelData, panelRisk);

                btnBack.Enabled = false;
            }
        }

        /// <summary>
        /// Re-centers the visible group whenever the control's width changes, except in the
        /// designer.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            
	    if (DesignMode == false)
            {
                CenterGroups();
            }
        }
               

        /// <summary>
        /// The numeric value is cast to int and multiplied by Label.Tag, converted with
        /// Convert.ToInt32, where a null tag gives 0. For example, a value of 3 with a tag of 2
        /// writes "6" to the row label. lblDxTotal then parses all five row labels, so each one
        /// must already hold an integer string or Convert.ToInt32 throws.
        /// </summary>
        private void numDocumentMdmDx_ValueChanged(object sender, EventArgs e)
        {
            PrmNumericUpDown numControl = (PrmNumericUpDown)sender;
            int intValue = (int)numControl.Value;
            int intMultiply = Convert.ToInt32(numControl.Label.Tag);

            ((Label)numControl.Tag).Text = Convert.ToString(intValue * intMultiply);

            lblDxTotal.Text = Convert.ToString(
                                Convert.ToInt32(lblDocumentMdmDx1.Text) +
                                Convert.ToInt32(lblDocumentMdmDx2.Text) +
                                Convert.ToInt32(lblDocumentMdmDx3.Text) +
                                Convert.ToInt32(lblDocumentMdmDx4.Text) +
                                Convert.ToInt32(lblDocumentMdmDx5.Text));
            Modified = true;
        }

        /// <summary>
        /// Hides the two other panels before showing the chosen one, and skips any null argument.
        /// CenterGroups runs last because it only lays out panels whose Visible is true.
        /// </summary>
        private void mSetFormSize(PrmPanel objShowPanel, PrmPanel objPanel1, PrmPanel objPanel2)
        {
            if (objPanel1 != null)
                objPanel1.Visible = false;

            if (objPanel2 != null)
                objPanel2.Visible = false;

            if (objShowPanel != null)
                objShowPanel.Visible = true;

	    CenterGroups();
        }

        /// <summary>
        /// Moves Dx to Data and enables Back, or moves Data to Risk and disables Next because Risk
        /// is the last page. On the Risk page a click does nothing.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (panelDX.Visible == true)
            {
                mSetFormSize(panelData, panelDX, panelRisk);
                btnBack.Enabled = true;
            }
            else if (panelData.Visible == true)
            {
                mSetFormSize(panelRisk, panelDX, panelData);
                btnNext.Enabled = false;
            }
        }

        /// <summary>
        /// Reverses btnNext_Click: Data goes to Dx and disables Back, and Risk goes to Data and
        /// re-enables Next.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (panelData.Visible == true)
            {
                mSetFormSize(panelDX, panelData, panelRisk);
                btnBack.Enabled = false;
            }
            else if (panelRisk.Visible == true)
            {
                mSetFormSize(panelData, panelDX, panelRisk);
                btnNext.Enabled = true;
            }
        }

        /// <summary>
        /// Returns without touching any label if either control is null. An unchecked box or a
        /// negative multiplier writes "0"; otherwise the label shows the multiplier. lblDataTotal
        /// is then rebuilt from all seven labels. Modified is not set here; only the checkbox
        /// handlers set it.
        /// </summary>
        private void mDocumentMdmData_CheckedChanged(PrmCheckBox objCheckBox, Label objLabel, int intMultiply)
        {
            int value = 0;

            if (objCheckBox == null || objLabel == null)
            {
                return;
            }

            if (objCheckBox.Checked == false || intMultiply < 0)
            {
                objLabel.Text = "0";
            }
            else
            {
                value = objCheckBox.Checked ? 1 : 0;
                value = value * intMultiply;
                objLabel.Text = value.ToString();
            }

            lblDataTotal.Text = Convert.ToString(
                                Convert.ToInt32(lblDocumentMdmData1.Text) +
                                Convert.ToInt32(lblDocumentMdmData2.Text) +
                                Convert.ToInt32(lblDocumentMdmData3.Text) +
                                Convert.ToInt32(lblDocumentMdmData4.Text) +
                                Convert.ToInt32(lblDocumentMdmData5.Text) +
                                Convert.ToInt32(lblDocumentMdmData6.Text) +
                                Convert.ToInt32(lblDocumentMdmData7.Text));
        }
        
	/// <summary>
	/// Each checkbox handler passes a fixed weight, 1 for rows 1 to 5 and 2 for rows 6 and 7, and
	/// marks the control modified.
	/// </summary>
	private void ckDocumentMdmData1_CheckedChanged(object sender, EventArgs e)
        {
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData1, lblDocumentMdmData1, 1);
            Modified = true;
        }

        private void ckDocumentMdmData2_CheckedChanged(object sender, EventArgs e)
        {
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData2, lblDocumentMdmData2, 1);
            Modified = true;
        }

        private void ckDocumentMdmData3_CheckedChanged(object sender, EventArgs e)
        {
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData3, lblDocumentMdmData3, 1);
            Modified = true;
        }

        private void ckDocumentMdmData4_CheckedChanged(object sender, EventArgs e)
        {
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData4, lblDocumentMdmData4, 1);
            Modified = true;
        }

        private void ckDocumentMdmData5_CheckedChanged(object sender, EventArgs e)
        {
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData5, lblDocumentMdmData5, 1);
            Modified = true;
        }

        private void ckDocumentMdmData6_CheckedChanged(object sender, EventArgs e)
        {
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData6, lblDocumentMdmData6, 2);
            Modified = true;
        }

        private void ckDocumentMdmData7_CheckedChanged(object sender, EventArgs e)
        {
            mDocumentMdmData_CheckedChanged(ckDocumentMdmData7, lblDocumentMdmData7, 2);
            Modified = true;
        }

        /// <summary>
        /// A risk box that becomes checked clears the other three. Unchecking a box clears nothing.
        /// </summary>
        private void ckRiskMinimal_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckRiskMinimal.Checked) return;
            // Any handler these assignments raise finds its own box unchecked and returns at its
            // first line, so the clearing does not cascade.
            ckRiskLow.Checked = false;
            ckRiskModerate.Checked = false;
            ckRiskHigh.Checked = false;
        }

        private void ckRiskLow_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckRiskLow.Checked) return;
            ckRiskMinimal.Checked = false;
            ckRiskModerate.Checked = false;
            ckRiskHigh.Checked = false;
        }

        private void ckRiskModerate_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckRiskModerate.Checked) return;
            ckRiskMinimal.Checked = false;
            ckRiskLow.Checked = false;
            ckRiskHigh.Checked = false;
        }

        private void ckRiskHigh_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckRiskHigh.Checked) return;
            ckRiskMinimal.Checked = false;
            ckRiskLow.Checked = false;
            ckRiskModerate.Checked = false;
        }

        /// <summary>
        /// For each visible panel, the usable width is the control's Width minus the value
        /// Uty.GetSystemMetrics(2) returns when that panel's vertical scrollbar is visible. The
        /// group's Left is set to half the leftover width. For example, a width of 500 with a
        /// 300-wide group gives Left = 100. A group wider than the usable width keeps the floor
        /// value.
        /// </summary>
        private void CenterGroups()
        {
            // Center panels
            if (panelRisk.Visible == true)
            {
                // Repaints the panel and resets horizontal scrolling before the group is measured
                // and moved. The second reset after the move keeps the panel scrolled to its left
                // edge.
                panelRisk.Invalidate();
                panelRisk.Update();

                // Scroll to leftmost position
                panelRisk.HorizontalScroll.Value = 0;

                // Center panels
                int intFormWidth = Width - (panelRisk.VerticalScroll.Visible ? Prm.Client.UtilityLibrary.Uty.GetSystemMetrics(2) : 0);
                // The Risk page uses a floor of 6, and the check below also catches small slack.
                // For example, a width of 310 with a 300-wide group leaves 10, which halves to 5
                // and is raised to 6.
                int intNewLeft = 6;

                if (intFormWidth > grpRisk.Width)
                {
                    intNewLeft = intFormWidth - grpRisk.Width;
                    if (intNewLeft > 0)
                    {
                        intNewLeft /= 2;
                    }
                }
                
                if (intNewLeft < 6)
                {
                    intNewLeft = 6;
                }

                // Set new left coordinates
                if (grpRisk.Left != intNewLeft)
                {
                    grpRisk.Left = intNewLeft;
                }

                // Scroll to leftmost position
                panelRisk.HorizontalScroll.Value = 0;
            }

            if (panelDX.Visible == true)
            {
                int intFormWidth = Width - (panelDX.VerticalScroll.Visible ? Prm.Client.UtilityLibrary.Uty.GetSystemMetrics(2) : 0);
                // The Dx and Data pages start at 3 but have no lower clamp after halving. A slack
                // of 5 halves to 2, so the group can sit left of 3.
                int intNewLeft = 3;

                if (intFormWidth > grpDX.Width)
                {
                    intNewLeft = intFormWidth - grpDX.Width;
                    if (intNewLeft > 0)
                    {
                        intNewLeft /= 2;
                    }
                }

                grpDX.Left = intNewLeft;
            }

            if (panelData.Visible == true)
            {
                int intFormWidth = Width - (panelData.VerticalScroll.Visible ? Prm.Client.UtilityLibrary.Uty.GetSystemMetrics(2) : 0);
                int intNewLeft = 3;

                if (intFormWidth > grpData.Width)
                {
                    intNewLeft = intFormWidth - grpData.Width;
                    if (intNewLeft > 0)
                    {
                        intNewLeft /= 2;
                    }
                }

                grpData.Left = intNewLeft;
            }
        }
    }
}
