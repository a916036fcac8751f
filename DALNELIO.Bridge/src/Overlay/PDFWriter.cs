/*
 * Fills the named form fields of a PDF template with location, patient, pharmacy, coupon and
 * injection text, then flattens the form, and can also append one PDF to another by merging their
 * pages. RenderOverlay reads the template from the input stream through a PdfReader and writes the
 * stamped copy to the output stream through a PdfStamper. Append reads whatever the target stream
 * already holds, passes it with the new bytes to MergeFiles, and rewrites the target in place. The
 * constructor flags decide which patient lines are written.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.IO;

namespace DALNELIO.Bridge.Overlay
{
    /// <summary>
    /// Writes the overlay values into the template's AcroForm fields, so the result depends on
    /// which field names the template defines.
    /// </summary>
    public class PDFWriter : OverlayWriter
    {
        #region Private Members

        /// <summary>
        /// Compared with the exact string "true", so any other casing or value leaves the location
        /// phone line out.
        /// </summary>
        private string _printPhone;
		/// <summary>
		/// These three flags each drop one patient line; the Message ID line is still written
		/// whenever patient data exists.
		/// </summary>
		private readonly bool _hideName;
		private readonly bool _hideRxNumber;
		private readonly bool _hideDate;

        #endregion

        #region Constructor

        /// <summary>
        /// Shows every patient line.
        /// </summary>
        public PDFWriter(string printPhone) : this(printPhone, false, false, false) {}

        public PDFWriter(string printPhone, bool hideName, bool hideRxNumber, bool hideDate)
        {
            _printPhone = printPhone;
			_hideName = hideName;
			_hideRxNumber = hideRxNumber;
			_hideDate = hideDate;
        }

        ~PDFWriter()
        {
        }
        #endregion

        #region IOverlayWriter Members


        /// <summary>
        /// The cache node must carry a "type" attribute, because its Value is read without a null
        /// check.
        /// </summary>
        public override void RenderOverlay(XmlNode request, XmlNode response, XmlNode cache, XmlNode program, Stream input, Stream output)
        {

            // do we have an image node?
            XmlNode imageNode = cache.SelectSingleNode("image");

            // was this a coupon?
            String cacheType = cache.Attributes["type"].Value;

            // get cardholder id for coupon
            string cardHolderId = "";
            // ToUpper makes the match case-insensitive, so "cou" is treated as a coupon too.
            if (cacheType.ToUpper() == "COU")
            {
                cardHolderId = XmlBinder.Eval(program, "cardHolderID");
            }

            OverlayValues values = new OverlayValues(request, response, program);
            OverlayValues.LocationWrapper location = values.Location;
            OverlayValues.PatientWrapper patient = values.Patient;
            OverlayValues.PharmacyWrapper pharmacy = values.Pharmacy;
            
            var reader = new PdfReader(input);
            try
            {
                var stamper = new PdfStamper(reader, output);
                // Set only after every field is written, so the finally block can tell a
                // successful stamp from a failed one.
                bool stamped = false;
                try
                {
                    AcroFields af = stamper.AcroFields;
                    // The counter numbers the left fields in sequence, so skipped lines leave no
                    // gaps: with a doctor and no phone, left1 to left4 hold doctor, header,
                    // address and city; with a phone, the doctor is skipped and left4 holds the
                    // phone.
                    int count = 1;
                    bool renderPhone;
                    if (location != null)
                    {
                        count = 1;
                        renderPhone = (_printPhone == "true" && !String.IsNullOrEmpty(location.PhoneNumber));
                        if (!renderPhone && !String.IsNullOrEmpty(location.Doctor))
                        {
                            af.SetField("left" + count++, location.Doctor);
                        }
                        af.SetField("left" + count++, location.Header);
                        af.SetField("left" + count++, location.Address);
                        af.SetField("left" + count++, location.CityStateZip);
                        if (renderPhone)
                        {
                            af.SetField("left" + count++, location.PhoneNumber);

                        }
                    }

                    // The template kind is detected by whether it defines a "middle1" field, which
                    // picks the column for the patient lines.
                    bool isPharmacyMailer = (af.GetField("middle1") != null);
                    if (isPharmacyMailer)
                    {
                        if (patient != null)
                        {
                            count = 1;
                            // With the name hidden and no Rx number, middle1 gets the date and
                            // middle2 the Message ID.
                            if (!_hideName) af.SetField("middle" + count++, "For: " + patient.Name);
                            if (!_hideRxNumber && !string.IsNullOrEmpty(patient.RxNumber)) af.SetField("middle" + count++, "Rx: " + patient.RxNumber); // FB8576
                            if (!_hideDate) af.SetField("middle" + count++, "Date: " + patient.Date);
                            af.SetField("middle" + count++, "Message ID: " + patient.ShortTransactionID + "-" + patient.ProgramID);
                        }
                        // The pharmacy block is written only when all four of these values are
                        // non-empty, although City itself is never placed in a field.
                        if (pharmacy != null && !String.IsNullOrEmpty(pharmacy.Header) && !String.IsNullOrEmpty(pharmacy.Address)
                            && !String.IsNullOrEmpty(pharmacy.City) && !String.IsNullOrEmpty(pharmacy.CityStateZip))
                        {

                            // remove the image field if it exists
                            if (af.GetField("image") != null)
                            {

                                // A pushbutton image field is removed outright, while any other
                                // field type is painted over with a white rectangle.
                                int fieldType = af.GetFieldType("image");
                                if (fieldType == AcroFields.FIELD_TYPE_PUSHBUTTON)
                                {
                                    // kill the field
                                    string fieldName = af.Xfa.FindFieldName("image", af);
                                    af.RemoveField(fieldName);
                                }
                                else
                                {
                                    // compel erase it (might not work)
                                    // Element 0 holds the page and elements 1 to 4 hold left,
                                    // bottom, right and top, which is why the rectangle is built
                                    // from indexes 1 to 4.
                                    var pos = af.GetFieldPositions("image");
                                    var rect = new Rectangle(pos[1], pos[2], pos[3], pos[4]);
                                    rect.BackgroundColor = BaseColor.White;
                                    // Draws on page 1 only, whatever page the field sits on.
                                    PdfContentByte cb = stamper.GetOverContent(1);
                                    cb.Rectangle(rect);
                                }
                            }

                            // The counter restarts, so the pharmacy lines fill right1 onward, and
                            // the phone line is added only when present.
                            count = 1;
                            af.SetField("right" + count++, "Your Rx has been sent to:");
                            af.SetField("right" + count++, pharmacy.Header);
                            af.SetField("right" + count++, pharmacy.Address);
                            af.SetField("right" + count++, pharmacy.CityStateZip);
                            if (!String.IsNullOrEmpty(pharmacy.PhoneNumber))
                            {
                                af.SetField("right" + count++, pharmacy.PhoneNumber);
                            }
                        }
                    }
                    else
                    {

                        // Templates without middle fields take the patient lines in the right
                        // column instead.
                        if (patient != null)
                        {
                            count = 1;
                            if (!_hideName) af.SetField("right" + count++, "For: " + patient.Name);
                            if (!_hideRxNumber && !string.IsNullOrEmpty(patient.RxNumber)) af.SetField("right" + count++, "Rx: " + patient.RxNumber);// FB8576
                            if (!_hideDate) af.SetField("right" + count++, "Date: " + patient.Date);
                            af.SetField("right" + count++, "Message ID: " + patient.ShortTransactionID + "-" + patient.ProgramID);
                        }
                    }
                    
                    // specific for COU 
                    if (cacheType.ToUpper() == "COU")
                    {
                        // The card holder ID is read from the program node only for coupons and
                        // left empty for any other type.
                        af.SetField("cardHolderID", cardHolderId);
                    }

                    // injections
                    XmlNode injection;
                    injection = program.SelectSingleNode("injection1");
                    if (injection != null) af.SetField("Injection1", GetInjectionValue(injection.InnerText, request));
                    injection = program.SelectSingleNode("injection2");
                    if (injection != null) af.SetField("Injection2", GetInjectionValue(injection.InnerText, request));
                    injection = program.SelectSingleNode("injection3");
                    if (injection != null) af.SetField("Injection3", GetInjectionValue(injection.InnerText, request));
                    injection = program.SelectSingleNode("injection4");
                    if (injection != null) af.SetField("Injection4", GetInjectionValue(injection.InnerText, request));
                    injection = program.SelectSingleNode("injection5");
                    if (injection != null) af.SetField("Injection5", GetInjectionValue(injection.InnerText, request));

                    // Flattening turns the filled fields into static page content when the stamper
                    // closes.
                    stamper.FormFlattening = true;
                    stamped = true;
                }
                finally
                {
                    try
                    {
                        // Errors on close are swallowed only when stamping already failed. The
                        // stamper closes before the reader because it still reads from the reader
                        // while writing.
                        stamper.Close();
                    }
                    catch
                    {
                        // When stamping failed, a close error is dropped so the earlier exception
                        // keeps propagating instead of being replaced.
                        if (stamped) throw;
                    }
                }
            }
            finally
            {
                try
                {
                    // Errors closing the reader are always ignored.
                    reader.Close();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Does nothing for a null target. Otherwise the target must support seeking, reading,
        /// writing and SetLength.
        /// </summary>
        public override void Append(Stream target, byte[] source)
        {
            if (target == null)
            {
                return;
            }

            if (target.Length > 0)
            {
                // Copies the target's full current contents into memory before the stream is
                // truncated.
                var f1 = new byte[target.Length];
                target.Position = 0;
                target.Read(f1, 0, f1.Length);

                // The existing pages come first, followed by the pages of the new document.
                var finalDoc = MergeFiles(new List<byte[]> { f1, source });

                target.Position = 0;
                target.SetLength(0);
                target.Write(finalDoc, 0, finalDoc.Length);
            }
            else
            {
                // An empty target still sends the source through MergeFiles, so the written bytes
                // are a PdfCopy rebuild rather than the raw source.
                var finalDoc = MergeFiles(new List<byte[]> { source });
                target.Position = 0;
                target.SetLength(0);
                target.Write(finalDoc, 0, finalDoc.Length);
            }
        }

        /// <summary>
        /// Concatenates the pages of each source in order into one new PDF. Zero-length arrays are
        /// skipped.
        /// </summary>
        private byte[] MergeFiles(IEnumerable<byte[]> sources)
        {
            using (var ms = new MemoryStream())
            {
                using (var doc = new Document())
                {
                    // PdfCopy writes the merged document into the memory stream as pages are
                    // added.
                    var pdf = new PdfCopy(doc, ms);
                    doc.Open();
                    foreach (var data in sources)
                    {
                        if (data.Length == 0)
                        {
                            continue;
                        }

                        using (var reader = new PdfReader(data))
                        {
                            int n = reader.NumberOfPages;
                            // PDF pages are numbered from 1, so the counter is incremented before
                            // use: with three pages, pages 1, 2 and 3 are imported.
                            for (int i = 0; i < n;)
                            {
                                //add the page to the new document
                                i++;
                                var page = pdf.GetImportedPage(reader, i);
                                pdf.AddPage(page);
                            }

                            // A source's form is copied only when it has one.
                            PrAcroForm form = reader.AcroForm;
                            if (form != null)
                            {
                                pdf.CopyAcroForm(reader);
                            }
                        }
                    }
                    // Closing the document finishes writing the PDF into the memory stream, which
                    // must happen before ToArray reads it.
                    doc.Close();
                }

                return ms.ToArray();
            }
        }

        #endregion
    }
}
