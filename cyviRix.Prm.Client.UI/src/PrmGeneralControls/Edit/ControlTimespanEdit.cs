/*
 * Edit control for a ListTimespan record that hosts a timespan definition editor chosen at runtime
 * from the record's ProcessorAQN. InitDOControl must run before LoadData. InitDOControl loads and
 * checks the editor and subscribes to its change event. LoadData decides whether notes may be
 * auto-filled and then lets the handler act. After that, each definition change can copy the
 * editor's description into the name and notes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization; 

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlTimespanEdit.
	/// </summary>
	public class ControlTimespanEdit : ControlGenericList
	{
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxCustomControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl _panelTimespanDefinition;
        /// <summary>
        /// _neverAutoChangeNotes is set once the user declines note updates. _autoChangeNotes is
        /// true when the notes were empty at load or the user agreed to updates.
        /// </summary>
        private bool _neverAutoChangeNotes;
        private bool _autoChangeNotes;
        /// <summary>
        /// Makes the handler ignore change events raised before LoadData finishes.
        /// </summary>
        private bool _loadDataCompleted;
        /// <summary>
        /// Holds the last name the handler wrote. The name is only overwritten while it still
        /// equals this value, so a name the user typed is kept.
        /// </summary>
        string _lastNameValue = "";

        private System.ComponentModel.IContainer components;

		public ControlTimespanEdit()
		{
			InitializeComponent();
        }

        /// <summary>
        /// Loads the editor into the panel and rejects it unless it is both an ITimespanControl and
        /// a PrmDOUserControl. The panel starts at height zero, so the parent form grows by the
        /// editor's height. The editor then receives the same data object.
        /// </summary>
        public override void InitDOControl(Data.PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            BusinessObject.ListTimespan lt = (BusinessObject.ListTimespan)DataObject.GO;

            // init the control based on the ProcessorAQN in the businessobject
            Control c = _panelTimespanDefinition.SetControl(lt.ProcessorAQN);

            // validate that it implements ITimespanControl
            if (!(c is Interfaces.ITimespanControl))
            {
                throw new System.Exception("This ListTimespan business object's ProcessorAQN is not valid becuase it does not implement ITimespanControl: " + lt.ProcessorAQN);
            }

            // validate that it's a prmdousercontrol
            if (!(c is UI.BaseControls.PrmDOUserControl))
            {
                throw new System.Exception("This ListTimespan business object's ProcessorAQN is not valid becuase it is not a PrmDOUserControl: " + lt.ProcessorAQN);
            }

            // resize the window to fit the control.
            ParentForm.Height += c.Height;

            ((UI.BaseControls.PrmDOUserControl)c).InitDOControl(dataObjectParm);

            ((Interfaces.ITimespanControl)c).TimespanDefinitionChanged += new EventHandler(ControlTimespanEdit_TimespanDefinitionChanged);
        }

        public override void LoadData()
        {
            base.LoadData();

            _autoChangeNotes = _textBoxNotes.Text == "";

            BusinessObject.ListTimespan lt = (BusinessObject.ListTimespan)DataObject.GO;
            // The definition cannot be edited for records whose UserDefined is 0.
            if (lt.UserDefined == 0)
            {
                _panelTimespanDefinition.Enabled = false;
            }

            _loadDataCompleted = true;
        }

        void ControlTimespanEdit_TimespanDefinitionChanged(object sender, EventArgs e)
        {
            Interfaces.ITimespanControl c = (Interfaces.ITimespanControl)sender;

            if (!_loadDataCompleted)
            {
                return;
            }

            // For example, with an empty name and an empty _lastNameValue, the first change sets
            // the name to the description and remembers it.
            if (_textBoxName.Text == _lastNameValue)
            {
                _textBoxName.Text = c.TimespanDescription;
                _lastNameValue = _textBoxName.Text;
                _textBoxName.Modified = true;
            }

            if (_autoChangeNotes)
            {
                _textBoxNotes.Text = c.TimespanDescription;
                _textBoxNotes.Modified = true;
            }
            else if (!_neverAutoChangeNotes)
            {
                // The user is asked at most once. No sets _neverAutoChangeNotes and Yes sets
                // _autoChangeNotes.
                if (DialogResult.No == MessageBox.Show("Do you want to automatically modify the note with the new timespan definition?", "Allow Notes Change?", MessageBoxButtons.YesNo))
                {
                    _neverAutoChangeNotes = true;
                }
                else
                {
                    _autoChangeNotes = true;
                }

                // The handler reruns with the new flag set. It then either updates the notes or
                // skips both branches, so it stops after one more call.
                ControlTimespanEdit_TimespanDefinitionChanged(sender, e);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is always created in InitializeComponent, so the null check only matters
            // if disposal happens before it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._groupBoxCustomControl = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._panelTimespanDefinition = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            this._groupBoxCustomControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(72, 39);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxName.Size = new System.Drawing.Size(464, 25);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(5, 39);
            this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(72, 5);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
            this._textExternalID.Size = new System.Drawing.Size(120, 27);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(5, 5);
            this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(5, 227);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(72, 74);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(464, 103);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(5, 74);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(149, 227);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // _groupBoxCustomControl
            // 
            this._groupBoxCustomControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxCustomControl.Controls.Add(this._panelTimespanDefinition);
            this._groupBoxCustomControl.Location = new System.Drawing.Point(4, 185);
            this._groupBoxCustomControl.Margin = new System.Windows.Forms.Padding(4);
            this._groupBoxCustomControl.Name = "_groupBoxCustomControl";
            this._groupBoxCustomControl.Padding = new System.Windows.Forms.Padding(4);
            this._groupBoxCustomControl.Size = new System.Drawing.Size(532, 30);
            this._groupBoxCustomControl.TabIndex = 14;
            this._groupBoxCustomControl.TabStop = false;
            this._groupBoxCustomControl.Text = "Timespan Definition";
            // 
            // _panelTimespanDefinition
            // 
            this._panelTimespanDefinition.Location = new System.Drawing.Point(4, 20);
            this._panelTimespanDefinition.Margin = new System.Windows.Forms.Padding(4);
            this._panelTimespanDefinition.Name = "_panelTimespanDefinition";
            this._panelTimespanDefinition.Size = new System.Drawing.Size(425, 0);
            this._panelTimespanDefinition.TabIndex = 0;
            // 
            // ControlTimespanEdit
            // 
            this.Controls.Add(this._groupBoxCustomControl);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlTimespanEdit";
            this.Size = new System.Drawing.Size(542, 251);
            this.Controls.SetChildIndex(this._groupBoxCustomControl, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            this._groupBoxCustomControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
