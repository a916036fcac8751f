/*
 * Shows a separator-delimited path such as "A.B.C" as a clickable breadcrumb row. Each level can
 * be picked from drop-down menus, or the path can be typed into a text box with a suggestion
 * popup. The Text setter runs ParseText, which resolves each segment through the subclass's
 * CreateHierarhicalMenuItem into the labels list that SetupControlForStructuredDisplay lays out.
 * Picking a child from an arrow's menu truncates the list back to that arrow and appends the
 * child. Clicking the row switches to the text box, whose text is reparsed when focus leaves.
 * SaveData writes the path only after OnChanged has set Modified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Subclasses supply the hierarchy through the three abstract lookups; this class handles only
    /// the display, the editing and the data binding.
    /// </summary>
    public abstract class HierarchicalFindControl : PrmDOUserControl, IRequired
    {
        /// <summary>
        /// The full path as last set or built. It can hold more segments than the labels show,
        /// because ParseText stops at a segment that CreateHierarhicalMenuItem cannot resolve but
        /// leaves this string as given.
        /// </summary>
        protected string text;
        /// <summary>
        /// Used both to split the path into segments and to join label names back into text.
        /// </summary>
        protected char charSeperator = '.';

        protected bool required = false;
        protected PrmLabel label = null;
        /// <summary>
        /// Row layout: index 0 is an arrow whose Tag is null (the top level), then each item has a
        /// name label followed by an arrow label when the item has children. Arrows carry an Image
        /// and name labels do not, which is how the code tells them apart. For "A.B" with B
        /// childless, the list is [arrow, A, arrow(A), B].
        /// </summary>
        protected List<PrmLabel> labels;
        protected PrmToolTip toolTip;
        protected PrmLabel overflowLabel;
        /// <summary>
        /// Highest labels index hidden behind overflowLabel by the last layout; overflowLabel_Click
        /// lists name labels from here down to 0.
        /// </summary>
        protected int overflowIndex;
        protected bool requireLeafNode;
        /// <summary>
        /// True when the last item passed to AddRightArrow has no children; the leaf-node rule in
        /// validation reads it.
        /// </summary>
        protected bool leafNode;
        /// <summary>
        /// The suggestion popup and its list box are created together in textBox_TextBoxChanged and
        /// cleared together by DisposeAutoComplete.
        /// </summary>
        protected Form autoCompleteForm;
        protected ListBox autoCompleteListBox;
        private System.ComponentModel.IContainer components;
        private ImageList imageIcons;
        private PrmPanel panelStructuredDisplay;
        private PrmTextBox textBox;


        #region Event Handlers

        public event EventHandler Changed;
        /// <summary>
        /// Marking the control Modified here is what lets SaveData write the value; Changed is
        /// raised afterwards.
        /// </summary>
        protected virtual void OnChanged()
        {
            Modified = true;
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Constructors and Destructors

        public HierarchicalFindControl()
        {
            InitializeComponent();

            // The breadcrumb panel sits inside the text box and starts out covering it.
            panelStructuredDisplay.BringToFront();

            labels = new List<PrmLabel>();

            // Shown at the left of the row when not all labels fit. It is not in the labels list,
            // so Dispose releases it separately.
            overflowLabel = new PrmLabel();
            overflowLabel.BorderStyle = BorderStyle.None;
            overflowLabel.Name = "overflowLabel";
            overflowLabel.Image = imageIcons.Images["Double Left Arrow"];
            overflowLabel.Width = imageIcons.Images["Double Left Arrow"].Width;
            overflowLabel.Dock = System.Windows.Forms.DockStyle.Left;
            overflowLabel.Click += new EventHandler(overflowLabel_Click);

            textBox.TextBoxChanged += new System.EventHandler(this.textBox_TextBoxChanged);

            // Created on components so that Dispose releases it along with the image list and the
            // panel.
            toolTip = new PrmToolTip(components);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                // Labels are detached from the panel before DisposeStructuredDisplay disposes them
                // and empties the list.
                panelStructuredDisplay.Controls.Clear();
                overflowLabel.Dispose();
                DisposeStructuredDisplay();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Properties

        public override string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;

                // Every assignment, including those from LoadData and textBox_Leave, rebuilds the
                // labels from the new path.
                ParseText();
            }
        }

        [Category(" Dralano")]
        public PrmLabel Label
        {
            get
            {
                return label;
            }
            set
            {
                label = value;
            }
        }

        [Category(" Dralano")]
        public bool RequireLeafNode
        {
            get
            {
                return requireLeafNode;
            }
            set
            {
                requireLeafNode = value;
            }
        }

        /// <summary>
        /// Derived from the label layout when every item but the last has children: n items give 2n
        /// labels when the last is a leaf and 2n+1 when it has children, and integer division
        /// yields n either way.
        /// </summary>
        [Browsable(false)]
        public int HierarhcialMenuItemCount
        {
            get
            {
                return labels.Count / 2;
            }
        }

        /// <summary>
        /// Scans from the end for the last name label (no Image) and returns its item. Index 0 is
        /// never checked, so a row holding only the root arrow gives null.
        /// </summary>
        [Browsable(false)]
        public HierarchicalMenuItem SelectedItem
        {
            get
            {
                for (int i = labels.Count - 1; i > 0; i--)
                {
                    if (labels[i].Image == null)
                    {
                        return labels[i].Tag as HierarchicalMenuItem;
                    }
                }
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Returns the children of parentItem for an arrow's drop-down menu; a null parentItem
        /// comes from the root arrow and asks for the top level.
        /// </summary>
        protected abstract List<HierarchicalMenuItem> GetHierarhicalMenuItems(HierarchicalMenuItem parentItem);

        /// <summary>
        /// Resolves one path segment under parentItem (null for the first segment); returning null
        /// stops ParseText at that segment.
        /// </summary>
        protected abstract HierarchicalMenuItem CreateHierarhicalMenuItem(HierarchicalMenuItem parentItem, string name);

        /// <summary>
        /// Returns suggestions for the segment being typed; parent is the segment before it, or
        /// null while the first segment is typed.
        /// </summary>
        protected abstract List<HierarchicalMenuItem> GetAutoCompleteSource(string parent, string part);

        /// <summary>
        /// Relies on the labels layout, where the name label of a level sits at index*2+1: level 0
        /// is labels[1] and level 2 is labels[5]. This holds only while each earlier level has its
        /// arrow.
        /// </summary>
        public HierarchicalMenuItem GetHierarchicalMenuItem(int index)
        {
            return labels[index * 2 + 1].Tag as HierarchicalMenuItem;
        }

        #region Protected Methods
        /// <summary>
        /// Appends an arrow for hmi when hmi is null (the root) or has children, so a leaf ends the
        /// row without one. The arrow's Tag is hmi, so button_Click can ask for that item's
        /// children.
        /// </summary>
        protected void AddRightArrow(HierarchicalMenuItem hmi)
        {
            if (hmi == null || hmi.HasChildren)
            {
                PrmLabel label = new PrmLabel();
                label.Name = (hmi == null) ? "FirstButton" : hmi.Name;
                label.Image = imageIcons.Images["Right Arrow"];
                label.Tag = hmi;
                label.Text = " ";
                label.Width = imageIcons.Images["Right Arrow"].Width;
                label.Dock = DockStyle.Left;
                label.BorderStyle = BorderStyle.None;
                label.Click += new EventHandler(this.button_Click);
                label.Width = label.Image.Width;
                labels.Add(label);
            }

            // Recomputed on every call, including the root call from ParseText, where it becomes
            // false.
            leafNode = (hmi != null && !hmi.HasChildren);
        }

        /// <summary>
        /// Adds a name label for hmi, sized to its measured text plus 2 pixels, then its arrow.
        /// With buildText, the name is also appended to text, so the caller must have left text
        /// holding the parent path, as TruncateItem does.
        /// </summary>
        protected void AddItem(HierarchicalMenuItem hmi, bool buildText)
        {
            if (hmi != null)
            {
                // Measuring the name in the label's font needs a Graphics from this control; the
                // using block releases it.
                using (Graphics graphics = this.CreateGraphics())
                {
                    PrmLabel label = new PrmLabel();


                    SizeF s = graphics.MeasureString(hmi.Name, label.Font);
                    label.Name = hmi.Name;
                    label.Text = hmi.Name;
                    label.Width = s.ToSize().Width + 2;
                    label.Tag = hmi;
                    label.Dock = System.Windows.Forms.DockStyle.Left;
                    label.Click += new EventHandler(this.label_Click);
                    labels.Add(label);
                }
            }


            AddRightArrow(hmi);

            if (hmi != null & buildText)
            {
                if (!Uty.IsStringEmpty(text))
                {
                    text += charSeperator.ToString();
                }
                text += hmi.Name;
            }
        }

        /// <summary>
        /// overflowLabel is not in the list and is left in place.
        /// </summary>
        protected void DisposeStructuredDisplay()
        {
            foreach (PrmLabel label in labels)
            {
                label.Dispose();
            }
            labels.Clear();
        }

        /// <summary>
        /// Does nothing when no popup is open. Otherwise it closes the form and clears both
        /// references, so the next suggestion list builds a new form.
        /// </summary>
        protected void DisposeAutoComplete()
        {
            if (autoCompleteForm != null)
            {
                autoCompleteForm.Close();
                autoCompleteForm.Dispose();
                autoCompleteListBox = null;
                autoCompleteForm = null;
            }
        }

        /// <summary>
        /// Cuts the row back to the given label and disposes the labels after it. For an arrow
        /// other than the root, the arrow goes too and the name before it becomes the end. That
        /// item's arrow is re-added, and text is rebuilt from the remaining names. Example: [root,
        /// A, &gt;A, B, &gt;B, C] cut at &gt;A leaves [root, A, &gt;A'] with text "A"; cut at B it
        /// leaves [root, A, &gt;A, B, &gt;B'] with text "A.B".
        /// </summary>
        protected void TruncateItem(PrmLabel label)
        {
            int index = -1;
            HierarchicalMenuItem parentItem = null;

            for (int i = labels.Count - 1; i >= 0; i--)
            {
                if (labels[i] == label)
                {
                    // The i > 0 test keeps the root arrow, whose Tag is null, so cutting at it
                    // leaves just [root] and no arrow is re-added.
                    if (label.Image != null && i > 0)
                    {
                        labels[i].Dispose();
                        labels.RemoveAt(i);
                        i--;
                    }

                    index = i;
                    parentItem = (HierarchicalMenuItem)labels[i].Tag;
                    break;
                }
                else
                {
                    labels[i].Dispose();
                    labels.RemoveAt(i);
                }
            }

            if (parentItem != null)
            {
                AddRightArrow(parentItem);
            }

            // Only the name labels make up the path; arrows are skipped.
            text = "";
            for (int i = 0; i < labels.Count; i++)
            {
                PrmLabel l = labels[i];
                if (l.Image == null)
                {
                    if (!Uty.IsStringEmpty(text))
                    {
                        text += charSeperator.ToString();
                    }
                    text += l.Text;
                }
            }
            SetupControlForStructuredDisplay();
        }

        /// <summary>
        /// Rebuilds the row from text: the root arrow first, then one item per segment, each
        /// resolved under the previous one. It stops at the first segment that cannot be resolved.
        /// text itself stays as given and becomes the tooltip.
        /// </summary>
        protected void ParseText()
        {
            DisposeStructuredDisplay();

            // With a null item, AddItem adds only the root arrow and sets leafNode false, so an
            // empty path never counts as a leaf.
            AddItem(null, false);

            if (!Uty.IsStringEmpty(text))
            {
                string[] list = text.Split(new Char[] { charSeperator });

                HierarchicalMenuItem parentItem = null;
                for (int i = 0; i < list.Length; i++)
                {
                    HierarchicalMenuItem hmi = CreateHierarhicalMenuItem(parentItem, list[i]);
                    if (hmi == null)
                    {
                        break;
                    }

                    AddItem(hmi, false);

                    parentItem = hmi;
                }
            }

            SetupControlForStructuredDisplay();

            toolTip.SetToolTip(this, text);
        }

        /// <summary>
        /// Fills the panel from the deepest label back toward the root while width remains,
        /// reserving room for overflowLabel and a 16-pixel margin. The first label that does not
        /// fit is hidden, with every label before it, behind overflowLabel. Example: panel 200 with
        /// overflow 16 leaves 168; labels C 40, &gt;B 10, B 60 and &gt;A 10 fit, but A 70 exceeds
        /// the remaining 48, so overflowIndex is 1 and A's arrow is taken back out.
        /// </summary>
        protected void SetupControlForStructuredDisplay()
        {
            panelStructuredDisplay.Controls.Clear();

            int remainingWidth = panelStructuredDisplay.Width - overflowLabel.Width - 16;

            for (int i = labels.Count - 1; i >= 0; i--)
            {
                PrmLabel l = labels[i];
                // Index 0, the root arrow, is added whenever the loop reaches it, even if it does
                // not fit.
                if (l.Width <= remainingWidth || i == 0)
                {
                    panelStructuredDisplay.Controls.Add(l);

                    remainingWidth -= l.Width;
                }
                else
                {
                    // An arrow right after the hidden label belongs to that hidden item, so it is
                    // removed from the visible part.
                    if (i + 1 < labels.Count && labels[i + 1].Image != null)
                    {
                        panelStructuredDisplay.Controls.Remove(labels[i + 1]);
                    }

                    overflowIndex = i;
                    panelStructuredDisplay.Controls.Add(overflowLabel);
                    return;
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Builds a context menu of the clicked arrow item's children, sorted by name, and shows it
        /// under the control. The menu's Tag holds the clicked arrow so that menuItem_Click knows
        /// where to truncate.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                PrmLabel label = (PrmLabel)sender;

                List<HierarchicalMenuItem> list = GetHierarhicalMenuItems((HierarchicalMenuItem)label.Tag);
                list.Sort(new Comparison<HierarchicalMenuItem>(HierarchicalMenuItem.Compare));
                PrmContextMenu context = new PrmContextMenu(components);
                context.Tag = label;
                foreach (HierarchicalMenuItem hmi in list)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(hmi.Name);
                    menuItem.Tag = hmi;
                    menuItem.Click += new EventHandler(this.menuItem_Click);
                    context.Items.Add(menuItem);
                }

                context.Show(this, 0, label.Height);
            }
        }

        /// <summary>
        /// Choosing a child replaces everything from the clicked arrow onward. TruncateItem leaves
        /// the parent with a fresh arrow and text set to the parent path, then AddItem with
        /// buildText appends the child to both.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
                // Owner is the context menu built in button_Click, whose Tag is the arrow label.
                PrmLabel label = (PrmLabel)menuItem.Owner.Tag;
                HierarchicalMenuItem hmi = (HierarchicalMenuItem)menuItem.Tag;


                TruncateItem(label);



                AddItem(hmi, true);

                SetupControlForStructuredDisplay();

                OnChanged();
            }
        }

        /// <summary>
        /// Handles both a name label in the row and an overflow menu entry, whose Tag is the hidden
        /// name label. Either way, the path is cut back to that name.
        /// </summary>
        private void label_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {

                PrmLabel label = null;
                if (sender is PrmLabel)
                {
                    label = (PrmLabel)sender;
                }
                else if (sender is ToolStripMenuItem)
                {
                    label = (PrmLabel)((ToolStripMenuItem)sender).Tag;
                }

                if (label == null)
                {
                    return;
                }

                TruncateItem(label);

                OnChanged();
            }
        }

        /// <summary>
        /// Lists the hidden name labels from the one nearest the visible part back to the first
        /// level, skipping arrows. Each entry routes to label_Click with its label in Tag.
        /// </summary>
        private void overflowLabel_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                PrmContextMenu context = new PrmContextMenu(components);

                for (int i = overflowIndex; i >= 0; i--)
                {
                    PrmLabel label = labels[i];
                    if (label.Image == null)
                    {
                        HierarchicalMenuItem parentItem = (HierarchicalMenuItem)label.Tag;

                        ToolStripMenuItem menuItem = new ToolStripMenuItem(parentItem.Name);
                        menuItem.Tag = label;
                        menuItem.Click += new EventHandler(this.label_Click);
                        context.Items.Add(menuItem);
                    }
                }

                context.Show(this, 0, overflowLabel.Height);
            }
        }

        /// <summary>
        /// Switches to typing mode: hiding the panel reveals the text box, which gets the current
        /// path and focus, with the caret at the end when there is text.
        /// </summary>
        private void panelStructuredDisplay_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                panelStructuredDisplay.Visible = false;
                string oldText = this.Text;

                textBox.Text = this.Text;
                textBox.Focus();

                if (!Uty.IsStringEmpty(oldText))
                {
                    textBox.SelectionStart = text.Length;
                }
            }
        }

        /// <summary>
        /// Switches back to display mode. The typed text goes through the Text setter, so it is
        /// reparsed into labels, and any suggestion popup is closed.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                panelStructuredDisplay.Visible = true;
                panelStructuredDisplay.BringToFront();

                this.Text = textBox.Text;

                DisposeAutoComplete();
            }
        }
        #endregion

        /// <summary>
        /// Splits the typed text to find the segment being typed and its parent: "A.B.c" gives
        /// parent "B" and part "c", while "ca" gives parent null and part "ca". The popup is
        /// created once, refilled on each change, and closed when there are no suggestions. Every
        /// change calls OnChanged and so marks the control Modified.
        /// </summary>
        private void textBox_TextBoxChanged(object sender, System.EventArgs e)
        {
            string[] list = textBox.Text.Split(new char[] { charSeperator });

            string parent = null;
            string part = null;

            if (list.Length == 1)
            {
                part = list[0];
            }
            else if (list.Length > 1)
            {
                parent = list[list.Length - 2];
                part = list[list.Length - 1];
            }

            List<HierarchicalMenuItem> hmis = GetAutoCompleteSource(parent, part);
            if (hmis != null && hmis.Count > 0)
            {
                if (autoCompleteForm == null)
                {
                    autoCompleteForm = new Form();
                    autoCompleteForm.FormBorderStyle = FormBorderStyle.None;
                    autoCompleteForm.StartPosition = FormStartPosition.Manual;
                    // Placed just below the text box, overlapping its bottom edge by one pixel.
                    autoCompleteForm.Location = this.PointToScreen(new Point(textBox.Left, textBox.Top + textBox.Height - 1));
                    autoCompleteForm.Size = new Size(200, 300);
                    autoCompleteForm.Show(this);

                    autoCompleteListBox = new ListBox();
                    autoCompleteListBox.Dock = DockStyle.Fill;
                    autoCompleteForm.Controls.Add(autoCompleteListBox);
                    autoCompleteListBox.SelectedIndexChanged += new EventHandler(autoCompleteListBox_SelectedIndexChanged);

                    // Focus goes back to the text box after the popup is shown, and the caret
                    // returns to the end.
                    textBox.TextBox.Focus();

                    if (textBox.Text.Length > 0)
                    {
                        textBox.TextBox.SelectionStart = textBox.Text.Length;
                    }
                }

                hmis.Sort(HierarchicalMenuItem.Compare);

                autoCompleteListBox.Items.Clear();
                foreach (HierarchicalMenuItem hmi in hmis)
                {
                    autoCompleteListBox.Items.Add(hmi.Name);
                }
            }
            else
            {
                DisposeAutoComplete();
            }

            OnChanged();
        }

        /// <summary>
        /// Replaces the last segment of the typed text with the chosen name and keeps the rest:
        /// "A.B.c" with "cat" chosen becomes "A.B.cat", and "c" becomes "cat".
        /// </summary>
        private void autoCompleteListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedItem = (string)autoCompleteListBox.SelectedItem;

            string newText = "";
            string[] list = textBox.TextBox.Text.Split(new char[] { charSeperator });
            for (int i = 0; i < list.Length - 1; i++)
            {
                if (i > 0)
                {
                    newText += charSeperator.ToString();
                }
                newText += list[i];
            }
            if (!Uty.IsStringEmpty(newText))
            {
                newText += charSeperator.ToString();
            }


            newText += selectedItem;


            // The popup is torn down before the new text is assigned, so autoCompleteForm is null
            // when the text changes.
            DisposeAutoComplete();

            textBox.TextBox.Text = newText;
            textBox.TextBox.Focus();
            textBox.TextBox.SelectionStart = newText.Length;
        }

        /// <summary>
        /// Keeps the panel 2 pixels smaller than the text box; with its designer location at (1,1),
        /// it sits inside the text box's border.
        /// </summary>
        private void textBoxBorder_SizeChanged(object sender, System.EventArgs e)
        {
            panelStructuredDisplay.Size = new Size(textBox.Width - 2, textBox.Height - 2);
        }

        #region IDOControl Members

        public override  void InitDOControl(PrmDataObject dataObject)
        {
            _dataObject = dataObject;
        }

        /// <summary>
        /// The value goes through the Text setter and is reparsed; Modified is then reset so that a
        /// load alone is not saved back.
        /// </summary>
        public override void LoadData()
        {
            Text = (string)DataObject.GetProperty(ColumnName);
            Modified = false;
        }

        /// <summary>
        /// container is not used. A required control fails on an empty path, and also, when
        /// RequireLeafNode is set, on a path whose last resolved item still has children. Each
        /// failure shows a message naming the label with '&amp;' removed and selects the control.
        /// </summary>
        public override bool ValidateRequiredInContainer(Control container)
        {
            if (Required && Uty.IsStringEmpty(text))
            {
                string controlLabel = string.Empty;
                if (Label != null)
                {
                    controlLabel = Label.Text.Replace("&", "");
                }
                System.Windows.Forms.MessageBox.Show("You must enter a value into the field " + controlLabel + ".", "Required Field Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                base.Select();
                return false;
            }
            else if (Required && requireLeafNode && !leafNode)
            {
                string controlLabel = string.Empty;
                if (Label != null)
                {
                    controlLabel = Label.Text.Replace("&", "");
                }
                System.Windows.Forms.MessageBox.Show("You must select a leaf node " + controlLabel + ".", "Required Field Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                base.Select();
                return false;
            }
            return true;
        }

        public override bool ValidateRequired()
        {
            return ValidateRequiredInContainer(null);
        }

        /// <summary>
        /// Validation runs unless bypassed. A control with no column, or with no change since the
        /// load, succeeds without writing. The path is written only when the data object and its GO
        /// exist and GO is not deleted, and true is returned either way.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!bBypassRequiredCheck && !ValidateRequired())
            {
                return false;
            }

            if (Uty.IsStringEmpty(this.ColumnName))
            {
                return true;
            }

            if (!Modified)
            {
                // If we are not modified, it is ok to skip the save
                return true;
            }

            PrmDataObject prmDO = DataObject;
            if (Modified && prmDO != null && prmDO.GO != null && !prmDO.GO.IsDeleted)
            {
                // Set the value of the control into the DataObject column
                prmDO.SetProperty(this.ColumnName, text);
            }
            return true;
        }

        
        #endregion

        #region IRequired Members

        public bool Required
        {
            get
            {
                return required;
            }
            set
            {
                required = value;
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HierarchicalFindControl));
            this.imageIcons = new System.Windows.Forms.ImageList(this.components);
            this.panelStructuredDisplay = new PrmPanel(this.components);
            this.textBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).BeginInit();
            this.textBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageIcons
            // 
            this.imageIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageIcons.ImageStream")));
            this.imageIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageIcons.Images.SetKeyName(0, "Right Arrow");
            this.imageIcons.Images.SetKeyName(1, "Double Left Arrow");
            // 
            // panelStructuredDisplay
            // 
            this.panelStructuredDisplay.AllowModifiedEvent = true;
            this.panelStructuredDisplay.AutoUseParentDataObject = true;
            this.panelStructuredDisplay.BackColor = System.Drawing.SystemColors.Window;
            this.panelStructuredDisplay.ColumnName = null;
            this.panelStructuredDisplay.ControlContextKey = null;
            this.panelStructuredDisplay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.panelStructuredDisplay.Location = new System.Drawing.Point(1, 1);
            this.panelStructuredDisplay.Modified = false;
            this.panelStructuredDisplay.Name = "panelStructuredDisplay";
            this.panelStructuredDisplay.SaveWhenModified = false;
            this.panelStructuredDisplay.Size = new System.Drawing.Size(200, 20);
            this.panelStructuredDisplay.TabIndex = 1;
            this.panelStructuredDisplay.Click += new System.EventHandler(this.panelStructuredDisplay_Click);
            // 
            // textBox
            // 
            this.textBox.AcceptsReturn = false;
            this.textBox.AllowModifiedEvent = true;
            this.textBox.AutoSize = true;
            this.textBox.AutoTrimText = true;
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.textBox.ColumnName = null;
            this.textBox.ControlContextKey = null;
            this.textBox.Controls.Add(this.panelStructuredDisplay);
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.HideSelection = true;
            this.textBox.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textBox.Location = new System.Drawing.Point(0, 0);
            this.textBox.Mask = null;
            this.textBox.MaxLength = 32767;
            this.textBox.Modified = false;
            this.textBox.Multiline = false;
            this.textBox.Name = "textBox";
            this.textBox.OnEnterValue = null;
            this.textBox.PasswordChar = '\0';
            this.textBox.ReadOnly = false;
            this.textBox.Required = false;
            this.textBox.SaveWhenModified = false;
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBox.SelectedText = "";
            this.textBox.SelectionLength = 0;
            this.textBox.SelectionStart = 0;
            this.textBox.Size = new System.Drawing.Size(588, 20);
            this.textBox.TabIndex = 2;
            this.textBox.TabStop = true;
            this.textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBox.ToolTipText = "";
            this.textBox.WordWrap = true;
            this.textBox.SizeChanged += new System.EventHandler(this.textBoxBorder_SizeChanged);
            this.textBox.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // HierarchicalFindControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Name = "HierarchicalFindControl";
            this.Size = new System.Drawing.Size(588, 20);
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).EndInit();
            this.textBox.ResumeLayout(false);
            this.textBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// A named node of the hierarchy; its child flag decides whether an arrow follows its label.
    /// </summary>
    public class HierarchicalMenuItem
    {
        protected string name;
        protected bool hasChidlren;

        public HierarchicalMenuItem(string name, bool hasChidlren)
        {
            this.name = name;
            this.hasChidlren = hasChidlren;
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public bool HasChildren
        {
            get
            {
                return hasChidlren;
            }
        }

        public override string ToString()
        {
            return name + " hasChildren " + hasChidlren.ToString();
        }

        /// <summary>
        /// Culture-sensitive comparison of names, used to sort menu entries and suggestions.
        /// </summary>
        public static int Compare(HierarchicalMenuItem x, HierarchicalMenuItem y)
        {
            return string.Compare(x.name, y.name);
        }
    }
}
