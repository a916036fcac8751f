/*
 * Stamps text overlays onto an input image and writes the result to the output stream as JPEG.
 * RenderOverlay reads pixel positions and font sizes from attributes of the cache's image element.
 * It pulls location, patient and pharmacy values from OverlayValues and draws each block line by
 * line with a shared line height. Images in indexed pixel formats or the CMYK constant are first
 * redrawn onto a new Bitmap so a Graphics can be created on them. When the pharmacy text can't be
 * drawn but its position is set, an embedded caduceus image is drawn there instead.
 */
using System;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Reflection;

namespace DALNELIO.Bridge.Overlay
{
	public class JPEGWriter : OverlayWriter
	{
        /// <summary>
        /// Point size used when a block's font attribute is absent; the card holder and injection
        /// blocks use a literal 10 instead.
        /// </summary>
        private static int DEFAULT_FONTSIZE = 10;
        /// <summary>
        /// Added to the pharmacy position when the caduceus image is drawn in place of the pharmacy
        /// text; e.g. x11=400, y11=50 puts the image's top-left corner at (462, 54).
        /// </summary>
        private static int CADUCEUS_XOFFSET = 62;
        private static int CADUCEUS_YOFFSET = 4;
        /// <summary>
        /// Compared against Image.PixelFormat in RenderOverlay so that such images take the redraw
        /// path along with the indexed formats.
        /// </summary>
        private const System.Drawing.Imaging.PixelFormat FORMAT_32BPP_CMYK = (System.Drawing.Imaging.PixelFormat)8207;
        
		/// <summary>
		/// Only the exact string "true" enables printing the location phone number; any other
		/// value, including null, leaves it off.
		/// </summary>
		private string _printPhone;
        private readonly bool _hideName;
        private readonly bool _hideRxNumber;
        private readonly bool _hideDate;
        /// <summary>
        /// Opened once per writer from the embedded resource; it is null if the resource is not
        /// found, and then the caduceus fallback is skipped. The finalizer closes it.
        /// </summary>
        private Stream _caduceusStream;

        /// <summary>
        /// Passes false for all three hide flags, so name, Rx number and date are printed.
        /// </summary>
        public JPEGWriter(string printPhone)
            : this(printPhone, false, false, false) 
        {        
        }

        public JPEGWriter(string printPhone, bool hideName, bool hideRxNumber, bool hideDate)
		{
			_printPhone = printPhone;

            //Exclusively for Premium Fax Users: Suppress Name, RX#, or Date requested by customer
            _hideName = hideName;
            _hideRxNumber = hideRxNumber;
            _hideDate = hideDate;

            // Manifest resource names are the default namespace plus the folder path joined with
            // dots; a name that doesn't match makes GetManifestResourceStream return null.
            string caduceusUrl = "DALNELIO.Bridge.Resources.caduceus.jpg";
            _caduceusStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(caduceusUrl);
		}

        /// <summary>
        /// Closes the resource stream when the writer is collected; any exception from Close is
        /// ignored, since an exception escaping a finalizer would end the process.
        /// </summary>
        ~JPEGWriter()
        {
            try
            {
                if (_caduceusStream != null)
                {
                    _caduceusStream.Close();
                }
            }
            catch { }
        }
		
