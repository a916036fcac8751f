/*
 * Builds a find panel with name and ID text boxes and four check boxes. When it is given a
 * FindDBAccess, each box is bound to the column that the table's find attributes name for it, and
 * any box whose column is empty is hidden. The name and external ID values reach ControlFindBase
 * through the overridden properties.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// The find of a list table: name and external id, and whether inactive, hidden and only
    /// user-defined rows are searched. Each box is bound to the column the find table names for it
    /// and shows only where the table has that column; the search itself is ControlFindBase's.
    /// </summary>
    public class ControlFindGeneric : ControlFindBase
    {
        protected PrmLabel labelName;
        protected PrmTextBox textName;
        protected PrmLabel labelExternalId;
        protected PrmTextBox textExternalId;
        protected PrmCheckBox checkIncludeInactive;
        protected PrmCheckBox checkIncludeHidden;
        protected PrmCheckBox checkUserDefined;
        protected PrmCheckBox checkOnlyUserDefined;

        /// <summary>
        /// Nothing is bound here, so every box keeps a null column and stays visible as
        /// InitializeComponent left it.
        /// </summary>
        protected ControlFindGeneric()
        {
            InitializeComponent();
        }

        public ControlFindGeneric(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
            // This must run after InitializeComponent, because Bind writes to the boxes created
            // there.
            BindColumns(findDBAccess.XmlFindAttributes);
        }

        private void InitializeComponent()
        {
            labelName = new PrmLabel { Name = "labelName", Text = "Name", Location = new Point(4, 6), AutoSize = true };
            textName = new PrmTextBox { Name = "textName", Location = new Point(80, 4), Size = new Size(180, 20), TabIndex = 0 };
            labelExternalId = new PrmLabel { Name = "labelExternalId", Text = "ID", Location = new Point(4, 32), AutoSize = true };
            textExternalId = new PrmTextBox { Name = "textExternalId", Location = new Point(80, 30), Size = new Size(100, 20), TabIndex = 1 };
            checkIncludeInactive = new PrmCheckBox { Name = "checkIncludeInactive", Text = "Include Inactive", Location = new Point(270, 4), AutoSize = true, TabIndex = 2 };
            checkIncludeHidden = new PrmCheckBox { Name = "checkIncludeHidden", Text = "Include Hidden", Location = new Point(270, 30), AutoSize = true, TabIndex = 3 };
            checkUserDefined = new PrmCheckBox { Name = "checkUserDefined", Text = "Include User Defined", Location = new Point(400, 4), AutoSize = true, Checked = true, TabIndex = 4 };
            checkOnlyUserDefined = new PrmCheckBox { Name = "checkOnlyUserDefined", Text = "Only User Defined", Location = new Point(400, 30), AutoSize = true, ControlContextKey = "OnlyUserDefined", TabIndex = 5 };
            Controls.AddRange(new Control[] { labelName, textName, labelExternalId, textExternalId, checkIncludeInactive, checkIncludeHidden, checkUserDefined, checkOnlyUserDefined });
            Name = "ControlFindGeneric";
            Size = new Size(560, 56);
        }

        /// <summary>
        /// Binds each box to the find table's column for it; a box whose column the table lacks is hidden,
        /// and hidden boxes add nothing to the search.
        /// </summary>
        private void BindColumns(IReadXmlFindAttributes attributes)
        {
            Bind(textName, labelName, attributes.NameColumn);
            Bind(textExternalId, labelExternalId, attributes.ExternalIdColumn);
            Bind(checkIncludeInactive, null, attributes.InactiveColumn);
            Bind(checkIncludeHidden, null, attributes.HiddenColumn);
            // Both user-defined boxes take the same column, so they are always shown or hidden
            // together.
            Bind(checkUserDefined, null, attributes.UserDefinedColumn);
            Bind(checkOnlyUserDefined, null, attributes.UserDefinedColumn);
        }

        private static void Bind(Control box, Control label, string column)
        {
            // A null or empty column hides the box, yet it is still written as the box's
            // ColumnName.
            bool has = !string.IsNullOrEmpty(column);
            // The box must be a PrmTextBox or a PrmCheckBox; any other control throws on the cast
            // in the else branch.
            if (box is PrmTextBox) ((PrmTextBox)box).ColumnName = column;
            else ((PrmCheckBox)box).ColumnName = column;
            box.Visible = has;
            // The check boxes pass no label, since they carry their own text.
            if (label != null) label.Visible = has;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string NameText
        {
            get { return textName.Text; }
            set { textName.Text = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string ExternalIdText
        {
            get { return textExternalId.Text; }
            set { textExternalId.Text = value; }
        }

        /// <summary>
        /// These two overrides give the base class the actual text boxes behind NameText and
        /// ExternalIdText.
        /// </summary>
        protected override Control NameControl
        {
            get { return textName; }
        }

        protected override Control ExternalIDControl
        {
            get { return textExternalId; }
        }
    }
}
