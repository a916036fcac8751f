/*
 * Provides a page navigator: first and previous buttons, an editable page number, a "/ count"
 * label, and next and last buttons. Every path that changes the page goes through CurrentPage,
 * which enables the buttons that lead somewhere, shows the number and raises PageChanged. LastPage
 * must be set for navigation to work: it writes the label and moves the page from 0 to 1 without
 * raising an event. Typed numbers outside 1 to LastPage are reverted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar
{
  public class PrmMultipageImageToolStrip : PrmToolStrip
  {

    #region Constructors
    public PrmMultipageImageToolStrip()
    {
      this.InitializeComponent();
    }

    public PrmMultipageImageToolStrip(string menuLabel, System.Windows.Forms.ToolStripMenuItem parentMenuItem)
      : base(menuLabel, parentMenuItem)
    {
      this.InitializeComponent();
    }

    public PrmMultipageImageToolStrip(string menuLabel, System.Windows.Forms.ToolStripMenuItem parentMenuItem,  string pageLabel)
      : base(menuLabel, parentMenuItem)
    {
      this.InitializeComponent();

      if (string.IsNullOrEmpty(pageLabel) == false)
      {
        this.pageLabel = pageLabel;
        // Adds a leading space if needed, so with "Pages" and LastPage 3 the label reads "/ 3
        // Pages".
        if (this.pageLabel.Substring(0, 1) != " ")
        {
          this.pageLabel = " " + this.pageLabel;
        }
      }
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      // The flag is cleared before base.Dispose runs, so the base sees it during disposal.
      base.DisposeOfParentMenu = false;
      base.Dispose(disposing);
    }

    #region Designer Stuff
    protected PrmToolStripButton buttonFirstPage;
    protected PrmToolStripButton buttonPreviousPage;
    protected PrmToolStripButton buttonNextPage;
    protected PrmToolStripButton buttonLastPage;

    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.ToolStripTextBox textCurrentPage;
    private System.Windows.Forms.ToolStripLabel labelPageCount;
    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrmMultipageImageToolStrip));
      this.buttonFirstPage = new PrmToolStripButton();
      this.buttonPreviousPage = new PrmToolStripButton();
      this.buttonNextPage = new PrmToolStripButton();
      this.buttonLastPage = new PrmToolStripButton();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.textCurrentPage = new System.Windows.Forms.ToolStripTextBox();
      this.labelPageCount = new System.Windows.Forms.ToolStripLabel();
      this.SuspendLayout();
      // 
      // buttonFirstPage
      // 
      this.buttonFirstPage.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.buttonFirstPage.ImageIndex = 0;
      this.buttonFirstPage.Name = "buttonFirstPage";
      this.buttonFirstPage.Tag = 1;
      this.buttonFirstPage.Text = "First";
      this.buttonFirstPage.ToolTipText = "Move to first item";
      this.buttonFirstPage.Click += new System.EventHandler(this.buttonFirstPage_Click);
      // 
      // buttonPreviousPage
      // 
      this.buttonPreviousPage.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.buttonPreviousPage.ImageIndex = 1;
      this.buttonPreviousPage.Name = "buttonPreviousPage";
      this.buttonPreviousPage.Tag = 2;
      this.buttonPreviousPage.Text = "Prev";
      this.buttonPreviousPage.ToolTipText = "Move to previous item";
      this.buttonPreviousPage.Click += new System.EventHandler(this.buttonPreviousPage_Click);
      // 
      // buttonNextPage
      // 
      this.buttonNextPage.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.buttonNextPage.ImageIndex = 2;
      this.buttonNextPage.Name = "buttonNextPage";
      this.buttonNextPage.Tag = 2;
      this.buttonNextPage.Text = "Next";
      this.buttonNextPage.ToolTipText = "Move to next item";
      this.buttonNextPage.Click += new System.EventHandler(this.buttonNextPage_Click);
      // 
      // buttonLastPage
      // 
      this.buttonLastPage.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.buttonLastPage.ImageIndex = 3;
      this.buttonLastPage.Name = "buttonLastPage";
      this.buttonLastPage.Tag = 3;
      this.buttonLastPage.Text = "Last";
      this.buttonLastPage.ToolTipText = "Move to last item";
      this.buttonLastPage.Click += new System.EventHandler(this.buttonLastPage_Click);
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "first.png");
      this.imageList.Images.SetKeyName(1, "prev.png");
      this.imageList.Images.SetKeyName(2, "next.png");
      this.imageList.Images.SetKeyName(3, "last.png");
      // 
      // textCurrentPage
      // 
      this.textCurrentPage.Name = "textCurrentPage";
      this.textCurrentPage.Size = new System.Drawing.Size(60, 20);
      this.textCurrentPage.TextChanged += new System.EventHandler(this.textCurrentPage_TextChanged);
      // 
      // labelPageCount
      // 
      this.labelPageCount.AutoSize = true;
      this.labelPageCount.Name = "labelPageCount";
      this.labelPageCount.Size = new System.Drawing.Size(100, 20);
      this.labelPageCount.Text = "/ 0";
      this.labelPageCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // PrmMultipageImageToolStrip
      // 
      this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonFirstPage,
            this.buttonPreviousPage,
            this.textCurrentPage,
            this.labelPageCount,
            this.buttonNextPage,
            this.buttonLastPage});
      this.ImageList = this.imageList;
      this.Size = new System.Drawing.Size(150, 24);
      this.TabIndex = 1;
      this.ResumeLayout(false);

    }
    #endregion

    protected int currentPage;
    protected int lastPage;
    protected string pageLabel = string.Empty;
    #region Properties and Events

    [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public int CurrentPage
    {
      get { return this.currentPage; }
      set
      {
        // Assigning the current value does nothing at all, including not resetting the text box.
        if (this.currentPage != value)
        {
          // Page 1 disables first and previous, and a page equal to lastPage disables next and
          // last. With lastPage 1, all four are disabled.
          if (value == 1)
          {
            this.buttonFirstPage.Enabled = false;
            this.buttonPreviousPage.Enabled = false;
          }
          else
          {
            this.buttonFirstPage.Enabled = true;
            this.buttonPreviousPage.Enabled = true;
          }
          if (value == this.lastPage)
          {
            this.buttonLastPage.Enabled = false;
            this.buttonNextPage.Enabled = false;
          }
          else
          {
            this.buttonLastPage.Enabled = true;
            this.buttonNextPage.Enabled = true;
          }

          // The move away from page 0, which the LastPage setter performs, updates the UI without
          // raising PageChanged.
          bool valueChanged = this.currentPage != 0; //Get rid of first pass double event

          // Writing the text raises TextChanged, and its handler routes the parsed number back
          // into this setter before currentPage is updated.
          this.textCurrentPage.Text = value.ToString();
          this.currentPage = value;

          if (valueChanged == true)
          {
            this.OnPageChanged();
          }
        }
      }
    }

    [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public int LastPage
    {
      get
      {
        return this.lastPage;
      }
      set
      {
        this.lastPage = value;
        this.labelPageCount.Text = "/ " + this.lastPage.ToString() + this.pageLabel;
        // The first LastPage assignment moves the page to 1. For example, LastPage 5 gives "/ 5",
        // text "1", first and previous disabled, and next and last enabled.
        if (this.CurrentPage == 0)
        {
          this.CurrentPage = 1;
        }
        // Runs again here because a new lastPage can change whether the current page is the last
        // one.
        if (this.currentPage == this.lastPage)
        {
          this.buttonLastPage.Enabled = false;
          this.buttonNextPage.Enabled = false;
        }
        else
        {
          this.buttonLastPage.Enabled = true;
          this.buttonNextPage.Enabled = true;
        }
      }
    }

    public class PageChangedEventArgs : EventArgs
    {
      protected int page;

      public PageChangedEventArgs(int page)
      {
        this.page = page;
      }
      public int Page
      {
        get { return this.page; }
      }
    }

    public event EventHandler<PageChangedEventArgs> PageChanged;
    protected virtual void OnPageChanged()
    {
      if (this.PageChanged != null)
      {
        this.PageChanged(this, new PageChangedEventArgs(this.currentPage));
      }
    }

    #endregion

    private void buttonLastPage_Click(object sender, EventArgs e)
    {
      // Each button guard keeps the page within 1 to lastPage before calling the setter.
      if (this.currentPage < this.lastPage)
      {
        this.CurrentPage = this.lastPage;
      }
    }

    private void buttonNextPage_Click(object sender, EventArgs e)
    {
      if (this.currentPage < this.lastPage)
      {
        this.CurrentPage = this.currentPage + 1;
      }
    }

    private void buttonPreviousPage_Click(object sender, EventArgs e)
    {
      if (this.currentPage > 1)
      {
        this.CurrentPage = this.currentPage - 1;
      }
    }

    private void buttonFirstPage_Click(object sender, EventArgs e)
    {
      if (this.currentPage > 1)
      {
        this.CurrentPage = 1;
      }
    }

    private void textCurrentPage_TextChanged(object sender, EventArgs e)
    {
      int temp;
      // Text that is not a number goes to the else branch; a number within 1 to lastPage becomes
      // the page.
      if (int.TryParse(this.textCurrentPage.Text, out temp))
      {
        // Zero, negative values or values above lastPage restore the current page's text. For
        // example, with lastPage 5, typing 7 shows the current page again.
        if (temp <= 0)
        {
          this.textCurrentPage.Text = this.currentPage.ToString();
          return;
        }
        else if (temp > this.lastPage)
        {
          this.textCurrentPage.Text = this.currentPage.ToString();
          return;
        }
        this.CurrentPage = temp;
      }
      else
      {
        // Assigning currentPage to itself hits the setter's equality check, so the state and the
        // typed text stay as they are.
        this.CurrentPage = this.currentPage; 
      }
    }

  }
}
