/*
 * Collects image output settings (format, colour mode, bits per pixel and resolution) and turns
 * them into a PrmImageProperties object. LoadData resets both resolutions to 96. SaveData builds a
 * fresh properties object from the checked radio buttons and the parsed resolution text, then
 * defers to the base save. ImageProperties exposes that object, so callers must run SaveData
 * before reading it.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    using cyviRix.ApplicationServer.Images;
    using cyviRix.Prm.Client.UI.BaseControls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using global::ApplicationServer.Interfaces;

    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlImageFormat : PrmDOUserControl
    {
        #region Private Variables
        /// <summary>
        /// Null until the first SaveData call. Each call replaces it, even one that later fails
        /// validation, which leaves a partly filled instance here.
        /// </summary>
        private PrmImageProperties imageProperties;
        #endregion

        #region Constructor
        public ControlImageFormat()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        public override void LoadData()
        {
            base.LoadData();

            // Runs after the base load, so any value the user typed earlier is overwritten with 96
            // on every load.
            this.textHorizontalResolution.Text = "96";
            this.textVerticalResolution.Text = "96";
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            this.imageProperties = new PrmImageProperties();

            // The first checked button in this chain wins. When none of the listed ones is
            // checked, JPEG is used, which matches the designer default of radioImageTypeJpg.
            if (this.radioImageTypeBitmap.Checked)
                this.imageProperties.ImageFormat = ImageFormats.Bitmap;
            else if (this.radioImageTypeGif.Checked)
                this.imageProperties.ImageFormat = ImageFormats.Gif;
            else if (this.radioImageTypePdf.Checked)
                this.imageProperties.ImageFormat = ImageFormats.Pdf;
            else if (this.radioImageTypePng.Checked)
                this.imageProperties.ImageFormat = ImageFormats.Png;
            else if (this.radioImageTypeTiff.Checked)
                this.imageProperties.ImageFormat = ImageFormats.Tiff;
            else if (this.radioImageTypeFax.Checked)
                this.imageProperties.ImageFormat = ImageFormats.Fax;
            else
                this.imageProperties.ImageFormat = ImageFormats.Jpg;

            // Colour is the fallback when neither Black/White nor Grayscale is checked; the
            // designer starts on Grayscale.
            if (this.radioBlackWhite.Checked)
                this.imageProperties.OutputType = ImageOutputTypes.BlackWhite;
            else if (this.radioGrayScale.Checked)
                this.imageProperties.OutputType = ImageOutputTypes.GrayScale;
            else
                this.imageProperties.OutputType = ImageOutputTypes.Color;

            // The loop casts every child of the group to PrmRadioButton, so adding any other
            // control type to this group throws InvalidCastException. The value comes from the Tag
            // string: radioBits12 has Tag "12", which becomes 12. If nothing is checked, this loop
            // leaves BitsPerPixel untouched.
            foreach (PrmRadioButton radioControl in groupBitsPerPixel.Controls)
            {
                if (radioControl.Checked)
                {
                    this.imageProperties.BitsPerPixel = Convert.ToInt32(radioControl.Tag);
                    break;
                }
            }

            // One local is reused for both axes. Any integer parses, for example "0" or "-5",
            // while "96.5" or an empty box fails.
            int resolution;
            if (!int.TryParse(this.textHorizontalResolution.Text, out resolution))
            {
                MessageBox.Show("The Horizontal resolution must be a valid integer");
                this.textHorizontalResolution.Focus();
                // Returning early skips base.SaveData entirely. Because horizontal is checked
                // first, the vertical box is only validated once the horizontal one parses.
                return false;
            }
            this.imageProperties.HorizontalResolution = resolution;

            if (!int.TryParse(this.textVerticalResolution.Text, out resolution))
            {
                MessageBox.Show("The Vertical resolution must be a valid integer");
                this.textVerticalResolution.Focus();
                return false;
            }
            this.imageProperties.VerticalResolution = resolution;

            // The final result, including any required-field check the flag bypasses, comes from
            // the base class.
            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns whatever the last SaveData built, or null if SaveData has not run yet.
        /// </summary>
        public PrmImageProperties ImageProperties
        {
            get { return this.imageProperties; }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base release
        /// the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBitsPerPixel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBits1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBits2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBits4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBits6;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBits8;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBits12;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBits16;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBits24;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupImageType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioImageTypePdf;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioImageTypeTiff;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioImageTypePng;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioImageTypeBitmap;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioImageTypeGif;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioImageTypeJpg;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelHorizontalResolution;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupColor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBlackWhite;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioGrayScale;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioColor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textHorizontalResolution;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelVerticalResolution;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textVerticalResolution;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioImageTypeFax;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBitsPerPixel = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioBits1 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBits2 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBits4 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBits6 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBits8 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBits12 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBits16 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBits24 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupImageType = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioImageTypeFax = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioImageTypePdf = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioImageTypeTiff = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioImageTypePng = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioImageTypeBitmap = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioImageTypeGif = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioImageTypeJpg = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelHorizontalResolution = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.groupColor = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioBlackWhite = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioGrayScale = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioColor = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.textHorizontalResolution = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelVerticalResolution = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textVerticalResolution = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.groupBitsPerPixel.SuspendLayout();
            this.groupImageType.SuspendLayout();
            this.groupColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHorizontalResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVerticalResolution)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBitsPerPixel
            // 
            this.groupBitsPerPixel.Controls.Add(this.radioBits1);
            this.groupBitsPerPixel.Controls.Add(this.radioBits2);
            this.groupBitsPerPixel.Controls.Add(this.radioBits4);
            this.groupBitsPerPixel.Controls.Add(this.radioBits6);
            this.groupBitsPerPixel.Controls.Add(this.radioBits8);
            this.groupBitsPerPixel.Controls.Add(this.radioBits12);
            this.groupBitsPerPixel.Controls.Add(this.radioBits16);
            this.groupBitsPerPixel.Controls.Add(this.radioBits24);
            this.groupBitsPerPixel.Location = new System.Drawing.Point(4, 117);
            this.groupBitsPerPixel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBitsPerPixel.Name = "groupBitsPerPixel";
            this.groupBitsPerPixel.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBitsPerPixel.Size = new System.Drawing.Size(264, 78);
            this.groupBitsPerPixel.TabIndex = 32;
            this.groupBitsPerPixel.TabStop = false;
            this.groupBitsPerPixel.Text = "Bits/Pixel";
            // 
            // radioBits1
            // 
            this.radioBits1.AllowModifiedEvent = false;
            this.radioBits1.AutoSize = true;
            this.radioBits1.AutoUseParentDataObject = false;
            this.radioBits1.ColumnName = null;
            this.radioBits1.ColumnValue = null;
            this.radioBits1.ControlContextKey = null;
            this.radioBits1.Location = new System.Drawing.Point(19, 19);
            this.radioBits1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioBits1.Name = "radioBits1";
            this.radioBits1.Size = new System.Drawing.Size(40, 22);
            this.radioBits1.TabIndex = 0;
            this.radioBits1.Tag = "1";
            this.radioBits1.Text = "1";
            this.radioBits1.UseVisualStyleBackColor = true;
            // 
            // radioBits2
            // 
            this.radioBits2.AllowModifiedEvent = false;
            this.radioBits2.AutoSize = true;
            this.radioBits2.AutoUseParentDataObject = false;
            this.radioBits2.ColumnName = null;
            this.radioBits2.ColumnValue = null;
            this.radioBits2.ControlContextKey = null;
            this.radioBits2.Location = new System.Drawing.Point(74, 19);
            this.radioBits2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioBits2.Name = "radioBits2";
            this.radioBits2.Size = new System.Drawing.Size(40, 22);
            this.radioBits2.TabIndex = 1;
            this.radioBits2.Tag = "2";
            this.radioBits2.Text = "2";
            this.radioBits2.UseVisualStyleBackColor = true;
            // 
            // radioBits4
            // 
            this.radioBits4.AllowModifiedEvent = false;
            this.radioBits4.AutoSize = true;
            this.radioBits4.AutoUseParentDataObject = false;
            this.radioBits4.ColumnName = null;
            this.radioBits4.ColumnValue = null;
            this.radioBits4.ControlContextKey = null;
            this.radioBits4.Location = new System.Drawing.Point(140, 19);
            this.radioBits4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioBits4.Name = "radioBits4";
            this.radioBits4.Size = new System.Drawing.Size(40, 22);
            this.radioBits4.TabIndex = 2;
            this.radioBits4.Tag = "4";
            this.radioBits4.Text = "4";
            this.radioBits4.UseVisualStyleBackColor = true;
            // 
            // radioBits6
            // 
            this.radioBits6.AllowModifiedEvent = false;
            this.radioBits6.AutoSize = true;
            this.radioBits6.AutoUseParentDataObject = false;
            this.radioBits6.ColumnName = null;
            this.radioBits6.ColumnValue = null;
            this.radioBits6.ControlContextKey = null;
            this.radioBits6.Location = new System.Drawing.Point(202, 19);
            this.radioBits6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioBits6.Name = "radioBits6";
            this.radioBits6.Size = new System.Drawing.Size(40, 22);
            this.radioBits6.TabIndex = 3;
            this.radioBits6.Tag = "6";
            this.radioBits6.Text = "6";
            this.radioBits6.UseVisualStyleBackColor = true;
            // 
            // radioBits8
            // 
            this.radioBits8.AllowModifiedEvent = false;
            this.radioBits8.AutoSize = true;
            this.radioBits8.AutoUseParentDataObject = false;
            this.radioBits8.Checked = true;
            this.radioBits8.ColumnName = null;
            this.radioBits8.ColumnValue = null;
            this.radioBits8.ControlContextKey = null;
            this.radioBits8.Location = new System.Drawing.Point(19, 49);
            this.radioBits8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioBits8.Name = "radioBits8";
            this.radioBits8.Size = new System.Drawing.Size(40, 22);
            this.radioBits8.TabIndex = 4;
            this.radioBits8.TabStop = true;
            this.radioBits8.Tag = "8";
            this.radioBits8.Text = "8";
            this.radioBits8.UseVisualStyleBackColor = true;
            // 
            // radioBits12
            // 
            this.radioBits12.AllowModifiedEvent = false;
            this.radioBits12.AutoSize = true;
            this.radioBits12.AutoUseParentDataObject = false;
            this.radioBits12.ColumnName = null;
            this.radioBits12.ColumnValue = null;
            this.radioBits12.ControlContextKey = null;
            this.radioBits12.Location = new System.Drawing.Point(74, 49);
            this.radioBits12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioBits12.Name = "radioBits12";
            this.radioBits12.Size = new System.Drawing.Size(48, 22);
            this.radioBits12.TabIndex = 5;
            this.radioBits12.Tag = "12";
            this.radioBits12.Text = "12";
            this.radioBits12.UseVisualStyleBackColor = true;
            // 
            // radioBits16
            // 
            this.radioBits16.AllowModifiedEvent = false;
            this.radioBits16.AutoSize = true;
            this.radioBits16.AutoUseParentDataObject = false;
            this.radioBits16.ColumnName = null;
            this.radioBits16.ColumnValue = null;
            this.radioBits16.ControlContextKey = null;
            this.radioBits16.Location = new System.Drawing.Point(140, 49);
            this.radioBits16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioBits16.Name = "radioBits16";
            this.radioBits16.Size = new System.Drawing.Size(48, 22);
            this.radioBits16.TabIndex = 6;
            this.radioBits16.Tag = "16";
            this.radioBits16.Text = "16";
            this.radioBits16.UseVisualStyleBackColor = true;
            // 
            // radioBits24
            // 
            this.radioBits24.AllowModifiedEvent = false;
            this.radioBits24.AutoSize = true;
            this.radioBits24.AutoUseParentDataObject = false;
            this.radioBits24.ColumnName = null;
            this.radioBits24.ColumnValue = null;
            this.radioBits24.ControlContextKey = null;
            this.radioBits24.Location = new System.Drawing.Point(202, 49);
            this.radioBits24.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioBits24.Name = "radioBits24";
            this.radioBits24.Size = new System.Drawing.Size(48, 22);
            this.radioBits24.TabIndex = 7;
            this.radioBits24.Tag = "24";
            this.radioBits24.Text = "24";
            this.radioBits24.UseVisualStyleBackColor = true;
            // 
            // groupImageType
            // 
            this.groupImageType.Controls.Add(this.radioImageTypeFax);
            this.groupImageType.Controls.Add(this.radioImageTypePdf);
            this.groupImageType.Controls.Add(this.radioImageTypeTiff);
            this.groupImageType.Controls.Add(this.radioImageTypePng);
            this.groupImageType.Controls.Add(this.radioImageTypeBitmap);
            this.groupImageType.Controls.Add(this.radioImageTypeGif);
            this.groupImageType.Controls.Add(this.radioImageTypeJpg);
            this.groupImageType.Location = new System.Drawing.Point(4, 1);
            this.groupImageType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupImageType.Name = "groupImageType";
            this.groupImageType.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupImageType.Size = new System.Drawing.Size(264, 111);
            this.groupImageType.TabIndex = 31;
            this.groupImageType.TabStop = false;
            this.groupImageType.Text = "Image Type";
            // 
            // radioImageTypeFax
            // 
            this.radioImageTypeFax.AllowModifiedEvent = false;
            this.radioImageTypeFax.AutoSize = true;
            this.radioImageTypeFax.AutoUseParentDataObject = false;
            this.radioImageTypeFax.ColumnName = null;
            this.radioImageTypeFax.ColumnValue = null;
            this.radioImageTypeFax.ControlContextKey = null;
            this.radioImageTypeFax.Location = new System.Drawing.Point(187, 23);
            this.radioImageTypeFax.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioImageTypeFax.Name = "radioImageTypeFax";
            this.radioImageTypeFax.Size = new System.Drawing.Size(54, 22);
            this.radioImageTypeFax.TabIndex = 6;
            this.radioImageTypeFax.Text = "Fax";
            this.radioImageTypeFax.UseVisualStyleBackColor = true;
            // 
            // radioImageTypePdf
            // 
            this.radioImageTypePdf.AllowModifiedEvent = false;
            this.radioImageTypePdf.AutoSize = true;
            this.radioImageTypePdf.AutoUseParentDataObject = false;
            this.radioImageTypePdf.ColumnName = null;
            this.radioImageTypePdf.ColumnValue = null;
            this.radioImageTypePdf.ControlContextKey = null;
            this.radioImageTypePdf.Enabled = false;
            this.radioImageTypePdf.Location = new System.Drawing.Point(112, 54);
            this.radioImageTypePdf.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioImageTypePdf.Name = "radioImageTypePdf";
            this.radioImageTypePdf.Size = new System.Drawing.Size(59, 22);
            this.radioImageTypePdf.TabIndex = 5;
            this.radioImageTypePdf.Text = "PDF";
            this.radioImageTypePdf.UseVisualStyleBackColor = true;
            // 
            // radioImageTypeTiff
            // 
            this.radioImageTypeTiff.AllowModifiedEvent = false;
            this.radioImageTypeTiff.AutoSize = true;
            this.radioImageTypeTiff.AutoUseParentDataObject = false;
            this.radioImageTypeTiff.ColumnName = null;
            this.radioImageTypeTiff.ColumnValue = null;
            this.radioImageTypeTiff.ControlContextKey = null;
            this.radioImageTypeTiff.Location = new System.Drawing.Point(187, 53);
            this.radioImageTypeTiff.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioImageTypeTiff.Name = "radioImageTypeTiff";
            this.radioImageTypeTiff.Size = new System.Drawing.Size(60, 22);
            this.radioImageTypeTiff.TabIndex = 4;
            this.radioImageTypeTiff.Text = "TIFF";
            this.radioImageTypeTiff.UseVisualStyleBackColor = true;
            // 
            // radioImageTypePng
            // 
            this.radioImageTypePng.AllowModifiedEvent = false;
            this.radioImageTypePng.AutoSize = true;
            this.radioImageTypePng.AutoUseParentDataObject = false;
            this.radioImageTypePng.ColumnName = null;
            this.radioImageTypePng.ColumnValue = null;
            this.radioImageTypePng.ControlContextKey = null;
            this.radioImageTypePng.Location = new System.Drawing.Point(112, 23);
            this.radioImageTypePng.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioImageTypePng.Name = "radioImageTypePng";
            this.radioImageTypePng.Size = new System.Drawing.Size(57, 22);
            this.radioImageTypePng.TabIndex = 3;
            this.radioImageTypePng.Text = "Png";
            this.radioImageTypePng.UseVisualStyleBackColor = true;
            // 
            // radioImageTypeBitmap
            // 
            this.radioImageTypeBitmap.AllowModifiedEvent = false;
            this.radioImageTypeBitmap.AutoSize = true;
            this.radioImageTypeBitmap.AutoUseParentDataObject = false;
            this.radioImageTypeBitmap.ColumnName = null;
            this.radioImageTypeBitmap.ColumnValue = null;
            this.radioImageTypeBitmap.ControlContextKey = null;
            this.radioImageTypeBitmap.Location = new System.Drawing.Point(16, 82);
            this.radioImageTypeBitmap.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioImageTypeBitmap.Name = "radioImageTypeBitmap";
            this.radioImageTypeBitmap.Size = new System.Drawing.Size(75, 22);
            this.radioImageTypeBitmap.TabIndex = 2;
            this.radioImageTypeBitmap.Text = "Bitmap";
            this.radioImageTypeBitmap.UseVisualStyleBackColor = true;
            // 
            // radioImageTypeGif
            // 
            this.radioImageTypeGif.AllowModifiedEvent = false;
            this.radioImageTypeGif.AutoSize = true;
            this.radioImageTypeGif.AutoUseParentDataObject = false;
            this.radioImageTypeGif.ColumnName = null;
            this.radioImageTypeGif.ColumnValue = null;
            this.radioImageTypeGif.ControlContextKey = null;
            this.radioImageTypeGif.Location = new System.Drawing.Point(16, 53);
            this.radioImageTypeGif.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioImageTypeGif.Name = "radioImageTypeGif";
            this.radioImageTypeGif.Size = new System.Drawing.Size(54, 22);
            this.radioImageTypeGif.TabIndex = 1;
            this.radioImageTypeGif.Text = "GIF";
            this.radioImageTypeGif.UseVisualStyleBackColor = true;
            // 
            // radioImageTypeJpg
            // 
            this.radioImageTypeJpg.AllowModifiedEvent = false;
            this.radioImageTypeJpg.AutoSize = true;
            this.radioImageTypeJpg.AutoUseParentDataObject = false;
            this.radioImageTypeJpg.Checked = true;
            this.radioImageTypeJpg.ColumnName = null;
            this.radioImageTypeJpg.ColumnValue = null;
            this.radioImageTypeJpg.ControlContextKey = null;
            this.radioImageTypeJpg.Location = new System.Drawing.Point(16, 23);
            this.radioImageTypeJpg.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioImageTypeJpg.Name = "radioImageTypeJpg";
            this.radioImageTypeJpg.Size = new System.Drawing.Size(68, 22);
            this.radioImageTypeJpg.TabIndex = 0;
            this.radioImageTypeJpg.TabStop = true;
            this.radioImageTypeJpg.Text = "JPEG";
            this.radioImageTypeJpg.UseVisualStyleBackColor = true;
            // 
            // labelHorizontalResolution
            // 
            this.labelHorizontalResolution.AutoSize = true;
            this.labelHorizontalResolution.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHorizontalResolution.Location = new System.Drawing.Point(273, 114);
            this.labelHorizontalResolution.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHorizontalResolution.Name = "labelHorizontalResolution";
            this.labelHorizontalResolution.Size = new System.Drawing.Size(109, 17);
            this.labelHorizontalResolution.TabIndex = 26;
            this.labelHorizontalResolution.Text = "Horz Resolution";
            this.labelHorizontalResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupColor
            // 
            this.groupColor.Controls.Add(this.radioBlackWhite);
            this.groupColor.Controls.Add(this.radioGrayScale);
            this.groupColor.Controls.Add(this.radioColor);
            this.groupColor.Location = new System.Drawing.Point(276, 1);
            this.groupColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupColor.Size = new System.Drawing.Size(227, 108);
            this.groupColor.TabIndex = 30;
            this.groupColor.TabStop = false;
            this.groupColor.Text = "Color";
            // 
            // radioBlackWhite
            // 
            this.radioBlackWhite.AllowModifiedEvent = false;
            this.radioBlackWhite.AutoSize = true;
            this.radioBlackWhite.AutoUseParentDataObject = false;
            this.radioBlackWhite.ColumnName = null;
            this.radioBlackWhite.ColumnValue = null;
            this.radioBlackWhite.ControlContextKey = null;
            this.radioBlackWhite.Location = new System.Drawing.Point(30, 79);
            this.radioBlackWhite.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioBlackWhite.Name = "radioBlackWhite";
            this.radioBlackWhite.Size = new System.Drawing.Size(106, 22);
            this.radioBlackWhite.TabIndex = 2;
            this.radioBlackWhite.Text = "Black/White";
            this.radioBlackWhite.UseVisualStyleBackColor = true;
            // 
            // radioGrayScale
            // 
            this.radioGrayScale.AllowModifiedEvent = false;
            this.radioGrayScale.AutoSize = true;
            this.radioGrayScale.AutoUseParentDataObject = false;
            this.radioGrayScale.Checked = true;
            this.radioGrayScale.ColumnName = null;
            this.radioGrayScale.ColumnValue = null;
            this.radioGrayScale.ControlContextKey = null;
            this.radioGrayScale.Location = new System.Drawing.Point(30, 49);
            this.radioGrayScale.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioGrayScale.Name = "radioGrayScale";
            this.radioGrayScale.Size = new System.Drawing.Size(96, 22);
            this.radioGrayScale.TabIndex = 1;
            this.radioGrayScale.TabStop = true;
            this.radioGrayScale.Text = "Grayscale";
            this.radioGrayScale.UseVisualStyleBackColor = true;
            // 
            // radioColor
            // 
            this.radioColor.AllowModifiedEvent = false;
            this.radioColor.AutoSize = true;
            this.radioColor.AutoUseParentDataObject = false;
            this.radioColor.ColumnName = null;
            this.radioColor.ColumnValue = null;
            this.radioColor.ControlContextKey = null;
            this.radioColor.Location = new System.Drawing.Point(30, 20);
            this.radioColor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioColor.Name = "radioColor";
            this.radioColor.Size = new System.Drawing.Size(65, 22);
            this.radioColor.TabIndex = 0;
            this.radioColor.TabStop = true;
            this.radioColor.Text = "Color";
            this.radioColor.UseVisualStyleBackColor = true;
            // 
            // textHorizontalResolution
            // 
            this.textHorizontalResolution.Location = new System.Drawing.Point(276, 135);
            this.textHorizontalResolution.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textHorizontalResolution.Name = "textHorizontalResolution";
            this.textHorizontalResolution.Size = new System.Drawing.Size(109, 25);
            this.textHorizontalResolution.TabIndex = 27;
            // 
            // labelVerticalResolution
            // 
            this.labelVerticalResolution.AutoSize = true;
            this.labelVerticalResolution.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVerticalResolution.Location = new System.Drawing.Point(391, 114);
            this.labelVerticalResolution.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVerticalResolution.Name = "labelVerticalResolution";
            this.labelVerticalResolution.Size = new System.Drawing.Size(105, 17);
            this.labelVerticalResolution.TabIndex = 28;
            this.labelVerticalResolution.Text = "Vert Resolution";
            this.labelVerticalResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textVerticalResolution
            // 
            this.textVerticalResolution.Location = new System.Drawing.Point(393, 135);
            this.textVerticalResolution.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textVerticalResolution.Name = "textVerticalResolution";
            this.textVerticalResolution.Size = new System.Drawing.Size(109, 25);
            this.textVerticalResolution.TabIndex = 29;
            // 
            // ControlImageFormat
            // 
            this.Controls.Add(this.groupBitsPerPixel);
            this.Controls.Add(this.groupImageType);
            this.Controls.Add(this.labelHorizontalResolution);
            this.Controls.Add(this.groupColor);
            this.Controls.Add(this.textHorizontalResolution);
            this.Controls.Add(this.labelVerticalResolution);
            this.Controls.Add(this.textVerticalResolution);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlImageFormat";
            this.Size = new System.Drawing.Size(507, 199);
            this.groupBitsPerPixel.ResumeLayout(false);
            this.groupBitsPerPixel.PerformLayout();
            this.groupImageType.ResumeLayout(false);
            this.groupImageType.PerformLayout();
            this.groupColor.ResumeLayout(false);
            this.groupColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHorizontalResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVerticalResolution)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
