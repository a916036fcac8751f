/*
 * Prints an attachment by one of three routes, chosen from the printer type name on its attachment
 * handler. An empty name sends the file through ShellAttachment. The exact name
 * PrintAttachment_Direct uses a direct printer, and any other name builds a local report from an
 * IAttachmentPrinter. Each route and helper writes failures into the shared _exceptionMessage
 * field, which Print turns into its out parameters at the end. When an error message looks
 * printer-related, the user is offered a print dialog and the route is tried once more. The
 * IAttachmentPrinter classes supply the report id, notes text and content for ink images, RTF and
 * plain text.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using FrameworkBO.Util.AttachmentOutput;
using Framework;
using Framework.Activation;
using Neo.Core;
using cyviRix.ApplicationServer.Images;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;
using cyviRix.Prm.Client.UI.Report;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.Drawing;
using Leadtools.WinForms;

namespace cyviRix.Prm.Client.UI.Attachments
{
	public class PrintAttachment
	{
		/// <summary>
		/// When false, the message boxes in GetPrintAqn and PrintWithAttachmentPrinter are skipped.
		/// IsPrinterError still shows its warnings either way.
		/// </summary>
		private bool _displayError;
		/// <summary>
		/// Cleared at the start of each Print, written by the helpers, and read in Print's finally
		/// block. A non-empty value means the print failed.
		/// </summary>
		private string _exceptionMessage;
		/// <summary>
		/// Parent window for the preview dialog and the missing-printer message.
		/// </summary>
		private Control _owner;


		public PrintAttachment()
		{
			// Lets Leadtools codec assemblies that normal probing cannot find be loaded from a
			// Codecs folder.
			AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
		}

		/// <summary>
		/// Example: "Leadtools.Codecs.X, Version=…" is cut at ", Version" and becomes
		/// "Leadtools.Codecs.X.dll", then loads from "&lt;entry exe folder&gt;\Codecs\". A name
		/// without ", Version" is kept whole and gets no ".dll". Other assemblies, or a missing
		/// file, return null so that resolution fails in the usual way.
		/// </summary>
		public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			if (!args.Name.StartsWith("Leadtools.Codecs"))
			{
				return null;
			}

			string assemblyToLoad = args.Name;
			int assemblyIndex = assemblyToLoad.IndexOf(", Version");
			if (assemblyIndex != -1)
			{
				assemblyToLoad = assemblyToLoad.Remove(assemblyIndex);
				assemblyToLoad += ".dll";
			}

			try
			{
				string entryPathAssId = Assembly.GetEntryAssembly().Location;
				FileInfo entryAppFileInfo = new FileInfo(entryPathAssId);
				assemblyToLoad = entryAppFileInfo.DirectoryName + "\\Codecs\\" + assemblyToLoad;
				Assembly assembly = Assembly.LoadFrom(assemblyToLoad);
				return assembly;
			}
			catch (FileNotFoundException)
			{
				return null;
			}
		}

		/// <summary>
		/// Uses its own context, shows errors, and prints with default printer settings. The
		/// success flag and message are discarded.
		/// </summary>
		public void Print(Control owner, Attachment attachment, Patient patient, bool previewPrint)
		{
			bool isSuccessful = true;
			string exceptionMessage = "";

			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				Print(context, owner, attachment, patient, previewPrint, true, null, out isSuccessful, out exceptionMessage);
			}
		}

		public void Print(ObjectContext objectContext, Control owner, Attachment attachment, Patient patient,
			bool previewPrint, bool displayError, PrinterSettings printerSettings, out bool isSuccessful, out string exceptionMessage)
		{
			isSuccessful = true;
			exceptionMessage = "";
			_exceptionMessage = string.Empty;

			_displayError = displayError;
			_owner = owner;
			try
			{
				// GetPrintAqn records a missing printer type in _exceptionMessage. The early
				// return still passes through finally, which reports the failure.
				string printAqn = GetPrintAqn(attachment);

				if (!string.IsNullOrEmpty(_exceptionMessage))
				{
					return;
				}

				// An empty name means there is no handler printer class, so the file is printed
				// through the shell.
				if (string.IsNullOrEmpty(printAqn))
				{
					try
					{
						PrintExternal(attachment);
					}
					catch (Exception ex)
					{
						// The pattern repeats for all three routes. After a printer-like error, if
						// the user picks a printer in the dialog, the message is cleared and the
						// same call runs once more. A failure in that retry replaces the message.
						_exceptionMessage = ex.Message;
						string selectedPrinter = string.Empty;
						if (IsPrinterError(ex.Message, out selectedPrinter))
						{
							if (!string.IsNullOrEmpty(selectedPrinter))
							{
								try
								{
									_exceptionMessage = string.Empty;
									PrintExternal(attachment);
								}
								catch (Exception exc)
								{
									_exceptionMessage = exc.Message;
								}
							}
						}
					}
				}
				else if (printAqn.Equals("cyviRix.Prm.Client.UI.Attachments.PrintAttachment_Direct"))
				{
					try
					{
						// The direct printer is used only when the handler's name matches this
						// full type name exactly.
						PrintDirect(objectContext, attachment, patient, printAqn, printerSettings);
					}
					catch (Exception ex)
					{
						_exceptionMessage = ex.Message;
						string selectedPrinter = string.Empty;
						if (IsPrinterError(ex.Message, out selectedPrinter))
						{
							if (!string.IsNullOrEmpty(selectedPrinter))
							{
								try
								{
									_exceptionMessage = string.Empty;
									PrintDirect(objectContext, attachment, patient, printAqn, printerSettings);
								}
								catch (Exception exc)
								{
									_exceptionMessage = exc.Message;
								}
							}
						}
					}
				}
				else
				{
					try
					{
						// PrintWithAttachmentPrinter records errors from inside its own try block.
						// This catch therefore sees only failures from creating the printer or
						// choosing the report.
						PrintWithAttachmentPrinter(attachment, patient, printAqn, printerSettings, previewPrint);
					}
					catch (Exception ex)
					{
						_exceptionMessage = ex.Message;
						string selectedPrinter = string.Empty;
						if (IsPrinterError(ex.Message, out selectedPrinter))
						{
							if (!string.IsNullOrEmpty(selectedPrinter))
							{
								try
								{
									_exceptionMessage = string.Empty;
									PrintWithAttachmentPrinter(attachment, patient, printAqn, printerSettings, previewPrint);
								}
								catch (Exception exc)
								{
									_exceptionMessage = exc.Message;
								}
							}
						}
					}
				}
			}
			finally
			{
				// Any non-empty message, including one from an early return, makes the result
				// unsuccessful.
				if (!string.IsNullOrEmpty(_exceptionMessage))
				{
					isSuccessful = false;
					exceptionMessage = _exceptionMessage;
				}
			}
		}

		/// <summary>
		/// If the current user's uid finds a ViewProvider, reportedBy is the user's FullName.
		/// Otherwise the Person's FirstName is used, falling back to FullName when that is null or
		/// empty.
		/// </summary>
		private static NameValueCollection CreatePrintParameters(Attachment attachment, Patient patient)
		{
			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				ViewProvider vp = context.GetObjectFromTable<ViewProvider>(PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid);
				string reportedBy;
				if (vp == null)
				{
					Person xPerson = context.GetObjectFromTable<Person>(PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid);
					reportedBy = (xPerson != null ? xPerson.FirstName : null);
					if (string.IsNullOrEmpty(reportedBy)) reportedBy = PrmApplication.ApplicationContext.CurrentUser.FullName;
				}
				else
				{
					reportedBy = PrmApplication.ApplicationContext.CurrentUser.FullName;
				}
				return AttachmentPrintParameters.Create(attachment, patient, reportedBy);
			}
		}

		private void AddNotesIfRequired(Attachment attachment, IAttachmentPrinter attachmentPrinter, NameValueCollection parameters, string printAqn)
		{
			// Example for an ink attachment: PrintingOptions 5 gives 5&4=4, so the notes are
			// included. With 3, 3&4=0, so "Notes" is added as an empty string. Either way the key
			// is added exactly once.
			bool hasLineBreak = printAqn == typeof(PrintAttachment_Text).FullName || printAqn == typeof(PrintAttachment_RTF).FullName;

			// Bit 4 of PrintingOptions selects notes; plain text and RTF always pass their notes because
			// for them the notes value is the document body itself.
			if (!hasLineBreak && (attachment.PrintingOptions & 4) != 4)
			{
				//doesn't include notes in printing
				parameters.Add("Notes", "");
			}
			else
			{
				//include notes in printing
				parameters.Add("Notes", attachmentPrinter.Notes);
			}
		}

		/// <summary>
		/// Example: a viewer name containing ControlAttachment_Image with wildcards "*.jpg;*.TIFF"
		/// matches "tif" after lowercasing. The TIF report then replaces the printer's own report.
		/// </summary>
		private Guid GetReportUid(Attachment attachment, IAttachmentPrinter attachmentPrinter)
		{
			bool printIndividualPage = false;
			//if linked to image then parse all tif pages
			if (attachment.AttachmentHandler.ViewerAQN != null && attachment.AttachmentHandler.ViewerAQN.Contains("ControlAttachment_Image"))
			{
				string[] types = attachment.AttachmentHandler.FileNameWildcard.Split(';');
				if (types.Any(ext => ext.ToLower().Contains("tif")))
				{
					printIndividualPage = true;
				}
			}

			if (!printIndividualPage) return attachmentPrinter.ReportUid;
			return SystemGuid.ReportPrintAttachmentTIF;
		}

		/// <summary>
		/// Creates RawAttachment objects in the same context from which the report is loaded and
		/// printed. For TIF there is one object per page; otherwise there is one object holding the
		/// printer's content.
		/// </summary>
		private void LoadAttachmentData(ObjectContext objectContext, Attachment attachment, IAttachmentPrinter attachmentPrinter, Guid reportUid)
		{
			if (reportUid == SystemGuid.ReportPrintAttachmentTIF)
			{
				CreateTifRawAttachmentRows(objectContext, attachment);
				return;
			}
			RawAttachment rawAttachment = objectContext.CreateObject<RawAttachment>();
			rawAttachment.AttachmentContent = attachmentPrinter.AttachmentContent;
		}

		/// <summary>
		/// Loads the whole image once, then saves each page c (from 1 to PageCount inclusive) into
		/// its own stream. Pages at 1 bit per pixel are written as CCITT Group 4 and others as LZW
		/// TIFF, giving one RawAttachment per page in page order.
		/// </summary>
		private void CreateTifRawAttachmentRows(ObjectContext context, Attachment attachment)
		{
			// Called before any RasterCodecs is created.
			PrmImageUtilities.UnlockLeadTool();
			RasterImageViewer viewer = new RasterImageViewer();
			using (MemoryStream stream = new MemoryStream(attachment.RawAttachment.AttachmentContent))
			{
				using (RasterCodecs codecs = new RasterCodecs())
				{
					viewer.Image = codecs.Load(stream);
					RasterPaintProperties properties = viewer.PaintProperties;
					properties.RasterOperation = RasterPaintProperties.SourceCopy;
					properties.PaintDisplayMode = RasterPaintDisplayModeFlags.FavorBlack;
					viewer.PaintProperties = properties;
				}
			}

			for (Int32 c = 1; c <= viewer.Image.PageCount; c++)
			{
				using (RasterCodecs codecs = new RasterCodecs())
				{
					using (MemoryStream stream = new MemoryStream())
					{
						if (viewer.Image.BitsPerPixel == 1)
						{
							codecs.Save(viewer.Image, stream, RasterImageFormat.CcittGroup4, viewer.Image.BitsPerPixel, c, c, 1, CodecsSavePageMode.Append);
						}
						else
						{
							codecs.Save(viewer.Image, stream, RasterImageFormat.TifLzw, viewer.Image.BitsPerPixel, c, c, 1, CodecsSavePageMode.Append);
						}

						// Rewinds to the start so the saved bytes can be read back in full.
						stream.Position = 0;
						byte[] buffer = new byte[stream.Length];
						stream.Read(buffer, 0, (int)stream.Length);

						RawAttachment raw = context.CreateObject<RawAttachment>();
						raw.AttachmentContent = buffer;
					}
				}
			}
		}

		/// <summary>
		/// Four outcomes are possible. With no handler or the all-files handler, the ink printer is
		/// used. With an empty PrinterAQN and a ViewerAQN set, an error is recorded and an empty
		/// string returned. With both empty, an empty string is returned, which means shell
		/// printing. Otherwise the handler's PrinterAQN is returned.
		/// </summary>
		private string GetPrintAqn(Attachment attachment)
		{
			string printAqn = string.Empty;
			ListAttachmentHandler h = attachment.AttachmentHandler;

			if (h == null || h.AttachmentHandlerUid == SystemGuid.AttachmentHandler_AllFiles)
			{
				printAqn = typeof(PrintAttachment_Ink).FullName;
			}
			else if (string.IsNullOrEmpty(h.PrinterAQN))
			{
				if (!string.IsNullOrEmpty(h.ViewerAQN))
				{
					//if no printer aqn is set then do not automatically print
					if (_displayError)
					{
						MessageBox.Show(_owner, "There was no attachment handler registered with a printer AQN for this file extension " + attachment.FileExtension, "Attachment Printing");
					}
					_exceptionMessage = "There was no attachment handler registered with a printer AQN for this file extension " + attachment.FileExtension;
					return string.Empty;
				}
			}
			else
			{
				printAqn = h.PrinterAQN;
			}

			return printAqn;
		}

		private void PrintDirect(ObjectContext objectContext, Attachment attachment, Patient patient, string printAqn, PrinterSettings printerSettings)
		{
			// The direct printer is built from its type name with the context and attachment, and
			// receives the same header and footer parameters as reports.
			IAttachmentPrinterDirect printer = TypeResolver.CreateInstance<IAttachmentPrinterDirect>(printAqn, objectContext, attachment);
			NameValueCollection parameters = CreatePrintParameters(attachment, patient);
			printer.HeaderAndFooterData = parameters;
			printer.Print(printerSettings);
		}

		/// <summary>
		/// Only ExternalException is handled here. Other exceptions reach Print's catch. On a
		/// printer-like error with a chosen printer, the method calls itself, so a repeated
		/// ExternalException goes through the same dialog again.
		/// </summary>
		private void PrintExternal(Attachment attachment)
		{
			try
			{
				PrintWithShellAttachment(attachment);
			}
			catch (ExternalException ex)
			{
				string selectedPrinter = string.Empty;
				if (IsPrinterError(ex.Message, out selectedPrinter))
				{
					if (!string.IsNullOrEmpty(selectedPrinter))
					{
						try
						{
							PrintExternal(attachment);
						}
						catch (Exception exc)
						{
							_exceptionMessage = exc.Message;
							return;
						}
					}
				}
				_exceptionMessage = ex.Message;
			}
		}

		private void PrintWithAttachmentPrinter(Attachment attachment, Patient patient, string printAqn, PrinterSettings printerSettings, bool previewPrint)
		{
			// Created outside the try block, so failures in type resolution reach Print's catch
			// instead of this method's catch.
			IAttachmentPrinter attachmentPrinter = TypeResolver.CreateInstance<IAttachmentPrinter>(printAqn, attachment);
			Guid reportUid = GetReportUid(attachment, attachmentPrinter);
			ObjectContext context = null;
			try
			{
				context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
				ListReport report = context.GetObjectFromTable<ListReport>(reportUid);
				// The name is set on the report object in this context only and is shown in the
				// preview.
				report.Name = "Attachment Preview";

				NameValueCollection parameters = CreatePrintParameters(attachment, patient);
				AddNotesIfRequired(attachment, attachmentPrinter, parameters, printAqn);

				LoadAttachmentData(context, attachment, attachmentPrinter, reportUid);
				if (previewPrint)
				{
					// When previewPrint is true, the report is shown in a dialog instead of being
					// sent to a printer. Without printerSettings, the default overload is used.
					PrmLocalReportViewerForm.ViewReportDialog(_owner, report, parameters, true);
				}
				else
				{
					if (printerSettings != null)
					{
						ClientPrint.PrintReport(null, report, parameters, false, printerSettings);
					}
					else
					{
						ClientPrint.PrintReport(null, report, parameters, false);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors here are recorded and optionally shown, but never rethrown.
				if (_displayError) MessageBox.Show("Error occurred while printing attachment - " + ex.Message);
				_exceptionMessage = "Error occurred while printing attachment - " + ex.Message;
			}
			finally
			{
				// The context owns the report and the rows created for it, so it is disposed only
				// after printing ends.
				if (context != null)
					context.Dispose();
			}
		}

		private void PrintWithShellAttachment(Attachment attachment)
		{
			using (ShellAttachment shell = new ShellAttachment())
			{
				shell.Attachment = attachment;
				shell.OpenAttachment(true);
			}
		}

		/// <summary>
		/// Text tests are case-sensitive: the exact "No printers are installed.", anything
		/// containing "The handle is invalid", or anything containing lowercase "printer". A match
		/// always shows a warning, even when _displayError is false, and then shows a PrintDialog.
		/// The method returns true even if the user cancels. selectedPrinter is set only on OK, and
		/// callers retry only when it is non-empty.
		/// </summary>
		private bool IsPrinterError(string errMsg, out string selectedPrinter)
		{
			bool isPrinterError = false;
			selectedPrinter = string.Empty;
			if (!string.IsNullOrEmpty(errMsg))
			{
				if (errMsg == "No printers are installed." || //Printer not found
					errMsg.Contains("The handle is invalid") || //Not able to locate the printer
					errMsg.Contains("printer"))
				{
					isPrinterError = true;
					MessageBox.Show(errMsg, "Printer Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					try
					{
						using (PrintDialog pd = new System.Windows.Forms.PrintDialog())
						{
							DialogResult result = pd.ShowDialog();
							if (result == DialogResult.OK)
							{
								selectedPrinter = pd.PrinterSettings.PrinterName;
							}
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "Printer Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}

			return isPrinterError;
		}

	}


	/// <summary>
	/// Report choice, traced: PrintingOptions 0 gives image only. A value of 4 with non-empty notes
	/// gives the image-with-note report. A value of 4 with empty notes, or any value without bit 4
	/// such as 2, gives the no-note report.
	/// </summary>
	public class PrintAttachment_Ink : IAttachmentPrinter
	{
		protected Attachment attachment;

		public PrintAttachment_Ink(Attachment attachment)
		{
			this.attachment = attachment;
		}

		public Guid ReportUid
		{
			get
			{
				if (attachment.PrintingOptions == 0) return SystemGuid.ReportPrintAttachmentImageOnly;
				if (String.IsNullOrEmpty(Notes) || (attachment.PrintingOptions & 4) != 4)
					return SystemGuid.ReportPrintAttachmentNoNote;
				return SystemGuid.ReportPrintAttachmentImage;
			}
		}

		/// <summary>
		/// The group's notes take precedence, and the attachment's own notes are used only when the
		/// group's are null or empty.
		/// </summary>
		public string Notes
		{
			get
			{
				string notes = string.Empty;

				if (attachment.AttachmentGroup != null)
				{
					notes = attachment.AttachmentGroup.Notes;
				}

				if (string.IsNullOrEmpty(notes))
				{
					notes = attachment.Notes;
				}

				return notes;
			}
		}

		/// <summary>
		/// Each read combines the image and ink again at PrmApplication.XDPI and encodes the result
		/// as JPEG.
		/// </summary>
		public byte[] AttachmentContent
		{
			get
			{
				using (MemoryStream ms = new MemoryStream())
				{
					CombineImageAndInk combine = new CombineImageAndInk();
					using (Image result = combine.Combine(attachment, PrmApplication.XDPI))
					{
						result.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
						byte[] buff = ms.GetBuffer();
						return buff;
					}
				}
			}
		}
	}

	/// <summary>
	/// The RTF content is decoded as ASCII, and a RichTextBox converts it to plain text, which
	/// becomes the report text through Notes. Any failure there returns null. AttachmentContent is
	/// null because the report receives everything through Notes.
	/// </summary>
	public class PrintAttachment_RTF : IAttachmentPrinter
	{
		protected Attachment attachment;

		public PrintAttachment_RTF(Attachment attachment)
		{
			this.attachment = attachment;
		}

		public Guid ReportUid
		{
			get { return SystemGuid.ReportPrintAttachmentText; }
		}

		public string Notes
		{
			get
			{
				string txt;
				using (MemoryStream ms = new MemoryStream(attachment.RawAttachment.AttachmentContent))
				{
					using (RichTextBox r = new RichTextBox())
					{
						try
						{
							r.Rtf = Encoding.ASCII.GetString(ms.ToArray());
							txt = r.Text;

							// surround note with break string
							if ((attachment.PrintingOptions & 4) == 4)
							{
								string notes = string.Empty;

								if (attachment.AttachmentGroup != null)
								{
									notes = attachment.AttachmentGroup.Notes;
								}

								if (string.IsNullOrEmpty(notes))
								{
									notes = attachment.Notes;
								}

								if (!string.IsNullOrEmpty(notes))
								{
									txt = txt + Environment.NewLine + Environment.NewLine + notes;
								}
							}
							// When bit 4 is set and notes exist, they follow the document text
							// after one blank line.
							return txt;
						}
						catch
						{
							return null;
						}
					}
				}
			}
		}

		public byte[] AttachmentContent
		{
			get { return null; }
		}
	}

	/// <summary>
	/// Reads the plain text content and serves it as the report text through Notes, appending the
	/// notes after a blank line when bit 4 of PrintingOptions is set. AttachmentContent is null.
	/// </summary>
	public class PrintAttachment_Text : IAttachmentPrinter
	{
		protected Attachment attachment;

		public PrintAttachment_Text(Attachment attachment)
		{
			this.attachment = attachment;
		}

		public Guid ReportUid
		{
			get { return SystemGuid.ReportPrintAttachmentText; }
		}

		public string Notes
		{
			get
			{
				string txt;
				using (MemoryStream ms = new MemoryStream(attachment.RawAttachment.AttachmentContent))
				{
					// Content is read using its byte order mark, or as UTF-8 when it has none.
					txt = new StreamReader(ms, Encoding.UTF8, true).ReadToEnd();

					// surround note with break string
					if ((attachment.PrintingOptions & 4) == 4)
					{
						string notes = string.Empty;

						if (attachment.AttachmentGroup != null)
						{
							notes = attachment.AttachmentGroup.Notes;
						}

						if (string.IsNullOrEmpty(notes))
						{
							notes = attachment.Notes;
						}

						if (!string.IsNullOrEmpty(notes))
						{
							txt = txt + Environment.NewLine + Environment.NewLine + notes;
						}
					}

					return txt;
				}
			}
		}

		public byte[] AttachmentContent
		{
			get { return null; }
		}
	}

	/// <summary>
	/// Carries a structured data dictionary and a related attachment group uid, both exposed as
	/// read-only properties. The dictionary reference is stored as passed in.
	/// </summary>
	public class StructuredDataEventArgs : EventArgs
	{
		protected Dictionary<string, object> structuredData;
		protected Guid relAttachmentGroupUid;

		public StructuredDataEventArgs(Dictionary<string,object> structuredData, Guid relAttachmentGroupUid)
		{
			this.structuredData = structuredData;
			this.relAttachmentGroupUid = relAttachmentGroupUid;
		}

		public Dictionary<string, object> StructuredData
		{
			get { return structuredData; }
		}

		public Guid RelAttachmentGroupUid
		{
			get { return relAttachmentGroupUid; }
		}
	}


}
