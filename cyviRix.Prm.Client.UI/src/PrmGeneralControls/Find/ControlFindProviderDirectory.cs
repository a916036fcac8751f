/*
 * Provider directory search panel built directly on ControlFindBase instead of the generic find
 * control. Its layout holds a single Include Inactive checkbox, bound to the Inactive column and
 * the Inactive context key. NameText and ExternalIdText always return an empty string and ignore
 * assigned values, so any code reading them through the base class sees no name or external-id
 * text. The static AppendFindQualifierContext narrows results to a provider when the context
 * supplies a ProviderUid.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindProviderDirectory : ControlFindBase
    {
        #region Constructors (5) 

        /// <summary>
        /// Constructor for subclasses to use
        /// </summary>
        protected ControlFindProviderDirectory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// use this constructor to create (and configure) a Control
        /// </summary>
        /// <param name="findDBAccess">manages the retrieval from the
        /// database and holds the current values</param>
        public ControlFindProviderDirectory(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (32) 

        // Protected Methods (5) 

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this._checkboxShowInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.SuspendLayout();
            // 
            // _checkboxShowInactive
            // 
            this._checkboxShowInactive.AutoSize = true;
            this._checkboxShowInactive.ColumnName = "Inactive";
            this._checkboxShowInactive.ControlContextKey = "Inactive";
            this._checkboxShowInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkboxShowInactive.Location = new System.Drawing.Point(3, 14);
            this._checkboxShowInactive.Name = "_checkboxShowInactive";
            this._checkboxShowInactive.Size = new System.Drawing.Size(102, 17);
            this._checkboxShowInactive.TabIndex = 7;
            this._checkboxShowInactive.Text = "Include Inactive";
            // 
            // ControlFindProviderDirectory
            // 
            this.Controls.Add(this._checkboxShowInactive);
            this.Name = "ControlFindProviderDirectory";
            this.Size = new System.Drawing.Size(756, 44);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Implementation of Properties

        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkboxShowInactive;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fixed empty value; the setter discards whatever is assigned.
        /// </summary>
        public override string NameText
        {
            get
            {
               return "";
            }
            set
            {
              
            }
        }

        /// <summary>
        /// Same as NameText: always empty, and assignments are ignored.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return "";
            }
            set
            {
               
            }
        }

        #endregion Implementation of Properties

        #endregion Methods 

        protected override void BuildControlFetchClause(Control control, DynamicQualifier qualifier)
        {
            // Adds nothing of its own and defers entirely to the base fetch clause.
            base.BuildControlFetchClause(control, qualifier);
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // Unlike the appointment version, fromControlFindBase is not checked here, so the
            // condition is added on either path.
            if (controlContext["ProviderUid"] != null)
            {
                Guid ProviderUid;
                // Any value that is not a ControlContextValue is cast directly to Guid, so it must
                // be a Guid.
                if (controlContext["ProviderUid"] is ControlContextValue)
                    ProviderUid = (Guid)((ControlContextValue)controlContext["ProviderUid"]).Value;
                else
                    ProviderUid = (Guid)controlContext["ProviderUid"];

                // An empty Guid adds no condition at all, leaving providers unfiltered.
                if (ProviderUid != Guid.Empty)
                    qualifier.AppendCondition("ProviderUid", ProviderUid);

            }

        }

    }

}
