/*
 * Edits a bill time rule whose settings are kept as one configuration string in configData.
 * LoadData fills the child controls from that string, while SaveData and the ConfigurationData
 * getter write the controls back into it. ShowDialog hosts the control in FormEdit, and
 * ResetRuleValuesToDefaults loads a stored add-in configuration over the current values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule.Rules
{
    public partial class ControlStandardBillTimeRule :
        ControlBillingRuleBase,
        IAddInConfiguration
    {
        protected IWin32Window parent;
        /// <summary>
        /// Serialized settings shared by loading, saving and the ConfigurationData property.
        /// </summary>
        protected string configData;

        public ControlStandardBillTimeRule()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            try
            {
                // A load failure is shown to the user rather than thrown, and base.LoadData still
                // runs.
                DOControlUtility.LoadDataString(Controls, configData, true);
            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }

            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // configData is refreshed first so it holds the values being saved.
            DOControlUtility.SaveDataString(Controls, out configData);
            return base.SaveData(bBypassRequiredCheck);
        }

        public override void ResetRuleValuesToDefaults()
        {
            DialogResult dr = MessageBox.Show("Applying default values will replace current values!\n\tPress OK to apply defaults.",
                                         "Default", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dr == DialogResult.OK)
            {
                using (Neo.Core.ObjectContext objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    BusinessObject.ListAddInFactory addInFactory =
                        new BusinessObject.ListAddInFactory(objContext);
                    // Defaults come from the first add-in whose Name is "Bill Time Rule"; if none
                    // is found the current values stay.
                    BusinessObject.ListAddIn addIn = addInFactory.FindFirst(
                        "Name = {0}", "Bill Time Rule");

                    if (addIn != null)
                   {
                        this.LoadDataString(addIn.ConfigurationData);
                   }
               }
            }
        }

        #region IAddInConfiguration Members

        public string ConfigurationData
        {
            get
            {
                // With no child controls there is nothing to read, so the last stored string is
                // returned.
                if (Controls.Count > 0)
                    DOControlUtility.SaveDataString(Controls, out configData);

                return configData;
            }
            set
            {
                // Setting the string does not touch the controls; the values appear on the next
                // LoadData.
                configData = value;
            }
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (FormEdit form = new FormEdit("Billable Time Rule", Guid.Empty, this))
            {
                // Any result other than Cancel is reported as OK.
                if (form.ShowDialog(owner) == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }
            }

            return DialogResult.OK;
        }

        #endregion

        #region IAddIn Members

        public void Init(BusinessObject.ListAddIn addIn, IWin32Window parent)
        {
            this.parent = parent;
        }

        #endregion
    }
}
