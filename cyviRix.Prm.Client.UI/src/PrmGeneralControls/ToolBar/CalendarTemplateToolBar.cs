/*
 * Builds a calendar navigation strip with previous and next buttons, a separator and, optionally,
 * a labeled date box set to today. The constructor's flags only choose the tooltip and label
 * wording and whether the date items are added. Callers handle clicks and dates through the
 * exposed buttons and date box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar
{
  public class CalendarTemplateToolBar : ToolStrip
  {
    private PrmToolStripButton _previousDayButton = new PrmToolStripButton("PreviousDay");
    private PrmToolStripButton _nextDayButton = new PrmToolStripButton("NextDay");
    private PrmToolStripLabel _findDateLabel = new PrmToolStripLabel();
    private PrmToolStripFindDateBox _findDate = new PrmToolStripFindDateBox();

    /// <summary>
    /// Constructor for CalendarTemplateToolBar.
    /// </summary>
    /// <param name="imageList">The object of type ImageList.</param>
    public CalendarTemplateToolBar(ImageList imageList, bool showGotoMonth, bool includeFindDate)
    {
      // The caller's ImageList supplies the arrow images: index 0 for the previous button and
      // index 1 for the next button.
      this.ImageList = imageList;
      base.ImageScalingSize = new System.Drawing.Size(20, 20);

      this._previousDayButton.ImageIndex = 0;
      // showGotoMonth only changes the wording here; what a click does is decided by whoever
      // handles the button.
      this._previousDayButton.ToolTipText = showGotoMonth ? "Go to Previous Month" : "Go to Previous Set of Days";

      this._nextDayButton.ImageIndex = 1;
      this._nextDayButton.ToolTipText = showGotoMonth ? "Go to Next Month" : "Go to Next Set of Days";

      // When includeFindDate is false, the label and date box are still created but never added,
      // so FindStartingDate still returns a box that is not shown.
      if (includeFindDate == true)
      {
        this._findDate.FindDateBox.DateTimeValue = DateTime.Today;
        this._findDate.Size = new Size(110, this._findDate.Size.Height);
        this._findDateLabel.Text = showGotoMonth ? "Date" : "Starting Date";
        this.Items.AddRange(new ToolStripItem[] { this._previousDayButton, this._nextDayButton, ApplicationToolStrip.SeparatorButton(), this._findDateLabel, this._findDate });
      }
      else
      {
        this.Items.AddRange(new ToolStripItem[] { this._previousDayButton, this._nextDayButton, ApplicationToolStrip.SeparatorButton() });
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The caller-supplied ImageList reference is dropped here instead of being disposed by
        // this strip.
        this.ImageList = null;
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// sButtonName is looked up against item Name keys in Items, so it must match an item already
    /// added; an unmatched name yields null and the call throws.
    /// </summary>
    public void ButtonEnableState(string sButtonName, bool bEnabled)
    {
      this.Items[sButtonName].Enabled = bEnabled;
    }


    #region Properties

    public PrmToolStripButton PreviousDayButton
    {
      get { return this._previousDayButton; }
    }

    public PrmToolStripButton NextDayButton
    {
      get { return this._nextDayButton; }
    }

    public FindDateBox FindStartingDate
    {
      get { return this._findDate == null ? null : this._findDate.FindDateBox; }
    }

    #endregion
  }
}
