using System.Text;
using System.IO;
using System.Reflection;
using iTextSharp.text;
using iTextSharp.text.xml;
using iTextSharp.text.pdf;
using DALNELIO.Bridge.Overlay;

namespace DALNELIO.Bridge
{
	/// <summary>
	/// Static helpers that stamp a program logo into PCL jobs and PDF forms; every entry point
	/// returns true on success.
	/// </summary>
	public class BrandingUtility
	{
		private BrandingUtility() { }

		public static bool BrandPCLForCarePoints300(int x, int y, string inputFilename, string outputFilename)
		{
			return BrandPCL("DALNELIO.Bridge.Resources.carepoints300.pcl", x, y, inputFilename, outputFilename);
		}

		public static bool BrandPCLForCarePoints300es(int x, int y, string inputFilename, string outputFilename)
		{
			return BrandPCL("DALNELIO.Bridge.Resources.carepoints300es.pcl", x, y, inputFilename, outputFilename);
		}

		public static bool BrandPCLForCarePoints600(int x, int y, string inputFilename, string outputFilename)
		{
			return BrandPCL("DALNELIO.Bridge.Resources.carepoints600.pcl", x, y, inputFilename, outputFilename);
		}

		public static bool BrandPCLForCarePoints600es(int x, int y, string inputFilename, string outputFilename)
		{
			return BrandPCL("DALNELIO.Bridge.Resources.carepoints600es.pcl", x, y, inputFilename, outputFilename);
		}

		public static bool BrandPCLForScriptGuide300(int x, int y, string inputFilename, string outputFilename)
		{
			return BrandPCL("DALNELIO.Bridge.Resources.scriptguide300.pcl", x, y, inputFilename, outputFilename);
		}

		public static bool BrandPCLForScriptGuide600(int x, int y, string inputFilename, string outputFilename)
		{
			return BrandPCL("DALNELIO.Bridge.Resources.scriptguide600.pcl", x, y, inputFilename, outputFilename);
		}

		/// <summary>
		/// Opens both files and delegates to the stream overload; any failure, including a missing
		/// input file, yields false rather than an exception.
		/// </summary>
		private static bool BrandPCL(string resource, int x, int y, string inputFilename, string outputFilename)
		{
			Stream input = null;
			Stream output = null;
			
			try
			{
				input = File.OpenRead(inputFilename);
				// File.Create truncates an existing file, so a shorter result over an existing
				// longer file leaves no old tail bytes in place.
				output = File.Create(outputFilename);

				return BrandPCL(resource, x, y, input, output);
			}
			catch {}
			finally
			{
				try { if (input != null) input.Close(); } catch {}
				try { if (output != null) output.Close(); } catch {}
			}

			return false;
		}

		/// <summary>
		/// This function brand the PCL document. It meant to provide bridge brands that will allow pages to be placed next to each other.
		/// </summary>
		public static bool BrandPCL(string resource, int x, int y, Stream input, Stream output)
		{
			try
			{
				MemoryStream buffer = new MemoryStream();
				// One byte per character, so the cursor-position digits land in the PCL stream
				// exactly as written.
				StreamWriter header = new StreamWriter(buffer, new ASCIIEncoding()); // Need to use raw ASCII encoding. We DO NOT want Unicode!

				// The escape byte goes straight to the buffer, while header text is still held by
				// the writer, so the Flush below is needed to keep the escape ahead of the "*p"
				// text.
				buffer.WriteByte(0x1b);
				// Builds a PCL cursor-position command, e.g. x=150, y=300 gives ESC "*p150x300Y".
				header.Write("*p"); header.Write(x); header.Write("x"); header.Write(y); header.Write("Y");
				header.Flush();

				Assembly a = Assembly.GetExecutingAssembly();
				Stream logo = null;

				try
				{
					logo = a.GetManifestResourceStream(resource);

					OverlayWriter.CopyStream(logo, buffer); // Copy the logo
				}
				finally
				{
					try { if (logo != null) logo.Close(); } catch {}
					try { if (logo != null) logo.Dispose(); } catch {}
				}

				// This sequence is both the search pattern and the tail of the replacement, so
				// every occurrence in the input is kept and preceded by the positioned logo.
				byte[] footer = { 0x1b, 0x2A, 0x73, (byte)45, (byte)52, (byte)49, (byte)49, (byte)52, 0x58 };

				buffer.Write(footer, 0, footer.Length);
				// Closing the writer also closes the buffer; ToArray still works on a closed
				// MemoryStream.
				header.Close();

				byte[] replace = buffer.ToArray();
				
				// The whole replacement is built in memory before any input is read, so the logo
				// resource is read once per call.
				OverlayWriter.CopyStream(input, output, footer, replace);
				
				return true;
			}
			catch {}

			return false;
		}

		public static bool BrandPDFForCarePoints(string inputFilename, string outputFilename)
		{
			return BrandPDF("DALNELIO.Bridge.Resources.carepoints.jpg", inputFilename, outputFilename);
		}
		public static bool BrandPDFForScriptGuide(string inputFilename, string outputFilename)
		{
			return BrandPDF("DALNELIO.Bridge.Resources.scriptguide.gif", inputFilename, outputFilename);
		}

		private static bool BrandPDF(string resource, string inputFilename, string outputFilename)
		{
			Stream input = null;
			Stream output = null;

			input = File.OpenRead(inputFilename);
			output = File.Create(outputFilename);

			return BrandPDF(resource, input, output);
		}

		/// <summary>
		/// Unlike the PCL path, failures here propagate as exceptions, and the result is always
		/// true when it returns.
		/// </summary>
		public static bool BrandPDF(string resource, Stream input, Stream output)
		{
			PdfReader reader = new PdfReader(input);
			PdfStamper stamper = new PdfStamper(reader, output);

			// Locate the "logo" field, and insert the logo into its location
			AcroFields form = stamper.AcroFields;
			// Only the first widget of the "logo" field is used, laid out as page, left, bottom,
			// right, top and indexed by mp below; a form without that field throws at mp[0].
			float[] mp = form.GetFieldPositions("logo");

			PdfContentByte pdfContent = stamper.GetOverContent((int)mp[0]);
			Rectangle pageRect = reader.GetPageSize((int)mp[0]);

			Assembly a = Assembly.GetExecutingAssembly();
			Stream logoFile = null;

			logoFile = a.GetManifestResourceStream(resource);
			iTextSharp.text.Image logo = iTextSharp.text.Image.GetInstance(logoFile);

			// Scales the image to 23% of its native size before centering it.
			logo.ScalePercent(23);

			// Centers the logo in the field rectangle, e.g. left 100, right 300, width 50 gives x
			// = 100 + (200 - 50)/2 = 175.
			float xPos = mp[1] + (mp[3] - mp[1] - logo.ScaledWidth)/2;
			float yPos = mp[2] + (mp[4] - mp[2] - logo.ScaledHeight)/2;

			logo.SetAbsolutePosition(xPos, yPos);
			pdfContent.AddImage(logo);

			// The form stays fillable; the logo is drawn over the page, not into the field.
			stamper.FormFlattening = false;

			// The stamper must close before the reader, as it still reads pages while writing the
			// output.
			stamper.Close();
			reader.Close();

			return true;
		}


	}
}
