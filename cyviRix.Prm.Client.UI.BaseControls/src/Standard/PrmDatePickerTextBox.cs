using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
  public partial class PrmDatePickerTextBox : PrmDOUserControl
  {
    private DateTime _maxDate = DateTime.MaxValue;
    /// <summary>
    /// 1 January 1753 is the lowest date a SQL Server datetime column accepts, and it is the floor
    /// passed to the calendar.
    /// </summary>
    private DateTime _minDate = DateTime.Parse("1/1/1753");

    public PrmDatePickerTextBox()
    {
      InitializeComponent();
      this.prmDateTextBox.BorderStyle = BorderStyle.None;
    }

    public override string Text
    {
      get
      {
        return this.prmDateTextBox.Text;
      }
      set
      {
        this.prmDateTextBox.Text = value;
      }
    }

    private void prmButtonCalendar_Click(object sender, EventArgs e)
    {
      // this will be positioned just below the control
      using (CalendarForm form = new CalendarForm())
      {
        form.FormBorderStyle = FormBorderStyle.None;
        form.StartPosition = FormStartPosition.Manual;
        // The control's location is in parent client coordinates, so it is converted to screen
        // coordinates through the parent. Without a parent and at the origin, the calendar is
        // centred instead.
        Point point = new Point(this.Left, this.Top);
        if (this.Parent != null)
          point = this.Parent.PointToScreen(point);
        else
        {
          if ((this.Left == 0) && (this.Top == 0))
            form.StartPosition = FormStartPosition.CenterParent;
        }

        point.Y += prmDateTextBox.Height;

        // We don't want this to spill off the right side of the screen.
        if (point.X + form.Width > Screen.PrimaryScreen.WorkingArea.Right)
        {
          // For example, with the control at X=100 and 180 wide, a 22 wide button and a 200 wide
          // form, X becomes 100+180-200-22=58, which aligns the form to the control's right edge.
          point.X = point.X + this.Width - form.Width - this.prmButtonCalendar.Width;
          if (point.X < 0)
            form.StartPosition = FormStartPosition.CenterScreen;

        }

        // We don't want this to spill off the bottom of the screen.
        if (point.Y + form.Height > Screen.PrimaryScreen.WorkingArea.Height)
        {
          // The form flips to sit above the text box. If it still would not fit, it is centred on
          // screen.
          point.Y = point.Y - form.Height - prmDateTextBox.Height;
          if (point.Y < 0)
            form.StartPosition = FormStartPosition.CenterScreen;

        }

        form.Location = point;
        form.Text = this.prmDateTextBox.Text;
        form.MaxDate = _maxDate;
        form.MinDate = _minDate;

        DialogResult formResult;
        // Set the form's owner so that the modal window will not be hidden behind the main application window.
        Form ownerForm = this.FindForm();
        if (ownerForm != null)
        {
					// An explicit owner keeps the modal calendar above the main window.
					form.Owner = ownerForm;
          formResult = form.ShowDialog();
        }
        else
        {
          formResult = form.ShowDialog(this);
        }
        if (formResult == DialogResult.OK)
        {
          this.prmDateTextBox.Text = form.Text;
          // OnEnterValue is set to the picked text as well.
          this.prmDateTextBox.OnEnterValue = form.Text;
          // Raise the Selection-Changed event
          OnSelectionChanged(null);
          this.Modified = true;
        }
      }
    }

    public event EventHandler SelectionChanged;

    protected virtual void OnSelectionChanged(EventArgs e)
    {
      if (SelectionChanged != null)
      {
        if (e == null)
        {
          e = EventArgs.Empty;
        }
        SelectionChanged(this, e);
      }
    }
  }
}
