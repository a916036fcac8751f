/*
 * Shows a set of bitmaps as pages of a Document and lets the user capture a signature, stamp it
 * onto the pages, and save the result as PDF. The user draws on a signature pad hosted in panel1
 * and presses Accept, which renders the signature into m_LastSig under a new key. While m_LastSig
 * is set, the viewer's paint and mouse-move hooks draw it at the cursor, and a click places it on
 * the current page as a SignatureItem. OnLoad must run before Accept, because it sets
 * m_sigController. When the viewer raises SignComplete, the document is written to a PDF chosen by
 * the user.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using FormLibrary.Binding;
using FormLibrary.Binding.Signature;
using FormLibrary.Items;

namespace FormLibrary.UI.Forms
{
    public class FaxImporter : UserControl
    {
        Document m_Document;
        /// <summary>
        /// Added to m_Document in the constructor, so the document's binders include this signature
        /// source.
        /// </summary>
        FormLibrary.Binding.SignatureBinder m_SigBinder;
        /// <summary>
        /// Stays null until OnLoad runs; SetSigWindow reads its Surface.
        /// </summary>
        SignatureController m_sigController;

        /// <summary>
        /// Non-null means a signature is waiting to be placed; the paint, mouse-move and click
        /// handlers all do nothing while it is null.
        /// </summary>
        Bitmap m_LastSig = null;
        /// <summary>
        /// Key shared by the captured signature and the SignatureItem placed for it.
        /// </summary>
        string m_LastId;

        #region Constructors
        public FaxImporter(IEnumerable<Bitmap> images)
        {
            if(images == null)
            {
                throw new ArgumentNullException("images can not be null");
            }
            InitializeComponent();
            m_SigBinder = new FormLibrary.Binding.SignatureBinder();
            formViewer1.Focus();
            m_Document = new Document();
            m_Document.AddBinder(m_SigBinder);
            // Null entries are skipped silently, so the page count can be less than the number of
            // images.
            foreach (Bitmap b in images)
            {
                if (b != null)
                {
                    // Each page is sized to its image in pixels, e.g. a 1728x2200 bitmap gives the
                    // rectangle 0,0,1728,2200.
                    Page p = new Page(new Rectangle(0, 0, b.Width, b.Height));
                    p.BackgroundImage = b;
                    m_Document.AddPage(p);
                }
            }
            formViewer1.Document = m_Document;
            formViewer1.AddFormViewerPaintHandler(PaintSignature);
            formViewer1.AddMouseMoveHandler(TrackSig);
            formViewer1.AddMouseClickHandler(CanvasClicked);
        }
        
        #endregion

        #region Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Initialize runs before SignatureControl is read, and the pad is hosted in panel1
            // after both.
            m_SigBinder.Initialize();
            m_sigController = m_SigBinder.SignatureControl;
            m_SigBinder.AddSigWindowToControl(panel1);
            
        }
        
        
        



        private void SetSigWindow(FormLibrary.Binding.Signature.SignatureItem item)
        {
            if (m_LastSig != null)
            {
                // The field is cleared before Dispose so it never holds a disposed bitmap.
                var sig = m_LastSig;
                m_LastSig = null;
                sig.Dispose();
            }
            var ctrl = m_sigController.Surface;
            // Sized to the pad surface, so the placed signature keeps the pad's dimensions.
            m_LastSig = new Bitmap(ctrl.Width, ctrl.Height);
            using (Graphics g = Graphics.FromImage(m_LastSig))
            {
                // A transparent background lets only the strokes cover the page when drawn at the
                // cursor.
                g.Clear(Color.Transparent);
                item.DrawSig(new Size(ctrl.Width, ctrl.Height), g);
            }
        }
        
        private void bttnAccept_Click(object sender, EventArgs e)
        {
            // A fresh GUID per Accept gives each placement its own key; SetSigForKey returns the
            // item that SetSigWindow renders.
            m_LastId = Guid.NewGuid().ToString();
            SetSigWindow(m_SigBinder.SetSigForKey(m_LastId));

        }

        private void bttnClear_Click(object sender, EventArgs e)
        {
            m_SigBinder.ResetSig();
        }

        private void bttnCancel_Click(object sender, EventArgs e)
        {
            m_SigBinder.ResetSig();
        }

        #region Canvas Event Handlers

        //in the process of signing we intercept the paint event on the canvas
        //to show the signature following the mouse while the mouse is free
        //on the canvas.
        
        private void PaintSignature(object sender, PaintEventArgs e)
        {
            if (m_LastSig == null)
            {
                return;
            }
            Canvas c = (Canvas)sender;
            // Drawn unscaled with its top-left at the cursor, in canvas coordinates.
            e.Graphics.DrawImageUnscaled(m_LastSig, c.PointToClient(Control.MousePosition));
        }

        private void TrackSig(object sender, MouseEventArgs e)
        {
            //invalidate the canvas to force repainting
            if (m_LastSig == null)
            {
                return;
            }
            Canvas c = (Canvas)sender;
            // Repainting makes PaintSignature redraw the signature at the new cursor position.
            c.Invalidate();
        }

        private void CanvasClicked(object sender, MouseEventArgs e)
        {
            if (m_LastSig == null)
            {
                return;
            }
            if (m_Document == null)
            {
                return;
            }
            if (m_Document.Pages == null)
            {
                return;
            }
            int pageNumber = formViewer1.PageNumber;
            // Clicks are ignored unless the viewer reports a valid page index.
            if (pageNumber < 0 || pageNumber >= m_Document.Pages.Count)
            {
                return;
            }
            Page page = m_Document.Pages[pageNumber];
            FormLibrary.Items.SignatureItem sig = new FormLibrary.Items.SignatureItem();
            sig.SignatureKey = m_LastId;
            // The top-left corner sits at the click point, matching where the preview was drawn.
            sig.Bounds = new Rectangle(e.X, e.Y, m_LastSig.Width, m_LastSig.Height);
            page.AddItem(sig);
            // Releasing the bitmap ends placement, so each Accept yields one stamped signature.
            var old = m_LastSig;
            m_LastSig = null;
            old.Dispose();
        }

        private void formViewer1_SignComplete(object sender, EventArgs e)
        {
            if (m_Document == null)
            {
                return;
            }
            if (m_Document.Pages == null)
            {
                return;
            }
            using (SaveFileDialog ofd = new SaveFileDialog())
            {
                ofd.RestoreDirectory = true;
                ofd.Filter = "*.pdf|*.pdf";
                // A cancelled dialog writes nothing.
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    m_Document.WritePDF(ofd.FileName);
                }
            }
        }

        #endregion // Canvas Event Handlers

        #endregion // Event Handlers

        #region Form Designer Code/Disposal

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private FormViewer formViewer1;
        private TableLayoutPanel tableLayoutPanel1;
        private Button bttnClear;
        private Button bttnAccept;
        private Panel panel1;

        /// <summary>
        /// The viewer fills the upper area; a 100-pixel strip at the bottom holds the pad panel
        /// across two rows on the left, with Accept above Clear on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bttnClear = new System.Windows.Forms.Button();
            this.bttnAccept = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.formViewer1 = new FormLibrary.UI.Forms.FormViewer();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.48599F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.51401F));
            this.tableLayoutPanel1.Controls.Add(this.bttnClear, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.bttnAccept, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 562);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.99775F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.00225F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(821, 100);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // bttnClear
            // 
            this.bttnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bttnClear.Location = new System.Drawing.Point(671, 52);
            this.bttnClear.Name = "bttnClear";
            this.bttnClear.Size = new System.Drawing.Size(147, 45);
            this.bttnClear.TabIndex = 3;
            this.bttnClear.Text = "Clear";
            this.bttnClear.UseVisualStyleBackColor = true;
            this.bttnClear.Click += new System.EventHandler(this.bttnClear_Click);
            // 
            // bttnAccept
            // 
            this.bttnAccept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bttnAccept.Location = new System.Drawing.Point(671, 3);
            this.bttnAccept.Name = "bttnAccept";
            this.bttnAccept.Size = new System.Drawing.Size(147, 43);
            this.bttnAccept.TabIndex = 1;
            this.bttnAccept.Text = "Accept";
            this.bttnAccept.UseVisualStyleBackColor = true;
            this.bttnAccept.Click += new System.EventHandler(this.bttnAccept_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.tableLayoutPanel1.SetRowSpan(this.panel1, 2);
            this.panel1.Size = new System.Drawing.Size(662, 94);
            this.panel1.TabIndex = 4;
            // 
            // formViewer1
            // 
            this.formViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formViewer1.Location = new System.Drawing.Point(0, 0);
            this.formViewer1.Name = "formViewer1";
            this.formViewer1.Size = new System.Drawing.Size(821, 562);
            this.formViewer1.TabIndex = 0;
            this.formViewer1.SignComplete += new System.EventHandler(this.formViewer1_SignComplete);
            // 
            // FaxImporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.formViewer1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FaxImporter";
            this.Size = new System.Drawing.Size(821, 662);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
