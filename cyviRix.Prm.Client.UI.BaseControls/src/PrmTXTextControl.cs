/*
 * Wraps the TXTextControl editor in a Windows Forms control and exposes it through three project
 * interfaces, adding required-field colouring and validation and its own paste and context-menu
 * handling. The explicit interface members only forward to the inherited editor members. Paste
 * requests from the rebuilt context menu and from the intercepted window message go to Paste or
 * PasteTextOnly, which inspect the clipboard formats in a fixed order and pick one editor paste
 * format. The TextOnly and MaxTextLength settings are read by the paste, key-press and
 * context-menu code at each event. Each instance registers with a static ResourceTracker when
 * constructed and is removed from it in Dispose, which also disposes menu items that the
 * context-menu handler creates lazily.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Linq;


using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;

using AppService.Core;

using System.Reflection;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Most interface members are implemented explicitly, so callers reach them only through an
	/// interface reference, and each one forwards to the inherited member of the same name.
	/// </summary>
	public class PrmTXTextControl : TXTextControl.TextControl, IPrmTextControl, IWindowsFormsControl, IRequired, global::FrameworkBO.FormattingTemplates.ITextControl
	{
		/// <summary>
		/// Static, so one tracker serves every instance: the constructor adds each control, Label
		/// renames its entry, and Dispose removes it.
		/// </summary>
		private static ResourceTracker<PrmTXTextControl> resourceTracker = new ResourceTracker<PrmTXTextControl>("PrmTXTextControl", true);

		#region "IPrmTextControl"

		/// <summary>
		/// Adding or removing a handler through the interface does so on the inherited event, so
		/// subscribing through IPrmTextControl is the same as subscribing directly.
		/// </summary>
		event EventHandler IPrmTextControl.Changed
		{
			add { this.Changed += value; }
			remove { this.Changed -= value; }
		}
		event TXTextControl.DocumentLinkEventHandler IPrmTextControl.DocumentLinkClicked
		{
			add { this.DocumentLinkClicked += value; }
			remove { this.DocumentLinkClicked -= value; }
		}
		event TXTextControl.TextFieldEventHandler IPrmTextControl.TextFieldClicked
		{
			add { this.TextFieldClicked += value; }
			remove { this.TextFieldClicked -= value; }
		}

		TXTextControl.ButtonBar IPrmTextControl.ButtonBar
		{
			get { return this.ButtonBar; }
			set { this.ButtonBar = value; }
		}
		TXTextControl.EditMode IPrmTextControl.EditMode
		{
			get { return this.EditMode; }
			set { this.EditMode = value; }
		}
		TXTextControl.HeaderFooterActivationStyle IPrmTextControl.HeaderFooterActivationStyle
		{
			get { return this.HeaderFooterActivationStyle; }
			set { this.HeaderFooterActivationStyle = value; }
		}
		bool IPrmTextControl.HideSelection
		{
			get { return this.HideSelection; }
			set { this.HideSelection = value; }
		}
		bool IPrmTextControl.IsSpellCheckingEnabled
		{
			get { return this.IsSpellCheckingEnabled; }
			set { this.IsSpellCheckingEnabled = value; }
		}
		TXTextControl.RulerBar IPrmTextControl.RulerBar
		{
			get { return this.RulerBar; }
			set { this.RulerBar = value; }
		}
		ScrollBars IPrmTextControl.ScrollBars
		{
			get { return this.ScrollBars; }
			set { this.ScrollBars = value; }
		}
		Point IPrmTextControl.ScrollLocation
		{
			get { return this.ScrollLocation; }
			set { this.ScrollLocation = value; }
		}
		Size IPrmTextControl.Size
		{
			get { return this.Size; }
			set { this.Size = value; }
		}
		System.ComponentModel.Component IPrmTextControl.SpellChecker
		{
			get { return this.SpellChecker; }
			set { this.SpellChecker = value; }
		}
		bool IPrmTextControl.TextFrameMarkerLines
		{
			get { return this.TextFrameMarkerLines; }
			set { this.TextFrameMarkerLines = value; }
		}
		TXTextControl.TextFrameCollection IPrmTextControl.TextFrames
		{
			get { return this.TextFrames; }
		}
		int IPrmTextControl.ZoomFactor
		{
			get { return this.ZoomFactor; }
			set { this.ZoomFactor = value; }
		}
		bool IPrmTextControl.AllowUndo
		{
			get { return this.AllowUndo; }
			set { this.AllowUndo = value; }
		}

		void IPrmTextControl.Copy()
		{
			this.Copy();
		}
		void IPrmTextControl.Cut()
		{
			this.Cut();
		}
		void IPrmTextControl.Find()
		{
			this.Find();
		}
		/// <summary>
		/// Passes the inherited search result through unchanged.
		/// </summary>
		int IPrmTextControl.Find(string text)
		{
			return this.Find(text);
		}
		DialogResult IPrmTextControl.FontDialog()
		{
			return this.FontDialog();
		}
		DialogResult IPrmTextControl.FormattingStylesDialog()
		{
			return this.FormattingStylesDialog();
		}
		DialogResult IPrmTextControl.ImageAttributesDialog()
		{
			return this.ImageAttributesDialog();
		}
		DialogResult IPrmTextControl.ListFormatDialog()
		{
			return this.ListFormatDialog();
		}
		/// <summary>
		/// Forwards to the parameterless inherited Load, which does not go through the byte-array
		/// overloads below, so LoadedStreamType is left as it was.
		/// </summary>
		DialogResult IPrmTextControl.Load()
		{
			return this.Load();
		}
		DialogResult IPrmTextControl.ParagraphFormatDialog()
		{
			return this.ParagraphFormatDialog();
		}
		void IPrmTextControl.Print(string docName)
		{
			this.Print(docName);
		}
		void IPrmTextControl.Print(PrintDocument printDocument)
		{
			this.Print(printDocument);
		}
		void IPrmTextControl.Redo()
		{
			this.Redo();
		}
		void IPrmTextControl.Replace()
		{
			this.Replace();
		}
		void IPrmTextControl.ResetContents()
		{
			this.ResetContents();
		}
		DialogResult IPrmTextControl.Save()
		{
			return this.Save();
		}
		DialogResult IPrmTextControl.Save(TXTextControl.StreamType streamType)
		{
			return this.Save(streamType);
		}
		void IPrmTextControl.Save(String path, TXTextControl.StreamType streamType)
		{
			this.Save(path, streamType);
		}
		DialogResult IPrmTextControl.SectionFormatDialog(int activeTab)
		{
			return this.SectionFormatDialog(activeTab);
		}
		void IPrmTextControl.SelectAll()
		{
			this.SelectAll();
		}
		DialogResult IPrmTextControl.TabDialog()
		{
			return this.TabDialog();
		}
		DialogResult IPrmTextControl.TableFormatDialog()
		{
			return this.TableFormatDialog();
		}
		DialogResult IPrmTextControl.TextFrameAttributesDialog()
		{
			return this.TextFrameAttributesDialog();
		}
		void IPrmTextControl.Undo()
		{
			this.Undo();
		}

		#endregion

		#region IWindowsFormsControl

		/// <summary>
		/// These events attach to the ordinary Control events, so handlers added here fire for the
		/// same focus and key activity.
		/// </summary>
		event EventHandler cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Enter
		{
			add { Enter += value; }
			remove { Enter -= value; }
		}
		event KeyPressEventHandler cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.KeyPress
		{
			add { KeyPress += value; }
			remove { KeyPress -= value; }
		}
		event KeyEventHandler cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.KeyDown
		{
			add { KeyDown += value; }
			remove { KeyDown -= value; }
		}
		event EventHandler cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Leave
		{
			add { Leave += value; }
			remove { Leave -= value; }
		}
		bool cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Enabled
		{
			get { return this.Enabled; }
			set { this.Enabled = value; }
		}
		int cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Height
		{
			get { return this.Height; }
			set { this.Height = value; }
		}
		int cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Left
		{
			get { return this.Left; }
			set { this.Left = value; }
		}
		Point cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Location
		{
			get { return this.Location; }
			set { this.Location = value; }
		}
		Padding cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Margin
		{
			get { return this.Margin; }
			set { this.Margin = value; }
		}
		string cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Name
		{
			get { return this.Name; }
			set { this.Name = value; }
		}
		Control cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Parent
		{
			get { return this.Parent; }
			set { this.Parent = value; }
		}
		System.Drawing.Size cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Size
		{
			get { return this.Size; }
			set { this.Size = value; }
		}
		int cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.TabIndex
		{
			get { return this.TabIndex; }
			set { this.TabIndex = value; }
		}
		bool cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.TabStop
		{
			get { return this.TabStop; }
			set { this.TabStop = value; }
		}
		int cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Top
		{
			get { return this.Top; }
			set { this.Top = value; }
		}
		int cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Width
		{
			get { return this.Width; }
			set { this.Width = value; }
		}

		void cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.BringToFront()
		{
			this.BringToFront();
		}
		void cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.CreateControl()
		{
			this.CreateControl();
		}
		Graphics cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.CreateGraphics()
		{
			return this.CreateGraphics();
		}
		bool cyviRix.Prm.Client.Interfaces.IWindowsFormsControl.Focus()
		{
			return this.Focus();
		}

		#endregion

		private bool _readOnly;
		private bool _required;
		/// <summary>
		/// Starts as an empty string, so ValidateRequiredInContainer can call Replace on a label
		/// that was never set.
		/// </summary>
		private string _label = string.Empty;

		/// <summary>
		/// Registers with the tracker first, then calls CreateControl, which runs the
		/// OnCreateControl override that sets ViewMode; the subscription at the end is the only
		/// place the context-menu handler is attached.
		/// </summary>
		public PrmTXTextControl()
		{
			// Passing true captures file and line information, so the tracker entry records where
			// this control was constructed.
			resourceTracker.AddResource(this.GetType().Name, new System.Diagnostics.StackTrace(true).ToString(), this);
			this.CreateControl();
			BorderStyle = TXTextControl.BorderStyle.FixedSingle;
			this.TextContextMenuOpening += new TXTextControl.TextContextMenuEventHandler(PrmTXTextControl_TextContextMenuOpening);
		}

		#region FrameworkBO.FormattingTemplates.ITextControl

		public global::FrameworkBO.FormattingTemplates.ITextControl Clone()
		{
			PrmTXTextControl control = new PrmTXTextControl();

			return control;
		}
		/// <summary>
		/// Null until one of the two byte-array Load overloads below runs, then holds the stream
		/// type of the most recent such load; loads through other overloads, including the
		/// interface string Load, leave it unchanged.
		/// </summary>
		public TXTextControl.BinaryStreamType? LoadedStreamType { get; private set; }
		/// <summary>
		/// This method hides the inherited overload instead of overriding it, so a call made
		/// through a TXTextControl.TextControl reference binds to the base method and records
		/// nothing.
		/// </summary>
		public new void Load(byte[] binaryData, TXTextControl.BinaryStreamType binaryStreamType, TXTextControl.LoadSettings loadSettings)
		{
			// Set before the base load runs, so the type is recorded even if that load throws.
			LoadedStreamType = binaryStreamType;
			base.Load(binaryData, binaryStreamType, loadSettings);
		}
		public new void Load(byte[] binaryData, TXTextControl.BinaryStreamType binaryStreamType)
		{
			LoadedStreamType = binaryStreamType;
			base.Load(binaryData, binaryStreamType);
		}

		TXTextControl.InputPosition global::FrameworkBO.FormattingTemplates.ITextControl.InputPosition
		{
			get { return this.InputPosition; }
			set { this.InputPosition = value; }
		}
		TXTextControl.MeasuringUnit global::FrameworkBO.FormattingTemplates.ITextControl.PageUnit
		{
			get { return this.PageUnit; }
			set { this.PageUnit = value; }
		}
		TXTextControl.PageSize global::FrameworkBO.FormattingTemplates.ITextControl.PageSize
		{
			get { return this.PageSize; }
			set { this.PageSize = value; }
		}
		TXTextControl.PageMargins global::FrameworkBO.FormattingTemplates.ITextControl.PageMargins
		{
			get { return this.PageMargins; }
			set { this.PageMargins = value; }
		}
		object global::FrameworkBO.FormattingTemplates.ITextControl.Tag
		{
			get { return this.Tag; }
			set { this.Tag = value; }
		}
		Size global::FrameworkBO.FormattingTemplates.ITextControl.Size
		{
			get { return this.Size; }
			set { this.Size = value; }
		}
		TXTextControl.ViewMode global::FrameworkBO.FormattingTemplates.ITextControl.ViewMode
		{
			get { return this.ViewMode; }
			set { this.ViewMode = value; }
		}
		bool global::FrameworkBO.FormattingTemplates.ITextControl.Visible
		{
			get { return this.Visible; }
			set { this.Visible = value; }
		}
		TXTextControl.HeaderFooterCollection global::FrameworkBO.FormattingTemplates.ITextControl.HeadersAndFooters
		{
			get { return this.HeadersAndFooters; }
		}
		int global::FrameworkBO.FormattingTemplates.ITextControl.Pages
		{
			get { return this.Pages; }
		}
		TXTextControl.SectionCollection global::FrameworkBO.FormattingTemplates.ITextControl.Sections
		{
			get { return this.Sections; }
		}
		void global::FrameworkBO.FormattingTemplates.ITextControl.Clear()
		{
			this.Clear();
		}
		TXTextControl.PageCollection global::FrameworkBO.FormattingTemplates.ITextControl.GetPages()
		{
			return this.GetPages();
		}
		void global::FrameworkBO.FormattingTemplates.ITextControl.Select(int start, int length)
		{
			this.Select(start, length);
		}
		void global::FrameworkBO.FormattingTemplates.ITextControl.Append(string stringData, TXTextControl.StringStreamType stringStreamType, TXTextControl.AppendSettings appendSettings)
		{
			this.Append(stringData, stringStreamType, appendSettings);
		}
		void global::FrameworkBO.FormattingTemplates.ITextControl.Append(byte[] byteData, TXTextControl.BinaryStreamType binaryStreamType, TXTextControl.AppendSettings appendSettings)
		{
			this.Append(byteData, binaryStreamType, appendSettings);
		}
		void global::FrameworkBO.FormattingTemplates.ITextControl.Save(out string stringData, TXTextControl.StringStreamType stringStreamType)
		{
			this.Save(out stringData, stringStreamType);
		}
		void global::FrameworkBO.FormattingTemplates.ITextControl.Save(out byte[] binaryData, TXTextControl.BinaryStreamType binaryStreamType)
		{
			this.Save(out binaryData, binaryStreamType);
		}
		void global::FrameworkBO.FormattingTemplates.ITextControl.Paste(TXTextControl.ClipboardFormat format)
		{
			this.Paste(format);
		}
		/// <summary>
		/// Goes to the inherited string overload, which does not touch LoadedStreamType.
		/// </summary>
		void global::FrameworkBO.FormattingTemplates.ITextControl.Load(string stringData, TXTextControl.StringStreamType stringStreamType)
		{
			this.Load(stringData, stringStreamType);
		}
		void global::FrameworkBO.FormattingTemplates.ITextControl.Save(out byte[] binaryData, TXTextControl.BinaryStreamType binaryStreamType, TXTextControl.SaveSettings saveSettings)
		{
			this.Save(out binaryData, binaryStreamType, saveSettings);
		}

		#endregion

		public static ResourceTracker<PrmTXTextControl> ResourceTracker
		{
			get { return resourceTracker; }
		}

		/// <summary>
		/// The value is only stored here and does not change EditMode. OnSetRequired reads it
		/// through this virtual property, but changing it does not re-run OnSetRequired, so the
		/// colours update only at the next Required assignment.
		/// </summary>
		public virtual bool ReadOnly
		{
			get { return _readOnly; }
			set { _readOnly = value; }
		}
		/// <summary>
		/// Every assignment reapplies the colours through OnSetRequired, even when the value has
		/// not changed.
		/// </summary>
		public bool Required
		{
			get { return _required; }
			set
			{
				_required = value;
				OnSetRequired();
			}
		}
		/// <summary>
		/// Also renames the tracker entry to type name, parent name when there is a parent, and
		/// label, for example "PrmTXTextControl - detailPanel - Notes". If the label is set before
		/// the control is parented, the parent name is left out.
		/// </summary>
		public string Label
		{
			get { return _label; }
			set
			{
				_label = value;
				if(this.Parent != null)
				{
					ResourceTracker.SetClassName(this.GetType().Name + " - " + this.Parent.Name + " - " + value, this);
				}
				else
				{
					ResourceTracker.SetClassName(this.GetType().Name + " - " + value, this);
				}
			}
		}

		/// <summary>
		/// A constant false for this Windows Forms control.
		/// </summary>
		public bool IsServerTextControl
		{
			get { return false; }
		}
		/// <summary>
		/// True only for ReadWrite; any other edit mode gives false.
		/// </summary>
		public bool IsEditMode
		{
			get { return EditMode == TXTextControl.EditMode.ReadWrite; }
		}
		/// <summary>
		/// Fails only when Text is exactly empty, Required is set and the control is enabled. In
		/// that case it shows a message naming the label with ampersands removed (so "Na&amp;me"
		/// reads "Name"), moves focus here with Select and returns false. Text made only of spaces
		/// is not empty and passes, and a disabled or optional control passes too.
		/// </summary>
		public bool ValidateRequiredInContainer(Control container)
		{
			if((Text == "") && _required && this.Enabled)
			{
				string label = Label.Replace("&", "");
				MessageBox.Show("You must enter a value into the " + label + " field.", "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.Select();
				return false;
			}
			return true;
		}
		public virtual bool ValidateRequired()
		{
			return ValidateRequiredInContainer(null);
		}
		/// <summary>
		/// Picks one editor paste format from the clipboard. Nothing happens when CanPaste is
		/// false, and TextOnly mode hands over to PasteTextOnly with its length check. Two steps
		/// may act on the clipboard first: HTML mentioning "cyvirix" is pasted as text at once and
		/// the method ends, and RTF is either rewritten or, if empty, replaced by its plain text.
		/// The main chain then tries image, RTF, HTML and text in that order and pastes only the
		/// first one present.
		/// </summary>
		public void Paste()
		{
			if (!this.CanPaste)
			{
				return;
			}

			if (_textOnly)
			{
				PasteTextOnly();
				return;
			}

			if (Clipboard.ContainsText(TextDataFormat.Html))
			{
				string clipboardHtml = Clipboard.GetText(TextDataFormat.Html);

				// The HTML is lowercased before the check, so the match ignores letter case, and
				// no later format is tried after this paste.
				if ( clipboardHtml.Length > 0 && clipboardHtml.ToLower().Contains("cyvirix") )
				{
					this.Paste(TXTextControl.ClipboardFormat.Text);
					return;
				}
			}
			if (Clipboard.ContainsText(TextDataFormat.Rtf))
			{
				string clipboardRtf = Clipboard.GetText(TextDataFormat.Rtf);
				// RTF containing "\txfielddef" in any letter case is loaded into a temporary
				// RichTextBox, and that box's Text and re-serialised Rtf replace the whole
				// clipboard, so the RTF paste below reads the rewritten RTF. Any other formats,
				// such as HTML or an image, are no longer on the clipboard afterwards.
				if (clipboardRtf.Length > 0 && clipboardRtf.ToLower().Contains("\\txfielddef"))
				{
					using (RichTextBox richTextBox = new RichTextBox())
					{
						richTextBox.Rtf = clipboardRtf;

						DataObject dataObject = new DataObject();
						dataObject.SetText(richTextBox.Text, TextDataFormat.Text);
						dataObject.SetText(richTextBox.Rtf, TextDataFormat.Rtf);
						// Passing true keeps the data on the clipboard after the RichTextBox is
						// disposed; the call retries up to 5 times, 100 milliseconds apart, if the
						// clipboard is busy.
						Clipboard.SetDataObject(dataObject, true, 5, 100);
					}
				}
				else if (clipboardRtf.Length == 0)
				{
					// When the RTF format is present but empty, the clipboard is cleared and only
					// its plain text is put back, so the chain below falls through to the text
					// paste. If there was no text either, the clipboard stays empty and nothing is
					// pasted.
					string text = Clipboard.GetText(TextDataFormat.Text);
					Clipboard.Clear();
					if (text.Length > 0)
					{
						Clipboard.SetText(text, TextDataFormat.Text);
					}
				}
			}

			// Because the image is tested first, an image wins over any text formats present at
			// the same time.
			if (Clipboard.ContainsImage())
			{
				try
				{
					this.Paste(TXTextControl.ClipboardFormat.Image);
				}
				catch (System.Exception ex)
				{
					// Exceptions whose message contains this code are reported in a message box
					// and go no further; any other exception is rethrown to the caller.
					if (ex.Message.Contains("01-1604"))
					{
						MessageBox.Show("Unable to copy Image data\r\n" + ex.Message, "Error in Copy Paste", MessageBoxButtons.OK);
					}
					else
					{
						throw ex;
					}
				}
			}
			else if (Clipboard.ContainsText(TextDataFormat.Rtf))
			{
				try
				{
					this.Paste(TXTextControl.ClipboardFormat.Rtf);
				}
				catch (System.Exception ex)
				{
					if (ex.Message.Contains("01-1604"))
					{
						MessageBox.Show("Unable to copy RTF data\r\n" + ex.Message, "Error in Copy Paste", MessageBoxButtons.OK);

						// Unlike the image branch, this branch also sends the failing clipboard
						// content of the format being pasted along with the exception report.
						string clipboardText = Clipboard.GetText(TextDataFormat.Rtf);
						ExceptionUI.ReportException(ex, null, clipboardText, ErrorReportBase.Origins.Client);
					}
					else
					{
						throw ex;
					}
				}
			}
			else if (Clipboard.ContainsText(TextDataFormat.Html))
			{
				try
				{
					this.Paste(TXTextControl.ClipboardFormat.Html);
				}
				catch (System.Exception ex)
				{
					if (ex.Message.Contains("01-1604"))
					{
						MessageBox.Show("Unable to copy HTML data\r\n" + ex.Message, "Error in Copy Paste", MessageBoxButtons.OK);

						string clipboardText = Clipboard.GetText(TextDataFormat.Html);
						ExceptionUI.ReportException(ex, null, clipboardText, ErrorReportBase.Origins.Client);
					}
					else
					{
						throw ex;
					}
				}
			}
			else if (Clipboard.ContainsText(TextDataFormat.UnicodeText) || Clipboard.ContainsText(TextDataFormat.Text))
			{
				try
				{
					this.Paste(TXTextControl.ClipboardFormat.Text);
				}
				catch (System.Exception ex)
				{
					if (ex.Message.Contains("01-1604"))
					{
						MessageBox.Show("Unable to copy Plain Text data\r\n" + ex.Message, "Error in Copy Paste", MessageBoxButtons.OK);

						string clipboardText = Clipboard.GetText(TextDataFormat.Text);
						ExceptionUI.ReportException(ex, null, clipboardText, ErrorReportBase.Origins.Client);
					}
					else
					{
						throw ex;
					}
				}
			}
		}

		/// <summary>
		/// Runs when the control is created, including through the constructor's CreateControl
		/// call, and combines the PageMode and NoImages flags into ViewMode, replacing any ViewMode
		/// set before creation.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			this.ViewMode = TXTextControl.ViewMode.PageMode | TXTextControl.ViewMode.NoImages;
		}
		/// <summary>
		/// Releases the lazily created Copy and "Paste text only" items and clears their fields
		/// before base disposal, whatever the disposing flag says. After the base runs, the tracker
		/// entry is removed and the user-preference event list is searched for context menus tied
		/// to this control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (copyTextOnly != null)
			{
				// The handler is removed using a new delegate instance; delegates compare equal by
				// target and method, so this removes the handler attached when the item was
				// created.
				copyTextOnly.Click -= new EventHandler(copyTextOnly_Click);
				copyTextOnly.Dispose();
				copyTextOnly = null;
			}
			if (pasteTextOnly != null)
			{
				pasteTextOnly.Click -= new EventHandler(pasteTextOnly_Click);
				pasteTextOnly.Dispose();
				pasteTextOnly = null;
			}
			
			base.Dispose(disposing);

			resourceTracker.DisposeResource(this);

			// The walk reads private framework fields by name, so any exception it throws is
			// swallowed to let disposal finish.
			try
			{
				this.UnsubscribeToUserPreferenceChangeEvents();
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Reads the private static handler table of Microsoft.Win32.SystemEvents by field name and
		/// looks up the list stored under the user-preference-changed key. At each lookup it
		/// returns quietly if a field or an entry is missing. It removes no handler directly: it
		/// disposes each ContextMenuStrip in that list whose click handler is tied to this control.
		/// </summary>
		protected void UnsubscribeToUserPreferenceChangeEvents()
		{
			FieldInfo handlerInfo = typeof(Microsoft.Win32.SystemEvents).GetField("_handlers", BindingFlags.NonPublic | BindingFlags.Static);
			if (handlerInfo == null)
			{
				return;
			}
			object handlerValue = handlerInfo.GetValue(null);
			FieldInfo eventInfo = typeof(Microsoft.Win32.SystemEvents).GetField("OnUserPreferenceChangedEvent", BindingFlags.NonPublic | BindingFlags.Static);
			if (eventInfo == null)
			{
				return;
			}
			object eventData = eventInfo.GetValue(null);
			if (eventData == null)
			{
				return;
			}
			// The table is keyed by the event's static key object, and each entry in the list
			// wraps one handler in a private "_delegate" field read below.
			IList eventList = (IList)((IDictionary)handlerValue)[eventData];

			if (eventList == null)
			{
				return;
			}

			for (int i = 0; i < eventList.Count; i++)
			{
				// If an entry has no "_delegate" field, GetField returns null and the call throws,
				// which ends the walk; Dispose catches that exception.
				Delegate del = (Delegate)eventList[i].GetType().GetField("_delegate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(eventList[i]);
				if (del != null)
				{
					// Only handlers whose target is a ContextMenuStrip with at least one item are
					// examined.
					ContextMenuStrip contextMenu = del.Target as ContextMenuStrip;
					if (contextMenu != null && contextMenu.Items.Count > 0)
					{
						// The first item's Click handler is tried first, then the menu's
						// ItemClicked handler; the target of the handler found shows which text
						// control the menu belongs to.
						Delegate itemClick = TypeLib.GetEventHandler(contextMenu.Items[0], "Click");
						if (itemClick == null)
						{
							itemClick = TypeLib.GetEventHandler(contextMenu, "ItemClicked");
						}
						if (itemClick != null)
						{
							// When the target is the editor's event args object, its third private
							// instance field (index 2) is read as the owning control, and at least
							// four such fields are required.
							TXTextControl.TextContextMenuEventArgs args = itemClick.Target as TXTextControl.TextContextMenuEventArgs;
							if (args != null)
							{
								FieldInfo[] args_Fields = typeof(TXTextControl.TextContextMenuEventArgs).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
								if (args_Fields.Length > 3)
								{
									TXTextControl.TextControl textControl = args_Fields[2].GetValue(args) as TXTextControl.TextControl;
									// Reference equality with this instance decides whether the
									// menu is disposed.
									if (textControl == this)
									{
										contextMenu.Dispose();
									}
								}
							}
							else
							{
								// For any other target, its first private instance field is read
								// as the control, and at least two fields are required.
								FieldInfo[] fieldControl = itemClick.Target.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
								if (fieldControl.Length > 1)
								{
									TXTextControl.TextControl textControl = fieldControl[0].GetValue(itemClick.Target) as TXTextControl.TextControl;
									if (textControl == this)
									{
										contextMenu.Dispose();
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Read-only or disabled controls always get the default window colours whatever Required
		/// says; otherwise required controls take the colours from CurrentUser and optional ones
		/// the defaults. Invalidate(true) repaints the control and its children.
		/// </summary>
		protected void OnSetRequired()
		{
			if (ReadOnly || !this.Enabled)
			{
				this.BackColor = System.Drawing.SystemColors.Window;
				this.ForeColor = System.Drawing.SystemColors.WindowText;
			}
			else
			{
				this.BackColor = (_required) ? CurrentUser.RequiredFieldBackColorStatic : System.Drawing.SystemColors.Window;
				this.ForeColor = (_required) ? CurrentUser.RequiredFieldForeColorStatic : System.Drawing.SystemColors.WindowText;
			}
			Invalidate(true);
		}
		/// <summary>
		/// The message number checked here is answered by the custom Paste, with Result set to 1
		/// and no base processing, so the editor's own handling of that message never runs. Every
		/// other message goes to the base; exceptions from it are swallowed, and only those whose
		/// text contains neither listed phrase are shown without blocking, wrapped with a prefix.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message message)
		{
			if (message.Msg == 0x0302)
			{
				Paste();
				message.Result = new IntPtr(1);
				return;
			}
			try
			{
				base.WndProc(ref message);
			}
			catch (System.Exception ex)
			{
				string message2 = "WndProc PrmTXTextControl exception: " + ex.Message;
				if (!ex.Message.Contains("Object reference not set to an instance of an object.") &&
					!ex.Message.Contains("An unexpected error has occurred."))
				{
					ExceptionUI.DisplayModelessException(new System.Exception(message2, ex));
				}
			}
		}

		/// <summary>
		/// Always returns true once CreateControl has been called.
		/// </summary>
		public bool Create()
		{
			CreateControl();
			return true;
		}

		/// <summary>
		/// Rewrites the editor's context menu each time it opens, but only when
		/// IsGeneralContextMenu recognises it. In TextOnly mode the menu is emptied and rebuilt
		/// with just Copy and "Paste text only". Otherwise the built-in Copy item is swapped in
		/// place for the custom one, and in the Paste drop-down the "Formatted Text" and
		/// "Unformatted Text" entries are replaced at their positions by items wired to Paste and
		/// PasteTextOnly. Items are created once and reused, and their Enabled state is recomputed
		/// at each opening.
		/// </summary>
		private void PrmTXTextControl_TextContextMenuOpening(object sender, TXTextControl.TextContextMenuEventArgs e)
		{
			if (!IsGeneralContextMenu(e.TextContextMenu)) { return; }

			if (copyTextOnly == null)
			{
				copyTextOnly = new ToolStripMenuItem("Copy", null, new EventHandler(copyTextOnly_Click));
			}
			// Follows CanCopy afresh at every opening.
			copyTextOnly.Enabled = this.CanCopy;

			if (_textOnly)
			{
				// Clearing removes every built-in item, including Cut and the formatting entries.
				e.TextContextMenu.Items.Clear();
				// Create a new plain text paste menu item instead of the default paste menu item
				if (pasteTextOnly == null)
				{
					AssociatedIcon objAssociatedIcon = new AssociatedIcon();
					pasteTextOnly = new ToolStripMenuItem("Paste text only", objAssociatedIcon.GetAssociatedIcon32("txt"), new EventHandler(pasteTextOnly_Click));
				}
				// Enabled only when the clipboard holds Unicode or ANSI text at the moment the
				// menu opens.
				pasteTextOnly.Enabled = false;
				if (Clipboard.ContainsText(TextDataFormat.UnicodeText) || Clipboard.ContainsText(TextDataFormat.Text))
				{
					pasteTextOnly.Enabled = true;
				}

				e.TextContextMenu.Items.Add(copyTextOnly);
				e.TextContextMenu.Items.Add(pasteTextOnly);
				return;
			}

			// Replace copy menu item with one that calls our custom copy menthod.
			int indexCopy = -1;
			// Matches the exact item text "Copy", so the swap depends on the wording of the menu
			// the editor builds.
			for (int i = 0; i < e.TextContextMenu.Items.Count; i++)
			{
				if (e.TextContextMenu.Items[i].Text == "Copy")
				{
					indexCopy = i;
					break;
				}
			}
			e.TextContextMenu.Items.RemoveAt(indexCopy);
			e.TextContextMenu.Items.Insert(indexCopy, copyTextOnly);

			// Replace paste menu item with one that calls our custom paste method.
			ToolStripMenuItem pasteDropDown = null;
			// The Paste entry is matched by its exact text together with IsOnDropDown.
			for (int i = 0; i < e.TextContextMenu.Items.Count; i++)
			{
				if (e.TextContextMenu.Items[i].Text == "Paste" && e.TextContextMenu.Items[i].IsOnDropDown)
				{
					pasteDropDown = (e.TextContextMenu.Items[i]) as ToolStripMenuItem;
					break;
				}
			}
			if (pasteUnformatted == null)
			{
				AssociatedIcon objAssociatedIcon = new AssociatedIcon();
				pasteUnformatted = new ToolStripMenuItem("Unformatted Text", objAssociatedIcon.GetAssociatedIcon32("txt"), new EventHandler(pasteTextOnly_Click));
			}
			pasteUnformatted.Enabled = false;
			if (Clipboard.ContainsText(TextDataFormat.UnicodeText) || Clipboard.ContainsText(TextDataFormat.Text))
			{
				pasteUnformatted.Enabled = true;
			}

			if (pasteFormatted == null)
			{
				AssociatedIcon objAssociatedIcon = new AssociatedIcon();
				// Clicking this item runs the full Paste, which still puts an image ahead of RTF
				// and HTML.
				pasteFormatted = new ToolStripMenuItem("Formatted Text", objAssociatedIcon.GetAssociatedIcon32("rtf"), new EventHandler(PrmTXTextControl_Click));
			}
			pasteFormatted.Enabled = false;
			// Enabled only by RTF or HTML, so an image alone leaves this item disabled even though
			// Paste would paste it.
			if (Clipboard.ContainsText(TextDataFormat.Rtf) || Clipboard.ContainsText(TextDataFormat.Html))
			{
				pasteFormatted.Enabled = true;
			}

			int indexFormatted = -1;
			for (int i = 0; i < pasteDropDown.DropDownItems.Count; i++)
			{
				if (pasteDropDown.DropDownItems[i].Text == "Formatted Text")
				{
					indexFormatted = i;
					break;
				}
			}
			// An entry that is not found is left in place.
			if (indexFormatted > -1)
			{
				pasteDropDown.DropDownItems.RemoveAt(indexFormatted);
				pasteDropDown.DropDownItems.Insert(indexFormatted, pasteFormatted);
			}

			int indexUnformatted = -1;
			for (int i = 0; i < pasteDropDown.DropDownItems.Count; i++)
			{
				if (pasteDropDown.DropDownItems[i].Text == "Unformatted Text")
				{
					indexUnformatted = i;
					break;
				}
			}
			if (indexUnformatted > -1)
			{
				pasteDropDown.DropDownItems.RemoveAt(indexUnformatted);
				pasteDropDown.DropDownItems.Insert(indexUnformatted, pasteUnformatted);
			}
		}

		/// <summary>
		/// Click handler of the "Formatted Text" item; runs the format-choosing Paste.
		/// </summary>
		private void PrmTXTextControl_Click(object sender, EventArgs e)
		{
			Paste();
		}

		/// <summary>
		/// Shared by the "Paste text only" and "Unformatted Text" items.
		/// </summary>
		private void pasteTextOnly_Click(object sender, EventArgs e)
		{
			PasteTextOnly();
		}

		/// <summary>
		/// The custom Copy item calls the inherited Copy directly.
		/// </summary>
		private void copyTextOnly_Click(object sender, EventArgs e)
		{
			this.Copy();
		}

		/// <summary>
		/// Pastes plain text only when the current Text length plus the clipboard text length stays
		/// within MaxTextLength. With the default of 32000, 31990 existing characters plus a
		/// 20-character paste gives 32010, so a message is shown and nothing is pasted, while a
		/// 10-character paste gives exactly 32000 and goes through. The whole document is counted,
		/// not the selection the paste would replace, and the check also runs when this method is
		/// reached from "Unformatted Text" outside TextOnly mode.
		/// </summary>
		private void PasteTextOnly()
		{
			if (Clipboard.ContainsText(TextDataFormat.UnicodeText) || Clipboard.ContainsText(TextDataFormat.Text))
			{
				// The value of the "Text" data format is read as a string; an empty or missing
				// value ends the method without pasting.
				string text = (string)Clipboard.GetData("Text");
				if (!String.IsNullOrEmpty(text))
				{
					// Test pasted text to see if it exceeds allowed max length anywhere this control is used.
					int pasteLength = text.Length;
					if (!String.IsNullOrEmpty(this.Text))
						pasteLength += this.Text.Length;

					if (pasteLength > _maxTextLength)
					{
						MessageBox.Show(this, "What you are pasting will exceed the maximum number of characters allowed.", "Cannot paste", MessageBoxButtons.OK, MessageBoxIcon.Information );
						return;
					}

					this.Paste(TXTextControl.ClipboardFormat.Text);
				}
			}
		}

		/// <summary>
		/// Read at each event, so a change takes effect at the next paste, key press or menu
		/// opening.
		/// </summary>
		[Description("Get or set OnlyPlanTextPaste. When \"true\" only allows plain text pasting.")]
		[DefaultValue(false)]
		public bool TextOnly
		{
			get { return this._textOnly; }
			set { this._textOnly = value; }
		}
		/// <summary>
		/// Compared with the length of the whole Text, not of the selection.
		/// </summary>
		[Description("Get or set MaxTextLength. This value is only tested if property \"TextOnly\" is \"true\". The default value is 32,767.")]
		[DefaultValue(32767)]
		public int MaxTextLength
		{
			get { return this._maxTextLength; }
			set { this._maxTextLength = value; }
		}
		/// <summary>
		/// In TextOnly mode, once Text has reached MaxTextLength, every character except backspace
		/// (char 8) is marked handled before the base runs, so typing stops. An empty Text is never
		/// blocked, and typing over a selection is blocked too even though it would not lengthen
		/// the text.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (_textOnly && (!String.IsNullOrEmpty(this.Text) && this.Text.Length >= _maxTextLength && e.KeyChar != 8)) // 8 = Backspace key
			{
				e.Handled = true;
			}
			base.OnKeyPress(e);
		}

		/// <summary>
		/// Recognises the editor's general menu by item text: the join yields one result for each
		/// item whose Text equals one of the eight names, and the menu counts as general only when
		/// there are exactly eight results. A menu with just "Cut", "Copy" and "Paste" gives three
		/// and is left alone. Because two items with the same name would count twice, this is a
		/// count and not a check that every name is present. A null or empty menu gives false.
		/// </summary>
		protected bool IsGeneralContextMenu(System.Windows.Forms.ContextMenuStrip generalContextMenu)
		{
			bool isGeneralContextMenu = false;
			if (generalContextMenu != null && generalContextMenu.Items.Count > 0)
			{
				List<String> generalContextMenuItemText = new List<string>() { "Cut", "Copy", "Paste", "Character...", "Paragraph...", "Bullets and Numbering...", "Styles...", "Insert" };
				isGeneralContextMenu = generalContextMenu.Items
					.OfType<ToolStripItem>()
					.Join(generalContextMenuItemText, contextItem => contextItem.Text, itemText => itemText, (contextItem, itemText) => contextItem)
					.Count() == generalContextMenuItemText.Count();
			}

			return isGeneralContextMenu;
		}

		private bool _textOnly = false;
		/// <summary>
		/// The limit used by PasteTextOnly and OnKeyPress until MaxTextLength is set.
		/// </summary>
		private int _maxTextLength = 32000;

		/// <summary>
		/// Menu items created lazily at the first matching menu opening and reused afterwards, so
		/// the same instance moves into each new menu.
		/// </summary>
		private ToolStripMenuItem pasteTextOnly;
		private ToolStripMenuItem copyTextOnly;
		private ToolStripMenuItem pasteFormatted;
		private ToolStripMenuItem pasteUnformatted;
	}
}
