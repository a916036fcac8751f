/*
 * Edits a note either as text (rich or plain) in a text control, or as ink strokes drawn over an
 * optional background image, inside a FormEdit host. The note content lives in the holdSetText
 * buffer. SetText stores the incoming value and extracts any ink from it. OnLoad pushes the buffer
 * into the text control, but only once the parent form is visible. rtf_Leave and SaveData write
 * the buffer back, and SaveData serializes ink strokes into a hidden RTF group; GetText then
 * returns the buffer or the plain text. A find control beside the editor inserts the selected
 * snippet at the caret and selects the next underscore placeholder. Macro completion is attached
 * only if MacroService is set before OnLoad runs.
 */
namespace cyviRix.Prm.Client.UI.BaseControls
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	using System.Drawing.Design;
	using System.Globalization;

	using System.Runtime.InteropServices;
	using System.Text;
	using Microsoft.Ink;
	using TXTextControl;

	using cyviRix.Prm.BusinessObject;
	using cyviRix.Prm.Client.Data;
	using cyviRix.Prm.Client.Interfaces;
	using cyviRix.Prm.Client.UtilityLibrary;
	using cyviRix.Framework.RTF;

	using Neo.Core;

	using FrameworkBO;
	using global::FrameworkBO.FormattingTemplates;


	/// <summary>
	/// Hosts the text panel and the ink panel side by side in the same splitter pane;
	/// radioNoteType_CheckedChanged shows exactly one of them.
	/// </summary>
	public class PrmRtfSpellCheckNote : PrmDOFormEditControl, cyviRix.Prm.Client.Interfaces.IControlConfiguration
	{
		/// <summary>
		/// Created in the constructor but placed in the parent form's status strip only in OnLoad.
		/// </summary>
		protected ToolBarRtf rtfToolbar;
		protected ToolStripInk inkToolstrip;
		protected ControlFind controlFind;
		protected PrmToolStripDropDownButton menuView;
		PrmToolStripStatusLabel statusCharactersRemaining;

		/// <summary>
		/// Each element is cast to IRelProviderGraphicNote when LoadGraphicNoteList builds the
		/// image list.
		/// </summary>
		protected IList graphicNotes;
		/// <summary>
		/// Background image under the ink strokes; Guid.Empty means the blank page.
		/// </summary>
		protected Guid graphicNoteUid;
		/// <summary>
		/// Receives the SelectedGuid of every non-empty find insertion; Add is unchecked, so
		/// repeated insertions add duplicates.
		/// </summary>
		protected List<Guid> userNotesUids;

		/// <summary>
		/// Key under which the selected note type and last graphic note are stored in user
		/// settings; null skips the save on form close.
		/// </summary>
		protected string noteType;
		/// <summary>
		/// Buffered note content: set by SetText, loaded into rtf in OnLoad, refreshed by
		/// rtf_Leave, SaveData and InsertInk.
		/// </summary>
		string holdSetText;
        private PrmMacroCompletionRichTextBox _prmMacroCompletionRichTextBox;
        /// <summary>
        /// True while the leave timer is armed; it stops Macro_OnLeave from restarting the timer
        /// and ListBox_DrawItem from painting.
        /// </summary>
        private bool _leaveActive;
		private System.Windows.Forms.Timer leaveTimer;

		private System.ComponentModel.IContainer components;
		protected Standard.PrmSplitContainer splitter;
		protected PrmGroupBox groupNoteType;
		protected PrmRadioButton radioNoteTypeText;
		protected PrmRadioButton radioNoteTypeInk;
		protected PrmPanel panelRtf;
		protected IPrmTextControl rtf;
		protected PrmPanel panelInk;
		protected PrmSelectListBox listGraphicNote;
		protected ControlGraphicNoteInk controlGraphicNoteInk;
		private TXTextControl.ButtonBar buttonBar;

		/// <summary>
		/// Win32 call that returns the caret position in client coordinates; SetListboxLocation
		/// uses it to place the completion list.
		/// </summary>
		[DllImport("user32")]  
		static extern int GetCaretPos(out Point p);

		protected bool useRichTextBox = true;
		protected bool bApplyUserFNCFontSize = true;
		/// <summary>
		/// Base of the characters-remaining counter. The text control's own limit stays at the
		/// 32000 from InitializeComponent until NoteMaxLength assigns both.
		/// </summary>
		protected int internalMaxLength = short.MaxValue;

		/// <summary>
		/// Builds the ink toolbar and its View menu; each menu item's Tag holds the ViewMode that
		/// menuView_Clicked and SetMenuViewChecked cast back.
		/// </summary>
		public PrmRtfSpellCheckNote()
		{
			InitializeComponent();

			userNotesUids = new List<Guid>();

			controlGraphicNoteInk.ViewMode = AttachmentBase.ViewModes.FitWidth;
			controlGraphicNoteInk.InkPicture.InkEnabled = true;
			inkToolstrip = new ToolStripInk((Microsoft.Ink.InkPicture)controlGraphicNoteInk.InkPicture);

			inkToolstrip.Dock = DockStyle.Top;
			panelInk.Controls.Add(inkToolstrip);

			menuView = new PrmToolStripDropDownButton("ddButtonMenuView");
			menuView.Text = "View";
			PrmToolStripMenuItem menuItemActualSize = new PrmToolStripMenuItem("Actual Size", new EventHandler(menuView_Clicked));
			menuItemActualSize.Tag = AttachmentBase.ViewModes.Actual;
			PrmToolStripMenuItem menuItemFitHeight = new PrmToolStripMenuItem("Fit Height", new EventHandler(menuView_Clicked));
			menuItemFitHeight.Tag = AttachmentBase.ViewModes.FitHeight;
			PrmToolStripMenuItem menuItemFitWidth = new PrmToolStripMenuItem("Fit Width", new EventHandler(menuView_Clicked));
			menuItemFitWidth.Tag = AttachmentBase.ViewModes.FitWidth;
			PrmToolStripMenuItem menuItemFit = new PrmToolStripMenuItem("Fit", new EventHandler(menuView_Clicked));
			menuItemFit.Tag = AttachmentBase.ViewModes.Fit;
			menuView.DropDownItems.AddRange(new ToolStripItem[] { menuItemActualSize, menuItemFitHeight, menuItemFitWidth, menuItemFit });
			inkToolstrip.Items.Add(menuView);

			// Both panels fill the same area; visibility decides which one is seen.
			panelRtf.Dock = DockStyle.Fill;
			panelInk.Dock = DockStyle.Fill;
			// ApplicationContext is absent in the designer, so the user's editor font is applied
			// only at run time.
			if (PrmApplication.ApplicationContext != null)
			{
				rtf.Font = PrmApplication.ApplicationContext.CurrentUser.EditorFont;
			}
			// The setter acts only when the value differs from the control's current edit mode.
			ReadOnly = false;

			statusCharactersRemaining = new PrmToolStripStatusLabel();
			statusCharactersRemaining.BorderSides = ToolStripStatusLabelBorderSides.Right;
			statusCharactersRemaining.Name = "statusVitalPoints";
			statusCharactersRemaining.Visible = true;

		}
        

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated (e);

            // BeginInvoke defers focusing the editor until the handle-creation call has returned
            // and queued messages run.
            this.BeginInvoke(new System.Windows.Forms.MethodInvoker(SetFocusOnRtfControl));
		}
		void SetFocusOnRtfControl()
		{
		    rtf.Focus();
		}


        /// <summary>
        /// The three find-table constructors differ only in how the general note type is supplied
        /// to CreateFindControl.
        /// </summary>
        public PrmRtfSpellCheckNote(ObjectContext objectContext, string findTableName)
            : this()
        {
            CreateFindControl(objectContext, findTableName, null, Guid.Empty);

		}
        public PrmRtfSpellCheckNote(ObjectContext objectContext, string findTableName, Guid generalNoteTypeUid)
            : this()
        {
            CreateFindControl(objectContext, findTableName, null, generalNoteTypeUid);
        }
        public PrmRtfSpellCheckNote(ObjectContext objectContext, string findTableName, string noteType)
            : this()
        {
            CreateFindControl(objectContext, findTableName, noteType, Guid.Empty);
        }


		/// <summary>
		/// Rebuilds the image list starting with a "(Blank Page)" item keyed Guid.Empty with a null
		/// tag. listGraphicNote_ActiveItemChanged reads a null tag as the blank page.
		/// ResumeActiveItemEvent is passed the current graphicNoteUid.
		/// </summary>
		protected void LoadGraphicNoteList()
		{
			listGraphicNote.SuspendActiveItemEvent();
			listGraphicNote.Items.Clear();
			PrmSelectListBoxItem item = new PrmSelectListBoxItem(Guid.Empty, "(Blank Page)", null);
			listGraphicNote.Items.Add(item);
			if (graphicNotes != null)
			{
				foreach (cyviRix.Prm.BusinessObject.Interfaces.IRelProviderGraphicNote relProviderGraphicNote in graphicNotes)
				{
                    item = new PrmSelectListBoxItem(relProviderGraphicNote.GraphicNoteUid, relProviderGraphicNote.GraphicNote.Name, relProviderGraphicNote.GraphicNote);
					listGraphicNote.Items.Add(item);
				}
			}

			listGraphicNote.ResumeActiveItemEvent(graphicNoteUid);

		}

		/// <summary>
		/// Checks only the item whose Tag equals the ink control's current view mode. The foreach
		/// casts every drop-down item, so only PrmToolStripMenuItem entries may be added to
		/// menuView.
		/// </summary>
		protected void SetMenuViewChecked()
		{
			foreach (PrmToolStripMenuItem btn in menuView.DropDownItems)
			{
				btn.Checked = ((AttachmentBase.ViewModes)btn.Tag == controlGraphicNoteInk.ViewMode);
			}
		}



		/// <summary>
		/// Only the first call has effect. An explicit generalNoteTypeUid wins. Otherwise a
		/// non-empty noteType looks up the user's saved PractitionerNoteType setting; for example,
		/// noteType "X" with Guid.Empty yields whatever was saved for "X" on an earlier close. A
		/// result of Guid.Empty adds no context filter.
		/// </summary>
		protected void CreateFindControl(ObjectContext objectContext, string findTableName, string noteType, Guid generalNoteTypeUid)
		{
			if (controlFind != null)
				return;

			controlFind = new ControlFind(objectContext, findTableName );
			controlFind.Dock = DockStyle.Fill;
			controlFind.Enabled = !ReadOnly;
			controlFind.ShowOKCancel = false;
			controlFind.SelectInControlFind = true;
			// Keeps the find pane at least as tall as this control's minimum height.
			controlFind.MinimumSize = new System.Drawing.Size(0, this.MinimumSize.Height);

            this.noteType = noteType;
            if (!string.IsNullOrEmpty(noteType) && generalNoteTypeUid == Guid.Empty)
            {
                generalNoteTypeUid = PrmApplication.ApplicationContext.CurrentUser.GetSetting<Guid>(cyviRix.Prm.BusinessObject.SettingType.PractitionerNoteType, noteType, Guid.Empty);
            }
            if (generalNoteTypeUid != Guid.Empty)
            {
                controlFind.ControlContext.Add("GeneralNoteTypeUid", generalNoteTypeUid, true);
            }

			controlFind.CellChanged += new ControlFind.CellChangedEventHandler(controlFind_CellChanged);

			// Type selection and note security apply only when the find implementation supports
			// IPrmRtfNoteFind.
			IPrmRtfNoteFind find = controlFind.ControlFindBase as IPrmRtfNoteFind;
			if (find != null )
			{
				find.UseGeneralNoteSecurity = true;
				find.SelectedUid = generalNoteTypeUid;
				find.SelectedItemChanged += new EventHandler(find_SelectedItemChanged);
			}
			
			splitter.Panel1.Controls.Add(controlFind);
			controlFind.BringToFront();

		}


		/// <summary>
		/// A start of -1 means the current selection start. The next "_" at or after start is
		/// selected as a single character, so typing replaces it. For example, in "BP _ / _"
		/// searched from 0, position 3 is selected. With no underscore left, the selection moves to
		/// the end of the text.
		/// </summary>
		protected virtual void SelectUnderscore(int start)
		{
			rtf.Focus();

			if (start == -1)
				start = rtf.Selection.Start;

			int startPos = rtf.Find("_", start, FindOptions.MatchCase);
			if (startPos != -1)
			{
				rtf.Selection = new TXTextControl.Selection(startPos, 1);
			}
			else
			{
				rtf.Selection = new TXTextControl.Selection(rtf.Text.Length, 1);
			}

		}

		private void rtf_RichTextBoxChanged(object sender, System.EventArgs e)
		{
			if (statusCharactersRemaining != null)
			{
				// Counter is internalMaxLength minus the current length; for example, 32767 - 100
				// shows 32667.
				statusCharactersRemaining.Text = "Characters remaining " + (internalMaxLength - rtf.Text.Length).ToString();
				this.Modified = true;
			}
			// Forwards every text change to macro completion, which returns at once when it is not
			// enabled.
			Macro_TextBoxChanged(sender, e);
		}

		/// <summary>
		/// Also called with a null sender from UseRichTextBox and SetText to bring panel visibility
		/// in line with the radio buttons.
		/// </summary>
		protected void radioNoteType_CheckedChanged(object sender, EventArgs e)
		{
			if (radioNoteTypeInk.Checked)
			{
				panelRtf.Visible = false;
				controlFind.Visible = false;
				panelInk.Visible = true;
				listGraphicNote.Visible = true;
				controlGraphicNoteInk.InkPicture.EditingMode = InkOverlayEditingMode.Ink;
			}
			else
			{
				panelRtf.Visible = true;
				controlFind.Visible = true;
				panelInk.Visible = false;
				listGraphicNote.Visible = false;
				rtf.Focus();
			}
		}
		private void listGraphicNote_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
		{
			using (new PrmCursor(this))
			{
				// A null tag is the "(Blank Page)" item; choosing the image that is already
				// current does nothing.
				ListGraphicNote graphicNote = (ListGraphicNote)e.Item.Tag;
				if ((graphicNote == null && this.graphicNoteUid == Guid.Empty) ||
					(graphicNote != null && graphicNote.GraphicNoteUid == this.graphicNoteUid))
					return;

				// Switching images erases all strokes. On "No", the previous image is reactivated
				// and reselected, and the clicked item is deselected.
				if (controlGraphicNoteInk.InkPicture.Ink.Strokes.Count > 0)
				{
					if (MessageBox.Show(this, "There is already ink strokes on top of this image, if you switch the image the ink strokes will be erased.  Do you want to continue and erase the ink?", "Ink", MessageBoxButtons.YesNo) == DialogResult.No)
					{
						listGraphicNote.SetActiveItem(graphicNoteUid);
						listGraphicNote.SetSelected(graphicNoteUid, true);
						e.Item.IsSelected = false;
						return;
					}
				}
				controlGraphicNoteInk.InkPicture.Ink.DeleteStrokes();

				if (graphicNote == null)
				{
					controlGraphicNoteInk.ImageContext = null;
					this.graphicNoteUid = Guid.Empty;
					controlGraphicNoteInk.Visible = true;
				}
				else
				{
					this.graphicNoteUid = graphicNote.GraphicNoteUid;
					controlGraphicNoteInk.ImageContext = graphicNote.AttachmentContent;
					// Each image remembers its own view mode in the user's settings.
					controlGraphicNoteInk.ViewMode = PrmApplication.ApplicationContext.CurrentUser.GetGraphicNoteViewMode(this.graphicNoteUid);
					SetMenuViewChecked();
				}
			}
		}


		private void menuView_Clicked(object sender, EventArgs e)
		{
			PrmToolStripMenuItem item = (PrmToolStripMenuItem)sender;
			controlGraphicNoteInk.ViewMode = (AttachmentBase.ViewModes)item.Tag;
			SetMenuViewChecked();
		}




		/// <summary>
		/// Inserts the selected snippet text at the caret.
		/// </summary>
		private void controlFind_CellChanged(object sender, EventArgs e)
		{
			string tag = controlFind.SelectedTag;

			if (tag == null) return;

			// The length check runs only in plain-text mode. For example, with NoteMaxLength
			// 32767, a 32760-character text and a 10-character tag give 32770, so nothing is
			// inserted.
			if (!this.useRichTextBox)
			{
				int startLen = tag.Length;
				if (!string.IsNullOrEmpty(rtf.Text))
					startLen += rtf.Text.Length;

				if (startLen > this.NoteMaxLength)
				{
					MessageBox.Show(this, "What you are inserting will exceed the maximum number of characters allowed.", "Cannot insert", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					return;
				}

			}

			// Falls back to a selection at the start when the control has none.
			if (rtf.Selection == null) rtf.Selection = new TXTextControl.Selection(0, 1);
			int selectionStart = rtf.Selection.Start;

			// Replaces any selected text. SelectUnderscore then searches from the insertion start,
			// so the first placeholder inside the inserted snippet gets selected.
			rtf.Selection.Text = tag;

			SelectUnderscore(selectionStart);
			Modified = true;
			if (controlFind.SelectedGuid != Guid.Empty)
			{
				userNotesUids.Add(controlFind.SelectedGuid);
			}


		}

		/// <summary>
		/// Also called directly from OnLoad to populate the list for the initial note type. The
		/// context filter changes only when a type is selected, but Prepopulate runs either way.
		/// </summary>
		private void find_SelectedItemChanged(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				IPrmRtfNoteFind find = sender as IPrmRtfNoteFind;

				if (find == null) return;

				if (find.SelectedUid != Guid.Empty)
				{
                    controlFind.ControlContext["GeneralNoteTypeUid"] = new ControlContextValue(find.SelectedUid, true, true);
				}

				controlFind.ControlFindBase.Prepopulate();
				if (find.SelectedUid != Guid.Empty)
				{
					controlFind.EnableButtons();
					controlFind.SetMaintenanceButtons();
				}
			}
		}

		/// <summary>
		/// An active completion list gets the key first and may consume it.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
            if (_prmMacroCompletionRichTextBox != null)
            {
                if (_prmMacroCompletionRichTextBox.ProcessDialogKeyWhenMacroCompletionActive(keyData)) return true;
            }
            switch (keyData)
			{
				case Keys.F4:
					// break, not return, so F4 still reaches base processing after the placeholder
					// jump.
					SelectUnderscore(-1);
					break;
				case Keys.Return:
					if (rtf.Selection != null)
					{
						// Return is turned into a line break typed into the selection and
						// consumed; with no selection it goes to the base handler.
						rtf.Selection.Text = "\n";
						return true;

					}

					break;
				case Keys.Control | Keys.R:
					rtf.Replace();
					return true;
				case Keys.F3:
				case Keys.Control | Keys.F:
					rtf.Find();
					return true;
			}
			return base.ProcessDialogKey (keyData);
		}

		private void controlGraphicNoteInk_StrokesChanged(object sender, EventArgs e)
		{
			Modified = true;
		}



		/// <summary>
		/// Returns without calling base.OnLoad when there is no parent form or it is hidden, so all
		/// of this runs only for a visible host.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			if (ParentForm == null ||
					!(ParentForm.Visible)) return;

			this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);

			panelRtf.Visible = true;
			base.OnLoad (e);

			if (!string.IsNullOrEmpty(holdSetText))
			{
				if (this.useRichTextBox)
				{
					// RTF that holds both a metafile picture and an InkStream marker is first
					// passed through RTF.GetRtfText before loading.
					if (holdSetText.Contains(@"{\pict\wmetafile8") && holdSetText.Contains("InkStream"))
					{
						rtf.Load(RTF.GetRtfText(holdSetText), StringStreamType.RichTextFormat);
					}
					else
					{
						rtf.Load(holdSetText, StringStreamType.RichTextFormat);
					}
				}
				else
					rtf.Load(holdSetText, StringStreamType.PlainText);
			}


			find_SelectedItemChanged(controlFind.ControlFindBase, EventArgs.Empty);

			// Index 1 places the counter after the strip's first item; the strip must already hold
			// at least one item.
			ParentForm.StatusStrip.Items.Insert(1, statusCharactersRemaining);
			this.statusCharactersRemaining.Text = "Characters remaining ";
			this.statusCharactersRemaining.Text += (internalMaxLength - rtf.Text.Length).ToString();

			// Spell checking is attached unless the user setting DisableSpellCheck is true, with
			// en-US as the selection culture.
			if (!PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("DisableSpellCheck"))
			{
				rtf.Selection.Culture = new CultureInfo("en-US");
				rtf.SpellChecker = PrmApplication.SpellChecker;
			}

            

			// Strokes loaded by SetText decide the initial mode, so SetText must run before the
			// form loads.
			if (controlGraphicNoteInk.InkPicture.Ink.Strokes.Count > 0)
			{
				radioNoteTypeInk.Checked = true;
			}
			else
			{
				radioNoteTypeText.Checked = true;
			}

			if (radioNoteTypeInk.Checked)
			{
				ParentForm.ActiveControl = controlGraphicNoteInk;
			}
			else
			{
				ParentForm.ActiveControl = (Control)rtf;
			}

			// Completion is set up only here, so MacroService must be assigned before load.
			if (MacroService != null)
			{
				EnableMacroCompletion();
			}
        }


		/// <summary>
		/// In rich mode, existing strokes cause the buffer to be rebuilt by InsertInk with the ink
		/// group; otherwise the buffer is the control's RTF. In plain mode the buffer is left as
		/// rtf_Leave last set it.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			if (this.useRichTextBox)
			{
				if (controlGraphicNoteInk.InkPicture.Ink.Strokes.Count > 0)
				{
					InsertInk(controlGraphicNoteInk.InkPicture, this.graphicNoteUid);
				}
				else
				{
					rtf.Save(out holdSetText, StringStreamType.RichTextFormat);
				}
			}

			return base.SaveData (bBypassRequiredCheck);
		}
		/// <summary>
		/// Remembers the chosen note type for noteType, but only when noteType is non-empty and a
		/// type is selected.
		/// </summary>
		private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (noteType == null)
				return;

			IPrmRtfNoteFind find = controlFind.ControlFindBase as IPrmRtfNoteFind;
			if (find == null || find.SelectedUid == Guid.Empty)
				return;

			if (!string.IsNullOrEmpty(noteType))
			{
                PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.PractitionerNoteType, noteType, find.SelectedUid, false);
			}
		}

        /// <summary>
        /// Both ReadOnly and ReadAndSelect read as read-only. Setting true uses ReadAndSelect, so
        /// text stays selectable. A change also locks the image list, find control and ink, and the
        /// parent form.
        /// </summary>
        [Category(" Dralano"), DefaultValue(false)]
		public bool ReadOnly
		{
			get { return rtf.EditMode == EditMode.ReadOnly || rtf.EditMode == EditMode.ReadAndSelect; }
			set
			{
				if ((rtf.EditMode == EditMode.ReadOnly || rtf.EditMode == EditMode.ReadAndSelect) != value)
				{
					rtf.EditMode = (value) ? EditMode.ReadAndSelect : EditMode.Edit;
					listGraphicNote.Enabled = !value;
					if (controlFind != null)
						controlFind.Enabled = !value;
					controlGraphicNoteInk.InkPicture.InkEnabled = !value;
					if (ParentFormEdit != null)
					{
						ParentFormEdit.IsReadOnly = value;
					}
				}
			}
		}
        /// <summary>
        /// Setting false makes the control text-only and hides the button bar and note-type group.
        /// It also forces the Text radio and re-syncs the panels. ViewNote assigns the field
        /// directly, so none of these UI changes happen there.
        /// </summary>
        [Category(" Dralano"), DefaultValue(true)]
        public bool UseRichTextBox
		{
			get { return useRichTextBox; }
			set
			{
				if (useRichTextBox != value)
				{
					rtf.TextOnly = !value;
					buttonBar.Visible = value;
					useRichTextBox = value;
					radioNoteTypeInk.Enabled = value;
					groupNoteType.Visible = value;
					if (!value)
					{
						radioNoteTypeText.Checked = true;
					}
					this.radioNoteType_CheckedChanged(null, EventArgs.Empty);
				}
			}
		}
        [Category(" Dralano"), DefaultValue(true)]
        public bool ApplyUserFNCFontSize
        {
            get { return bApplyUserFNCFontSize; }
            set
            {
                if (bApplyUserFNCFontSize != value)
                {
                    bApplyUserFNCFontSize = value;
                }
            }
        }
		/// <summary>
		/// Assigning rebuilds the image list at once.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IList GraphicNotes
		{
			get
			{
				return graphicNotes;
			}
			set
			{
				graphicNotes = value;
				this.LoadGraphicNoteList();
			}
		}
		/// <summary>
		/// True only when the buffer contains "InkStream:" with a "\v" somewhere before it, as in
		/// the "{\par\v InkStream:" group InsertInk writes. A buffer holding "InkStream:" with no
		/// earlier "\v" yields false.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HasInk
		{
			get
			{
				if (holdSetText == null || holdSetText.Length == 0) return false;
				int startPos = holdSetText.IndexOf("InkStream:");
				if (startPos == -1) return false;
				int inkPos = holdSetText.Substring(0, startPos).LastIndexOf(@"\v");
				if (inkPos == -1) return false;

				return true;
			}
		}
		[Browsable(false)]
		public List<Guid> UserNotesUids
		{
			get { return userNotesUids; }
		}
		/// <summary>
		/// When a find control exists, the name is non-empty and no type is selected yet, restores
		/// the saved selection for this note type and subscribes find_SelectedItemChanged.
		/// </summary>
		public string NoteType
		{
			get { return noteType; }
			set
			{
				noteType = value;
				if (controlFind != null && !string.IsNullOrEmpty(noteType))
				{
					IPrmRtfNoteFind find = controlFind.ControlFindBase as IPrmRtfNoteFind;
					if (find != null && find.SelectedUid == Guid.Empty)
					{
						find.UseGeneralNoteSecurity = true;
                        find.SelectedUid = PrmApplication.ApplicationContext.CurrentUser.GetSetting(SettingType.PractitionerNoteType, noteType, Guid.Empty);
						find.SelectedItemChanged += new EventHandler(find_SelectedItemChanged);
					}
				}
			}
		}



		public override bool IsFormResizable
		{
			get
			{
				return true;
			}
		}
		public override PrmTextBox NameTextBox
		{
			get
			{
				return null;
			}
		}
		public override PrmCheckBox UserDefinedCheckBox
		{
			get
			{
				return null;
			}
		}
        /// <summary>
        /// Sets both the counter base and the text control's limit.
        /// </summary>
        [DefaultValue(32767)]
		public int NoteMaxLength
		{
			get { return internalMaxLength; }
			set
			{
				internalMaxLength = value;
				rtf.MaxTextLength = value;
			}
		}

		/// <summary>
		/// Side effect: records the current image as the last graphic note for noteType. textOnly
		/// returns the control's live plain text; otherwise the buffer, which is only as current as
		/// the last leave or save.
		/// </summary>
		public string GetText(bool textOnly)
		{
			if (graphicNoteUid != Guid.Empty && !string.IsNullOrEmpty(noteType))
			{
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("LastGraphicNote", noteType, graphicNoteUid);
			}
			if (textOnly)
				return this.rtf.Text;

			return holdSetText;

		}

		/// <summary>
		/// Ink is read from the same value, but only when an object context is given; ViewNote
		/// passes null, so no ink is extracted there.
		/// </summary>
		public void SetText(string value, ObjectContext objectContext)
		{
			SetText(value, objectContext != null ? value : null, objectContext);
		}
		/// <summary>
		/// Clears the control and stores the value; loading it into the control is left to OnLoad.
		/// </summary>
		public void SetText(string value, string inkValue, ObjectContext objectContext)
		{
			rtf.Clear();
			rtf.Selection = new TXTextControl.Selection(0, 1);

			holdSetText = value;
			// Ink is restored only in rich mode with the Ink radio enabled.
			if (this.useRichTextBox && radioNoteTypeInk.Enabled)
			{
				if (inkValue != null && inkValue.Length > 0)
				{
					graphicNoteUid = FactorInk(inkValue, controlGraphicNoteInk.InkPicture, objectContext, false);
				}
				// Without image information from the ink, falls back to the last image used for
				// this note type.
				if (this.graphicNoteUid == Guid.Empty && !string.IsNullOrEmpty(noteType))
				{
                    graphicNoteUid = PrmApplication.ApplicationContext.CurrentUser.GetSetting("LastGraphicNote", noteType, Guid.Empty);
				}
				if (graphicNoteUid != Guid.Empty)
				{
					// An image missing from the list is loaded through ListGraphicNoteFactory and
					// appended before it is activated.
					if (listGraphicNote.Items.GetItem(graphicNoteUid) == null)
					{
						ListGraphicNote graphicNote = new ListGraphicNoteFactory(objectContext).FindObject(graphicNoteUid);
						if (graphicNote != null)
						{
							listGraphicNote.Items.Add(new PrmSelectListBoxItem( graphicNote.GraphicNoteUid, graphicNote.Name, graphicNote));
						}
					}

					listGraphicNote.SetActiveItem(graphicNoteUid, true);
					listGraphicNote.SetSelected(graphicNoteUid, true);

					controlGraphicNoteInk.ViewMode = PrmApplication.ApplicationContext.CurrentUser.GetGraphicNoteViewMode(graphicNoteUid);
					SetMenuViewChecked();


				}
			}
			this.radioNoteType_CheckedChanged(null, EventArgs.Empty);
		}

		/// <summary>
		/// RTF.GetInkFromRtf fills the ink bytes, image uid, bitmap size and request text; if it
		/// returns false, Guid.Empty comes back and the picture is untouched. Otherwise the image
		/// is loaded when a uid is present. The old Ink object is disposed and replaced while
		/// collection is disabled, then the saved bytes are loaded. Returns the image uid or
		/// Guid.Empty.
		/// </summary>
		protected Guid FactorInk(string rtfText, PrmInkPicture inkPicture, ObjectContext objectContext, bool insertMetaFile)
		{
			byte[] inkData = null; Guid graphicNoteUid = Guid.Empty;
			string rtfInkRequestText = null;
			Size inkBitmapSize = Size.Empty;
			if (!RTF.GetInkFromRtf(rtfText, ref inkData, ref graphicNoteUid, ref inkBitmapSize, ref rtfInkRequestText))
				return Guid.Empty;

			if (inkPicture != null)
			{
				if (graphicNoteUid != Guid.Empty)
				{
					ListGraphicNote graphicNote = objectContext.GetObjectFromTable<ListGraphicNote>(graphicNoteUid);
					inkPicture.ImageContext = graphicNote.AttachmentContent;
				}
				if (inkPicture.Ink != null)
					inkPicture.Ink.Dispose();
				inkPicture.InkEnabled = false;
				inkPicture.Ink = new Microsoft.Ink.Ink();
				inkPicture.InkEnabled = true;
				inkPicture.Ink.Load(inkData);
				inkPicture.Invalidate();
			}
			return graphicNoteUid;
		}



		/// <summary>
		/// Rebuilds holdSetText as the current note RTF with an ink group appended at the end of a
		/// temporary RichTextBox.
		/// </summary>
		protected void InsertInk(PrmInkPicture inkPicture, Guid graphicNoteUid)
		{
			rtf.SelectAll();
			string curRtf;
			rtf.Save(out curRtf, StringStreamType.RichTextFormat);

			StringBuilder sb = new StringBuilder();
			RichTextBox rtb = new RichTextBox();
			byte[] inkData = null; Guid ignore = Guid.Empty;
			string rtfInkRequestText = null;
			Size inkBitmapSize = Size.Empty;
			if (curRtf != null && curRtf.Length > 0)
			{
				RTF.GetInkFromRtf(curRtf, ref inkData, ref ignore, ref inkBitmapSize, ref rtfInkRequestText);
				// A non-empty rtfInkRequestText from GetInkFromRtf replaces the full RTF as the
				// base text.
				if (string.IsNullOrEmpty(rtfInkRequestText))
				{
					rtb.Rtf = curRtf;
				}
				else
				{
					rtb.Rtf = rtfInkRequestText;
				}
			}

			// sb is always empty here, so the RTF header is always written.
			if (sb.Length == 0)
				sb.Append(@"{\rtf1\ansi\ansicpg1252\deff0\deflang1033");

			// Hidden paragraph marker; HasInk looks for "\v" before "InkStream:".
			sb.Append(@"{\par\v InkStream:");
			if (graphicNoteUid != Guid.Empty)
			{
				sb.Append("GraphicNoteUid:");
				sb.Append(graphicNoteUid.ToString());
				sb.Append(":");
			}
			else
			{
				// Without a background image, the stroke extent is stored instead. It goes from
				// ink space to pixels, then to twips as pixels / DPI * 1440; for example, 192 px
				// at 96 DPI gives 2880. The format "00000000#" pads it to nine digits,
				// "000002880".
				using (Graphics gr = this.CreateGraphics())
				{
					Rectangle bbox = inkPicture.Ink.Strokes.GetBoundingBox();
					Point deviceUnitSize = new Point(bbox.Width, bbox.Height);

					inkPicture.Renderer.InkSpaceToPixel(gr, ref deviceUnitSize);
					int width = (int)Math.Round(((float)deviceUnitSize.X / PrmApplication.XDPI) * 1440, 3);
					int height = (int)Math.Round(((float)deviceUnitSize.Y / PrmApplication.YDPI) * 1440, 3);
					sb.Append("BitmapSize:");
					sb.Append(width.ToString("00000000#"));
					sb.Append(":");
					sb.Append(height.ToString("00000000#"));
					sb.Append(":");
				}
			}
			byte[] byteData;
			// Base64 output is ASCII, so the byte-to-string conversion keeps it intact.
			byteData = inkPicture.Ink.Save(PersistenceFormat.Base64InkSerializedFormat);
			string sByteData = System.Text.ASCIIEncoding.ASCII.GetString(byteData);
			sb.Append(sByteData);
			sb.Append("}");
			sb.Append("}");
			rtb.SelectionStart = rtb.Text.Length;
			rtb.SelectionLength = 1;
			rtb.SelectedRtf = sb.ToString();

			this.holdSetText = rtb.Rtf;
		}


		/// <summary>
		/// UseRichTextBox must be set before SetText, because SetText checks the mode and the Ink
		/// radio. Returns false without touching value unless the dialog ends with OK.
		/// </summary>
		public static bool EditNote(IWin32Window parent, string label, ObjectContext objectContext, string findTableName, string noteType, bool useRichTextBox, ref string value)
		{
			using (FormEdit form = new FormEdit(label, typeof(PrmRtfSpellCheckNote), objectContext, findTableName))
			{
				PrmRtfSpellCheckNote note = (PrmRtfSpellCheckNote) form.PrmDOUserControl;
				note.UseRichTextBox = useRichTextBox;
				note.SetText(value, objectContext);
				note.NoteType = noteType;
				form.ControlContext.Add("UserPRMUid", cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid, true);
				if (form.ShowDialog(parent) != DialogResult.OK)
					return false;

				value = note.GetText(!useRichTextBox);
			}
			return true;
		}
		/// <summary>
		/// Read-only viewing; the null context means no ink is extracted from value.
		/// </summary>
		public static void ViewNote(IWin32Window parent, string label, bool useRichTextBox, string value)
		{
			using (FormEdit form = new FormEdit(label, typeof(PrmRtfSpellCheckNote)))
			{
				PrmRtfSpellCheckNote note = (PrmRtfSpellCheckNote) form.PrmDOUserControl;
				note.useRichTextBox = useRichTextBox;
				note.ReadOnly = true;
				note.SetText(value, null);
				form.ShowDialog(parent);
			}
		}
		public static FormEdit GetFormEdit(string label, ObjectContext objectContext, string findTableName)
		{
			FormEdit form = new FormEdit(label, typeof(PrmRtfSpellCheckNote), objectContext, findTableName);
			return form;
		}
		public static FormEdit GetFormEdit(string label, ObjectContext objectContext, string findTableName, Guid generalNoteTypeUid)
		{
			FormEdit form = new FormEdit(label, typeof(PrmRtfSpellCheckNote), objectContext, findTableName, generalNoteTypeUid);
			return form;
		}
		public static FormEdit GetFormEdit(string label, ObjectContext objectContext, string findTableName, string noteType)
		{
			FormEdit form = new FormEdit(label, typeof(PrmRtfSpellCheckNote), objectContext, findTableName, noteType);
			return form;
		}

		/// <summary>
		/// Saves the control's RTF into the buffer only when Modified, and keeps the old buffer if
		/// the save yields null. Also wired to this control's LostFocus by SetupMacroControls.
		/// </summary>
		private void rtf_Leave(object sender, EventArgs e)
		{
			if (this.Modified)
			{
				string rtfText = null;
				rtf.Save(out rtfText, StringStreamType.RichTextFormat);
				if (rtfText != null)
					this.holdSetText = rtfText;
			}

            if (MacroService != null)
            {
                Macro_OnLeave(sender, e);
            }

			

		}
		/// <summary>
		/// Only the splitter layout is persisted under the given name.
		/// </summary>
		public virtual void LoadConfiguration(string name)
		{
			splitter.LoadConfiguration(name);
		}
		public virtual void SaveConfiguration(string name)
		{
			splitter.SaveConfiguration(name);
		}

		private void text_KeyPress(object sender, KeyPressEventArgs e)
		{
			OnTextBoxKeyPress(e);
		}

        public void RefreshMacros()
        {
            if (MacroService == null)
            {
                return;
            }

            if (_prmMacroCompletionRichTextBox != null) _prmMacroCompletionRichTextBox.Refresh();
        }

        /// <summary>
        /// Leave events start a 100 ms timer instead of acting at once; the tick clears the
        /// completion selection only if the list is still visible.
        /// </summary>
        private void SetupMacroControls()
        {
            leaveTimer = new Timer();
            leaveTimer.Interval = 100;
            leaveTimer.Tick += new EventHandler(LeaveTimer_Tick);
            rtf.KeyDown += Macro_OnAnyKeyDown;
            rtf.KeyPress += text_KeyPress;
            LostFocus += new EventHandler(rtf_Leave);

            CreateCompletionListBox();
        }

        /// <summary>
        /// The list box is added to this control's Parent, so Parent must be set when completion is
        /// enabled.
        /// </summary>
        private void CreateCompletionListBox()
        {
            Standard.PrmToolTipListBox completionBox = new Standard.PrmToolTipListBox
            {
                Parent = Parent,
                ItemHeight = 15
            };
            completionBox.PreviewKeyDown += CompletionBox_OnPreviewKeyDown;
            completionBox.LostFocus += Macro_OnLeave;
            completionBox.DrawItem += ListBox_DrawItem;
            completionBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            completionBox.MouseDown += OnMouseDown;
            completionBox.MeasureItem += CompletionBox_MeasureItem;
            _prmMacroCompletionRichTextBox.SetCompletionBox(completionBox);
            Parent.Controls.Add(completionBox);
        }


        private void CompletionBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = Font.Height + 4;
        }

        #region MacroCompletion

        public IPrmMacroService MacroService { get; set; }

        private void Macro_OnAnyKeyDown(object sender, KeyEventArgs e)
        {
            _prmMacroCompletionRichTextBox.OnAnyKeyDown(e);
        }

        /// <summary>
        /// Skipped while completion is inserting text. The list is repositioned at the caret first,
        /// and the control is repainted when the helper reports true.
        /// </summary>
        private void Macro_TextBoxChanged(object sender, System.EventArgs e)
        {
            if (_prmMacroCompletionRichTextBox == null || _prmMacroCompletionRichTextBox.InsertActive) { return; }

            SetListboxLocation();
            if (_prmMacroCompletionRichTextBox.OnTextBoxChanged(Parent))
                Refresh();

        }


        private void CompletionBox_OnPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            _prmMacroCompletionRichTextBox.CompletionBox_OnPreviewKeyDown(e);
        }

        protected void OnTextBoxKeyPress(KeyPressEventArgs e)
        {
            if (_prmMacroCompletionRichTextBox == null) { return; }

            _prmMacroCompletionRichTextBox.OnTextBoxKeyPress(e);
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            _prmMacroCompletionRichTextBox.SetSelectedText();
        }

        /// <summary>
        /// Stopping first makes each arming fire once. InvalidOperationException from Invoke is
        /// swallowed, and _leaveActive is reset so the next leave can arm again.
        /// </summary>
        private void LeaveTimer_Tick(object sender, EventArgs e)
        {
            leaveTimer.Stop();
            if (_prmMacroCompletionRichTextBox.MacroCompletion.CompletionListVisible)
            {
                try
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        _prmMacroCompletionRichTextBox.ClearSelectionOnLeave();
                    }));
                }
                catch (InvalidOperationException) { } //Do not do anything, this exception is thrown when the form has already been closed.
            }
            _leaveActive = false;
        }

        /// <summary>
        /// Arms the timer only when the completion list is visible and no leave is already pending.
        /// </summary>
        private void Macro_OnLeave(object sender, EventArgs e)

        {
            if (_leaveActive) { return; }
            if (!_prmMacroCompletionRichTextBox.MacroCompletion.CompletionListVisible) { return; }
            _leaveActive = true;
            leaveTimer.Start();
        }

        private void ListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (_leaveActive) { return; }
            if (!_prmMacroCompletionRichTextBox.MacroCompletion.CompletionListVisible) { return; }

            _prmMacroCompletionRichTextBox.ListBox_DrawItem(Font, e);
        }

        /// <summary>
        /// The caret X is shifted by the location of panelRtf's parent and the Y by rtf's own
        /// location before being passed on.
        /// </summary>
        private void SetListboxLocation()
        {
            Point parentControlLocation = panelRtf.Parent.Location;
            Point controlLocation = rtf.Location;
            GetCaretPos(out Point position);
            position.X += parentControlLocation.X;
            position.Y += controlLocation.Y;

            var location = new CompletionListBoxLocation(position.X, position.Y, 150, 250);
            _prmMacroCompletionRichTextBox.SetLocation(location);
        }

        #endregion MacroCompletion

        /// <summary>
        /// The helper must exist before SetupMacroControls, because CreateCompletionListBox hands
        /// it the new list box.
        /// </summary>
        public void EnableMacroCompletion()
        {
            _prmMacroCompletionRichTextBox = new PrmMacroCompletionRichTextBox();
            _prmMacroCompletionRichTextBox.EnableMacroCompletion(MacroService, rtf,20);
            SetupMacroControls();
        }

		

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose (disposing);
        }

		/// <summary>
		/// At run time the text control comes from the dependency service; in the designer a
		/// PrmTXTextControl is created directly. Panel1 holds the note-type group and image list,
		/// and CreateFindControl adds the find control there too. Panel2 holds the ink and text
		/// panels.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitter = new Standard.PrmSplitContainer();
			this.listGraphicNote = new PrmSelectListBox();
			this.groupNoteType = new PrmGroupBox(this.components);
			this.radioNoteTypeText = new PrmRadioButton();
			this.radioNoteTypeInk = new PrmRadioButton();
			this.panelInk = new PrmPanel(this.components);
			this.controlGraphicNoteInk = new ControlGraphicNoteInk();
			this.panelRtf = new PrmPanel(this.components);
			if (!DesignMode)
			{
				this.rtf = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>();
			}
			else
			{
				this.rtf = new PrmTXTextControl();
			}
			this.buttonBar = new TXTextControl.ButtonBar();
			((System.ComponentModel.ISupportInitialize)(this.splitter)).BeginInit();
			this.splitter.Panel1.SuspendLayout();
			this.splitter.Panel2.SuspendLayout();
			this.splitter.SuspendLayout();
			this.groupNoteType.SuspendLayout();
			this.panelInk.SuspendLayout();
			this.panelRtf.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitter
			// 
			this.splitter.AnimationDelay = 20;
			this.splitter.AnimationStep = 20;
			this.splitter.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.splitter.Cursor = System.Windows.Forms.Cursors.Default;
			this.splitter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitter.ExpandParentForm = false;
			this.splitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitter.Location = new System.Drawing.Point(0, 0);
			this.splitter.Margin = new System.Windows.Forms.Padding(4);
			this.splitter.Name = "splitter";
			this.splitter.Panel1.Controls.Add(this.listGraphicNote);
			this.splitter.Panel1.Controls.Add(this.groupNoteType);
			this.splitter.Panel1MinSize = 270;
			this.splitter.Panel2.Controls.Add(this.panelInk);
			this.splitter.Panel2.Controls.Add(this.panelRtf);
			this.splitter.Size = new System.Drawing.Size(700, 600);
			this.splitter.SplitterDistance = 223;
			this.splitter.SplitterWidth = 11;
			this.splitter.TabIndex = 0;
			this.splitter.UseAnimations = false;
			this.splitter.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
			// 
			// listGraphicNote
			// 
			this.listGraphicNote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listGraphicNote.Location = new System.Drawing.Point(0, 50);
			this.listGraphicNote.Margin = new System.Windows.Forms.Padding(4);
			this.listGraphicNote.Name = "listGraphicNote";
			this.listGraphicNote.SelectionStyle = PrmSelectListBox.SelectionStyles.SingleSelectOnClick;
			this.listGraphicNote.Size = new System.Drawing.Size(223, 550);
			this.listGraphicNote.TabIndex = 1;
			this.listGraphicNote.Text = "prmSelectListBox1";
			this.listGraphicNote.UseExpandButton = false;
			this.listGraphicNote.ActiveItemChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listGraphicNote_ActiveItemChanged);
			// 
			// groupNoteType
			// 
			this.groupNoteType.Controls.Add(this.radioNoteTypeText);
			this.groupNoteType.Controls.Add(this.radioNoteTypeInk);
			this.groupNoteType.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupNoteType.Location = new System.Drawing.Point(0, 0);
			this.groupNoteType.Name = "groupNoteType";
			this.groupNoteType.Size = new System.Drawing.Size(223, 50);
			this.groupNoteType.TabIndex = 0;
			this.groupNoteType.TabStop = false;
			this.groupNoteType.Text = "Note Type";
			// 
			// radioNoteTypeText
			// 
			this.radioNoteTypeText.Actions = null;
			this.radioNoteTypeText.AutoSize = true;
			this.radioNoteTypeText.AutoUseParentDataObject = false;
			this.radioNoteTypeText.Location = new System.Drawing.Point(83, 21);
			this.radioNoteTypeText.Margin = new System.Windows.Forms.Padding(4);
			this.radioNoteTypeText.Name = "radioNoteTypeText";
			this.radioNoteTypeText.Size = new System.Drawing.Size(52, 18);
			this.radioNoteTypeText.TabIndex = 1;
			this.radioNoteTypeText.TabStop = true;
			this.radioNoteTypeText.Text = "Text";
			this.radioNoteTypeText.UseVisualStyleBackColor = true;
			this.radioNoteTypeText.CheckedChanged += new System.EventHandler(this.radioNoteType_CheckedChanged);
			// 
			// radioNoteTypeInk
			// 
			this.radioNoteTypeInk.Actions = null;
			this.radioNoteTypeInk.AutoSize = true;
			this.radioNoteTypeInk.AutoUseParentDataObject = false;
			this.radioNoteTypeInk.Location = new System.Drawing.Point(20, 21);
			this.radioNoteTypeInk.Margin = new System.Windows.Forms.Padding(4);
			this.radioNoteTypeInk.Name = "radioNoteTypeInk";
			this.radioNoteTypeInk.Size = new System.Drawing.Size(46, 18);
			this.radioNoteTypeInk.TabIndex = 0;
			this.radioNoteTypeInk.TabStop = true;
			this.radioNoteTypeInk.Text = "Ink";
			this.radioNoteTypeInk.UseVisualStyleBackColor = true;
			this.radioNoteTypeInk.CheckedChanged += new System.EventHandler(this.radioNoteType_CheckedChanged);
			// 
			// panelInk
			// 
			this.panelInk.BackColor = System.Drawing.SystemColors.Window;
			this.panelInk.Controls.Add(this.controlGraphicNoteInk);
			this.panelInk.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelInk.Location = new System.Drawing.Point(0, 0);
			this.panelInk.Name = "panelInk";
			this.panelInk.Size = new System.Drawing.Size(466, 154);
			this.panelInk.TabIndex = 1;
			// 
			// controlGraphicNoteInk
			// 
			this.controlGraphicNoteInk.AutoScroll = true;
			this.controlGraphicNoteInk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlGraphicNoteInk.Location = new System.Drawing.Point(0, 0);
			this.controlGraphicNoteInk.Margin = new System.Windows.Forms.Padding(4);
			this.controlGraphicNoteInk.MinimumSize = new System.Drawing.Size(100, 92);
			this.controlGraphicNoteInk.Name = "controlGraphicNoteInk";
			this.controlGraphicNoteInk.Size = new System.Drawing.Size(466, 154);
			this.controlGraphicNoteInk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.controlGraphicNoteInk.TabIndex = 0;
			this.controlGraphicNoteInk.StrokesChanged += new System.EventHandler(this.controlGraphicNoteInk_StrokesChanged);
			// 
			// panelRtf
			// 
			this.panelRtf.Controls.Add((Control)this.rtf);
			this.panelRtf.Controls.Add(this.buttonBar);
			this.panelRtf.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelRtf.Location = new System.Drawing.Point(0, 455);
			this.panelRtf.Name = "panelRtf";
			this.panelRtf.Size = new System.Drawing.Size(466, 145);
			this.panelRtf.TabIndex = 0;
			// 
			// rtf
			// 
			this.rtf.ButtonBar = this.buttonBar;
			this.rtf.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtf.Font = new System.Drawing.Font("Arial", 10F);
			this.rtf.IsSpellCheckingEnabled = true;
			this.rtf.Label = "";
			this.rtf.Location = new System.Drawing.Point(0, 28);
			this.rtf.Margin = new System.Windows.Forms.Padding(4);
			this.rtf.MaxTextLength = 32000;
			this.rtf.Name = "rtf";
			this.rtf.ReadOnly = false;
			this.rtf.Required = false;
			this.rtf.Size = new System.Drawing.Size(466, 117);
			this.rtf.TabIndex = 0;
			this.rtf.ViewMode = TXTextControl.ViewMode.SimpleControl;
			this.rtf.Changed += new System.EventHandler(this.rtf_RichTextBoxChanged);
			this.rtf.Leave += new System.EventHandler(this.rtf_Leave);
			// 
			// buttonBar
			// 
			this.buttonBar.BackColor = System.Drawing.SystemColors.Control;
			this.buttonBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonBar.Location = new System.Drawing.Point(0, 0);
			this.buttonBar.Name = "buttonBar";
			this.buttonBar.Size = new System.Drawing.Size(466, 28);
			this.buttonBar.TabIndex = 3;
			// 
			// PrmRtfSpellCheckNote
			// 
			this.Controls.Add(this.splitter);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MinimumSize = new System.Drawing.Size(750, 500);
			this.Name = "PrmRtfSpellCheckNote";
			this.Size = new System.Drawing.Size(700, 600);
			this.splitter.Panel1.ResumeLayout(false);
			this.splitter.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitter)).EndInit();
			this.splitter.ResumeLayout(false);
			this.groupNoteType.ResumeLayout(false);
			this.groupNoteType.PerformLayout();
			this.panelInk.ResumeLayout(false);
			this.panelRtf.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
