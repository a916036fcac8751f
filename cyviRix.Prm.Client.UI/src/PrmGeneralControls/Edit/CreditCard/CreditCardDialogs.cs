/*
 * Provides three modal dialogs used around card payments. Each keeps its answer in a field that
 * starts at a default and changes only on a button click, so closing the dialog another way leaves
 * the default. CreditCardCheck lists consent ids and returns the chosen method with its consent,
 * and CardOnFileReceiptOptions returns a receipt type as an int. CreditCardReceiptSignaturePreview
 * draws mouse strokes into a bitmap and, on OK, writes it as an embedded PNG into the caller's
 * HTML document, changing that document in place. Callers read getResult, or the changed document,
 * after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using HtmlAgilityPack;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.CreditCardReader;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;

namespace cyviRix.Prm.Client.UI.PrmFinancialsControls.Workflow.AppointmentChargeEntry
{
    /// <summary>
    /// Asks how to pay when the responsible party has cards on file: one of the consented cards,
    /// a new credit card, or cancel. getResult gives the choice in PaymentMethodInt
    /// (WebWidgetBase.SelectedPaymentMethod) and, for a card on file, its consent.
    /// </summary>
    public class CreditCardCheck : Form
    {
        /// <summary>
        /// IntegralHeight is off so the list keeps exactly the height given, not one rounded to
        /// whole rows.
        /// </summary>
        private readonly ListBox listCards = new ListBox { Location = new Point(12, 52), Size = new Size(396, 110), IntegralHeight = false };
        private readonly Label labelFinancialCenter = new Label { Location = new Point(12, 10), Size = new Size(396, 18) };
        /// <summary>
        /// Starts as CANCEL, so Cancel, Esc or closing the window reports a cancel without any
        /// other step.
        /// </summary>
        private ConsentAnnualOnFileResult result = new ConsentAnnualOnFileResult { PaymentMethodInt = (int)WebWidgetBase.SelectedPaymentMethod.CANCEL };

        public CreditCardCheck(AreConsentAnnualsOnFileResponseType consentsOnFile)
        {
            Text = "Credit Card On File";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 210);

            Controls.Add(labelFinancialCenter);
            Controls.Add(new Label { Text = "Cards on file:", Location = new Point(12, 32), AutoSize = true });
            // A null response or a null list leaves the box empty, which also disables Use Card On
            // File.
            if (consentsOnFile != null && consentsOnFile.ConsentIds != null)
            {
                foreach (int consentId in consentsOnFile.ConsentIds)
                    listCards.Items.Add(consentId);
            }
            // Only the displayed text changes; the items stay int consent ids, which Choose casts
            // back. Id 42, for example, shows as "Card on file (consent 42)".
            listCards.Format += (s, e) => e.Value = "Card on file (consent " + e.ListItem + ")";
            // Preselecting the first card means Use Card On File has an item to read as soon as it
            // is enabled.
            if (listCards.Items.Count > 0)
                listCards.SelectedIndex = 0;
            Controls.Add(listCards);

            var buttonCardOnFile = new Button { Text = "Use Card On File", Location = new Point(12, 172), Size = new Size(130, 28), Enabled = listCards.Items.Count > 0 };
            var buttonNewCard = new Button { Text = "New Credit Card", Location = new Point(148, 172), Size = new Size(130, 28) };
            var buttonCancel = new Button { Text = "Cancel", Location = new Point(284, 172), Size = new Size(124, 28), DialogResult = DialogResult.Cancel };
            buttonCardOnFile.Click += (s, e) => Choose(WebWidgetBase.SelectedPaymentMethod.CARDONFILE);
            buttonNewCard.Click += (s, e) => Choose(WebWidgetBase.SelectedPaymentMethod.NEWCREDITCARD);
            Controls.AddRange(new Control[] { buttonCardOnFile, buttonNewCard, buttonCancel });
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// The financial center (and its merchant) the payment is for; shown at the top.
        /// </summary>
        public CreditCardReaderParameterRepository.FinancialCenterPaymentDTO FinancialCenter { get; } = new CreditCardReaderParameterRepository.FinancialCenterPaymentDTO();

        /// <summary>
        /// The label is filled when the form is shown, not in the constructor, so a caller can set
        /// FinancialCenter after creating the dialog and before ShowDialog.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            labelFinancialCenter.Text = "Financial Center: " + FinancialCenter.Name;
            base.OnShown(e);
        }

        public ConsentAnnualOnFileResult getResult()
        {
            return result;
        }

        /// <summary>
        /// The processor gives no per-consent limits here, so a card on file is offered without
        /// one and the processor declines a charge above the consent.
        /// </summary>
        private void Choose(WebWidgetBase.SelectedPaymentMethod method)
        {
            // Each choice replaces the default with a new result; only a card on file also gets
            // the consent and the limits below.
            result = new ConsentAnnualOnFileResult { PaymentMethodInt = (int)method };
            if (method == WebWidgetBase.SelectedPaymentMethod.CARDONFILE)
            {
                // The cast matches the ints added from ConsentIds.
                result.ConsentId = (int)listCards.SelectedItem;
                result.RemainingInConsent = decimal.MaxValue;
                result.PerChargeLimit = decimal.MaxValue;
            }
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Asks which receipt to print for a card-on-file payment; getResult gives the
    /// CreditCardAppServerWrapper.ReceiptTypes value (patient, provider or both copies).
    /// </summary>
    public class CardOnFileReceiptOptions : Form
    {
        /// <summary>
        /// Both copies is the answer when the form closes without a button.
        /// </summary>
        private int result = (int)CreditCardAppServerWrapper.ReceiptTypes.DUAL;

        public CardOnFileReceiptOptions(string caption)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // With no control box, the usual way out is one of the three buttons.
            MaximizeBox = MinimizeBox = ControlBox = false;
            ClientSize = new Size(330, 80);
            Controls.Add(new Label { Text = "Which receipt should be printed?", Location = new Point(12, 12), AutoSize = true });
            AddButton("Patient", CreditCardAppServerWrapper.ReceiptTypes.PATIENT, 12);
            AddButton("Provider", CreditCardAppServerWrapper.ReceiptTypes.PROVIDER, 116);
            AddButton("Both", CreditCardAppServerWrapper.ReceiptTypes.DUAL, 220);
        }

        private void AddButton(string text, CreditCardAppServerWrapper.ReceiptTypes type, int left)
        {
            var button = new Button { Text = text, Location = new Point(left, 40), Size = new Size(98, 28) };
            // The lambda captures this call's type, so each button keeps its own value.
            button.Click += (s, e) => { result = (int)type; DialogResult = DialogResult.OK; };
            Controls.Add(button);
        }

        public int getResult()
        {
            return result;
        }
    }

    /// <summary>
    /// Shows the receipt's signature box: the card holder signs with the mouse or pen, and OK puts
    /// the signature as an image into the receipt's SIGNATURE element before it is printed.
    /// </summary>
    public class CreditCardReceiptSignaturePreview : Form
    {
        /// <summary>
        /// The caller's document; OK changes it in place, and the caller prints it afterwards.
        /// </summary>
        private readonly HtmlAgilityPack.HtmlDocument document;
        private readonly Panel panelSignature = new Panel { Location = new Point(12, 12), Size = new Size(456, 150), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
        /// <summary>
        /// The bitmap is the panel's 456 by 150 size, so mouse coordinates map one-to-one onto it.
        /// Paint copies it at 0,0.
        /// </summary>
        private readonly Bitmap signature = new Bitmap(456, 150);
        /// <summary>
        /// Set on mouse press and cleared on release, so a new stroke does not join the end of the
        /// previous one.
        /// </summary>
        private Point? lastPoint;
        /// <summary>
        /// Set once any line is drawn and reset by Clear; OK writes an image only when it is true.
        /// </summary>
        private bool signed;

        public CreditCardReceiptSignaturePreview(HtmlAgilityPack.HtmlDocument document)
        {
            this.document = document;
            Text = "Credit Card Receipt Signature";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(480, 210);

            // The white fill stops the saved PNG from having a transparent background.
            using (Graphics g = Graphics.FromImage(signature))
                g.Clear(Color.White);
            panelSignature.Paint += (s, e) => e.Graphics.DrawImage(signature, 0, 0);
            panelSignature.MouseDown += (s, e) => lastPoint = e.Location;
            panelSignature.MouseUp += (s, e) => lastPoint = null;
            panelSignature.MouseMove += PanelSignature_MouseMove;
            Controls.Add(panelSignature);

            var buttonClear = new Button { Text = "Clear", Location = new Point(12, 172), Size = new Size(90, 28) };
            var buttonOk = new Button { Text = "OK", Location = new Point(282, 172), Size = new Size(90, 28) };
            var buttonCancel = new Button { Text = "No Signature", Location = new Point(378, 172), Size = new Size(90, 28), DialogResult = DialogResult.Cancel };
            buttonClear.Click += (s, e) => { using (Graphics g = Graphics.FromImage(signature)) g.Clear(Color.White); signed = false; panelSignature.Invalidate(); };
            buttonOk.Click += ButtonOk_Click;
            Controls.AddRange(new Control[] { buttonClear, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        private void PanelSignature_MouseMove(object sender, MouseEventArgs e)
        {
            // Lines are drawn only while the left button is down after a press inside the panel.
            if (lastPoint == null || e.Button != MouseButtons.Left)
                return;
            using (Graphics g = Graphics.FromImage(signature))
            using (var pen = new Pen(Color.Black, 2))
                g.DrawLine(pen, lastPoint.Value, e.Location);
            // Each move draws a segment from the last point to the current one and then moves the
            // start point forward.
            lastPoint = e.Location;
            signed = true;
            panelSignature.Invalidate();
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // If there is no SIGNATURE element, or nothing was drawn, the document stays as it
            // was, but the dialog still closes with OK.
            HtmlNode tag = document.GetElementbyId("SIGNATURE");
            if (signed && tag != null)
            {
                using (var stream = new MemoryStream())
                {
                    signature.Save(stream, ImageFormat.Png);
                    HtmlNode image = document.CreateElement("img");
                    image.SetAttributeValue("src", "data:image/png;base64," + Convert.ToBase64String(stream.ToArray()));
                    // The image is shown at 228 by 75, half the 456 by 150 bitmap.
                    image.SetAttributeValue("width", "228");
                    image.SetAttributeValue("height", "75");
                    // Removing the existing children first means pressing OK again replaces the
                    // image rather than adding a second one.
                    tag.RemoveAllChildren();
                    tag.AppendChild(image);
                }
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The bitmap is a field, not a child control, so it is disposed here along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                signature.Dispose();
            base.Dispose(disposing);
        }
    }
}
