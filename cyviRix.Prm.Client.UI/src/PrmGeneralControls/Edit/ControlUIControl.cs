/*
 * An edit panel, built on the generic list editor, stores a UI control type chosen from a lookup
 * along with two typed names, AQN and Configuration AQN. The lookup item's stored properties
 * decide whether each text box is enabled and what the name in it must produce: a Control, a type
 * assignable to a given interface, or both. Selection changes and LoadData set the enable state.
 * Leaving a box and required-field validation both check the name through ValidateAQN, which shows
 * a message and puts focus back in the box on failure. A shared flag stops one check from starting
 * inside another.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Framework.Activation;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlUIControl : ControlGenericList
    {
        private FindTextControl findUIControlType;
        private PrmLabel labelAQN;
        private PrmTextBox textAQN;
        private PrmLabel labelConfigurationAQN;
        private PrmTextBox textConfigurationAQN;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set only while ValidateAQN runs. Any call made during that time returns true without
        /// checking.
        /// </summary>
        private bool inValidate = false;

        public ControlUIControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        #region BaseDetailControl Methods
        /// <summary>
        /// Replays the selection handler after the base load, so the enable state of both boxes
        /// matches the loaded control type rather than the designer defaults.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            findUIControlType_SelectionChanged(null, EventArgs.Empty);
        }
        /// <summary>
        /// Checks run only when a type is selected: first the AQN box, then the configuration box,
        /// stopping at the first failure before the base checks run. Unlike the Leave handlers, an
        /// empty box is checked here too, so an empty name fails when the item needs a Control or
        /// an interface.
        /// </summary>
        public override bool ValidateRequiredInContainer(Control container)
        {
            if (this.findUIControlType.SelectedItems.Count > 0)
            {
                SelectedItem item = this.findUIControlType.SelectedItems.Item(0);

                if (!ValidateAQN(this.textAQN,
                    item.GetStoredPropertyValue<bool>("AQNInterfaceIsControl"),
                    item.GetStoredPropertyValue<string>("AQNInterface")))
                {
                    return false;
                }
                if (!ValidateAQN(this.textConfigurationAQN,
                    item.GetStoredPropertyValue<bool>("ConfigurationAQNInterfaceIsControl"),
                    item.GetStoredPropertyValue<string>("ConfigurationAQNInterface")))
                {
                    return false;
                }
            }
            return base.ValidateRequiredInContainer(container);
        }

        public override bool ValidateRequired()
        {
            // A null container is passed straight to the override above; the AQN checks there do
            // not use it.
            return this.ValidateRequiredInContainer(null);
        }
        #endregion

        /// <summary>
        /// A box is enabled when its interface name is non-empty or its IsControl flag is true. For
        /// example, an empty interface name with the flag false disables the box. With no
        /// selection, both boxes are disabled.
        /// </summary>
        private void findUIControlType_SelectionChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (this.findUIControlType.SelectedItems.Count == 0)
                {
                    this.textAQN.Enabled = false;
                    this.textConfigurationAQN.Enabled = false;
                    return;
                }
                SelectedItem item = this.findUIControlType.SelectedItems.Item(0);
                this.textAQN.Enabled =
                    !string.IsNullOrEmpty(item.GetStoredPropertyValue<string>("AQNInterface")) ||
                    item.GetStoredPropertyValue<bool>("AQNInterfaceIsControl");

                this.textConfigurationAQN.Enabled =
                    !string.IsNullOrEmpty(item.GetStoredPropertyValue<string>("ConfigurationAQNInterface")) ||
                    item.GetStoredPropertyValue<bool>("ConfigurationAQNInterfaceIsControl");
            }
        }

        /// <summary>
        /// Returns quietly when no type is selected or the box is blank, so leaving an empty box
        /// shows no error. The result of ValidateAQN is ignored because it already reports the
        /// failure and restores focus.
        /// </summary>
        private void textAQN_Leave(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (this.findUIControlType.SelectedItems.Count == 0)
                {
                    return;
                }
                if (string.IsNullOrEmpty(this.textAQN.Text))
                {
                    return;
                }
                SelectedItem item = this.findUIControlType.SelectedItems.Item(0);
                this.ValidateAQN(this.textAQN,
                    item.GetStoredPropertyValue<bool>("AQNInterfaceIsControl"),
                    item.GetStoredPropertyValue<string>("AQNInterface"));
            }
        }

        /// <summary>
        /// Same flow as textAQN_Leave, using the configuration box and the Configuration-prefixed
        /// stored properties.
        /// </summary>
        private void textConfigurationAQN_Leave(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                if (this.findUIControlType.SelectedItems.Count == 0)
                {
                    return;
                }
                if (string.IsNullOrEmpty(this.textConfigurationAQN.Text))
                {
                    return;
                }
                SelectedItem item = this.findUIControlType.SelectedItems.Item(0);
                this.ValidateAQN(this.textConfigurationAQN,
                    item.GetStoredPropertyValue<bool>("ConfigurationAQNInterfaceIsControl"),
                    item.GetStoredPropertyValue<string>("ConfigurationAQNInterface"));
            }
        }

        /// <summary>
        /// Returns true when neither rule applies, that is, when isControl is false and
        /// interfaceAqn is empty. When isControl is true, the text must create an instance that
        /// casts to Control. Any exception, such as a name that cannot be resolved, is shown as a
        /// message and counted as a failure.
        /// </summary>
        protected bool ValidateAQN(PrmTextBox textBox, bool isControl, string interfaceAqn) 
        {
            if (this.inValidate)
            {
                return true;
            }

            try
            {
                this.inValidate = true;
                string aqn = textBox.Text;
                
                if (isControl)
                {
                    Control control = TypeResolver.CreateInstance(aqn) as Control;
                    if (control == null)
                    {
                        MessageBox.Show(this, "The AQN doesn't create a object of type Control");
                        textBox.Focus();
                        return false;
                    }
                }

                if (!string.IsNullOrEmpty(interfaceAqn))
                {
#pragma warning disable 0168
                    object obj = TypeResolver.CreateInstance(aqn);
                    IControlLoadSave io = obj as IControlLoadSave;
                    // Passes when the resolved interface type is the named type itself, or a base
                    // class or interface it implements.
                    if (!TypeResolver.GetTypeWithPartialName(interfaceAqn, true).IsAssignableFrom(
                        TypeResolver.GetTypeWithPartialName(aqn, true)))
                    {
                        MessageBox.Show(this, "The AQN doesn't create a object of type " + interfaceAqn);
                        textBox.Focus();
                        return false;
                    }
#pragma warning restore 0168
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Validation Exception");
                textBox.Focus();
                return false;
            }
            finally
            {
                // Runs on every exit, including the early returns and the catch, so the guard is
                // never left set.
                this.inValidate = false;
            }
            return true;
        }
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base class is always disposed, even when components is null.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findUIControlType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelConfigurationAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textConfigurationAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUIControlType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAQN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textConfigurationAQN)).BeginInit();
            this.SuspendLayout();
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(6, 249);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(54, 144);
            this._textBoxNotes.Size = new System.Drawing.Size(274, 96);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 144);
            // 
            // _checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 249);
            // 
            // findUIControlType
            // 
            this.findUIControlType.BackColor = System.Drawing.SystemColors.Control;
            this.findUIControlType.ColumnName = "UIControlTypeUid";
            this.findUIControlType.ControlContextKey = "UIControlTypeUid";
            this.findUIControlType.FindTableName = "ListUIControlType";
            this.findUIControlType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findUIControlType.LabelText = "UI Control Type";
            this.findUIControlType.LeftSideOffset = 89;
            this.findUIControlType.Location = new System.Drawing.Point(7, 59);
            this.findUIControlType.Name = "findUIControlType";
            this.findUIControlType.Required = true;
            this.findUIControlType.Size = new System.Drawing.Size(321, 20);
            this.findUIControlType.TabIndex = 14;
            this.findUIControlType.ToolTipText = "";
            this.findUIControlType.SelectionChanged += new System.EventHandler(this.findUIControlType_SelectionChanged);
            // 
            // labelAQN
            // 
            this.labelAQN.AutoSize = true;
            this.labelAQN.Location = new System.Drawing.Point(7, 86);
            this.labelAQN.Name = "labelAQN";
            this.labelAQN.Size = new System.Drawing.Size(30, 13);
            this.labelAQN.TabIndex = 15;
            this.labelAQN.Text = "AQN";
            this.labelAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textAQN
            // 
            this.textAQN.ColumnName = "AQN";
            this.textAQN.ControlContextKey = "AQN";
            this.textAQN.Location = new System.Drawing.Point(97, 85);
            this.textAQN.Name = "textAQN";
            this.textAQN.Required = true;
            this.textAQN.Size = new System.Drawing.Size(231, 27);
            this.textAQN.TabIndex = 16;
            this.textAQN.Leave += new System.EventHandler(this.textAQN_Leave);
            // 
            // labelConfigurationAQN
            // 
            this.labelConfigurationAQN.AutoSize = true;
            this.labelConfigurationAQN.Location = new System.Drawing.Point(6, 115);
            this.labelConfigurationAQN.Name = "labelConfigurationAQN";
            this.labelConfigurationAQN.Size = new System.Drawing.Size(95, 13);
            this.labelConfigurationAQN.TabIndex = 17;
            this.labelConfigurationAQN.Text = "Configuration AQN";
            this.labelConfigurationAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textConfigurationAQN
            // 
            this.textConfigurationAQN.ColumnName = "ConfigurationAQN";
            this.textConfigurationAQN.ControlContextKey = "ConfigurationAQN";
            this.textConfigurationAQN.Location = new System.Drawing.Point(107, 112);
            this.textConfigurationAQN.Name = "textConfigurationAQN";
            this.textConfigurationAQN.Size = new System.Drawing.Size(220, 27);
            this.textConfigurationAQN.TabIndex = 18;
            this.textConfigurationAQN.Leave += new System.EventHandler(this.textConfigurationAQN_Leave);
            // 
            // ControlUIControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelConfigurationAQN);
            this.Controls.Add(this.textConfigurationAQN);
            this.Controls.Add(this.labelAQN);
            this.Controls.Add(this.findUIControlType);
            this.Controls.Add(this.textAQN);
            this.Name = "ControlUIControl";
            this.Size = new System.Drawing.Size(332, 271);
            this.Controls.SetChildIndex(this.textAQN, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this.findUIControlType, 0);
            this.Controls.SetChildIndex(this.labelAQN, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.textConfigurationAQN, 0);
            this.Controls.SetChildIndex(this.labelConfigurationAQN, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUIControlType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAQN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textConfigurationAQN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
