/*
 * Exercises the form library end to end. SealedForm saves a one-page document holding a text item
 * and a Patient signature item and returns its bytes plus a keyed hash. The first test loads it
 * back, checks the hash, binds keyed signatures, renders the final page, and writes and re-imports
 * a PDF. Later tests show that the signed date survives a culture that writes dates with dots,
 * that a stroke-less signature still loads, and that any edit fails the hash. The last test drives
 * a canvas with mouse events to resize the second of two selected items by its edge.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FormLibrary;
using FormLibrary.Binding;
using FormLibrary.Items;
using Xunit;

namespace Client.Tests
{
    // 046: a consent form is stored sealed with a keyed hash; printing it loads the form and the
    // captured signatures (each checked against its hash) and writes the filled form as a PDF.
    public class FormLibraryTests
    {
        /// <summary>
        /// One key seals both the form and the signatures, so each keyed load must pass this key
        /// together with the hash produced when that data was saved.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("form-key");

        /// <summary>
        /// One signature keyed Patient, with its date in month/day/year form and one stroke
        /// zig-zagging across a 300 by 40 box.
        /// </summary>
        private const string Signatures =
            "<?xml version=\"1.0\" encoding=\"us-ascii\"?><Signatures><Signature Name=\"Patient\" DateSigned=\"03/04/2024\">" +
            "<Strokes PenWidth=\"2\" OriginX=\"0\" OriginY=\"0\" Width=\"300\" Height=\"40\"><Stroke>" +
            "<Point X=\"0\" Y=\"0\" /><Point X=\"100\" Y=\"40\" /><Point X=\"200\" Y=\"0\" /><Point X=\"300\" Y=\"40\" />" +
            "</Stroke></Strokes></Signature></Signatures>";

        private static byte[] SealedForm(out byte[] hash)
        {
            Document doc = new Document();
            Page page = new Page(new Rectangle(0, 0, 400, 300));
            doc.AddPage(page);
            page.AddItem(new TextItem("Consent", new Font(FontFamily.GenericSansSerif, 10)) { Bounds = new RectangleF(10, 10, 200, 20) });
            page.AddItem(new SignatureItem { SignatureKey = "Patient", Font = new Font(FontFamily.GenericSansSerif, 10), Bounds = new RectangleF(10, 100, 300, 60) });
            using (MemoryStream ms = new MemoryStream())
            {
                Document.SaveDocument(ms, doc, Key, out hash);
                return ms.ToArray();
            }
        }

        [Fact]
        public void SealedFormWithSignatureIsPrintedAsPdf()
        {
            byte[] hash;
            byte[] form = SealedForm(out hash);

            bool valid;
            // LoadDocument reports through valid whether the keyed hash of the stream matches the
            // given hash. The loaded page must hold both items in the order they were added.
            Document doc = Document.LoadDocument(new MemoryStream(form), Key, hash, out valid);
            Assert.True(valid);
            Assert.Equal(2, doc.Pages[0].Items.Count);
            Assert.Equal("Patient", ((SignatureItem)doc.Pages[0].Items[1]).SignatureKey);

            byte[] sigData = Encoding.ASCII.GetBytes(Signatures);
            byte[] sigHash;
            SignatureBinder stored = new SignatureBinder();
            // The plain XML is loaded without a key, then stored with the key to obtain a hash.
            // Only the stored bytes are loaded with key and hash, and that load must return true.
            stored.LoadSignatures(new MemoryStream(sigData));
            using (MemoryStream ms = new MemoryStream())
            {
                stored.StoreSignatures(ms, Key, out sigHash);
                sigData = ms.ToArray();
            }
            SignatureBinder binder = new SignatureBinder();
            Assert.True(binder.LoadSignatures(new MemoryStream(sigData), Key, sigHash));
            Assert.Equal(1, binder.SignatureCount);
            // Adding the binder gives the Patient signature item the bound strokes to draw.
            doc.AddBinder(binder);

            // The signature strokes are drawn into the item's area on the final page.
            using (Bitmap bmp = doc.Pages[0].RenderToImage(1f, PageState.Final))
            {
                bool inked = false;
                // The scan stays inside the signature item's area (x 10 to 310, y 100 to 160),
                // trimmed inward, and stops at the first pixel whose red channel is below 128,
                // meaning dark ink.
                for (int x = 15; x < 300 && !inked; x++)
                    for (int y = 100; y < 158 && !inked; y++)
                        inked = bmp.GetPixel(x, y).R < 128;
                Assert.True(inked);
            }

            using (MemoryStream pdf = new MemoryStream())
            {
                doc.WritePDF(pdf);
                // The output must begin with the %PDF- header. Position is reset to 0 before
                // import, and the import must give one page with the original 400 by 300 bounds.
                Assert.StartsWith("%PDF-", Encoding.ASCII.GetString(pdf.ToArray(), 0, 5));
                pdf.Position = 0;
                Document imported = new Document();
                byte[] importHash;
                imported.ImportFormPDF(pdf, null, out importHash);
                Assert.Single(imported.Pages);
                Assert.Equal(new Rectangle(0, 0, 400, 300), imported.Pages[0].Bounds);
            }
        }

        [Fact]
        public void SignedDateIsKeptWhenStoredOnAMachineThatWritesDatesWithDots()
        {
            SignatureBinder stored = new SignatureBinder();
            stored.LoadSignatures(new MemoryStream(Encoding.ASCII.GetBytes(Signatures)));
            CultureInfo culture = CultureInfo.CurrentCulture;
            MemoryStream ms = new MemoryStream();
            try
            {
                // Stores under de-DE, whose dates use dots, yet the date must read back as the
                // original. The caller's culture is restored in finally.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                stored.StoreSignatures(ms);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            SignatureBinder binder = new SignatureBinder();
            binder.LoadSignatures(new MemoryStream(ms.ToArray()));
            // GetBoundValue returns the signed date for the Patient key as MM/dd/yyyy text.
            Assert.Equal(new DateTime(2024, 3, 4).ToString("MM/dd/yyyy"), binder.GetBoundValue("Patient", null));
        }

        [Fact]
        public void SignatureStoredWithoutStrokesLoadsWithItsDate()
        {
            string signatures = "<?xml version=\"1.0\" encoding=\"us-ascii\"?><Signatures><Signature Name=\"Patient\" DateSigned=\"03/04/2024\">" +
                "<Strokes PenWidth=\"2\" OriginX=\"0\" OriginY=\"0\" Width=\"0\" Height=\"0\" /></Signature></Signatures>";
            SignatureBinder binder = new SignatureBinder();
            binder.LoadSignatures(new MemoryStream(Encoding.ASCII.GetBytes(signatures)));
            Assert.Equal(new DateTime(2024, 3, 4).ToString("MM/dd/yyyy"), binder.GetBoundValue("Patient", null));
        }

        [Fact]
        public void ChangedFormFailsItsHash()
        {
            byte[] hash;
            byte[] form = SealedForm(out hash);
            // Changing one letter of Patient in the saved text changes the bytes, so the keyed
            // hash computed on load no longer matches.
            string text = Encoding.UTF8.GetString(form).Replace("Patient", "Patienx");
            bool valid;
            Document.LoadDocument(new MemoryStream(Encoding.UTF8.GetBytes(text)), Key, hash, out valid);
            Assert.False(valid);
        }

        private class TestCanvas : Canvas
        {
            /// <summary>
            /// Exposes the canvas's mouse handlers. Press is a left-button down with one click;
            /// Drag is a left-button move with zero clicks.
            /// </summary>
            public void Press(int x, int y) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            public void Drag(int x, int y) => OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x, y, 0));
        }

        [Fact]
        public void EdgeOfASelectedItemOtherThanTheFirstResizesIt()
        {
            Page page = new Page(new Rectangle(0, 0, 400, 300));
            TextItem first = new TextItem("First", new Font(FontFamily.GenericSansSerif, 10)) { Bounds = new RectangleF(10, 10, 100, 50) };
            TextItem second = new TextItem("Second", new Font(FontFamily.GenericSansSerif, 10)) { Bounds = new RectangleF(200, 150, 100, 50) };
            page.AddItem(first);
            page.AddItem(second);
            using (TestCanvas canvas = new TestCanvas { Size = new Size(400, 300) })
            {
                canvas.CreateControl();
                canvas.Page = page;
                canvas.CanvasMode = PageState.Editable;
                // The press lands inside the first item. SelectAll then selects both, so the edge
                // pressed next belongs to a selected item that is not the first.
                canvas.Press(50, 30);
                canvas.SelectAll();

                // Press on the second item's right edge band and drag it 20 to the right.
                canvas.Press(302, 175);
                // The second item spans x 200 to 300, so x 302 lies in its right-edge band.
                // Dragging 20 to x 322 widens it from 100 to 120.
                canvas.Drag(322, 175);
                Assert.Equal(120, second.Bounds.Width);
            }
        }
    }
}