        /// <summary>
        /// Draws the location, patient and pharmacy blocks, the card holder ID and up to five
        /// injection strings onto the image read from input, then saves it to output as JPEG. A
        /// missing image element or type attribute, or a font size that doesn't parse, throws
        /// inside the try, and the outer catch ends the call without rethrowing.
        /// </summary>
        public override void RenderOverlay(XmlNode request, XmlNode response, XmlNode cache, XmlNode program, Stream input, Stream output)
		{
			try
			{
				XmlNode node = cache.SelectSingleNode("image");
				String type = cache.Attributes["type"].Value;
                
				String cardHolderID = "";
				// The card holder ID is looked up and drawn only for type COU, matched regardless
				// of case through ToUpper.
				if (type.ToUpper() == "COU")
				{
					cardHolderID = XmlBinder.Eval(program, "cardHolderID");
				}

				// A missing or non-numeric coordinate becomes 0 through GetAttribute, so that
				// block is drawn from the image edge instead of failing.
				int phoneX = GetAttribute(node, "x1");
				int phoneY = GetAttribute(node, "y1");
				
				XmlAttribute tmp = node.Attributes["font1"];

				int fromX = GetAttribute(node, "x2");
				int fromY = GetAttribute(node, "y2");
				
				tmp = node.Attributes["font2"];

                // Vertical spacing shared by the location, patient and pharmacy blocks: line n of
                // a block is drawn at its y plus lineHeight*n, so y1=100 with lineHeight=12 puts
                // the third line at 124.
                int lineHeight = GetAttribute(node, "lineHeight");
                
                OverlayValues values = new OverlayValues(request, response, program);
                OverlayValues.LocationWrapper location = values.Location;
                OverlayValues.PatientWrapper patient = values.Patient;
                OverlayValues.PharmacyWrapper pharmacy = values.Pharmacy;

				Image img = Image.FromStream(input);
                Image originalImage;
                bool hackImage = false;
                // Graphics.FromImage throws for indexed pixel formats. Those images, and ones in
                // the CMYK constant's format, are copied onto a new Bitmap with the default
                // format; other formats are drawn on in place.
                switch (img.PixelFormat)
                {
                    case System.Drawing.Imaging.PixelFormat.Format1bppIndexed:
                    case System.Drawing.Imaging.PixelFormat.Format4bppIndexed:
                    case System.Drawing.Imaging.PixelFormat.Format8bppIndexed:
                    case System.Drawing.Imaging.PixelFormat.Indexed:
                    case FORMAT_32BPP_CMYK:
                        hackImage = true;
                        originalImage = new Bitmap(img.Width, img.Height);                         
                        break;
                    default:
                        originalImage = img;
                        break;
                }
                Graphics gd = Graphics.FromImage(originalImage);
                if (hackImage)
                {
                    // Copies the source pixels 1:1 onto the new bitmap before any text is drawn,
                    // so the overlay sits on top of the original content.
                    gd.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                }

                Brush brush = Brushes.Black;

				if (location != null)
				{
					tmp = node.Attributes["font1"];
                    float fontSize = DEFAULT_FONTSIZE;
                    if (tmp != null) { fontSize = float.Parse(tmp.Value); }
                    Font locationFont = new Font("Arial", fontSize);

                    int lineIndex = 0;
                    // With phone printing on and a phone number present, the doctor line is
                    // dropped and the phone comes last (Header, Address, CityStateZip, Phone).
                    // Otherwise the doctor line, if any, comes first and no phone is printed.
                    bool printPhone = (_printPhone == "true" && !String.IsNullOrEmpty(location.PhoneNumber));
					if (!printPhone && !String.IsNullOrEmpty(location.Doctor))
					{
						// lineIndex++ uses the current line and then advances, so lines stack only
						// for strings that are actually drawn.
						gd.DrawString(location.Doctor, locationFont, brush, phoneX, phoneY + lineHeight * lineIndex++);
					}					
					gd.DrawString(location.Header, locationFont, brush, phoneX, phoneY + lineHeight * lineIndex++);
					gd.DrawString(location.Address, locationFont, brush, phoneX, phoneY + lineHeight * lineIndex++);
					gd.DrawString(location.CityStateZip, locationFont, brush, phoneX, phoneY + lineHeight * lineIndex++);
                    if (printPhone)
					{
						gd.DrawString(location.PhoneNumber, locationFont, brush, phoneX, phoneY + lineHeight * lineIndex++);
					}
					locationFont.Dispose();
				}
				
				if (patient != null)
				{
					tmp = node.Attributes["font2"];
                    float fontSize = DEFAULT_FONTSIZE;
                    if (tmp != null) { fontSize = float.Parse(tmp.Value); }
                    Font patientFont = new Font("Arial", fontSize);

                    int lineIndex = 0;
                    // A hidden line doesn't leave a gap, because later lines move up; with the
                    // name hidden, Rx is drawn at fromY. The Message ID line is drawn in every
                    // case.
                    if (!_hideName)
                    {
                        gd.DrawString("For: " + patient.Name, patientFont, brush, fromX, fromY + lineHeight * lineIndex++);
                    }
                    if (!_hideRxNumber && !String.IsNullOrEmpty(patient.RxNumber))
                    {
                        gd.DrawString("Rx: " + patient.RxNumber, patientFont, brush, fromX, fromY + lineHeight * lineIndex++);
                    }
                    if (!_hideDate)
                    {
                        gd.DrawString("Date: " + patient.Date, patientFont, brush, fromX, fromY + lineHeight * lineIndex++);
                    }
                    gd.DrawString("Message ID: " + patient.ShortTransactionID + "-" + patient.ProgramID, patientFont, brush, fromX, fromY + lineHeight * lineIndex++);
                    patientFont.Dispose();
                }

                // The pharmacy text needs positive x11 and y11 and non-empty Header, Address, City
                // and CityStateZip, though City itself isn't drawn. The phone number is optional
                // and becomes a fifth line.
                int pharmacyX = GetAttribute(node, "x11");
                int pharmacyY = GetAttribute(node, "y11");
                XmlAttribute att = node.Attributes["font11"];
                if (pharmacyX > 0 && pharmacyY > 0 &&
                    pharmacy != null && 
                    !String.IsNullOrEmpty(pharmacy.Header) && !String.IsNullOrEmpty(pharmacy.Address) && 
                    !String.IsNullOrEmpty(pharmacy.City) && !String.IsNullOrEmpty(pharmacy.CityStateZip))
                {
                    att = node.Attributes["font11"];
                    float fontSize = DEFAULT_FONTSIZE;
                    if (att != null) { fontSize = float.Parse(att.Value); }
                    Font pharmacyFont = new Font("Arial", fontSize);

                    int lineIndex = 0;
                    gd.DrawString("Your Rx has been sent to:", pharmacyFont, brush, pharmacyX, pharmacyY + lineHeight * lineIndex++);
                    gd.DrawString(pharmacy.Header, pharmacyFont, brush, pharmacyX, pharmacyY + lineHeight * lineIndex++);
                    gd.DrawString(pharmacy.Address, pharmacyFont, brush, pharmacyX, pharmacyY + lineHeight * lineIndex++);
                    gd.DrawString(pharmacy.CityStateZip, pharmacyFont, brush, pharmacyX, pharmacyY + lineHeight * lineIndex++);
                    if (!String.IsNullOrEmpty(pharmacy.PhoneNumber))
                    {
                        gd.DrawString(pharmacy.PhoneNumber, pharmacyFont, brush, pharmacyX, pharmacyY + lineHeight * lineIndex++);
                    }
                    pharmacyFont.Dispose();
                }
                else if (pharmacyX > 0 && pharmacyY > 0 && _caduceusStream != null)
                {
                    Image img1 = Image.FromStream(_caduceusStream);
                    gd.DrawImage(img1, pharmacyX + CADUCEUS_XOFFSET, pharmacyY + CADUCEUS_YOFFSET);
                    img1.Dispose();
                }

				if (type.ToUpper() == "COU") 
				{
					// The card holder ID uses position x3/y3 and font3, the same settings as the
					// injection1 text below.
					int cardHolderIdX = GetAttribute(node, "x3");
					int cardHolderIdY = GetAttribute(node, "y3");
					XmlAttribute att1 = node.Attributes["font3"];
                    float cardHolderIdFontSize = 10;
                    if (att1 != null) { cardHolderIdFontSize = float.Parse(att1.Value); }
                    Font cardHolderIdFont = new Font("Arial", cardHolderIdFontSize);          
                    gd.DrawString(cardHolderID, cardHolderIdFont, brush, cardHolderIdX, cardHolderIdY);
                    cardHolderIdFont.Dispose();
				}

                XmlNode tmp2 = null;
                // Finds the injection1 element under the response program whose id equals
                // patient.ProgramID; its text goes with the request to GetInjectionValue.
                // injection1 to injection5 use positions and fonts 3 to 7 in turn.
                tmp2 = patient == null ? null : response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection1");
                if (tmp2 != null)
                {
                    int x = GetAttribute(node, "x3");
                    int y = GetAttribute(node, "y3");

                    XmlAttribute fontAttribute = node.Attributes["font3"];
                    float fontSize = 10;
                    if (fontAttribute != null) { fontSize = float.Parse(fontAttribute.Value); }
                    Font font = new Font("Arial", fontSize);

                    gd.DrawString(GetInjectionValue(tmp2.InnerText, request), font, brush, x, y);
                    font.Dispose();
                }


                // Same lookup as injection1, drawn at x4/y4 with font4 and defaulting to 10
                // points.
                tmp2 = patient == null ? null : response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection2");
                if (tmp2 != null)
                {
                    int x = GetAttribute(node, "x4");
                    int y = GetAttribute(node, "y4");

                    XmlAttribute fontAttribute = node.Attributes["font4"];
                    float fontSize = 10;
                    if (fontAttribute != null) { fontSize = float.Parse(fontAttribute.Value); }
                    Font font = new Font("Arial", fontSize);

                    gd.DrawString(GetInjectionValue(tmp2.InnerText, request), font, brush, x, y);
                    font.Dispose();
                }

                tmp2 = patient == null ? null : response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection3");
                if (tmp2 != null)
                {
                    int x = GetAttribute(node, "x5");
                    int y = GetAttribute(node, "y5");

                    XmlAttribute fontAttribute = node.Attributes["font5"];
                    float fontSize = 10;
                    if (fontAttribute != null) { fontSize = float.Parse(fontAttribute.Value); }
                    Font font = new Font("Arial", fontSize);

                    gd.DrawString(GetInjectionValue(tmp2.InnerText, request), font, brush, x, y);
                    font.Dispose();
                }

                tmp2 = patient == null ? null : response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection4");
                if (tmp2 != null)
                {
                    int x = GetAttribute(node, "x6");
                    int y = GetAttribute(node, "y6");

                    XmlAttribute fontAttribute = node.Attributes["font6"];
                    float fontSize = 10;
                    if (fontAttribute != null) { fontSize = float.Parse(fontAttribute.Value); }
                    Font font = new Font("Arial", fontSize);

                    gd.DrawString(GetInjectionValue(tmp2.InnerText, request), font, brush, x, y);
                    font.Dispose();
                }

                tmp2 = patient == null ? null : response.SelectSingleNode("/response/programs/program[@id=" + patient.ProgramID + "]/injection5");
                if (tmp2 != null)
                {
                    int x = GetAttribute(node, "x7");
                    int y = GetAttribute(node, "y7");

                    XmlAttribute fontAttribute = node.Attributes["font7"];
                    float fontSize = 10;
                    if (fontAttribute != null) { fontSize = float.Parse(fontAttribute.Value); }
                    Font font = new Font("Arial", fontSize);

                    gd.DrawString(GetInjectionValue(tmp2.InnerText, request), font, brush, x, y);
                    font.Dispose();
                }
								
                // Saved before the Graphics is disposed. The copy bitmap is disposed only when it
                // was created here, because otherwise originalImage is img, which is disposed
                // next.
                originalImage.Save(output, System.Drawing.Imaging.ImageFormat.Jpeg);
                gd.Dispose();
                if (hackImage) { originalImage.Dispose(); }
                img.Dispose();
			}
			catch 
			{
			}
		}

		/// <summary>
		/// Returns the attribute parsed as an int, or 0 when the attribute is missing or its text
		/// isn't a valid Int32; for example, "12.5" gives 0.
		/// </summary>
		private int GetAttribute(XmlNode node, string name) 
		{
			try
			{
				return Convert.ToInt32(node.Attributes[name].Value);
			}
			catch {}
			return 0;
		}
	}
}
