/*
 * Lets the user align claim data against a printed claim form and saves the result as left and top
 * offsets on a PrintSetDetail. OnLoad fills a print set lookup and chooses a starting print set.
 * findPrintSet_SelectionChanged lists that set's claim reports in tcbReport, and
 * tcbReport_SelectedIndexChanged loads the chosen detail's stored offsets into oldLeft and oldTop.
 * Dragging the overlay or using the move buttons adds to the pixel totals CurX and CurY, which
 * calculateNewValue turns into newLeft and newTop. Zoom rescales the images and overlay from
 * CurrentZoomFactor, and OnClosing writes the new offsets only when the dialog closes with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Security.Permissions;

using Neo.Core;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// This dialog aligns the claim data overlay against a form image and stores the result as left
    /// and top offsets on a PrintSetDetail.
    /// </summary>
    public class FormHCFAAlignment : cyviRix.Prm.Client.UI.BaseControls.PrmForm
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.HScrollBar hScrollBar;
        private System.Windows.Forms.VScrollBar vScrollBar;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.PictureBox imgDataLayer;
        private System.Windows.Forms.PictureBox imgHCFAForm;
        private System.Windows.Forms.ToolStripLabel labelZoom;
        private System.Windows.Forms.ToolStripComboBox cmbZoom;
        private System.Windows.Forms.ToolStripButton BtnZoomIn;
        private System.Windows.Forms.ToolStripButton BtnZoomOut;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton BtnLeft;
        private System.Windows.Forms.ToolStripButton BtnRight;
        private System.Windows.Forms.ToolStripButton BtnUp;
        private System.Windows.Forms.ToolStripButton BtnDown;
        private System.Windows.Forms.ToolStripStatusLabel StatusLableePrintSet;
        private System.Windows.Forms.ToolStripStatusLabel StatusLblPrintSet1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel10;
        private System.Windows.Forms.ToolStripStatusLabel StatusLblReport1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel StatusLblPrinter1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel11;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel13;
        private System.Windows.Forms.ToolStripStatusLabel StatusOldTop;
        private System.Windows.Forms.ToolStripStatusLabel StatusOldLeft;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel16;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel17;
        private System.Windows.Forms.ToolStripStatusLabel StatusNewTop;
        private System.Windows.Forms.ToolStripStatusLabel StatusNewLeft;
		private System.Windows.Forms.ToolStripButton BtnReset;
        private System.Windows.Forms.PictureBox imgRulerX;
        private System.Windows.Forms.PictureBox imgRulerY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LblSize;
        private System.Windows.Forms.ToolStripSplitButton btnChooseImg;
        private System.Windows.Forms.ToolStripMenuItem SelectedHCFAForm;
        private System.Windows.Forms.ToolStripMenuItem SelectedHCFA5010Form;
        private System.Windows.Forms.ToolStripMenuItem SelectedGrid;
        private BaseControls.PrmPanel prmPanel1;
        private BaseControls.PrmButton buttonCancel;
        private BaseControls.PrmButton buttonOK;
        private ToolStripLabel labelReport;
        private ToolStripComboBox tcbReport;
        private ToolStripLabel labelPrintSet;
        private ToolStripMenuItem SelectedUB04Form;
        /// <summary>
        /// x and y hold the grab point recorded at MouseDown, in the overlay's own coordinates.
        /// MouseMove measures each step of a drag from them.
        /// </summary>
        private int x;
        private int y;
        /// <summary>
        /// CurX and CurY hold the overlay's total pixel shift since the last BtnReset_Click. The
        /// move buttons and drags change them, calculateNewValue reads them, and Zoom repositions
        /// the overlay from them.
        /// </summary>
        private int CurX;
        private int CurY;
        /// <summary>
        /// CurrentZoomFactor is the zoom in percent, set only by Zoom. The background handlers read
        /// it, and a value of 100 or less selects the small images.
        /// </summary>
        private int CurrentZoomFactor;
        /// <summary>
        /// oldLeft and oldTop are the selected detail's stored offsets. newLeft and newTop are the
        /// values calculateNewValue derives from them, and OnClosing saves the new pair.
        /// </summary>
        protected decimal oldLeft;
        protected decimal oldTop;
        protected decimal newLeft;
        protected decimal newTop;
        /// <summary>
        /// findPrintSet is created in OnLoad, not in InitializeComponent, so it stays null in
        /// design mode.
        /// </summary>
        protected PrmToolStripFindTextControl findPrintSet;
        /// <summary>
        /// objectContext is shared by every factory lookup and by SaveChanges in OnClosing. The
        /// form creates it and disposes of it in Dispose.
        /// </summary>
        protected Neo.Core.ObjectContext objectContext;
        /// <summary>
        /// allowDrag is set by a left MouseDown on the overlay and cleared by the print set
        /// lookup's BeforeFind event. MouseMove moves the overlay only while it is true.
        /// </summary>
        private bool allowDrag;
        /// <summary>
        /// printSetDetailUids runs parallel to tcbReport.Items, so that index i of one matches
        /// index i of the other. It is null when no print set is selected.
        /// </summary>
        protected Guid[] printSetDetailUids;

        /// <summary>
        /// ActuallWidth and ActuallHeight are the form image's size at 100%, the same 612 x 791
        /// that the designer gives imgHCFAForm. Zoom scales from them.
        /// </summary>
        private int ActuallWidth = 612;
        private int ActuallHeight = 791;
        

		/// <summary>
		/// The dialog reports its state in its own statusStrip1, so the base form's ShowStatusBar
		/// is switched off.
		/// </summary>
		public FormHCFAAlignment()
		{
			InitializeComponent();
            
            this.ShowStatusBar = false;
		}

        /// <summary>
        /// Setup runs in a fixed order: the overlay's parent and the zoom first, then the data
        /// lookups, then base.OnLoad, and the layout last.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {


            // The data layer's BackColor is Transparent. WinForms paints a transparent control
            // over its parent only, so the form image must be the parent for it to show beneath.
            // The layer's Left and Top are then relative to imgHCFAForm.
            this.imgDataLayer.Parent = this.imgHCFAForm;
            // Index 6 is "100%". Setting it raises cmbZoom_SelectIndexChanged and so calls
            // Zoom(100) before any print set is loaded.
            this.cmbZoom.SelectedIndex = 6;

            // In the designer no object context or lookup is created, so objectContext and
            // findPrintSet stay null there.
            if (!this.DesignMode)
            {

                this.objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

                this.findPrintSet = new PrmToolStripFindTextControl();
                this.findPrintSet.FindTextControl.FindTableName = "ListPrintSet";
                this.findPrintSet.Size = new Size(150, this.findPrintSet.Size.Height);
                // A change of print set rebuilds the report list. Opening the lookup cancels any
                // drag in progress.
                this.findPrintSet.FindTextControl.SelectionChanged += new EventHandler(findPrintSet_SelectionChanged);
                this.findPrintSet.FindTextControl.BeforeFind += new EventHandler(findPrintSet_Click);
                // This limits the lookup to print sets that contain one of the four claim reports,
                // the same set queried below.
                this.findPrintSet.FindTextControl.ControlContext.Add("ReportUid", new Guid[] { SystemGuid.ReportCMS1500, SystemGuid.ReportCMS1500NPI, SystemGuid.ReportCMS1500NPI5010,SystemGuid.ReportUB04 }, true, false);
                // Index 1 places the lookup directly after the "Print Set:" label.
                this.toolBar.Items.Insert(1, this.findPrintSet);


                // This query covers every print set and is used only to choose a starting print
                // set for the lookup.
                IEntityObjectList<PrintSetDetail> printSetDetails = new PrintSetDetailFactory(this.objectContext).Find("ReportUid = {0} Or ReportUid = {1} Or ReportUid = {2} Or ReportUid = {3}", SystemGuid.ReportCMS1500, SystemGuid.ReportCMS1500NPI, SystemGuid.ReportCMS1500NPI5010, SystemGuid.ReportUB04);
                // When no print set has one of these reports, the lookup's selection is left
                // unchanged, and the call below sees whatever SelectedGuid it holds.
                if (printSetDetails.Count > 0)
                {
                    PrintSetDetail printSetDetail = null;
                    // The user's own print set is preferred when it has a matching detail.
                    // Otherwise the first match is used.
                    if (PrmApplication.ApplicationContext.CurrentUser.PrintSetUid != Guid.Empty)
                    {
                        printSetDetail = printSetDetails.FindFirst("PrintSetUid = {0}", PrmApplication.ApplicationContext.CurrentUser.PrintSetUid);
                    }
                    if (printSetDetail == null)
                    {
                        printSetDetail = printSetDetails[0];
                    }

                    this.findPrintSet.FindTextControl.SelectedGuid = printSetDetail.PrintSetUid;
                }

                // This is called unconditionally so the report list and status labels are filled,
                // or cleared, even when no detail was found.
                this.findPrintSet_SelectionChanged(null, null);
            }

            base.OnLoad(e);
            // This runs after base.OnLoad so the layout is computed from the loaded form's size
            // and active control.
            this.Form_Resize(null, null);
        }

        /// <summary>
        /// buttonOK and buttonCancel have their DialogResult set in the designer, so the result is
        /// already known when their Close call reaches this method.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Only OK saves anything. Cancel closes with DialogResult.Cancel and leaves the stored
            // offsets untouched.
            if (this.DialogResult == DialogResult.OK)
            {
                // With no report selected, the message is shown and e.Cancel keeps the dialog open
                // so the user can choose one.
                if (this.PrintSetDetailUid == Guid.Empty)
                {
                    MessageBox.Show("You must select a valid Print Set and Report before saving the alignment");
                    e.Cancel = true;
                }

                // The detail is fetched again by uid from the shared context. If none is found,
                // nothing is saved, but the lines below still run.
                PrintSetDetail printSetDetail = new PrintSetDetailFactory(this.objectContext).FindObject(this.PrintSetDetailUid);
                if (printSetDetail != null)
                {
                    printSetDetail.OffsetLeft = newLeft;
                    printSetDetail.OffsetTop = newTop;

                    // Only OffsetLeft and OffsetTop are changed on this detail before the save.
                    this.objectContext.SaveChanges();
                }

                // The old values and labels take on the values just written. A dialog that stays
                // open then shows the saved offsets as the old ones.
                oldLeft = newLeft;
                oldTop = newTop;
                StatusOldLeft.Text = "L: " + oldLeft.ToString();
                StatusOldTop.Text = "T: " + oldTop.ToString();
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// This handler is attached to the lookup's BeforeFind event in OnLoad, not to a click.
        /// </summary>
        private void findPrintSet_Click(object sender, EventArgs e)
        {
            // A left button still held after using the print set lookup must not drag the overlay.
            // Dragging resumes only after a fresh MouseDown on the layer.
            this.allowDrag = false;
        }

        /// <summary>
        /// OnLoad calls this method directly, and the lookup calls it when its selection changes.
        /// It rebuilds tcbReport and printSetDetailUids for the selected print set.
        /// </summary>
        private void findPrintSet_SelectionChanged(object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor(this))
            {
                Guid printSetUid = this.findPrintSet.FindTextControl.SelectedGuid;
                // The list is cleared before anything is added, so the first item gets index 0, as
                // the parallel array needs.
                this.tcbReport.Items.Clear();

                if (printSetUid != Guid.Empty)
                {
                    // The print set filter is combined with the four claim reports, so only
                    // details of the selected set appear.
                    IEntityObjectList<PrintSetDetail> printSetDetails = new PrintSetDetailFactory(this.objectContext).Find("PrintSetUid = {0} And ReportUid In ({1},{2},{3},{4})",
                        this.findPrintSet.FindTextControl.SelectedGuid, SystemGuid.ReportCMS1500, SystemGuid.ReportCMS1500NPI, SystemGuid.ReportCMS1500NPI5010, SystemGuid.ReportUB04);
                    // The array is sized to the query result, and every slot is filled by the loop
                    // below.
                    this.printSetDetailUids = new Guid[printSetDetails.Count];
                    foreach (PrintSetDetail printSetDetail in printSetDetails)
                    {
                        // Each item reads as "report name (printer name)", so the same report on
                        // two printers shows as two entries.
                        int index = this.tcbReport.Items.Add(string.Format("{0} ({1})", printSetDetail.Report.Name, printSetDetail.PrinterName));
                        // Items was cleared above, so the index returned by Add is also the
                        // position in printSetDetailUids. The two stay parallel, and
                        // PrintSetDetailUid relies on this.
                        this.printSetDetailUids[index] = printSetDetail.PrintSetDetailUid;
                    }

                    if (this.tcbReport.Items.Count > 0)
                    {
                        // Setting SelectedIndex raises tcbReport_SelectedIndexChanged, which loads
                        // that detail's offsets. With no matching details, nothing is selected and
                        // the move buttons keep their previous state.
                        this.tcbReport.SelectedIndex = 0;
                    }

                    this.StatusLblPrintSet1.Text = findPrintSet.FindTextControl.SelectedName; 
                }
                else
                {
                    // A null array makes PrintSetDetailUid return Guid.Empty, so OnClosing refuses
                    // to save.
                    this.printSetDetailUids = null;

                    this.StatusLblPrintSet1.Text = "-";
                    this.StatusLblReport1.Text = "-";
                    this.StatusLblPrinter1.Text = "-";
                    this.StatusNewLeft.Text = "L: ";
                    this.StatusNewTop.Text = "T: ";
                    this.StatusOldTop.Text = "T: ";
                    this.StatusOldLeft.Text = "L: ";

                    // This is called directly so the overlay is re-homed and the move buttons are
                    // disabled once no print set is chosen.
                    this.tcbReport_SelectedIndexChanged(null, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// This method loads the selected detail into the editor, or disables editing when nothing
        /// is selected. BtnReset_Click and the direct call in findPrintSet_SelectionChanged both
        /// depend on it.
        /// </summary>
        private void tcbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This branch covers both cases: no print set at all, and a print set whose report
            // list is empty or has no selection.
            if (this.printSetDetailUids == null || this.tcbReport.SelectedIndex == -1)
            {
                ResetImagePosition();

                this.BtnRight.Enabled = false;
                this.BtnLeft.Enabled = false;
                this.BtnUp.Enabled = false;
                this.BtnDown.Enabled = false;
                this.BtnReset.Enabled = false;

                // A disabled overlay receives no mouse events, so neither MouseDown nor MouseMove
                // can start a drag.
                imgDataLayer.Enabled = false;
            }
            else
            {
                // The index is valid here because printSetDetailUids and tcbReport.Items were
                // filled together.
                Guid printSetDetailUid = this.printSetDetailUids[this.tcbReport.SelectedIndex];

                    // The status labels take the printer and report name from the reloaded detail.
                    PrintSetDetail printSetDetail = new PrintSetDetailFactory(this.objectContext).FindObject(printSetDetailUid);
                    StatusLblPrinter1.Text = printSetDetail.PrinterName;
                    StatusLblReport1.Text = printSetDetail.Report.Name;

                    // Each report type has its own background. The other background menu items are
                    // disabled so the wrong form cannot be aligned against.
                    if (printSetDetail.ReportUid == SystemGuid.ReportUB04)
                    {
                        // The Selected*Form_Click handlers choose small or big images from
                        // CurrentZoomFactor and set the check marks, which Zoom later reads to
                        // keep the same background.
                        SelectedUB04Form_Click(null, null);
                        SelectedHCFAForm.Enabled = false;
                        SelectedHCFA5010Form.Enabled = false;
                        SelectedUB04Form.Enabled = true;
                    }
                    else if (printSetDetail.ReportUid == SystemGuid.ReportCMS1500 || printSetDetail.ReportUid == SystemGuid.ReportCMS1500NPI)
                    {
                        SelectedHCFAForm_Click(null, null);
                        SelectedUB04Form.Enabled = false;
                        SelectedHCFA5010Form.Enabled = false;
                        SelectedHCFAForm.Enabled = true;
                    }
                    else if (printSetDetail.ReportUid == SystemGuid.ReportCMS1500NPI5010)
                    {
                        SelectedHCFA5010Form_Click(null, null);
                        SelectedUB04Form.Enabled = false;
                        SelectedHCFAForm.Enabled = false;
                        SelectedHCFA5010Form.Enabled = true;
                    }

                    // The old offsets must be set before BtnReset_Click below, which copies them
                    // into newLeft and newTop and puts the layer back on the form.
                    oldLeft = printSetDetail.OffsetLeft;
                    oldTop = printSetDetail.OffsetTop;
                    BtnRight.Enabled = true;
                    BtnLeft.Enabled = true;
                    BtnUp.Enabled = true;
                    BtnDown.Enabled = true;
                    BtnReset.Enabled = true;

                    imgDataLayer.Enabled = true;

                    StatusOldLeft.Text = "L: " + oldLeft.ToString();
                    StatusOldTop.Text = "T: " + oldTop.ToString();


                    // Called directly so the overlay goes back to the form's origin and the new
                    // offsets start equal to the stored ones.
                    this.BtnReset_Click(null, EventArgs.Empty);
                
            }

        }

        /// <summary>
        /// DialogResult is already OK from the designer, so Close runs OnClosing, which saves the
        /// offsets.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// DialogResult is Cancel, so OnClosing skips the save block.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

		/// <summary>
		/// Any button other than the left one is ignored, and allowDrag keeps its current value.
		/// </summary>
		private void imgDataLayer_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button==MouseButtons.Left)//make sure we're dragging this component
			{
				x=e.X;y=e.Y; //have to put it to a variable to remember where it is at.
                this.allowDrag = true;
			}
		}

		/// <summary>
		/// This runs for every mouse move over the overlay, but it moves the overlay only while the
		/// left button is held and allowDrag is set.
		/// </summary>
		private void imgDataLayer_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (e.Button == MouseButtons.Left && this.allowDrag)
			{
				
				// x and y are the grab point in the layer's own coordinates. The layer moves with
				// the cursor, so e.X - x is the distance moved since the previous MouseMove, not
				// since MouseDown.
				imgDataLayer.Left += e.X -x;
				imgDataLayer.Top += e.Y -y;
				
				
				// CurX and CurY hold the total shift since the last reset. calculateNewValue reads
				// them, and Zoom reapplies them.
				CurX += e.X -x;
				CurY += e.Y -y;
				calculateNewValue();
			}
		}

		/// <summary>
		/// Each click moves the overlay one screen pixel at the current zoom. At 100% with oldLeft
		/// 0, CurX = -1 gives newLeft = 0 - (-1 / 2.9 * 0.039), which rounds to 0.013.
		/// </summary>
		private void BtnLeft_Click(object sender, System.EventArgs e)
		{
			imgDataLayer.Left -=1;
			CurX -=1;
			calculateNewValue();
		}

		/// <summary>
		/// One pixel to the right at 100% lowers the offset. With oldLeft 0, CurX = 1 gives newLeft
		/// = -0.013.
		/// </summary>
		private void BtnRight_Click(object sender, System.EventArgs e)
		{
			imgDataLayer.Left +=1;
			CurX +=1;
			calculateNewValue();
		}

		/// <summary>
		/// Moving up lowers CurY and so raises newTop by the same per-pixel step as the horizontal
		/// buttons.
		/// </summary>
		private void BtnUp_Click(object sender, System.EventArgs e)
		{
			imgDataLayer.Top -=1;
			CurY -=1;
			calculateNewValue();
		}

		/// <summary>
		/// Moving down raises CurY and so lowers newTop, for example by 0.013 per click at 100%.
		/// </summary>
		private void BtnDown_Click(object sender, System.EventArgs e)
		{
			imgDataLayer.Top +=1;
			CurY +=1;
			calculateNewValue();
		}

		/// <summary>
		/// The item text is parsed after removing "%", so "75%" becomes 75. Zoom never writes back
		/// to cmbZoom, so the zoom buttons leave the combo showing its last selection.
		/// </summary>
		private void cmbZoom_SelectIndexChanged(object sender, System.EventArgs e)
		{
			Zoom(Convert.ToInt32(cmbZoom.SelectedItem.ToString().Replace("%","")));
		}
		/// <summary>
		/// This handler is attached to imgDataLayer.Resize. The scroll limits are computed from the
		/// overlay's size, so they must follow it.
		/// </summary>
		private void img_Resize(object sender, System.EventArgs e)
		{
			ResetScrollbarValue();
		}

		/// <summary>
		/// The bar runs from 0 to the Maximum set by ResetScrollbarValue, so the image's Top ranges
		/// from 0 down to minus that overflow.
		/// </summary>
		private void vScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// The form image moves opposite to the bar. The ruler takes the same offset plus the
			// panel position so its ticks stay over the image.
			imgHCFAForm.Top = -vScrollBar.Value ;
			imgRulerY.Top = imgHCFAForm.Top + panel.Top ;
		}

		/// <summary>
		/// The horizontal case mirrors the vertical one, with the ruler shifted by panel.Left.
		/// </summary>
		private void hScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			imgHCFAForm.Left = -hScrollBar.Value ;
            imgRulerX.Left = imgHCFAForm.Left + panel.Left;
		}

		/// <summary>
		/// All layout is done by hand here, using the form's size and the active control's parent.
		/// </summary>
		private void Form_Resize(object sender, System.EventArgs e)
		{
            // With no active control the height is 0, and the positions below are then computed
            // from 0.
            int iHeight = (this.ActiveControl != null) ? this.ActiveControl.Parent.Height - 35 : 0;

            // With the designer heights (status strip 25, button panel 32, scroll bar 18), the
            // bar's top is iHeight - 75.
            this.hScrollBar.Top = iHeight - this.statusStrip1.Height - (this.prmPanel1.Height + this.hScrollBar.Height);
			this.vScrollBar.Height = hScrollBar.Top - vScrollBar.Top ;
            // The vertical bar sits 10 pixels in from the form's right edge. The panel width below
            // keeps the same margin.
            this.vScrollBar.Left = this.Size.Width - this.vScrollBar.Width - 10; 
            this.hScrollBar.Width = this.vScrollBar.Left - this.imgRulerY.Width;
            // The panel starts just under the toolbar and the horizontal ruler, overlapping the
            // ruler by one pixel.
            this.panel.Top = this.toolBar.Height + this.imgRulerX.Height - 1;
            this.panel.Height = this.hScrollBar.Top  - this.panel.Top;
            this.panel.Left = this.imgRulerY.Width;
            this.panel.Width = this.Size.Width - this.vScrollBar.Width - this.imgRulerY.Width - 10;
            // The rulers are sized to the current form image so their ticks line up with it at the
            // current zoom.
            this.imgRulerX.Width = this.imgHCFAForm.Width;
            this.imgRulerY.Height = this.imgHCFAForm.Height;
		}

		/// <summary>
		/// A panel size change alters how far the overlay overflows, so the scroll limits are
		/// recomputed.
		/// </summary>
		private void Panel_Resize(object sender, System.EventArgs e)
		{
			ResetScrollbarValue();
		}

		/// <summary>
		/// This runs on the button, at the end of tcbReport_SelectedIndexChanged, and from nowhere
		/// else.
		/// </summary>
		private void BtnReset_Click(object sender, System.EventArgs e)
		{
			// The overlay returns to the form's origin. CurX and CurY are cleared here.
			ResetImagePosition();
			CurX = 0;
			CurY = 0;
			newLeft = oldLeft;
            newTop = oldTop;
            StatusNewTop.Text = "T: " + newTop.ToString();
            StatusNewLeft.Text = "L: " + newLeft.ToString();
		}

		/// <summary>
		/// There is no upper limit here. From 100, one click gives 110, which switches to the big
		/// images.
		/// </summary>
		private void BtnZoomIn_Click(object sender, System.EventArgs e)
		{
			Zoom(CurrentZoomFactor + 10);
		}

		/// <summary>
		/// The zoom steps down by 10 only while it is above 10. From 75 it goes 65, 55, and so on
		/// to 15, then to 5, where it stops.
		/// </summary>
		private void BtnZoomOut_Click(object sender, System.EventArgs e)
		{
			if (CurrentZoomFactor > 10)
			{
				Zoom(CurrentZoomFactor -10);
			}
		}

        /// <summary>
        /// Only the images and check marks change here. Sizes and positions stay as they are until
        /// the next Zoom call.
        /// </summary>
        private void SelectedHCFAForm_Click(object sender, System.EventArgs e)
        {
            if (CurrentZoomFactor <= 100)
            {
                imgHCFAForm.Image = ResourceHCFAAlignment.HCFAForm72;
                imgDataLayer.Image = ResourceHCFAAlignment.Data_Layer72;
                imgRulerX.Image = ResourceHCFAAlignment.RulerX_Small;
                imgRulerY.Image = ResourceHCFAAlignment.RulerY_Small;
            }
            else
            {
                imgHCFAForm.Image = ResourceHCFAAlignment.HCFAForm;
                imgDataLayer.Image = ResourceHCFAAlignment.Data_Layer;
                imgRulerX.Image = ResourceHCFAAlignment.RulerX_Big;
                imgRulerY.Image = ResourceHCFAAlignment.RulerY_Big;
            }

            SelectedHCFAForm.Checked = true;
            SelectedGrid.Checked = false;
            SelectedUB04Form.Checked = false;
            SelectedHCFA5010Form.Checked = false;
        }

        /// <summary>
        /// Same pattern as SelectedHCFAForm_Click, with the 5010 form as the background. Zoom later
        /// reads this item's check mark.
        /// </summary>
        private void SelectedHCFA5010Form_Click(object sender, System.EventArgs e)
        {
            if (CurrentZoomFactor <= 100)
            {
                imgHCFAForm.Image = ResourceHCFAAlignment.HCFA5010Form72;
                imgDataLayer.Image = ResourceHCFAAlignment.Data_HCFA5010;
                imgRulerX.Image = ResourceHCFAAlignment.RulerX_Small;
                imgRulerY.Image = ResourceHCFAAlignment.RulerY_Small;
            }
            else
            {
                imgHCFAForm.Image = ResourceHCFAAlignment.HCFA5010Form;
                imgDataLayer.Image = ResourceHCFAAlignment.Data_HCFA5010;
                imgRulerX.Image = ResourceHCFAAlignment.RulerX_Big;
                imgRulerY.Image = ResourceHCFAAlignment.RulerY_Big;
            }
            SelectedHCFA5010Form.Checked = true;
            SelectedGrid.Checked = false;
            SelectedUB04Form.Checked = false;
            SelectedHCFAForm.Checked = false;
        }

        /// <summary>
        /// Unchecking all three form items makes Zoom fall back to Data_Layer72 or Data_Layer for
        /// the overlay, while the background is replaced from none of its branches.
        /// </summary>
        private void SelectedGrid_Click(object sender, System.EventArgs e)
        {
            // Only the background changes here. The overlay and rulers keep their current images.
            imgHCFAForm.Image = ResourceHCFAAlignment.Grid;
            SelectedHCFAForm.Checked = false;
            SelectedGrid.Checked = true;
            SelectedUB04Form.Checked = false;
            SelectedHCFA5010Form.Checked = false;

        }

		/// <summary>
		/// Called after every drag step and button move, so the status labels always show the
		/// offset that would be saved.
		/// </summary>
		private void calculateNewValue()
		{
			// Converts the accumulated pixel shift into an offset. LblSize.Width is 29 * zoom /
			// 100, so dividing by Width / 10 cancels the zoom. At 100%, CurX = 29 gives 29 / 2.9 *
			// 0.039 = 0.39. At 200% (Width 58), CurX = 58 gives the same 0.39.
			newLeft=Convert.ToDecimal(CurX) / (Convert.ToDecimal(LblSize.Width) / 10)* (Convert.ToDecimal(0.039));
            newTop = Convert.ToDecimal(CurY) / (Convert.ToDecimal(LblSize.Width) / 10) * (Convert.ToDecimal(0.039));


			// The pixel shift is subtracted. Moving the overlay right or down lowers the stored
			// left or top offset, and moving it left or up raises it.
			newLeft=oldLeft - newLeft ;
            newTop = oldTop - newTop;

			// decimal.Round with no mode rounds halves to even, so 0.1235 becomes 0.124 and 0.1225
			// becomes 0.122.
			newLeft= decimal.Round(newLeft ,3);
            newTop = decimal.Round(newTop, 3);

			StatusNewLeft.Text = "L: " + newLeft.ToString();
            StatusNewTop.Text = "T: " + newTop.ToString();
		}

		
		

		/// <summary>
		/// Every zoom change comes through here: cmbZoom, the zoom buttons, and indirectly OnLoad.
		/// </summary>
		private void Zoom(int ZoomFactor)
        {
            // This is stored first because the Selected*Form_Click handlers read CurrentZoomFactor
            // to choose between the small and big images. Zoom levels up to 100 use the small
            // images, and higher levels use the big ones.
            CurrentZoomFactor = ZoomFactor;
			if(ZoomFactor<=100)
			{
                // This is the default overlay. When only the Grid background is checked, none of
                // the branches below replace it.
                imgDataLayer.Image = ResourceHCFAAlignment.Data_Layer72;
                if (SelectedHCFAForm.Checked)
                {
                    imgHCFAForm.Image = ResourceHCFAAlignment.HCFAForm72;
                    imgDataLayer.Image = ResourceHCFAAlignment.Data_Layer72;
                }
                else if (SelectedUB04Form.Checked)
                {
                    imgHCFAForm.Image = ResourceHCFAAlignment.UB04Formx72;
                    imgDataLayer.Image = ResourceHCFAAlignment.DataUB04_72x;
                }
                else if (SelectedHCFA5010Form.Checked)
                {
                    imgHCFAForm.Image = ResourceHCFAAlignment.HCFA5010Form72;
                    imgDataLayer.Image = ResourceHCFAAlignment.Data_HCFA5010_72;
                }
				
				imgRulerX.Image = ResourceHCFAAlignment.RulerX_Small;
				imgRulerY.Image = ResourceHCFAAlignment.RulerY_Small;
            }
			else
			{
				// The big-image branch mirrors the one above, with Data_Layer as the default
				// overlay.
				imgDataLayer.Image = ResourceHCFAAlignment.Data_Layer;
				if (SelectedHCFAForm.Checked)
				{
					imgHCFAForm.Image = ResourceHCFAAlignment.HCFAForm;
					imgDataLayer.Image = ResourceHCFAAlignment.Data_Layer;
				}
                else if (SelectedUB04Form.Checked)
                {
                    imgHCFAForm.Image = ResourceHCFAAlignment.UB04Formx400;
                    imgDataLayer.Image = ResourceHCFAAlignment.DataUB04_400x;
                }
                else if (SelectedHCFA5010Form.Checked)
                {
                    imgHCFAForm.Image = ResourceHCFAAlignment.HCFA5010Form;
                    imgDataLayer.Image = ResourceHCFAAlignment.Data_HCFA5010;
                }
				imgRulerX.Image = ResourceHCFAAlignment.RulerX_Big;
                imgRulerY.Image = ResourceHCFAAlignment.RulerY_Big;
			}

            
			// The form image scrolls back to the origin because the scroll bar limits are
			// recomputed for the new size.
			imgHCFAForm.Left = 0;
			imgHCFAForm.Top = 0;

			// Setting the overlay size below raises img_Resize, which recomputes the limits again
			// for the new size.
			ResetScrollbarValue();

            // Sizes scale from the 612 x 791 form image and the 614 x 793 overlay with integer
            // division. For example, at 75% the form becomes 459 x 593.
            imgHCFAForm.Width = ActuallWidth * ZoomFactor / 100;
            imgHCFAForm.Height = ActuallHeight * ZoomFactor / 100;
            imgDataLayer.Width = 614 * ZoomFactor / 100;
            imgDataLayer.Height = 793 * ZoomFactor / 100;

			// Both rulers go back to the image's origin, matching the scroll reset above.
			imgRulerX.Left = imgHCFAForm.Left + panel.Left;
			imgRulerY.Top = imgHCFAForm.Top + panel.Top;
			imgRulerX.Width = imgHCFAForm.Width;
			imgRulerY.Height = imgHCFAForm.Height;

			// CurX and CurY are scaled like the image. The overlay therefore keeps its place on
			// the form after a zoom change, subject to integer truncation.
			imgDataLayer.Left = CurX * ZoomFactor / 100;
			imgDataLayer.Top = CurY * ZoomFactor / 100;
	
            // LblSize is hidden. Its width only serves as the zoom-scaled pixel unit in
            // calculateNewValue, for example 29 at 100% and 2 at 10%.
            LblSize.Width = 29 * ZoomFactor / 100;
		}

		/// <summary>
		/// The limits come from the overlay, not the form image. At 200% the overlay is 1228 wide,
		/// so a 600-pixel panel gives a Maximum of 628.
		/// </summary>
		private void ResetScrollbarValue()
		{
            this.hScrollBar.Minimum = 0;
			this.vScrollBar.Minimum = 0;
			if(imgDataLayer.Width > this.panel.Width)
			{
				// The maximum is the overflow of the overlay beyond the panel. When the overlay
				// fits, the maximum is 0 and the bar cannot move.
				this.hScrollBar.Maximum = imgDataLayer.Width - this.panel.Width;
			}
			else
			{
                this.hScrollBar.Maximum = 0;
			}
			if(imgDataLayer.Height > this.panel.Height)
			{
				this.vScrollBar.Maximum =imgDataLayer.Height- this.panel.Height;
			}
			else
			{
				this.vScrollBar.Maximum =0;
			}
		}

		/// <summary>
		/// CurX and CurY are left untouched here. BtnReset_Click clears them separately, and the
		/// disabled path in tcbReport_SelectedIndexChanged does not.
		/// </summary>
		private void ResetImagePosition()
		{
			// The overlay is placed at the form image's origin, in its parent's coordinates.
			imgDataLayer.Left = 0;
			imgDataLayer.Top = 0;
		}

        /// <summary>
        /// This returns the detail for the selected report, or Guid.Empty when no print set or
        /// report is selected.
        /// </summary>
        protected Guid PrintSetDetailUid
        {
            // OnClosing reads this to decide whether there is anything to save.
            get
            {
                if (this.printSetDetailUids != null && this.tcbReport.SelectedIndex != -1)
                {
                    return this.printSetDetailUids[this.tcbReport.SelectedIndex];
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Same pattern as the other background handlers, using the UB04 form and overlay images.
        /// </summary>
        private void SelectedUB04Form_Click(object sender, EventArgs e)
        {
            if (CurrentZoomFactor <= 100)
            {
                imgHCFAForm.Image = ResourceHCFAAlignment.UB04Formx72;
                imgDataLayer.Image = ResourceHCFAAlignment.DataUB04_72x;
                imgRulerX.Image = ResourceHCFAAlignment.RulerX_Small;
                imgRulerY.Image = ResourceHCFAAlignment.RulerY_Small;

            }
            else
            {
                imgHCFAForm.Image = ResourceHCFAAlignment.UB04Formx400;
                imgDataLayer.Image = ResourceHCFAAlignment.DataUB04_400x;
                imgRulerX.Image = ResourceHCFAAlignment.RulerX_Big;
                imgRulerY.Image = ResourceHCFAAlignment.RulerY_Big;
            }
            SelectedUB04Form.Checked = true;
            SelectedGrid.Checked = false;
            SelectedHCFAForm.Checked = false;
            SelectedHCFA5010Form.Checked = false;
        }
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // objectContext is null when the form was never loaded or ran in design mode, so it is
            // checked before disposal.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // The object context is created in OnLoad and belongs to this form, so it is
                // disposed here.
                if (this.objectContext != null)
                {
                    this.objectContext.Dispose();
                }
            }
            // The base class disposes of its own members after this form's context and components.
            base.Dispose(disposing);
        }
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHCFAAlignment));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.labelPrintSet = new System.Windows.Forms.ToolStripLabel();
            this.labelReport = new System.Windows.Forms.ToolStripLabel();
            this.tcbReport = new System.Windows.Forms.ToolStripComboBox();
            this.labelZoom = new System.Windows.Forms.ToolStripLabel();
            this.cmbZoom = new System.Windows.Forms.ToolStripComboBox();
            this.BtnZoomIn = new System.Windows.Forms.ToolStripButton();
            this.BtnZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.BtnLeft = new System.Windows.Forms.ToolStripButton();
            this.BtnRight = new System.Windows.Forms.ToolStripButton();
            this.BtnUp = new System.Windows.Forms.ToolStripButton();
            this.BtnDown = new System.Windows.Forms.ToolStripButton();
            this.BtnReset = new System.Windows.Forms.ToolStripButton();
            this.btnChooseImg = new System.Windows.Forms.ToolStripSplitButton();
            this.SelectedHCFAForm = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectedHCFA5010Form = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectedGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectedUB04Form = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLableePrintSet = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLblPrintSet1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel11 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLblReport1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLblPrinter1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel13 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusOldTop = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusOldLeft = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel16 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel17 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusNewTop = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusNewLeft = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel = new System.Windows.Forms.Panel();
            this.imgDataLayer = new System.Windows.Forms.PictureBox();
            this.imgHCFAForm = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LblSize = new System.Windows.Forms.Label();
            this.imgRulerY = new System.Windows.Forms.PictureBox();
            this.imgRulerX = new System.Windows.Forms.PictureBox();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgDataLayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgHCFAForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRulerY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRulerX)).BeginInit();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.toolBar);
            this.toolStripContainer.ContentPanel.Controls.Add(this.label1);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmPanel1);
            this.toolStripContainer.ContentPanel.Controls.Add(this.LblSize);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.statusStrip1);
            this.toolStripContainer.ContentPanel.Controls.Add(this.vScrollBar);
            this.toolStripContainer.ContentPanel.Controls.Add(this.hScrollBar);
            this.toolStripContainer.ContentPanel.Controls.Add(this.imgRulerY);
            this.toolStripContainer.ContentPanel.Controls.Add(this.imgRulerX);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(626, 651);
            this.toolStripContainer.Size = new System.Drawing.Size(626, 651);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelPrintSet,
            this.labelReport,
            this.tcbReport,
            this.labelZoom,
            this.cmbZoom,
            this.BtnZoomIn,
            this.BtnZoomOut,
            this.toolStripLabel3,
            this.BtnLeft,
            this.BtnRight,
            this.BtnUp,
            this.BtnDown,
            this.BtnReset,
            this.btnChooseImg});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(626, 28);
            this.toolBar.TabIndex = 3;
            this.toolBar.Text = "toolStrip1";
            // 
            // labelPrintSet
            // 
            this.labelPrintSet.Name = "labelPrintSet";
            this.labelPrintSet.Size = new System.Drawing.Size(67, 25);
            this.labelPrintSet.Text = "Print Set:";
            // 
            // labelReport
            // 
            this.labelReport.Name = "labelReport";
            this.labelReport.Size = new System.Drawing.Size(57, 25);
            this.labelReport.Text = "Report:";
            // 
            // tcbReport
            // 
            this.tcbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcbReport.Name = "tcbReport";
            this.tcbReport.Size = new System.Drawing.Size(121, 28);
            this.tcbReport.SelectedIndexChanged += new System.EventHandler(this.tcbReport_SelectedIndexChanged);
            // 
            // labelZoom
            // 
            this.labelZoom.Name = "labelZoom";
            this.labelZoom.Size = new System.Drawing.Size(56, 25);
            this.labelZoom.Text = "Zoom :";
            // 
            // cmbZoom
            // 
            this.cmbZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoom.Items.AddRange(new object[] {
            "10%",
            "20%",
            "30%",
            "40%",
            "50%",
            "75%",
            "100%",
            "200%",
            "300%",
            "400%"});
            this.cmbZoom.Name = "cmbZoom";
            this.cmbZoom.Size = new System.Drawing.Size(75, 28);
            this.cmbZoom.SelectedIndexChanged += new System.EventHandler(this.cmbZoom_SelectIndexChanged);
            // 
            // BtnZoomIn
            // 
            this.BtnZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("BtnZoomIn.Image")));
            this.BtnZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnZoomIn.Name = "BtnZoomIn";
            this.BtnZoomIn.Size = new System.Drawing.Size(89, 25);
            this.BtnZoomIn.Text = "Zoom In";
            this.BtnZoomIn.Click += new System.EventHandler(this.BtnZoomIn_Click);
            // 
            // BtnZoomOut
            // 
            this.BtnZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("BtnZoomOut.Image")));
            this.BtnZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnZoomOut.Name = "BtnZoomOut";
            this.BtnZoomOut.Size = new System.Drawing.Size(101, 25);
            this.BtnZoomOut.Text = "Zoom Out";
            this.BtnZoomOut.Click += new System.EventHandler(this.BtnZoomOut_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(53, 25);
            this.toolStripLabel3.Text = "Move :";
            // 
            // BtnLeft
            // 
            this.BtnLeft.Enabled = false;
            this.BtnLeft.Image = ((System.Drawing.Image)(resources.GetObject("BtnLeft.Image")));
            this.BtnLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Size = new System.Drawing.Size(58, 25);
            this.BtnLeft.Text = "Left";
            this.BtnLeft.Click += new System.EventHandler(this.BtnLeft_Click);
            // 
            // BtnRight
            // 
            this.BtnRight.Enabled = false;
            this.BtnRight.Image = ((System.Drawing.Image)(resources.GetObject("BtnRight.Image")));
            this.BtnRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new System.Drawing.Size(68, 25);
            this.BtnRight.Text = "Right";
            this.BtnRight.Click += new System.EventHandler(this.BtnRight_Click);
            // 
            // BtnUp
            // 
            this.BtnUp.Enabled = false;
            this.BtnUp.Image = ((System.Drawing.Image)(resources.GetObject("BtnUp.Image")));
            this.BtnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnUp.Name = "BtnUp";
            this.BtnUp.Size = new System.Drawing.Size(52, 25);
            this.BtnUp.Text = "Up";
            this.BtnUp.Click += new System.EventHandler(this.BtnUp_Click);
            // 
            // BtnDown
            // 
            this.BtnDown.Enabled = false;
            this.BtnDown.Image = ((System.Drawing.Image)(resources.GetObject("BtnDown.Image")));
            this.BtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.Size = new System.Drawing.Size(72, 25);
            this.BtnDown.Text = "Down";
            this.BtnDown.Click += new System.EventHandler(this.BtnDown_Click);
            // 
            // BtnReset
            // 
            this.BtnReset.Enabled = false;
            this.BtnReset.Image = ((System.Drawing.Image)(resources.GetObject("BtnReset.Image")));
            this.BtnReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(125, 24);
            this.BtnReset.Text = "Reset Position";
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // btnChooseImg
            // 
            this.btnChooseImg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectedHCFAForm,
            this.SelectedHCFA5010Form,
            this.SelectedGrid,
            this.SelectedUB04Form});
            this.btnChooseImg.Image = ((System.Drawing.Image)(resources.GetObject("btnChooseImg.Image")));
            this.btnChooseImg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChooseImg.Name = "btnChooseImg";
            this.btnChooseImg.Size = new System.Drawing.Size(127, 24);
            this.btnChooseImg.Text = "Background";
            this.btnChooseImg.ToolTipText = "Choose Image";
            // 
            // SelectedHCFAForm
            // 
            this.SelectedHCFAForm.Checked = true;
            this.SelectedHCFAForm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SelectedHCFAForm.Name = "SelectedHCFAForm";
            this.SelectedHCFAForm.Size = new System.Drawing.Size(194, 26);
            this.SelectedHCFAForm.Text = "HCFA Form";
            this.SelectedHCFAForm.Click += new System.EventHandler(this.SelectedHCFAForm_Click);
            // 
            // SelectedHCFA5010Form
            // 
            this.SelectedHCFA5010Form.Name = "SelectedHCFA5010Form";
            this.SelectedHCFA5010Form.Size = new System.Drawing.Size(194, 26);
            this.SelectedHCFA5010Form.Text = "HCFA 5010 Form";
            this.SelectedHCFA5010Form.Click += new System.EventHandler(this.SelectedHCFA5010Form_Click);
            // 
            // SelectedGrid
            // 
            this.SelectedGrid.Name = "SelectedGrid";
            this.SelectedGrid.Size = new System.Drawing.Size(194, 26);
            this.SelectedGrid.Text = "Grid";
            this.SelectedGrid.Click += new System.EventHandler(this.SelectedGrid_Click);
            // 
            // SelectedUB04Form
            // 
            this.SelectedUB04Form.Name = "SelectedUB04Form";
            this.SelectedUB04Form.Size = new System.Drawing.Size(194, 26);
            this.SelectedUB04Form.Text = "UB04";
            this.SelectedUB04Form.Click += new System.EventHandler(this.SelectedUB04Form_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(37, 22);
            this.toolStripLabel1.Text = "Zoom:";
            // 
            // hScrollBar
            // 
            this.hScrollBar.Location = new System.Drawing.Point(18, 576);
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Size = new System.Drawing.Size(627, 18);
            this.hScrollBar.TabIndex = 6;
            this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // vScrollBar
            // 
            this.vScrollBar.Location = new System.Drawing.Point(646, 42);
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Size = new System.Drawing.Size(18, 538);
            this.vScrollBar.TabIndex = 8;
            this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLableePrintSet,
            this.StatusLblPrintSet1,
            this.toolStripStatusLabel11,
            this.toolStripStatusLabel10,
            this.StatusLblReport1,
            this.toolStripStatusLabel9,
            this.toolStripStatusLabel8,
            this.StatusLblPrinter1,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel13,
            this.StatusOldTop,
            this.StatusOldLeft,
            this.toolStripStatusLabel16,
            this.toolStripStatusLabel17,
            this.StatusNewTop,
            this.StatusNewLeft});
            this.statusStrip1.Location = new System.Drawing.Point(0, 626);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(626, 25);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip";
            // 
            // StatusLableePrintSet
            // 
            this.StatusLableePrintSet.Name = "StatusLableePrintSet";
            this.StatusLableePrintSet.Size = new System.Drawing.Size(63, 20);
            this.StatusLableePrintSet.Text = "PrintSet:";
            // 
            // StatusLblPrintSet1
            // 
            this.StatusLblPrintSet1.Name = "StatusLblPrintSet1";
            this.StatusLblPrintSet1.Size = new System.Drawing.Size(15, 20);
            this.StatusLblPrintSet1.Text = "-";
            // 
            // toolStripStatusLabel11
            // 
            this.toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            this.toolStripStatusLabel11.Size = new System.Drawing.Size(13, 20);
            this.toolStripStatusLabel11.Text = "|";
            // 
            // toolStripStatusLabel10
            // 
            this.toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            this.toolStripStatusLabel10.Size = new System.Drawing.Size(57, 20);
            this.toolStripStatusLabel10.Text = "Report:";
            // 
            // StatusLblReport1
            // 
            this.StatusLblReport1.Name = "StatusLblReport1";
            this.StatusLblReport1.Size = new System.Drawing.Size(15, 20);
            this.StatusLblReport1.Text = "-";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(13, 20);
            this.toolStripStatusLabel9.Text = "|";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(55, 20);
            this.toolStripStatusLabel8.Text = "Printer:";
            // 
            // StatusLblPrinter1
            // 
            this.StatusLblPrinter1.Name = "StatusLblPrinter1";
            this.StatusLblPrinter1.Size = new System.Drawing.Size(15, 20);
            this.StatusLblPrinter1.Text = "-";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(13, 20);
            this.toolStripStatusLabel7.Text = "|";
            // 
            // toolStripStatusLabel13
            // 
            this.toolStripStatusLabel13.Name = "toolStripStatusLabel13";
            this.toolStripStatusLabel13.Size = new System.Drawing.Size(80, 20);
            this.toolStripStatusLabel13.Text = "Old Offset:";
            // 
            // StatusOldTop
            // 
            this.StatusOldTop.Name = "StatusOldTop";
            this.StatusOldTop.Size = new System.Drawing.Size(20, 20);
            this.StatusOldTop.Text = "T:";
            // 
            // StatusOldLeft
            // 
            this.StatusOldLeft.Name = "StatusOldLeft";
            this.StatusOldLeft.Size = new System.Drawing.Size(19, 20);
            this.StatusOldLeft.Text = "L:";
            // 
            // toolStripStatusLabel16
            // 
            this.toolStripStatusLabel16.Name = "toolStripStatusLabel16";
            this.toolStripStatusLabel16.Size = new System.Drawing.Size(13, 20);
            this.toolStripStatusLabel16.Text = "|";
            // 
            // toolStripStatusLabel17
            // 
            this.toolStripStatusLabel17.Name = "toolStripStatusLabel17";
            this.toolStripStatusLabel17.Size = new System.Drawing.Size(86, 20);
            this.toolStripStatusLabel17.Text = "New Offset:";
            // 
            // StatusNewTop
            // 
            this.StatusNewTop.Name = "StatusNewTop";
            this.StatusNewTop.Size = new System.Drawing.Size(20, 20);
            this.StatusNewTop.Text = "T:";
            // 
            // StatusNewLeft
            // 
            this.StatusNewLeft.Name = "StatusNewLeft";
            this.StatusNewLeft.Size = new System.Drawing.Size(19, 20);
            this.StatusNewLeft.Text = "L:";
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.panel.Controls.Add(this.imgDataLayer);
            this.panel.Controls.Add(this.imgHCFAForm);
            this.panel.Location = new System.Drawing.Point(18, 42);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(626, 538);
            this.panel.TabIndex = 12;
            this.panel.Resize += new System.EventHandler(this.Panel_Resize);
            // 
            // imgDataLayer
            // 
            this.imgDataLayer.BackColor = System.Drawing.Color.Transparent;
            this.imgDataLayer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgDataLayer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgDataLayer.Enabled = false;
            this.imgDataLayer.Image = global::cyviRix.Prm.Client.UI.Report.ResourceHCFAAlignment.Data_Layer72;
            this.imgDataLayer.Location = new System.Drawing.Point(0, 0);
            this.imgDataLayer.Name = "imgDataLayer";
            this.imgDataLayer.Size = new System.Drawing.Size(614, 793);
            this.imgDataLayer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgDataLayer.TabIndex = 13;
            this.imgDataLayer.TabStop = false;
            this.imgDataLayer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgDataLayer_MouseDown);
            this.imgDataLayer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgDataLayer_MouseMove);
            this.imgDataLayer.Resize += new System.EventHandler(this.img_Resize);
            // 
            // imgHCFAForm
            // 
            this.imgHCFAForm.BackColor = System.Drawing.Color.Transparent;
            this.imgHCFAForm.Image = global::cyviRix.Prm.Client.UI.Report.ResourceHCFAAlignment.HCFAForm72;
            this.imgHCFAForm.Location = new System.Drawing.Point(0, 0);
            this.imgHCFAForm.Name = "imgHCFAForm";
            this.imgHCFAForm.Size = new System.Drawing.Size(612, 791);
            this.imgHCFAForm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgHCFAForm.TabIndex = 12;
            this.imgHCFAForm.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(0, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 18);
            this.label1.TabIndex = 15;
            // 
            // LblSize
            // 
            this.LblSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(218)))), ((int)(((byte)(21)))));
            this.LblSize.Location = new System.Drawing.Point(21, 28);
            this.LblSize.Name = "LblSize";
            this.LblSize.Size = new System.Drawing.Size(56, 3);
            this.LblSize.TabIndex = 16;
            this.LblSize.Visible = false;
            // 
            // imgRulerY
            // 
            this.imgRulerY.Image = global::cyviRix.Prm.Client.UI.Report.ResourceHCFAAlignment.RulerY_Small;
            this.imgRulerY.Location = new System.Drawing.Point(0, 45);
            this.imgRulerY.Name = "imgRulerY";
            this.imgRulerY.Size = new System.Drawing.Size(18, 791);
            this.imgRulerY.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgRulerY.TabIndex = 14;
            this.imgRulerY.TabStop = false;
            // 
            // imgRulerX
            // 
            this.imgRulerX.Image = global::cyviRix.Prm.Client.UI.Report.ResourceHCFAAlignment.RulerX_Small;
            this.imgRulerX.Location = new System.Drawing.Point(18, 25);
            this.imgRulerX.Name = "imgRulerX";
            this.imgRulerX.Size = new System.Drawing.Size(612, 17);
            this.imgRulerX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgRulerX.TabIndex = 13;
            this.imgRulerX.TabStop = false;
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.buttonCancel);
            this.prmPanel1.Controls.Add(this.buttonOK);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prmPanel1.Location = new System.Drawing.Point(0, 594);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(626, 32);
            this.prmPanel1.TabIndex = 17;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Image = null;
            this.buttonCancel.Location = new System.Drawing.Point(544, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 27);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Image = null;
            this.buttonOK.Location = new System.Drawing.Point(459, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 27);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormHCFAAlignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(626, 651);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormHCFAAlignment";
            this.Text = "HCFA Alignment Tool";
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgDataLayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgHCFAForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRulerY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRulerX)).EndInit();
            this.prmPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
 }
