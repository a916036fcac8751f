using System;
using System.IO;
using System.Text;
using System.Xml;

namespace DALNELIO.Bridge.Overlay
{
	/// <summary>
	/// This class is a concrete implementation of the OverlayWriter class.
	/// This class creates a PCL overlay based on configured settings, transaction contents and program contents.
	/// </summary>
	public class PCLWriter : OverlayWriter
	{
		private string _printPhone;
		private readonly bool _hideName, _hideRxNumber, _hideDate;

		/// <summary>
		/// Constructor for a PCL overlay writer.
		/// </summary>
		/// <param name="printPhone">Specify whether to print the phone or not.</param>
		public PCLWriter(string printPhone) : this(printPhone, false, false, false)
		{
		}

		/// <summary>
        /// Constructor for a PCL overlay writer.
        /// </summary>
        /// <param name="printPhone">Specify whether to print the phone or not.</param>
        /// <param name="hideName">Specify whether to include the patient name on the label or not.</param>
        /// <param name="hideRxNumber">Specify whether to include the rx number on the label or not.</param>
        /// <param name="hideDate">Specify whether to print date on the label or not.</param>
        public PCLWriter(string printPhone, bool hideName, bool hideRxNumber, bool hideDate)
        {
            _printPhone = printPhone;
            _hideName = hideName;
            _hideRxNumber = hideRxNumber;
            _hideDate = hideDate;
        }

		/// <summary>
		/// Destructor for PCLWriter.
		/// </summary>
		~PCLWriter()
		{
		}

