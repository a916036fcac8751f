/*
 * Generic find panel limited to one record class. Its static AppendFindQualifierContext always
 * adds a fixed ClassTypeID condition, whatever the flag, context or UDF list. The rest only moves
 * and shrinks the inherited ID, name and checkbox fields and scales by DPI.
 * DesignTimeVisible(false) keeps the control out of the designer's toolbox.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindProcedureGroupOnly.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlFindProcedureGroupOnly : ControlFindGeneric
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless constructor used by the designer; it calls the same layout setup as the
        /// data-access constructor.
        /// </summary>
        public ControlFindProcedureGroupOnly()
            : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Passes the data access to ControlFindGeneric before the layout is adjusted.
        /// </summary>
        public ControlFindProcedureGroupOnly(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Append qualifer information.
        /// </summary>
        /// 
        /// <param name="fromControlFindBase">if this function is called outside the ControlFindBase</param>
        /// <param name="controlContext">control context</param>
        /// <param name="qualifier">the Neo qualifier</param>
        /// <param name="udfParameters">the udf parameter list</param>
        /// 
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // Added on every call with no check, so every search through this path is limited to
            // ClassTypeID 19. The value is cast so that a short is passed, not an int.
            qualifier.AppendCondition("ClassTypeID", (short)19);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it has been created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.labelExternalId.Location = new System.Drawing.Point(6, 3);
            this.labelExternalId.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(42, 3);
            this.textExternalId.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textExternalId.Size = new System.Drawing.Size(63, 16);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(6, 26);
            this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(42, 26);
            this.textName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textName.Size = new System.Drawing.Size(270, 16);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(7, 49);
            this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(158, 49);
            this.checkIncludeHidden.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(158, 65);
            this.checkOnlyUserDefined.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(6, 65);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            // 
            // ControlFindProcedureGroupOnly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlFindProcedureGroupOnly";
            this.Size = new System.Drawing.Size(323, 84);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
