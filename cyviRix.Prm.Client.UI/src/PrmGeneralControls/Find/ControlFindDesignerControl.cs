/*
 * Lists Windows Forms controls as find results. The spread is typed on Control, and each row's
 * value is taken from the control's Name. InitializeComponent hides the external-id field and the
 * include-inactive check box, which leaves the name box as the only visible search input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindDesignerControl : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components = null;

        public ControlFindDesignerControl()
        {
            InitializeComponent();
        }
        /// <param name="findDBAccess"></param>
        public ControlFindDesignerControl(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }
        public override Type SpreadType
        {
            get
            {
                return typeof(PrmSpreadSingleSheetDataTemplate<Control>);
            }
        }
        /// <summary>
        /// Ignores path and datatype: whatever column the spread asks for, the answer is the
        /// control's Name, and the value is reported as handled. dataSource must be a Control, or
        /// the cast throws.
        /// </summary>
        public object GetDataObjectValueDelegate(object dataSource, string path, string datatype, ref bool handled)
        {
            Control c = (Control) dataSource;
            handled = true;

            return (c.Name);
        }
        public override void Init(PrmSpreadSingleSheetData spread)
        {
            base.Init(spread);
            // Installs the Name lookup as the spread's value provider once the base setup has run.
            Spread.GetDataObjectValueMethod = new PrmSpreadSingleSheetData.GetDataObjectValueDelegate(GetDataObjectValueDelegate);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.Visible = false;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 3);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(56, 3);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Visible = false;
            // 
            // ControlFindDesignerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControlFindDesignerControl";
            this.Size = new System.Drawing.Size(431, 28);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
