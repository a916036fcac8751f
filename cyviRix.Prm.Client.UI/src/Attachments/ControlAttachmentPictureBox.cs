using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Microsoft.Ink;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI;

namespace cyviRix.Prm.Client.UI.Attachments {
    /// <summary>
    /// <para>
    ///   GUI component that hosts the display of attachments in image format.
    /// </para>
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlAttachmentPictureBox : PrmUserControl {


        #region Private Data Members
 
        private Attachment _attachment = null;
        private bool isBitmap = false;
        private Microsoft.Ink.InkPicture inkPicture;
        private bool resizing = false;        
        private bool _thumbnailOnly = true;
        private float zoomFactor = 1.0F;
        #endregion


        #region Construction and Finalization



        /// <summary>
        /// <para>
        ///   Constructor
        /// </para>
        /// <para>
        ///   Initializes a new instance of the <see cref="ControlAttachmentPictureBox"/> class.
        /// </para>
        /// </summary>
        public ControlAttachmentPictureBox() {
            InitializeComponent();
            // Ink is shown but cannot be collected or edited. Pen input is disabled from the
            // start.
            this.inkPicture.InkEnabled = false;
            this.inkPicture.CollectionMode = CollectionMode.InkOnly;
            this.inkPicture.EraserMode = InkOverlayEraserMode.PointErase;
        }


        protected override void Dispose(bool disposing) {
            // The picture box's image is cleared before the base dispose runs.
            if (disposing) this.inkPicture.Image = null;
            base.Dispose(disposing);
        }

        #endregion



        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.inkPicture = new Microsoft.Ink.InkPicture();
            ((System.ComponentModel.ISupportInitialize)(this.inkPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // inkPicture
            // 
            this.inkPicture.Location = new System.Drawing.Point(0, 0);
            this.inkPicture.MarginX = -2147483648;
            this.inkPicture.MarginY = -2147483648;
            this.inkPicture.Name = "inkPicture";
            this.inkPicture.Size = new System.Drawing.Size(109, 123);
            this.inkPicture.TabIndex = 2;
            this.Controls.Add(this.inkPicture);
            this.Name = "ControlAttachmentPictureBox";
            this.Size = new System.Drawing.Size(201, 154);
            ((System.ComponentModel.ISupportInitialize)(this.inkPicture)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion



        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            this.ResizeImage();
        }



        /// <summary>
        /// <para>
        ///   Scales ink regions based upon the zoomFactor.
        /// </para>
        /// </summary>
        private void ResizeInk() {
            // The view transform is applied only when the ink layer was loaded with a full bitmap.
            // A zero or negative factor is ignored.
            if (!DesignMode && this.isBitmap && this.zoomFactor > 0.0F) {
                System.Drawing.Drawing2D.Matrix  matrix = new System.Drawing.Drawing2D.Matrix();
                matrix.Scale( zoomFactor, zoomFactor );
                matrix.Translate(0.0F,0.0F);
                this.inkPicture.Renderer.SetViewTransform( matrix );
            }
        }



        /// <summary>
        /// <para>
        ///   Resizes the image. The resizing of ink is handled by ResizeInk().
        /// </para>
        /// </summary>
        protected virtual void ResizeImage() {

            //--------------------------
            // Verify the UI is loaded.
            //--------------------------
            if (this.DesignMode) return;

            //-------------------
            // Initialize Locals
            //-------------------
            this.inkPicture.Location = new Point( 0, 0);
            int width  = this.ClientSize.Width;
            int height = this.ClientSize.Height;

            if (this.inkPicture.Image == null) {
                // With no image, the box fills the client area minus a small margin.
                this.inkPicture.Size = new Size(width-2, height-2);
                return;
            } else if (!this.isBitmap && width > 96 && height > 96) {
                // A file-type icon is not stretched. It stays at its 96-pixel size inside a 97x97
                // box, as long as the panel is larger than 96 in both directions.
                this.inkPicture.Size = new Size(97, 97);
                return;
            } 

            //-----------------------------
            // Verify that we should resize
            //-----------------------------
            if (this.resizing) return;
            else this.resizing = true;

            //------------------------------------------
            // Suspend layout until after we're finished
            //------------------------------------------
            using (new PrmSuspendLayout(this)) {

                //-------------------------------
                // ReSize inkPicture to match the 
                // size of its contents.
                //-------------------------------
                this.zoomFactor = 1;
                // The ink view transform is reset to a scale of 1 before the new zoomFactor is
                // computed. The final ResizeInk call then applies the fitted scale.
                this.ResizeInk();


                // Both scales are measured against the client area. The height-fit scale is tried
                // first, and if that makes the image wider than the panel, the width-fit scale is
                // used instead. For example, a 400x200 image in a 200x150 panel gives vScale 0.75
                // and width 300. That is more than 200, so hScale 0.5 gives a 200x100 picture box
                // and a zoomFactor of 0.5.
                float hScale = (float) this.ClientSize.Width  / (float) this.inkPicture.Image.Width;
                float vScale = (float) this.ClientSize.Height / (float) this.inkPicture.Image.Height;
                width  = (int) ( this.inkPicture.Image.Width  * vScale);
                // The ink transform must use the same factor as the stretched image, so that
                // strokes stay over the picture content they were drawn on.
                zoomFactor = vScale;
        
                if (width > this.ClientSize.Width) {
                    height = (int) ( this.inkPicture.Image.Height * hScale);
                    width  = this.ClientSize.Width;
                    zoomFactor = hScale;
                }
        
                // The box is one pixel smaller than the computed size in each direction.
                this.inkPicture.Size = new Size(width-1, height -1);
                this.inkPicture.SizeMode = PictureBoxSizeMode.StretchImage;
                this.ResizeInk();
            }
            // The flag is cleared only on this path. An exception inside the using block would
            // leave it set, and every later resize would then return early.
            this.resizing = false;
        }



        /// <summary>
        /// <para>
        ///   Loads the “RawAttachment” as a bitmap.
        /// </para>
        /// </summary>
        private void LoadAsBitmap() {

            //------------------------
            // Verify bitmap available
            //------------------------
            if (this._attachment == null 
             || this._attachment.RawAttachment == null 
             || this._attachment.RawAttachment.AttachmentContent == null 
             || this._attachment.RawAttachment.AttachmentContent.Length == 0) {
                return;
            }

            //------------------
            // Readin the bitmap
            //------------------
            try { 
                using (System.IO.MemoryStream imageStream = new System.IO.MemoryStream(this._attachment.RawAttachment.AttachmentContent)) {
                    // A Bitmap built from a stream needs that stream kept open for the Bitmap's
                    // lifetime, so the decoded image is copied before the stream is disposed.
                    using (Bitmap streamBitmap = new Bitmap(imageStream)) {
                        this.inkPicture.Image = (System.Drawing.Image)(new Bitmap(streamBitmap));
                    }
                }
                this.inkPicture.InkEnabled = false;
                Ink inkOverlay = new Ink();
                // The ink overlay is replaced even when the attachment has no stored ink, so
                // strokes from a previously shown attachment do not carry over.
                if (this._attachment.RawAttachment.InkImage != null && this._attachment.RawAttachment.InkImage.Length != 0)
                    inkOverlay.Load(this._attachment.RawAttachment.InkImage);
                this.inkPicture.Ink = inkOverlay;

                // This is set only after both the image and the ink have loaded. If either fails,
                // the catch clears the image and isBitmap stays false, so LoadImage falls back to
                // the thumbnail.
                this.isBitmap = true;
            } catch {
                this.inkPicture.Image = null;
            }
        }

        /// <summary>
        /// <para>
        ///   Loads “ThumbnailAttachmentContent” on the the inkPicture.Image.
        /// </para>
        /// </summary>
        private void LoadThumbnail() {
            // This assumes _attachment is not null. LoadImage only calls it after checking that.
            if (this._attachment.ThumbnailAttachmentContent != null && this._attachment.ThumbnailAttachmentContent.Length != 0) {
                using (System.IO.MemoryStream imageStream = new System.IO.MemoryStream(this._attachment.ThumbnailAttachmentContent)) {
                    using (Bitmap streamBitmap = new Bitmap(imageStream)) {
                        this.inkPicture.Image = (System.Drawing.Image)(new Bitmap(streamBitmap));
                    }
                }
            } 
        }



        private void LoadImage() {
            // The flag is reset on every load so that ResizeImage and ResizeInk never treat a
            // thumbnail or icon as the ink-bearing bitmap.
            this.isBitmap = false;

            if (this._attachment == null) {
                this.inkPicture.Image = null;
            } else {
                //-----------------
                // Attempt bitmap.
                //-----------------
                if (!this.ThumbnailOnly) this.LoadAsBitmap();

                if (!isBitmap) {
                    string fileExtension;
                    //-------------------------------
                    // Load as the Thumbnail instead
                    //-------------------------------
                    this.LoadThumbnail();

                    //----------------------------
                    // Attempt image by extension.
                    //----------------------------
                    if (this.inkPicture.Image == null) {
                        fileExtension = this._attachment.FileExtension;
                        // If FileExtension is empty, the extension is taken from FileName. If both
                        // are empty, no icon is shown.
                        if (String.IsNullOrEmpty(fileExtension)) {
                            //--------------------
                            // Parse FileExtension
                            //--------------------
                            fileExtension = Path.GetExtension(this._attachment.FileName);
                        }
                        if (this.inkPicture.Image == null && !string.IsNullOrEmpty(fileExtension)) {
                            //--------------------
                            // Update system icon.
                            //--------------------
                            AssociatedIcon systemIcons = new AssociatedIcon();
                            this.inkPicture.Image = systemIcons.GetAssociatedIcon96(fileExtension);
                        }   
                    }            
                }
            }

            // once first control for document is painted, resize and paint others
            this.BeginInvoke(new MethodInvoker(this.ResizeImage));
        }



        #region Properties

        /// <summary>
        /// Gets or sets Attachment business object.
        /// </summary>
        [ Browsable(false)
        , Description("Gets or sets Attachment business object.")]
        [ DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden) ]        
        public Attachment Attachment {
            get { return this._attachment; }
            set {
                this._attachment = value;
                // Every assignment reloads the image, including assigning the same attachment
                // again or null. Setting ThumbnailOnly does not reload, so set it before
                // Attachment.
                this.LoadImage();
            }
        }

        /// <summary>
        /// <para>
        ///   Gets or sets ThumbnailOnly.
        /// </para>
        /// <para>
        ///   When ThumbnailOnly is "true" only the thumbnail is shown (faster).  When "false" and the attachment can be shown as bitmap the raw attachment context will be shown (more detail, but slower).
        /// </para>
        /// </summary>
        [ DefaultValue(true)
        , Description(" Gets or sets ThumbnailOnly.  When ThumbnailOnly is \"true\" only the thumbnail is shown (faster).  When \"false\" and the attachment can be shown as bitmap the raw attachment context will be shown (more detail, but slower).")]
        public bool ThumbnailOnly {
            get { return this._thumbnailOnly; }
            set {
                this._thumbnailOnly = value;
            }
        }

        #endregion


    }// public class ControlAttachmentPictureBox 
}
