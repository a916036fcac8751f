/*
 * Find panel for user-defined filters. It keeps the generic fields, renames its controls, and
 * always shows the search and clear buttons. Its external id and name texts live in private fields
 * that start out null. The static AppendFindQualifierContext ties a filter search to the report
 * held in the control context under "ReportUid".
 */
using FarPoint.Win;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Exceptions;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindUserDefinedFilter :
        ControlFindGeneric
    {
        private System.ComponentModel.IContainer components;

        #region Constructors (1)
        public ControlFindUserDefinedFilter(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Methods (3)
        // Public Methods (1) 
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // A ReportUid condition is appended in both branches. When the context has no
            // ReportUid, null is passed as the value rather than the condition being left out, so
            // the search is never left without a ReportUid term.
            if (controlContext["ReportUid"] != null)
            {
                qualifier.AppendCondition("ReportUid", controlContext["ReportUid"]);
            }
            else
            {
                qualifier.AppendCondition("ReportUid", null);
            }
        }


        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            // Releases components only on an explicit dispose when the container exists, then lets
            // the base dispose its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        // Private Methods (1) 

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Name = "labelExternalId";
            // 
            // textExternalId
            // 
            this.textExternalId.Name = "textExternalId";
            // 
            // labelName
            // 
            this.labelName.Name = "labelName";
            // 
            // textName
            // 
            this.textName.Name = "textFilename";
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            // 
            // ControlFindUserDefinedFilter
            // 
            this.Name = "ControlFindUserDefinedFilter";
            this.Size = new System.Drawing.Size(344, 88);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Methods
        #region Properties (3)
        /// <summary>
        /// Always true, whatever the find attributes say.
        /// </summary>
        public override bool ShowSearchClearButtons
        {
            get { return true; }
        }

        /// <summary>
        /// Overrides keep the text in this field, so reads return the last value set here.
        /// </summary>
        string _externalIdText;
        public override string ExternalIdText
        {
            get { return _externalIdText; }
            set { _externalIdText = value; }
        }

        string _nameText;
        public override string NameText
        {
            get { return _nameText; }
            set { _nameText = value; }
        }
        #endregion Properties
    }
}