		/// <summary>
		/// Writes the print file data from an actual request/response, merged with the overlay, to the output stream.
		/// </summary>
		/// <param name="request">XML Node containing the original request.</param>
		/// <param name="response">XML Node containing the response from the plan.</param>
		/// <param name="cache">XmlNode from the cache DB containing data about the image.</param>
		/// <param name="program">XmlNode from the programs table containing data about the program.</param>
		/// <param name="input">Input stream for the source file.</param>
		/// <param name="output">Output stream to which to send modified source data.</param>
		public override void RenderOverlay(XmlNode request, XmlNode response, XmlNode cache, XmlNode program, Stream input, Stream output)
		{
			try
			{
				// Set only once the forwarding-pharmacy block has been written. It decides which
				// of the two merge routines runs at the end.
				bool IsCapless = false;
				XmlNode imgCache = cache.SelectSingleNode("image");
				// The cache node must carry a "type" attribute. Without it this throws, the outer
				// catch ends rendering, and nothing is written to output.
				string cacheType = cache.Attributes["type"].Value;
				string cardholderID = "";

				if (cacheType.ToUpper() == "COU")
				{
					cardholderID = XmlBinder.Eval(program, "cardHolderID");
				}

				int prescriberX = GetAttribute(imgCache, "x1");
				int prescriberY = GetAttribute(imgCache, "y1");
				XmlAttribute prescriberFontAttr = imgCache.Attributes["font1"];

				int pharmacyX = GetAttribute(imgCache, "x2");
				int pharmacyY = GetAttribute(imgCache, "y2");
				XmlAttribute pharmacyFontAttr = imgCache.Attributes["font2"];

				// This one line height is shared by the prescriber, patient and transmitter
				// blocks. Line n of a block sits at y + n * lineHeight.
				int lineDeltaH = GetAttribute(imgCache, "lineHeight");

				OverlayValues o = new OverlayValues(request, response, program);
				OverlayValues.LocationWrapper l = o.Location;
				OverlayValues.PatientWrapper p = o.Patient;
				OverlayValues.PharmacyWrapper f = o.Pharmacy;

				// Build the pcl
				MemoryStream mem = new MemoryStream();
				// Latin-1 maps each char to exactly one byte. This keeps the text in line with the
				// "(0N" symbol set selected below, and lets header bytes pass through unchanged.
				StreamWriter writer = new StreamWriter(mem, Encoding.GetEncoding(28591)); //Encoding.GetEncoding(28591) = Latin1

				// Printer setup
				writer.Write("\x1b*v1O");
				writer.Write("\x1b*c100G");
				writer.Write("\x1b*v2T");
				writer.Write("\x1b(0N");		// ISO8859-1 Latin 1
				writer.Write("\x1b(s1p10.0v0s0b16602T"); // Font parameters

				// Prescriber info
				if(l != null)
				{
					// Set font size
					decimal prescriberFont = DEFAULT_FONTSIZE;
					if(prescriberFontAttr != null)
					{
						// A non-numeric value throws, and the outer catch then drops the whole
						// render. Below, the cast to int truncates, so 10.7 becomes 10.
						prescriberFont = decimal.Parse(prescriberFontAttr.Value);
					}
					int prescriberCounter = 0;
					// The setting must be exactly "true" (case-sensitive), and a phone number must
					// be present.
					bool printPhone = _printPhone == "true" && !string.IsNullOrEmpty(l.PhoneNumber);

					// Resolve line 1
					if(!printPhone && l.Doctor != null && l.Doctor != "")
					{
						writer.Write(GenerateString(l.Doctor, prescriberX, prescriberY + prescriberCounter * lineDeltaH, (int)prescriberFont));
						prescriberCounter++;
					}

					// Resolve lines 2, 3 and 4 
					writer.Write(GenerateString(l.Header, prescriberX, prescriberY + prescriberCounter++ * lineDeltaH, (int)prescriberFont));
					writer.Write(GenerateString(l.Address, prescriberX, prescriberY + prescriberCounter++ * lineDeltaH, (int)prescriberFont));
					writer.Write(GenerateString(l.CityStateZip, prescriberX, prescriberY + prescriberCounter++ * lineDeltaH, (int)prescriberFont));

					if (printPhone)
					{
						writer.Write(GenerateString(l.PhoneNumber, prescriberX, prescriberY + prescriberCounter++ * lineDeltaH, (int)prescriberFont));
					}
				}

				// Patient info
				if(p != null)
				{
					// Set font size
					decimal pharmacyFont = DEFAULT_FONTSIZE;
					if(pharmacyFontAttr != null)
					{
						pharmacyFont = decimal.Parse(pharmacyFontAttr.Value);
					}

					// Create the pharmacy string
					int pharmacyCounter = 0;

					if (!_hideName)
					{
						writer.Write(GenerateString("For: " + p.Name, pharmacyX, pharmacyY + pharmacyCounter++*lineDeltaH, (int)pharmacyFont));
					}
					if (!_hideRxNumber && !string.IsNullOrEmpty(p.RxNumber)) // rx number might be missing when verification is turned on
					{
						writer.Write(GenerateString("Rx: " + p.RxNumber, pharmacyX, pharmacyY + pharmacyCounter++*lineDeltaH, (int)pharmacyFont));
					}
					if (!_hideDate)
					{
						writer.Write(GenerateString("Date: " + p.Date, pharmacyX, pharmacyY + pharmacyCounter++ * lineDeltaH, (int)pharmacyFont));
					}
					// Always printed, and always last, so its row depends on how many of the
					// optional lines above were shown.
					writer.Write(GenerateString("Message ID: " + p.ShortTransactionID + '-' + p.ProgramID, pharmacyX, pharmacyY + pharmacyCounter++ * lineDeltaH, (int)pharmacyFont));
				}

				// Rx transmitter info
				int transmitterHeaderX = GetAttribute(imgCache, "x11");
				int transmitterHeaderY = GetAttribute(imgCache, "y11");
				XmlAttribute transmitterHeaderFontAttr = imgCache.Attributes["font11"];
				decimal transmitterHeaderFont = DEFAULT_FONTSIZE;
				// GetAttribute returns 0 when x11/y11 are missing or unparsable, so a zero value
				// turns this block off. City must also be non-empty, although only CityStateZip is
				// printed.
				if (transmitterHeaderX > 0 && transmitterHeaderY > 0 && f != null && !string.IsNullOrEmpty(f.Header) && !string.IsNullOrEmpty(f.Address) && !string.IsNullOrEmpty(f.City) && !string.IsNullOrEmpty(f.CityStateZip))
				{
					IsCapless = true;
					// Set font size
					if (transmitterHeaderFontAttr != null)
					{
						transmitterHeaderFont = decimal.Parse(transmitterHeaderFontAttr.Value);
					}

					// Create the transmitter string
					int transmitCounter = 0;
					writer.Write(GenerateString("Your Rx has been sent to:", transmitterHeaderX, transmitterHeaderY + transmitCounter++ * lineDeltaH, (int)transmitterHeaderFont));
					writer.Write(GenerateString(f.Header, transmitterHeaderX, transmitterHeaderY + transmitCounter++ * lineDeltaH, (int)transmitterHeaderFont));
					writer.Write(GenerateString(f.Address, transmitterHeaderX, transmitterHeaderY + transmitCounter++ * lineDeltaH, (int)transmitterHeaderFont));
					writer.Write(GenerateString(f.CityStateZip, transmitterHeaderX, transmitterHeaderY + transmitCounter++ * lineDeltaH, (int)transmitterHeaderFont));
					if(!string.IsNullOrEmpty(f.PhoneNumber)) 
					writer.Write(GenerateString(f.PhoneNumber, transmitterHeaderX, transmitterHeaderY + transmitCounter++ * lineDeltaH, (int)transmitterHeaderFont));}

				// The header file is appended after the text layers, with the cursor first moved
				// to x0/y0.
				if (Configuration.GetProperty("cache.pclHeader", "") != "" && File.Exists(Configuration.GetProperty("cache.pclHeader")))
				{
					int headerOffsetX = GetAttribute(imgCache, "x0");
					int headerOffsetY = GetAttribute(imgCache, "y0");
					// Creates PCL string writting to the StreamWriter
					writer.Write('\x1b' + "*p");		// x/y directives
					writer.Write(headerOffsetX);		// x0
					writer.Write('x');
					writer.Write(headerOffsetY);		// y0
					writer.Write('Y');
					// Reads PCL file
					FileStream fs = File.OpenRead(Configuration.GetProperty("cache.pclHeader"));
					// Reading as Latin-1 maps every byte to one char, and the Latin-1 writer turns
					// it back into the same byte. The raw PCL therefore passes through unchanged.
					BinaryReader reader = new BinaryReader(fs, Encoding.GetEncoding(28591));
					while (reader.PeekChar() > -1)
						writer.Write(reader.ReadChars(1024));
					reader.Close();
					fs.Close();
					fs.Dispose();
				}

				// The comparison ignores case, so "cou" also qualifies.
				if (cacheType.ToUpper() == "COU")
				{
					// Create the cardholderID string
					int cardHolderIDX = GetAttribute(imgCache, "x3");
					int cardHolderIDY = GetAttribute(imgCache, "y3");
					XmlAttribute cardHolderIDFontAttr = imgCache.Attributes["font3"];
					decimal cardHolderIDFont = DEFAULT_FONTSIZE;
					if (cardHolderIDFontAttr != null)
						cardHolderIDFont = Convert.ToDecimal(cardHolderIDFontAttr.Value);

					// Convert.ToInt16 rounds to the nearest even on .5, unlike the truncating
					// casts above. Font 10.7 becomes 11 here, but 10 in the prescriber block. A
					// value outside the Int16 range throws.
					writer.Write(GenerateString(cardholderID, cardHolderIDX, cardHolderIDY, (int)Convert.ToInt16(cardHolderIDFont)));
				}

				XmlNode injectionNode = p == null ? null : response.SelectSingleNode("/response/programs/program[@id=" + p.ProgramID + "]/injection1");
				if (injectionNode != null)
				{
					// Each injectionN takes its position and font from slot N+2, so injection1
					// uses x3/y3/font3 and injection5 uses x7/y7/font7.
					int injectionIDX = GetAttribute(imgCache, "x3");
					int injectionIDY = GetAttribute(imgCache, "y3");
					XmlAttribute injectionIDFontAttr = imgCache.Attributes["font3"];
					decimal injectionIDFont = DEFAULT_FONTSIZE;
					if (injectionIDFontAttr != null)
						injectionIDFont = Convert.ToDecimal(injectionIDFontAttr.Value);

					writer.Write(GenerateString(GetInjectionValue(injectionNode.InnerText, request), injectionIDX, injectionIDY, (int)Convert.ToInt16(injectionIDFont)));
				}
				injectionNode = p == null ? null : response.SelectSingleNode("/response/programs/program[@id=" + p.ProgramID + "]/injection2");
				if (injectionNode != null)
				{
					int injectionIDX = GetAttribute(imgCache, "x4");
					int injectionIDY = GetAttribute(imgCache, "y4");
					XmlAttribute injectionIDFontAttr = imgCache.Attributes["font4"];
					decimal injectionIDFont = DEFAULT_FONTSIZE;
					if (injectionIDFontAttr != null)
						injectionIDFont = Convert.ToDecimal(injectionIDFontAttr.Value);

					writer.Write(GenerateString(GetInjectionValue(injectionNode.InnerText, request), injectionIDX, injectionIDY, (int)Convert.ToInt16(injectionIDFont)));
				}
				injectionNode = p == null ? null : response.SelectSingleNode("/response/programs/program[@id=" + p.ProgramID + "]/injection3");
				if (injectionNode != null)
				{
					int injectionIDX = GetAttribute(imgCache, "x5");
					int injectionIDY = GetAttribute(imgCache, "y5");
					XmlAttribute injectionIDFontAttr = imgCache.Attributes["font5"];
					decimal injectionIDFont = DEFAULT_FONTSIZE;
					if (injectionIDFontAttr != null)
						injectionIDFont = Convert.ToDecimal(injectionIDFontAttr.Value);

					writer.Write(GenerateString(GetInjectionValue(injectionNode.InnerText, request), injectionIDX, injectionIDY, (int)Convert.ToInt16(injectionIDFont)));
				}
				injectionNode = p == null ? null : response.SelectSingleNode("/response/programs/program[@id=" + p.ProgramID + "]/injection4");
				if (injectionNode != null)
				{
					int injectionIDX = GetAttribute(imgCache, "x6");
					int injectionIDY = GetAttribute(imgCache, "y6");
					XmlAttribute injectionIDFontAttr = imgCache.Attributes["font6"];
					decimal injectionIDFont = DEFAULT_FONTSIZE;
					if (injectionIDFontAttr != null)
						injectionIDFont = Convert.ToDecimal(injectionIDFontAttr.Value);

					writer.Write(GenerateString(GetInjectionValue(injectionNode.InnerText, request), injectionIDX, injectionIDY, (int)Convert.ToInt16(injectionIDFont)));
				}
				injectionNode = p == null ? null : response.SelectSingleNode("/response/programs/program[@id=" + p.ProgramID + "]/injection5");
				if (injectionNode != null)
				{
					int injectionIDX = GetAttribute(imgCache, "x7");
					int injectionIDY = GetAttribute(imgCache, "y7");
					XmlAttribute injectionIDFontAttr = imgCache.Attributes["font7"];
					decimal injectionIDFont = DEFAULT_FONTSIZE;
					if (injectionIDFontAttr != null)
						injectionIDFont = Convert.ToDecimal(injectionIDFontAttr.Value);

					writer.Write(GenerateString(GetInjectionValue(injectionNode.InnerText, request), injectionIDX, injectionIDY, (int)Convert.ToInt16(injectionIDFont)));
				}

				// Write buffer to stream for merging
				writer.Flush();
				// Closing the writer also closes mem. MemoryStream.ToArray still returns the
				// buffered bytes after close, so the overlay survives for the merge.
				writer.Close();

				// Passed unchanged to the merge routines together with the overlay bytes. The
				// three buffers differ only in their eighth byte.
				byte[] buffer1 = { 0x1b, 0x2a, 0x73, 0x2d, 0x34, 0x31, 0x31, 0x34, 0x58 };

				//merge the streams
				if (IsCapless)
				{
					byte[] buffer2 = { 0x1b, 0x2a, 0x73, 0x2d, 0x34, 0x31, 0x31, 0x35, 0x58 };
					byte[] buffer3 = { 0x1b, 0x2a, 0x73, 0x2d, 0x34, 0x31, 0x31, 0x36, 0x58 };
					// When the transmitter block was written, the merge also receives the second
					// and third buffers.
					CopyStreamIgnoreBlock(input, output, buffer1, mem.ToArray(), buffer2, buffer3);
				}
				else
					CopyStream(input, output, buffer1, mem.ToArray());

			}
			catch
			{
			}
		}

