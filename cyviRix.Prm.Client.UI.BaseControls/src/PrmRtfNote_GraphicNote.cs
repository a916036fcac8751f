/*
 * Edits a note in one of three modes: rich text in rtf, plain text in textBox, or ink drawn over a
 * chosen graphic image. The designer splits the control into a left side (note type radios and
 * image list) and a right side (the three editors); the constructor adds the RTF toolbar, the ink
 * toolstrip with its View menu and the character counter, and the overloaded constructors also add
 * a find control whose selections are appended as predefined text. SetText loads a stored value
 * and picks the mode, GetText returns it with any ink embedded in the RTF, and EditNote and
 * ViewNote wrap the whole cycle in a modal FormEdit. Several per-user settings are shared across
 * calls: the default font, the last graphic note per note type, and the last general note type
 * chosen in the find. GraphicNotes should be set before SetText, because setting it clears and
 * rebuilds the image list.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System.Collections;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls
{

    /// <summary>
    /// Form for Entering and Editing RTF Notes.
    /// Features:
    ///     1.  Ability to insert predefined text into the RTF, an underscore represents a field to be filled in by the user.
    /// </summary>
    public partial class PrmRtfNote : PrmDOFormEditControl, IControlConfiguration
    {
        #region IControlConfiguration Members

        /// <summary>
        /// Delegates to the splitter, so the splitter is the only part of this control whose layout
        /// is loaded under the given name.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            splitter.LoadConfiguration(name);
        }

        /// <summary>
        /// Counterpart of LoadConfiguration; the same name must be used for both so a saved
        /// splitter layout can be read back.
        /// </summary>
        public void SaveConfiguration(string name)
        {
            splitter.SaveConfiguration(name);
        }

        #endregion

        protected ToolBarRtf rtfToolbar;
        protected ToolStripInk inkToolstrip;
        protected ControlFind controlFind;
        protected PrmToolStripDropDownButton menuView;
        /// <summary>
        /// Created in the constructor but only added to the parent form's status strip in OnLoad;
        /// text changes before then update a label that is not yet shown.
        /// </summary>
        PrmToolStripStatusLabel statusCharactersRemaining;
        /// <summary>
        /// Items are cast to IRelProviderGraphicNote in LoadGraphicNoteList, so any other item type
        /// makes that loop throw.
        /// </summary>
        protected IList graphicNotes;
        /// <summary>
        /// Uid of the image under the ink, with Guid.Empty meaning the blank page. It is compared
        /// in listGraphicNote_ActiveItemChanged to skip reselecting the same image, and GetText
        /// stores it as the last graphic note.
        /// </summary>
        protected Guid graphicNoteUid;
        /// <summary>
        /// Receives the SelectedGuid of each find entry inserted into the note; inserting the same
        /// entry twice adds it twice.
        /// </summary>
        protected List<Guid> userNotesUids;
        /// <summary>
        /// Key for the per-user last-graphic-note and note-type settings; when it is null or empty
        /// those settings are neither read nor written.
        /// </summary>
        protected string noteType;
        /// <summary>
        /// true edits in rtf and allows Ink mode; false edits in textBox and forces Text mode.
        /// </summary>
        protected bool useRichTextBox = true;
        protected bool bApplyUserFNCFontSize = true;

        /// <summary>
        /// Builds what the designer does not: the toolbars, the View menu and the status label. No
        /// find control is created here; the overloads that take an ObjectContext add one after
        /// this constructor has run.
        /// </summary>
        public PrmRtfNote()
        {
            InitializeComponent();

            userNotesUids = new List<Guid>();

            // Default view for an image; it is replaced by the user's saved view mode whenever a
            // graphic note is chosen or loaded.
            controlGraphicNoteInk.ViewMode = AttachmentBase.ViewModes.FitWidth;
            controlGraphicNoteInk.InkPicture.InkEnabled = true;

            rtfToolbar = new ToolBarRtf(rtf);
            rtfToolbar.Dock = DockStyle.Top;
            panelRtf.Controls.Add(rtfToolbar);

            inkToolstrip = new ToolStripInk(controlGraphicNoteInk.InkPicture);
            inkToolstrip.Dock = DockStyle.Top;
            panelInk.Controls.Add(inkToolstrip);

            menuView = new PrmToolStripDropDownButton("ddButtonMenuView");
            menuView.Text = "View";
            // Each View item carries its ViewModes value in Tag. menuView_Clicked and
            // SetMenuViewChecked cast that Tag, so any item added to this menu needs one.
            PrmToolStripMenuItem item = new PrmToolStripMenuItem("Actual Size", new EventHandler(menuView_Clicked));
            item.Tag = AttachmentBase.ViewModes.Actual;
            menuView.DropDownItems.Add(item);
            item = new PrmToolStripMenuItem("Fit Height", new EventHandler(menuView_Clicked));
            item.Tag = AttachmentBase.ViewModes.FitHeight;
            menuView.DropDownItems.Add(item);
            item = new PrmToolStripMenuItem("Fit Width", new EventHandler(menuView_Clicked));
            item.Tag = AttachmentBase.ViewModes.FitWidth;
            menuView.DropDownItems.Add(item);
            item = new PrmToolStripMenuItem("Fit", new EventHandler(menuView_Clicked));
            item.Tag = AttachmentBase.ViewModes.Fit;
            menuView.DropDownItems.Add(item);       
            inkToolstrip.Items.Add(menuView);

            // The designer docks these Top and Bottom for layout. All three are switched to Fill
            // here, and radioNoteType_CheckedChanged shows only one at a time.
            panelRtf.Dock = DockStyle.Fill;
            panelInk.Dock = DockStyle.Fill;
            textBox.Dock = DockStyle.Fill;

            // The setter skips values equal to rtf.ReadOnly, so this only has an effect if rtf
            // starts out read-only.
            ReadOnly = false;
            statusCharactersRemaining = new PrmToolStripStatusLabel();
            statusCharactersRemaining.BorderSides = ToolStripStatusLabelBorderSides.Right;
            statusCharactersRemaining.Name = "statusVitalPoints";
            statusCharactersRemaining.Visible = true;
        }
        /// <summary>
        /// BeginInvoke queues the focus call until after handle creation finishes, when the window
        /// can accept focus.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            //we need to do this so that the cursor will appear in txtControl so the user can type without clicking twice.
           
            this.BeginInvoke(new MethodInvoker(SetFocusOnTextControl));
        }
        private void SetFocusOnTextControl()
        {
            this.textBox.Focus();   
        }
        /// <summary>
        /// Each overload runs the parameterless constructor first and then adds the find control.
        /// They differ only in what seeds the find's general note type: nothing, an explicit uid,
        /// or a note type name.
        /// </summary>
        public PrmRtfNote(ObjectContext objectContext, string findTableName)
            : this()
        {
            CreateFindControl(objectContext, findTableName, null, Guid.Empty);
        }
        public PrmRtfNote(ObjectContext objectContext, string findTableName, Guid generalNoteTypeUid)
            : this()
        {
            CreateFindControl(objectContext, findTableName, null, generalNoteTypeUid);
        }
        public PrmRtfNote(ObjectContext objectContext, string findTableName, string noteType)
            : this()
        {
            CreateFindControl(objectContext, findTableName, noteType, Guid.Empty);
        }
        /// <summary>
        /// Rebuilds the image list. A "(Blank Page)" item with Guid.Empty and a null Tag always
        /// comes first, followed by one item per graphic note. Active-item events are suspended
        /// while the list is cleared and refilled, so listGraphicNote_ActiveItemChanged does not
        /// run for each change. Resuming passes the current graphicNoteUid.
        /// </summary>
        protected void LoadGraphicNoteList()
        {
            listGraphicNote.SuspendActiveItemEvent();

            listGraphicNote.Items.Clear();
            PrmSelectListBoxItem item = new PrmSelectListBoxItem(Guid.Empty, "(Blank Page)", null);
            listGraphicNote.Items.Add(item);

            if (graphicNotes != null)
            {
                foreach (IRelProviderGraphicNote relProviderGraphicNote in graphicNotes)
                {
                    // Tag holds the graphic note object, which listGraphicNote_ActiveItemChanged
                    // casts to ListGraphicNote.
                    item = new PrmSelectListBoxItem(relProviderGraphicNote.GraphicNoteUid, relProviderGraphicNote.GraphicNote.Name, relProviderGraphicNote.GraphicNote);
                    listGraphicNote.Items.Add(item);
                }
            }

            listGraphicNote.ResumeActiveItemEvent(graphicNoteUid);
        }
        /// <summary>
        /// Ticks only the View item whose Tag equals the current ViewMode. Call it after each
        /// ViewMode change so the menu stays in step.
        /// </summary>
        protected void SetMenuViewChecked()
        {
            foreach (PrmToolStripMenuItem item in menuView.DropDownItems)
            {
                item.Checked = (AttachmentBase.ViewModes)item.Tag == controlGraphicNoteInk.ViewMode;
            }
        }
        /// <summary>
        /// Returns at once if a find control already exists, so only the first call's table and
        /// note type take effect. Otherwise it builds the find for the table and filters it by a
        /// general note type. It hooks CellChanged to insert text, and hooks SelectedItemChanged
        /// when the find's base implements IPrmRtfNoteFind.
        /// </summary>
        protected void CreateFindControl(ObjectContext objectContext, string findTableName, string noteType, Guid generalNoteTypeUid)
        {
            if (controlFind != null)
            {
                return;
            }

            controlFind = new ControlFind(objectContext, findTableName);
            controlFind.Dock = DockStyle.Fill;
            // Matches ReadOnly at creation; later changes arrive through the ReadOnly setter.
            controlFind.Enabled = !ReadOnly;
            controlFind.ShowOKCancel = false;
            controlFind.SelectInControlFind = true;
            // Allows any width but never less than this control's minimum height.
            controlFind.MinimumSize = new System.Drawing.Size(0, this.MinimumSize.Height);

            this.noteType = noteType;

            // Given a name but no explicit uid, the user's NoteType setting for that name is used.
            // That setting is written by ParentForm_FormClosing. With no saved setting it stays
            // Guid.Empty and no filter is added.
            if (!string.IsNullOrEmpty(noteType) && generalNoteTypeUid == Guid.Empty)
            {
                generalNoteTypeUid = PrmApplication.ApplicationContext.CurrentUser.GetSetting<Guid>(SettingType.NoteType, noteType, System.Guid.Empty);
            }
            
            if (generalNoteTypeUid != Guid.Empty)
            {
                controlFind.ControlContext.Add("GeneralNoteTypeUid", generalNoteTypeUid, true, true);
            }

            controlFind.CellChanged += new ControlFind.CellChangedEventHandler(controlFind_CellChanged);

            IPrmRtfNoteFind rtfNotes = controlFind.ControlFindBase as IPrmRtfNoteFind;
            if (rtfNotes != null)
            {
                rtfNotes.UseGeneralNoteSecurity = true;
                rtfNotes.SelectedItemChanged += new EventHandler(find_SelectedItemChanged);
            }

            // BringToFront gives controlFind z-order index 0, and WinForms docks that control
            // last, so its Fill takes the space left after groupNoteType docks at Top.
            splitter.Panel1.Controls.Add(controlFind);
            controlFind.BringToFront();
        }
        /// <summary>
        /// Selects the next "_" placeholder at or after start; -1 means "from the current selection
        /// start". For example, appending " BP _/_" to 10 characters and searching from 10 selects
        /// index 14, the first underscore of the new text. F4 calls this with -1.
        /// </summary>
        protected virtual void SelectUnderscore(int start)
        {
            int index;
            if (useRichTextBox)
            {
                if (start == -1)
                {
                    start = rtf.SelectionStart;
                }

                // RichTextBox.Find returns -1 when the text is not found from start onward.
                index = rtf.Find("_", start, RichTextBoxFinds.None);
                if (index != -1)
                {
                    rtf.SelectionStart = index;
                    rtf.SelectionLength = 1;
                }
                else
                {   // If no "_" found, position the cursor to the end of the text.
                    rtf.SelectionStart = rtf.Text.Length;
                    rtf.SelectionLength = 1;
                }
                rtf.SetFocus();
            }
            else
            {
                if (start == -1)
                {
                    start = textBox.SelectionStart;
                }

                // String.IndexOf returns -1 when start equals the length and throws when start
                // exceeds it, so start must stay within 0..Text.Length.
                index = textBox.Text.IndexOf('_', start);
                if (index != -1)
                {
                    textBox.SelectionStart = index;
                    textBox.SelectionLength = 1;
                }
                else
                {   // If no "_" found, position the cursor to the end of the text.
                    textBox.SelectionStart = textBox.Text.Length;
                    textBox.SelectionLength = 1;
                }
                textBox.Focus();
            }
        }
        /// <summary>
        /// Only the font of the current selection is saved; it becomes null when the selection
        /// mixes fonts, and then the style settings keep their old values. Known colours are saved
        /// by name; a colour with no known name is saved as an HTML "#RRGGBB" string.
        /// </summary>
        protected void SaveDefaultFont()
        {
            if (rtf.SelectionFont != null)
            {
                // The size is written with the current culture's ToString and read back through
                // Convert.ToDecimal in SetDefaultFont, so both must run under the same culture.
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("RtfNote", "Font", rtf.SelectionFont.FontFamily.Name);
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("RtfNote", "FontSize", rtf.SelectionFont.Size.ToString());
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("RtfNote", "Bold", Convert.ToString((rtf.SelectionFont.Style & FontStyle.Bold) == FontStyle.Bold));
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("RtfNote", "Italic", Convert.ToString((rtf.SelectionFont.Style & FontStyle.Italic) == FontStyle.Italic));
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("RtfNote", "Underline", Convert.ToString((rtf.SelectionFont.Style & FontStyle.Underline) == FontStyle.Underline));
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("RtfNote", "Strikeout", Convert.ToString((rtf.SelectionFont.Style & FontStyle.Strikeout) == FontStyle.Strikeout));
            }
            // The colours are saved even when SelectionFont is null.
            PrmApplication.ApplicationContext.CurrentUser.SetSetting("RtfNote", "ForeColor", rtf.SelectionColor.IsKnownColor ? rtf.SelectionColor.ToKnownColor().ToString() : ColorTranslator.ToHtml(rtf.SelectionColor));
            // BackColor belongs to the whole control, not the selection, and SetDefaultFont
            // restores it the same way.
            PrmApplication.ApplicationContext.CurrentUser.SetSetting("RtfNote", "BackColor", rtf.BackColor.IsKnownColor ? rtf.BackColor.ToKnownColor().ToString() : ColorTranslator.ToHtml(rtf.BackColor));
        }

        /// <summary>
        /// Event handlers at the form and control levels.
        /// </summary>
        private void rtf_RichTextBoxChanged(object sender, EventArgs e)
        {
            // Counts plain text characters, not RTF markup. With NoteMaxLength 500 and 120
            // characters typed, the label reads "Characters remaining 380".
            statusCharactersRemaining.Text = "Characters remaining " + (this.rtf.MaxLength - rtf.Text.Length).ToString();
        }
        private void textBox_TextBoxChanged(object sender, EventArgs e)
        {
            statusCharactersRemaining.Text = "Characters remaining " + (this.textBox.MaxLength - textBox.Text.Length).ToString();
        }
        /// <summary>
        /// Wired to both radios and also called directly with a null sender, so it reads the radio
        /// states rather than the sender. Ink mode shows the ink panel and image list and hides the
        /// text editors and the find. Text mode shows rtf or textBox, depending on useRichTextBox,
        /// together with the find.
        /// </summary>
        protected void radioNoteType_CheckedChanged(object sender, EventArgs e)
        {
            if (radioNoteTypeInk.Checked)
            {
                panelRtf.Visible = false;
                textBox.Visible = false;
                if (controlFind != null)
                {
                    controlFind.Visible = false;
                }
                panelInk.Visible = true;
                listGraphicNote.Visible = true;
                // Puts the ink overlay back into drawing mode each time Ink is chosen.
                controlGraphicNoteInk.InkPicture.EditingMode = Microsoft.Ink.InkOverlayEditingMode.Ink;
            }
            else
            {
                panelRtf.Visible = useRichTextBox;
                textBox.Visible = !useRichTextBox;
                if (controlFind != null)
                {
                    controlFind.Visible = true;
                }
                panelInk.Visible = false;
                listGraphicNote.Visible = false;
            }
        }
        /// <summary>
        /// Switches the image under the ink. It returns early when the chosen item is already
        /// current. If strokes exist, it asks before erasing them; on No it restores the previous
        /// item as active and selected and clears the new item's selection. Otherwise it deletes
        /// the strokes, loads the image and applies the user's saved view mode for it.
        /// </summary>
        private void listGraphicNote_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
        {
            using (new PrmCursor(this))
            {
                // A null Tag is the "(Blank Page)" item.
                ListGraphicNote graphicNote = (ListGraphicNote)e.Item.Tag;
                if (graphicNote == null && graphicNoteUid == Guid.Empty ||
                    graphicNote != null && graphicNote.GraphicNoteUid == graphicNoteUid)
                {
                    return;
                }

                if (controlGraphicNoteInk.InkPicture.Ink.Strokes.Count > 0 &&
                    MessageBox.Show(this,
                                        "There is already ink strokes on top of this image, if you switch the image the ink strokes will be erased.  Do you want to continue and erase the ink?",
                                        "Ink",
                                        MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    listGraphicNote.SetActiveItem(graphicNoteUid);
                    listGraphicNote.SetSelected(graphicNoteUid, true);
                    e.Item.IsSelected = false;

                    return;
                }

                controlGraphicNoteInk.InkPicture.Ink.DeleteStrokes();
                if (graphicNote == null)
                {
                    // The blank page has no image; the ink control is kept visible so drawing can
                    // continue on an empty canvas.
                    controlGraphicNoteInk.ImageContext = null;
                    graphicNoteUid = Guid.Empty;
                    controlGraphicNoteInk.Visible = true;
                }
                else
                {
                    graphicNoteUid = graphicNote.GraphicNoteUid;
                    controlGraphicNoteInk.ImageContext = graphicNote.AttachmentContent;
                    controlGraphicNoteInk.ViewMode = PrmApplication.ApplicationContext.CurrentUser.GetGraphicNoteViewMode(graphicNoteUid);
                    SetMenuViewChecked();
                }
            }
        }
        /// <summary>
        /// Changes the view of the current image only; this handler does not save the choice per
        /// image.
        /// </summary>
        private void menuView_Clicked(object sender, EventArgs e)
        {
            PrmToolStripMenuItem item = (PrmToolStripMenuItem)sender;
            controlGraphicNoteInk.ViewMode = (AttachmentBase.ViewModes)item.Tag;
            SetMenuViewChecked();
        }
        /// <summary>
        /// Appends the find's selected text and then selects its first "_". Text that would exceed
        /// MaxLength is cut, leaving one character for the leading space. For example, with
        /// MaxLength 100, length 95 and a 10-character tag, newLength is 4, so " " plus 4
        /// characters brings the length to 100. At length 99, newLength is 0 and nothing is
        /// inserted.
        /// </summary>
        private void controlFind_CellChanged(object sender, EventArgs e)
        {
            string Tag = controlFind.SelectedTag;

            if (Tag == null) return;

            if (useRichTextBox)
            {
                int initialLength = rtf.Text.Length;

                if (initialLength + Tag.Length > rtf.MaxLength)
                {
                    // Make a string that fits...
                    int newLength = rtf.MaxLength - initialLength - 1;
                    if (newLength <= 0) return;
                    Tag = Tag.Substring(0, newLength);
                }

                if (initialLength == 0)
                {    // If the Rtf is empty, just insert the text.
                    // Inserted text always uses this control's font family at 8.5 points, not the
                    // user's saved default font.
                    rtf.InsertTextAsRtf(Tag, new Font(Font.FontFamily, 8.5f));
                }
                else
                {   // If the rtf contains text, put a space in front of the text to insert.
                    rtf.InsertTextAsRtf(" " + Tag, new Font(Font.FontFamily, 8.5f));
                }

                // Starting the search at the old length skips underscores that were already in the
                // note.
                SelectUnderscore(initialLength);
                rtf.Modified = true;
            }
            else
            {
                int initialLength = textBox.Text.Length;

                if (initialLength + Tag.Length > textBox.MaxLength)
                {
                    // Make a string that fits...
                    int newLength = textBox.MaxLength - initialLength - 1;
                    if (newLength <= 0) return;
                    Tag = Tag.Substring(0, newLength);
                }

                if (initialLength == 0)
                {    // If the text box is empty, just insert the text.
                    textBox.Text = Tag;
                }
                else
                {   // If the text box contains text, put a space in front of the text to insert.
                    textBox.Text += " " + Tag;
                }

                SelectUnderscore(initialLength);
                textBox.Modified = true;
            }

            // Only entries with a uid are recorded, and only after text was actually inserted; the
            // earlier returns skip this.
            if (controlFind.SelectedGuid != Guid.Empty)
            {                
                userNotesUids.Add(controlFind.SelectedGuid);
            }
        }
        #region find

        /// <summary>
        /// Runs when the find's general note type selection changes, and once from OnLoad. A
        /// selected uid becomes the GeneralNoteTypeUid context value before Prepopulate, and the
        /// buttons are enabled. When nothing is selected, the previous context value is left in
        /// place and the buttons are disabled.
        /// </summary>
        private void find_SelectedItemChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                IPrmRtfNoteFind note = sender as IPrmRtfNoteFind;
                if (note == null) return;

                if (note.SelectedUid != Guid.Empty)
                {
                    controlFind.ControlContext["GeneralNoteTypeUid"] = new ControlContextValue(note.SelectedUid, true, true);
                }

                // Reload the NoteCategories and note text after prepopulation.
                if (note.SelectedUid != Guid.Empty)
                {
                    controlFind.ControlFindBase.Prepopulate();
                    controlFind.EnableButtons();
                    controlFind.SetMaintenanceButtons();
                }
                else
                {
                    controlFind.ControlFindBase.Prepopulate();
                    controlFind.DisableButtons();
                }
            }
        }

        #endregion

        /// <summary>
        /// Get and Set methods for controlling the read only state of the control.
        /// </summary>
        [Category(" Dralano")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                // Reports rtf's state only; the setter keeps the other controls in step with it.
                return rtf.ReadOnly;
            }
            set
            {
                // Nothing changes when the value equals rtf.ReadOnly, so this check keys off rtf
                // alone.
                if (rtf.ReadOnly != value)
                {
                    rtf.ReadOnly = value;
                    textBox.ReadOnly = value;
                    listGraphicNote.Enabled = !value;
                    if (controlFind != null)
                    {
                        controlFind.Enabled = !value;
                    }
                    controlGraphicNoteInk.InkPicture.InkEnabled = !value;

                    // Also passes the state to the hosting edit form, when there is one.
                    if (ParentFormEdit != null)
                    {
                        ParentFormEdit.IsReadOnly = value;
                    }
                }
            }
        }

        [Category(" Dralano")]
        [DefaultValue(true)]
        public bool UseRichTextBox
        {
            get
            {
                return useRichTextBox;
            }
            // Turning rich text off disables the Ink radio and forces Text mode, because GetText
            // only saves ink in rich text mode. The visibility refresh is called directly because
            // setting Checked to the value it already has raises no event. Turning it back on
            // re-enables Ink but keeps the current radio.
            set
            {
                if (useRichTextBox != value)
                {
                    useRichTextBox = value;
                    radioNoteTypeInk.Enabled =value;
                    if (!value)
                        radioNoteTypeText.Checked = true;
                    radioNoteType_CheckedChanged(null, EventArgs.Empty);
                }
            }
        }

        [Category(" Dralano")]
        [DefaultValue(true)]
        public bool ApplyUserFNCFontSize
        {
            get
            {
                return bApplyUserFNCFontSize;
            }
            set
            {
                if (bApplyUserFNCFontSize != value)
                {
                    bApplyUserFNCFontSize = value;
                    // Runs only when the value actually changes.
                    this.rtf.ApplyUserFNCFontSize();
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList GraphicNotes
        {
            get
            {
                return graphicNotes;
            }
            // Setting this clears and refills the list. Setting it after SetText would drop an
            // item SetText added for a soft-deleted image.
            set
            {
                graphicNotes = value;
                LoadGraphicNoteList();
            }
        }
        [Browsable(false)]
        public List<Guid> UserNotesUids
        {
            get
            {
                // Returns the live list, so callers see later additions and can change it.
                return userNotesUids;
            }
        }
        [Category(" Dralano")]
        public string NoteType
        {
            get
            {
                // Set by CreateFindControl and by EditNote; there is no setter.
                return noteType;
            }
        }

        /// <summary>
        /// Standard DataObject read only properties.
        /// </summary>
        public override bool IsFormResizable
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// This editor has no name text box or user-defined checkbox, so both return null.
        /// </summary>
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
        /// Read/Write Property - Maximum number of characters allowed.
        /// </summary>
        [DefaultValue(32767)]
        public int NoteMaxLength
        {
            // Get reads textBox only; set keeps both editors at the same limit.
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; this.rtf.MaxLength = value; }
        }
        
        /// <summary>
        /// Returns textBox text in plain mode, whatever textOnly says. In rich mode it returns
        /// rtf's plain text when textOnly is true; otherwise it embeds any strokes and the image
        /// uid into rtf and returns the RTF. The last graphic note setting is written first, on
        /// every call.
        /// </summary>
        public string GetText(bool textOnly)
        {
            // Update the last graphic note used for the current note type.
            if (graphicNoteUid != Guid.Empty && !string.IsNullOrEmpty(noteType))
            {
                PrmApplication.ApplicationContext.CurrentUser.SetSetting("LastGraphicNote", noteType, graphicNoteUid);
            }
            if (!useRichTextBox)
            {

                return textBox.Text;
            }
            else
            {
                if (textOnly)
                {
                    return rtf.Text;
                }
                else
                {
                    if (controlGraphicNoteInk.InkPicture.Ink.Strokes.Count > 0)
                    {
                        rtf.InsertInk(controlGraphicNoteInk.InkPicture, graphicNoteUid);
                    }

                    return rtf.Rtf;
                }
            }
        }

        /// <summary>
        /// Sets the rich text value and loads any embedded ink into the graphic note control for display.
        /// </summary>
        /// <param name="value"></param>
        public void SetText(string value, ObjectContext objectContext)
        {
            // Plain mode stores the value as given; no ink, image or mode is restored.
            if (!useRichTextBox)
            {
                textBox.Text = value;
                return;
            }

            rtf.Tag = value;  // Set to Tag so that we don't insert it when we set the control's Rtf content
            rtf.Rtf = value;
            // Whatever image uid comes back, Guid.Empty means none was found.
            graphicNoteUid = rtf.FactorInk(controlGraphicNoteInk.InkPicture, objectContext, false);
            // Falls back to the last image used for this note type, as saved by GetText, so a new
            // note opens on the same image.
            if (graphicNoteUid == Guid.Empty && !string.IsNullOrEmpty(noteType))
            {
                graphicNoteUid = PrmApplication.ApplicationContext.CurrentUser.GetSetting<System.Guid>("LastGraphicNote", noteType, System.Guid.Empty);
            }

            // Ink mode is chosen when there is an image or strokes. For example, an empty value
            // whose note type has a saved last image opens in Ink mode on that image.
            if (graphicNoteUid != Guid.Empty || controlGraphicNoteInk.InkPicture.Ink.Strokes.Count > 0)
            {
                radioNoteTypeInk.Checked = true;
            }
            else
            {
                radioNoteTypeText.Checked = true;
            }

            if (graphicNoteUid != Guid.Empty)
            {
                // If the graphic note is not in the list, then it was soft deleted.  Select the record from the database and add it to the list.
                if (listGraphicNote.Items.GetItem(graphicNoteUid) == null)
                {
                    ListGraphicNote graphicNote = new ListGraphicNoteFactory(objectContext).FindObject(graphicNoteUid);
                    if (graphicNote != null)
                    {
                        listGraphicNote.Items.Add(new PrmSelectListBoxItem(graphicNote.GraphicNoteUid, graphicNote.Name, graphicNote));
                    }
                }

                listGraphicNote.SetActiveItem(graphicNoteUid, true);
                listGraphicNote.SetSelected(graphicNoteUid, true);
                // Restores the user's per-image view mode and ticks the matching menu item.
                controlGraphicNoteInk.ViewMode = PrmApplication.ApplicationContext.CurrentUser.GetGraphicNoteViewMode(graphicNoteUid);
                SetMenuViewChecked();
            }

            // Called directly because setting Checked to its current value raises no
            // CheckedChanged.
            radioNoteType_CheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Shows a modal editor. On OK it returns true and replaces value; otherwise it returns
        /// false and leaves value unchanged. UseRichTextBox is set before SetText so the value goes
        /// to the right editor. When rich text is off, GetText(true) returns plain text; when it is
        /// on, GetText(false) returns RTF with any ink.
        /// </summary>
        public static bool EditNote(IWin32Window parent, string label, ObjectContext objectContext, string findTableName, string noteType, bool useRichTextBox, ref string value)
        {
            using (FormEdit form = new FormEdit(label, typeof(cyviRix.Prm.Client.UI.BaseControls.PrmRtfNote), objectContext, findTableName))
            {
                // Set the value and the find table name
                PrmRtfNote rtfNote = (PrmRtfNote)form.PrmDOUserControl;
                rtfNote.UseRichTextBox = useRichTextBox;
                rtfNote.SetText(value, objectContext);

                // Assigned after SetText has run, so this value is used by GetText and the closing
                // handler, not by SetText's last-image fallback.
                rtfNote.noteType = noteType;

                form.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, true, true);

                // If the user clicks OK the save and resave the values
                if (form.ShowDialog(parent) == DialogResult.OK)
                {
                    value = rtfNote.GetText(!useRichTextBox);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        public static void ViewNote(IWin32Window parent, string label, bool useRichTextBox, string value)
        {
            // No ObjectContext is available here, so null is passed to SetText.
            using (FormEdit form = new FormEdit(label, typeof(cyviRix.Prm.Client.UI.BaseControls.PrmRtfNote)))
            {
                PrmRtfNote rtfNote = (PrmRtfNote)form.PrmDOUserControl;
                // Sets the field directly, bypassing the property's radio changes; SetText then
                // refreshes which panel is shown.
                rtfNote.useRichTextBox = useRichTextBox;

                // Set before SetText so the editors are read-only when the content arrives.
                rtfNote.ReadOnly = true;

                rtfNote.SetText(value, null);

                form.ShowDialog(parent);
            }
        }

        /// <summary>
        /// These overloads create the form without showing it; the caller owns and must dispose it.
        /// </summary>
        public static FormEdit GetFormEdit(string label, ObjectContext objectContext, string findTableName)
        {
            return new FormEdit(label, typeof(cyviRix.Prm.Client.UI.BaseControls.PrmRtfNote), objectContext, findTableName);
        }

        public static FormEdit GetFormEdit(string label, ObjectContext objectContext, string findTableName, Guid generalNoteTypeUid)
        {
            return new FormEdit(label, typeof(cyviRix.Prm.Client.UI.BaseControls.PrmRtfNote), objectContext, findTableName, generalNoteTypeUid);
        }

        public static FormEdit GetFormEdit(string label, ObjectContext objectContext, string findTableName, string noteType)
        {
            return new FormEdit(label, typeof(cyviRix.Prm.Client.UI.BaseControls.PrmRtfNote), objectContext, findTableName, noteType);
        }

        /// <summary>
        /// Applies the saved default font and colours to the current selection, so text typed next
        /// uses them. A missing font falls back to the current selection's family, and a missing
        /// size falls back to the user's FNCFontSize. OnLoad calls this only for an empty note.
        /// </summary>
        public static void SetDefaultFont(PrmRichTextBox rtf, ToolBarRtf rtfToolbar)
        {
            string fontFamily = PrmApplication.ApplicationContext.CurrentUser.GetSetting("RtfNote", "Font");
            string fontSize = PrmApplication.ApplicationContext.CurrentUser.GetSetting("RtfNote", "FontSize");
            string bold = PrmApplication.ApplicationContext.CurrentUser.GetSetting("RtfNote", "Bold");
            string italic = PrmApplication.ApplicationContext.CurrentUser.GetSetting("RtfNote", "Italic");
            string underline = PrmApplication.ApplicationContext.CurrentUser.GetSetting("RtfNote", "Underline");
            string strikeout = PrmApplication.ApplicationContext.CurrentUser.GetSetting("RtfNote", "Strikeout");
            string foreColor = PrmApplication.ApplicationContext.CurrentUser.GetSetting("RtfNote", "ForeColor");
            string backColor = PrmApplication.ApplicationContext.CurrentUser.GetSetting("RtfNote", "BackColor");


            if (string.IsNullOrEmpty(fontFamily))
            {
                // Requires rtf.SelectionFont to be non-null when no font is saved.
                fontFamily = rtf.SelectionFont.FontFamily.Name;
            }

            if (string.IsNullOrEmpty(fontSize))
            {
                fontSize = PrmApplication.ApplicationContext.CurrentUser.FNCFontSize.ToString();
            }

            FontStyle fontStyle = FontStyle.Regular;
            // Each flag is ORed in only when its setting exists and parses as true; "True" from
            // SaveDefaultFont adds that style.
            if (!string.IsNullOrEmpty(bold) && Convert.ToBoolean(bold)) fontStyle |= FontStyle.Bold;
            if (!string.IsNullOrEmpty(italic) && Convert.ToBoolean(italic)) fontStyle |= FontStyle.Italic;
            if (!string.IsNullOrEmpty(underline) && Convert.ToBoolean(underline)) fontStyle |= FontStyle.Underline;
            if (!string.IsNullOrEmpty(strikeout) && Convert.ToBoolean(strikeout)) fontStyle |= FontStyle.Strikeout;

            // Convert.ToDecimal parses with the current culture; "10.5" gives 10.5 points in a
            // culture that uses a period.
            rtf.SelectionFont = new Font(fontFamily, (float)Convert.ToDecimal(fontSize), fontStyle);
            if (!string.IsNullOrEmpty(foreColor))
            {
                // A "#" prefix means the HTML hex form written by SaveDefaultFont; anything else
                // is treated as a known colour name.
                rtf.SelectionColor = foreColor.StartsWith("#") ? ColorTranslator.FromHtml(foreColor) : Color.FromName(foreColor);
            }
            if (!string.IsNullOrEmpty(backColor))
            {
                rtf.BackColor = backColor.StartsWith("#") ? ColorTranslator.FromHtml(backColor) : Color.FromName(backColor);
            }

            if (rtfToolbar != null)
            {
                rtfToolbar.RefreshFont();
            }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F4 jumps to the next "_" field; the key is still passed on to the base.
            if (keyData == (Keys.F4))
            {
                SelectUnderscore(-1);
            }

            return base.ProcessDialogKey(keyData);
        }
        private void controlGraphicNoteInk_StrokesChanged(object sender, EventArgs e)
        {
            // Marks the control modified so that ink-only edits count as changes.
            this.Modified = true;
        }
        protected override void OnLoad(EventArgs e)
        {
            // Outside a visible parent form, everything below is skipped, including base.OnLoad.
            if (ParentForm == null || !ParentForm.Visible)
            {
                return;
            }

            // Subscribes so the chosen general note type is remembered when the form closes.
            ParentForm.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ParentForm_FormClosing);
            if (radioNoteTypeInk.Checked)
            {
                ParentForm.ActiveControl = controlGraphicNoteInk;
            }
            else
            {
                ParentForm.ActiveControl = rtf;
            }

            base.OnLoad(e);

            if (string.IsNullOrEmpty(rtf.Text))
            {
                SetDefaultFont(rtf, rtfToolbar);
            }

            if (controlFind != null)
            {
                // Runs the selection handler once so ControlContext and the button state match the
                // find's initial selection.
                find_SelectedItemChanged(controlFind.ControlFindBase, EventArgs.Empty);
            }

            // Inserted at position 1, so the parent's status strip must already hold at least one
            // item.
            ParentForm.StatusStrip.Items.Insert(1, statusCharactersRemaining);
            statusCharactersRemaining.Text = "Characters remaining ";
            if (UseRichTextBox)
                statusCharactersRemaining.Text += (this.rtf.MaxLength - rtf.Text.Length).ToString();
            else
                statusCharactersRemaining.Text += (this.textBox.MaxLength - textBox.Text.Length).ToString();
        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The selection font becomes the user's default before the base save runs, whatever
            // that save returns.
            SaveDefaultFont();
            return base.SaveData(bBypassRequiredCheck);
        }
        /// <summary>
        /// Remembers the general note type selected in the find for this noteType;
        /// CreateFindControl reads it back next time. Nothing is saved when noteType is null or
        /// nothing is selected.
        /// </summary>
        private void ParentForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (noteType == null)
            {
                return;
            }

            IPrmRtfNoteFind note = controlFind.ControlFindBase as IPrmRtfNoteFind;
            if (note == null || note.SelectedUid == Guid.Empty)
            {
                return;
            }

            // Save the current uid selected for the noteType.
            if (!string.IsNullOrEmpty(noteType))
            {
                PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.NoteType, noteType, note.SelectedUid, false);
            }
        }
    }
}
