/*
 * A one-row user control for a single account insurance entry: a heading label plus Move Up, Move
 * Down and Remove buttons. It keeps the insurance Guid passed at construction, and each button
 * click raises the matching event with the clicked button as sender and that Guid. The actual
 * reordering or removal is left to whoever subscribes. The owning control sets the heading through
 * setHeader and turns each button on or off through write-only properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    //========================================================================
    public class ControlAccountInsuranceButtons : PrmUserControl
    {
        /// <summary>
        /// The identifier passed to every event handler; it is set only in the constructor.
        /// </summary>
        private Guid _accountInsuranceUid;
        private PrmLabel _labelInsuranceType;
        private PrmButton _buttonMoveUp;
        private PrmButton _buttonMoveDown;
        private PrmButton _buttonRemove;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //========================================================================
        public event MoveDownEventHandler _moveDown;
        public event MoveUpEventHandler _moveUp;
        public event RemoveEventHandler _remove;

        //========================================================================
        public ControlAccountInsuranceButtons(Guid accountInsuranceUid)
        {
            InitializeComponent();

            _accountInsuranceUid = accountInsuranceUid;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The buttons are created with the components container, so they are released here,
            // and only on an explicit Dispose call, not when a finalizer runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this._labelInsuranceType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._buttonMoveUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonMoveDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonRemove = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.SuspendLayout();
            // 
            // _labelInsuranceType
            // 
            this._labelInsuranceType.AutoSize = true;
            this._labelInsuranceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelInsuranceType.Location = new System.Drawing.Point(4, 4);
            this._labelInsuranceType.Name = "_labelInsuranceType";
            this._labelInsuranceType.Size = new System.Drawing.Size(108, 13);
            this._labelInsuranceType.TabIndex = 0;
            this._labelInsuranceType.Text = "Primary Insurance";
            this._labelInsuranceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _buttonMoveUp
            // 
            this._buttonMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonMoveUp.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._buttonMoveUp.Location = new System.Drawing.Point(301, 4);
            this._buttonMoveUp.Name = "_buttonMoveUp";
            this._buttonMoveUp.Size = new System.Drawing.Size(22, 22);
            this._buttonMoveUp.TabIndex = 1;
            this._buttonMoveUp.Text = "5";
            this._buttonMoveUp.ToolTipText = "Click to move insurance order up";
            this._buttonMoveUp.Click += new System.EventHandler(this._buttonMoveUp_Click);
            // 
            // _buttonMoveDown
            // 
            this._buttonMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonMoveDown.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._buttonMoveDown.Location = new System.Drawing.Point(277, 4);
            this._buttonMoveDown.Name = "_buttonMoveDown";
            this._buttonMoveDown.Size = new System.Drawing.Size(22, 22);
            this._buttonMoveDown.TabIndex = 2;
            this._buttonMoveDown.Text = "6";
            this._buttonMoveDown.ToolTipText = "Click to move insurance order down";
            this._buttonMoveDown.Click += new System.EventHandler(this._buttonMoveDown_Click);
            // 
            // _buttonRemove
            // 
            this._buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonRemove.Location = new System.Drawing.Point(325, 4);
            this._buttonRemove.Name = "_buttonRemove";
            this._buttonRemove.Size = new System.Drawing.Size(64, 22);
            this._buttonRemove.TabIndex = 0;
            this._buttonRemove.Text = "Remove";
            this._buttonRemove.ToolTipText = "Click here to Remove this Insuance";
            this._buttonRemove.Click += new System.EventHandler(this._buttonRemove_Click);
            // 
            // ControlAccountInsuranceButtons
            // 
            this.Controls.Add(this._buttonRemove);
            this.Controls.Add(this._buttonMoveDown);
            this.Controls.Add(this._buttonMoveUp);
            this.Controls.Add(this._labelInsuranceType);
            this.Name = "ControlAccountInsuranceButtons";
            this.Size = new System.Drawing.Size(392, 28);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        //========================================================================
        private void _buttonMoveDown_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing. The handler receives the clicked button
            // as sender, not this control, so it should identify the entry by the Guid argument.
            if (_moveDown != null) {_moveDown(sender, _accountInsuranceUid);}
        }

        //========================================================================
        private void _buttonMoveUp_Click(object sender, EventArgs e)
        {
            if (_moveUp != null) { _moveUp(sender, _accountInsuranceUid); }
        }

        //========================================================================
        private void _buttonRemove_Click(object sender, EventArgs e)
        {
            if (_remove != null) { _remove(sender, _accountInsuranceUid); }
        }

        //========================================================================
        internal void setHeader(int displayOrder)
        {
            // The level name comes from AccountInsurance.GetInsuranceLevelName and replaces the
            // designer's default heading. The label auto-sizes to fit the new text.
            _labelInsuranceType.Text = AccountInsurance.GetInsuranceLevelName(displayOrder) + " Insurance";
        }

        //========================================================================
        /// <summary>
        /// If this value is set to TRUE, then the Up button will be enabled.
        /// </summary>
        public bool MoveUpEnable {set{_buttonMoveUp.Enabled = value;}}

        //========================================================================
        /// <summary>
        /// If this value is set to TRUE, then the Down button will be enabled.
        /// </summary>
        public bool MoveDownEnable { set{_buttonMoveDown.Enabled = value;}}

        //========================================================================
        /// <summary>
        /// If this value is set to TRUE, then the Remove button will be enabled.
        /// </summary>
        public bool RemoveEnable { set{_buttonRemove.Enabled = value;}}
    }
}
