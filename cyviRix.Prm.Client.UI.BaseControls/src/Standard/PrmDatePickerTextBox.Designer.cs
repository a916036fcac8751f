namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
  partial class PrmDatePickerTextBox
  {
    private System.ComponentModel.IContainer components;
    private PrmButton prmButtonCalendar;
    protected PrmTextBox prmDateTextBox;
    private System.Windows.Forms.ImageList imageList1;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrmDatePickerTextBox));
      this.prmButtonCalendar = new PrmButton(this.components);
      this.prmDateTextBox = new PrmTextBox();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.prmDateTextBox)).BeginInit();
      this.SuspendLayout();
      // 
      // prmButtonCalendar
      // 
      this.prmButtonCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.prmButtonCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.prmButtonCalendar.Image = ((System.Drawing.Image)(resources.GetObject("prmButtonCalendar.Image")));
      this.prmButtonCalendar.Location = new System.Drawing.Point(158, 0);
      this.prmButtonCalendar.Name = "prmButtonCalendar";
      this.prmButtonCalendar.Size = new System.Drawing.Size(22, 22);
      this.prmButtonCalendar.TabIndex = 1;
      this.prmButtonCalendar.TabStop = false;
      this.prmButtonCalendar.UseVisualStyleBackColor = true;
      this.prmButtonCalendar.Click += new System.EventHandler(this.prmButtonCalendar_Click);
      // 
      // prmDateTextBox
      // 
      this.prmDateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.prmDateTextBox.Location = new System.Drawing.Point(0, 0);
      this.prmDateTextBox.Name = "prmDateTextBox";
      this.prmDateTextBox.Size = new System.Drawing.Size(157, 20);
      this.prmDateTextBox.TabIndex = 0;
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "calendar.png");
      // 
      // PrmDatePickerTextBox
      // 
      this.Controls.Add(this.prmDateTextBox);
      this.Controls.Add(this.prmButtonCalendar);
      this.Name = "PrmDatePickerTextBox";
      this.Size = new System.Drawing.Size(180, 20);
      ((System.ComponentModel.ISupportInitialize)(this.prmDateTextBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