		/// <summary>
		/// Gets the attribute with the specified name from a node as an integer. On error, returns zero.
		/// </summary>
		/// <param name="node">XML node.</param>
		/// <param name="name">Attribute name.</param>
		/// <returns>Attribute with the specified name from the specified node as an integer.</returns>
		private int GetAttribute(XmlNode node, string name)
		{
			// Returns 0 for a missing attribute, a non-integer value, or a null node. A missing
			// position therefore places text at 0, the page origin.
			try
			{
				if (node.Attributes[name] == null)
				{
					return 0;
				}
				return Convert.ToInt32(node.Attributes[name].Value);
			}
			catch
			{
			}
			return 0;
		}

		/// <summary>
		/// Generates a PCL-formated string with the specified text and locations, using the default font size.
		/// Note: No encoding set via PCL during render
		/// </summary>
		/// <param name="text">String to convert to PCL code.</param>
		/// <param name="x">X-axis position from origin.</param>
		/// <param name="y">Y-axis position from origin.</param>
		/// <returns>Returns the PCL code for the string.</returns>
		private string GenerateString(string text, int x, int y)
		{
			return GenerateString(text, x, y, 10);
		}

		/// <summary>
		/// Generates a PCL-formated string with the specified text and locations, using the specified font size.
		/// Note: No encoding set via PCL during render
		/// </summary>
		/// <param name="text">String to convert to PCL code.</param>
		/// <param name="x">X-axis position from origin.</param>
		/// <param name="y">Y-axis position from origin.</param>
		/// <param name="fontSize">Font size.</param>
		/// <returns>Returns the PCL code for the string.</returns>
		private string GenerateString(string text, int x, int y, int fontSize)
		{
			StringBuilder result = new StringBuilder();
			// Same typeface number as the printer setup sequence.
			int font = 16602; //default
			
			// The font is re-selected before every string, so a size set for one block never
			// carries over to the next.
			result.Append("\x1b(s1p" + fontSize + "v0s0b" + font + "T");

			// Cursor position (X,Y = 0 is upper-left corner of page)
			result.Append("\x1b&a");
			result.Append(x);			// x-axis
			result.Append('h');
			result.Append(y);			// y-axis
			result.Append('V');
			// The text is written as is. An escape char inside it would reach the printer as a
			// command.
			result.Append(text);			// Text
			return result.ToString();
		}

		/// <summary>
		/// Default font size.
		/// </summary>
		private static int DEFAULT_FONTSIZE = 10;
		private static int CADUCEUS_XOFFSET = 0;
	}
}
