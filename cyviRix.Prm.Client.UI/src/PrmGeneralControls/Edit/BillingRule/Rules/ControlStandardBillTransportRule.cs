/*
 * Edits a bill transport rule whose settings are kept as one configuration string in configData.
 * LoadData fills the child controls from that string, while SaveData and a non-cancelled
 * ShowDialog write them back into it. ConfigurationData only hands the stored string in or out, so
 * current values are seen by callers only after one of those writes.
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
    public partial class ControlStandardBillTransportRule :
        ControlBillingRuleBase,
        IAddInConfiguration
    {
        protected IWin32Window parent;
        protected string configData;

        public ControlStandardBillTransportRule()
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
            // The base class performs the save and writes the serialized controls into configData.
            return base.SaveDataString(bBypassRequiredCheck, out configData);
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
                    // Defaults come from the first add-in whose Name is "Bill Transport Rule"; if
                    // none is found the current values stay.
                    BusinessObject.ListAddIn addIn = addInFactory.FindFirst(
                        "Name = {0}", "Bill Transport Rule");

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
                // Returns the string as last stored, without reading the controls.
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
            using (FormEdit form = new FormEdit("Billable Transportation Rule", Guid.Empty, this))
            {
                if (form.ShowDialog(owner) == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }
                else
                {
                    // Captures the edited values into configData while still inside the using
                    // block, so ConfigurationData returns them afterwards.
                    DOControlUtility.SaveDataString(Controls, out configData);
                }
            }

            return DialogResult.OK;
        }

        #endregion

        #region IAddIn Members

        public void Init(BusinessObject.ListAddIn addIn, IWin32Window parent)
        {
            // Only the owner window is kept.
            this.parent = parent;
        }

        #endregion
    }
}
