/*
 * Find panel for zip codes with zip, city, state and area code boxes. The zip box serves as the
 * base class's name input; the external id has no control and is only held in a field. Unchecking
 * the user defined box limits results to entries whose UserDefined is 0.
 */
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

using Neo.Core.Qualifiers;

using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindZipCode : ControlFindBase
    {
        /// <summary>
        /// This stays null until assigned, and nothing on the panel shows or edits it.
        /// </summary>
        private string _externalIdText;

        public ControlFindZipCode(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        public override string ExternalIdText
        {
            get
            {
                return this._externalIdText;
            }
            set
            {
                this._externalIdText = value;
            }
        }
        public override string NameText
        {
            get
            {
                return this.prmTextBoxZip.Text;
            }
            set
            {
                this.prmTextBoxZip.Text = value;
            }
        }

        protected override Control NameControl
        {
            get
            {
                return this.prmTextBoxZip;
            }
        }

        protected override Control ExternalIDControl
        {
            get
            {
                return null;
            }
        }

        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // The box starts checked, so by default no condition is added.
            if (!this.prmCheckBoxUserDefined.Checked)
            {
                qualifier.AppendCondition("UserDefined", 0);
            }
        }
    }
}
