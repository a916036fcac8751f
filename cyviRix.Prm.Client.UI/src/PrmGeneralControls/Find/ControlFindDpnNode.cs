/*
 * Adds a find panel on top of ControlFindGenericKdb whose designer code names the inherited
 * controls, moves and resizes one checkbox and sets the panel size, and whose static context hook
 * adds an IsPlan condition to the qualifier only when the control context carries that key.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    [DesignTimeVisible(false)]
    public class ControlFindDpnNode : ControlFindGenericKdb
    {
        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        protected ControlFindDpnNode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor runs first and creates the inherited text boxes and checkboxes that
        /// InitializeComponent then names and positions; without them those lines would throw.
        /// </summary>
        public ControlFindDpnNode(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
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
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(168, 80);
            this.checkOnlyUserDefined.Name = "checkOnlyUserDefined";
            this.checkOnlyUserDefined.Size = new System.Drawing.Size(176, 20);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Name = "checkUserDefined";
            // 
            // ControlFindDpnNode
            // 
            this.Name = "ControlFindDpnNode";
            this.Size = new System.Drawing.Size(368, 112);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// This hides the base static method. The filter is added only when the key is present. The
        /// stored value must be a bool, or the cast throws; false filters to non-plan nodes.
        /// </summary>
        static public new void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // A null from the indexer is taken as "key absent", so no IsPlan filter is added and
            // both plan and non-plan nodes match.
            if (controlContext["IsPlan"] != null)
            {
                qualifier.AppendCondition("IsPlan", (bool)controlContext["IsPlan"]);
            }
        }
    }
}
