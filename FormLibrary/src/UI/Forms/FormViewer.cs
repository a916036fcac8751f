using System;
using System.Windows.Forms;
using FormLibrary.Binding;
using FormLibrary.Items;
using System.ComponentModel;

namespace FormLibrary.UI.Forms
{
    public partial class FormViewer : UserControl
    {
        private int _PageNumber = 0;
        private Document _Doc;
        private SignatureBinder _SigBinder;

        public FormViewer()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Called whenever a navigation button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveClicked(object sender, EventArgs e)
        {
            if (sender == bttnFirst) PageNumber = 0;
            else if (sender == bttnPrevious) PageNumber--;
            else if (sender == bttnNext) PageNumber++;
            else if (sender == bttnLast) PageNumber = Int32.MaxValue;
        }

        public event EventHandler SignComplete;
        private void bttnSign_Click(object sender, EventArgs e)
        {
            if (SignComplete != null)
                SignComplete(this, EventArgs.Empty);
        }

        /// <summary>
        /// This handles the clicking of the canvas where we can determine if
        /// to popup the signature input dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void canvas1_Click(object sender, EventArgs e)
        {
            if (_SigBinder == null) return;
            // Click carries no position, so the current cursor position is mapped into canvas
            // coordinates instead.
            var items = canvas1.GetItemsUnderPoint(canvas1.PointToClient(Control.MousePosition), true);

            if (items == null || items.Count < 1) return;

            // Only the topmost item under the point is checked, so a signature item lying beneath
            // another item is not reached.
            SignatureItem sig = items.First.Value as SignatureItem;

            if (sig == null || String.IsNullOrEmpty(sig.SignatureKey)) return;

            _SigBinder.SetSignature(sig.Message, sig.SignatureKey, sig.AcceptMessage, sig.ClearMessage, sig.CancelMessage, sig.WaitMessage, sig.Title);
            // Repaint so the newly captured signature shows.
            canvas1.Invalidate();
        }

        /// <summary>
        /// Explicitly set the Current Page number, this also disables/enables the 
        /// navigation of the form.  This propery is hidden by the designer and not visable.
        /// </summary>
        [DefaultValue(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PageNumber
        {
            get { return _PageNumber; }
            set
            {
                // cnt feeds only the counter label, which is one-based: index 0 of 3 pages reads
                // "1/3".
                int cnt = (_Doc == null || _Doc.Pages == null) ? 0 : _Doc.Pages.Count;

                /// Enforce our bounds
                if (value < 0) value = 0;
                else if (value >= _Doc.Pages.Count) value = _Doc.Pages.Count - 1;

                /// Assign
                _PageNumber = value;

                /// Update the label
                lblPosition.Text = String.Format("{0}/{1}", _PageNumber + 1, cnt);

                /// Change the page in the canvas
                if (cnt > 0)
                    this.canvas1.Page = _Doc.Pages[value];

                /// Update the state of the buttons.
                bttnFirst.Enabled = bttnPrevious.Enabled = value != 0;
                // On a one-page document all four navigation buttons end up disabled.
                bttnLast.Enabled = bttnNext.Enabled = value != _Doc.Pages.Count - 1;
            }
        }

        /// <summary>
        /// Explicitly set the Document for display.
        /// This property is hidden from the designer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue((String)null)]
        public Document Document
        {
            get { return _Doc; }
            set
            {
                _Doc = value;

                // All buttons are enabled here before PageNumber = 0 so the setter can then
                // disable First and Previous. Swapping these steps would leave them enabled on
                // page 0.
                bttnFirst.Enabled =
                    bttnLast.Enabled =
                    bttnNext.Enabled =
                    bttnPrevious.Enabled = canvas1.Enabled = _Doc != null;

                if (_Doc != null)
                {
                    PageNumber = 0;

                    // Canvas clicks do nothing when the document has no binder found under
                    // "Signature".
                    _SigBinder = _Doc.FindBinder("Signature") as SignatureBinder;

                    if (_SigBinder != null)
                        _SigBinder.Initialize();
                }
            }
        }




        /// <summary>
        /// These functions are provided so that the encapsulated Canvas does not
        /// need to be exported by the control.
        /// </summary>


        public void AddFormViewerPaintHandler(PaintEventHandler handler)
        {
            // Handlers attach to the inner canvas, so their sender and mouse coordinates belong to
            // the canvas, not this control.
            this.canvas1.Paint += handler;
        }
        public void RemoveFormViewerPaintHandler(PaintEventHandler handler)
        {
            this.canvas1.Paint -= handler;
        }
        public void AddMouseMoveHandler(MouseEventHandler handler)
        {
            this.canvas1.MouseMove += handler;
        }
        public void RemoveMouseMoveHandler(MouseEventHandler handler)
        {
            this.canvas1.MouseMove -= handler;
        }
        public void AddMouseClickHandler(MouseEventHandler handler)
        {
            this.canvas1.MouseClick += handler;
        }
        public void RemoveMouseClickHandler(MouseEventHandler handler)
        {
            this.canvas1.MouseClick -= handler;
        }

    }
}
