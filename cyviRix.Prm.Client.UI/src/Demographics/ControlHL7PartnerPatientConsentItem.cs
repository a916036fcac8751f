/*
 * Shows one consent row in a spread of user controls: a partner caption, an Agreed check box, a
 * consent date and a one-character protection field, laid out left to right. The spread calls Init
 * with header true for the heading row, which shows only the "Partner" caption and hides the
 * inputs. For a data row, Init binds the inputs to the row's object and fills the caption from the
 * HL7 partner's name, else the integration partner's.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Demographics
{
    /// <summary>
    /// One partner's row in the patient's consent list (RelHL7PartnerPatientConsent): the HL7 or
    /// integration partner, whether the patient agreed and when, and the protection indicator (Y/N/U).
    /// </summary>
    public class ControlHL7PartnerPatientConsentItem : PrmDOUserControl, ISpreadable
    {
        private readonly PrmLabel labelPartner = new PrmLabel { Location = new System.Drawing.Point(4, 4), Size = new System.Drawing.Size(220, 20) };
        private readonly PrmCheckBox checkConsentAgreed = new PrmCheckBox { Text = "Agreed", ColumnName = "ConsentAgreed", Location = new System.Drawing.Point(230, 4), AutoSize = true };
        private readonly FindDateBox dateConsent = new FindDateBox { ColumnName = "ConsentDate", Location = new System.Drawing.Point(310, 2), Size = new System.Drawing.Size(110, 22) };
        /// <summary>
        /// MaxLength 1 holds the protection field to a single character.
        /// </summary>
        private readonly PrmTextBox textProtection = new PrmTextBox { ColumnName = "ProtectionIndicator", Location = new System.Drawing.Point(430, 2), Size = new System.Drawing.Size(30, 20), MaxLength = 1 };

        public ControlHL7PartnerPatientConsentItem()
        {
            Controls.AddRange(new System.Windows.Forms.Control[] { labelPartner, checkConsentAgreed, dateConsent, textProtection });
            Name = "ControlHL7PartnerPatientConsentItem";
            Size = new System.Drawing.Size(470, 26);
        }

        public event EventHandler DataValidated;

        /// <summary>
        /// Returning false means these rows offer no delete in the spread.
        /// </summary>
        public bool AllowDelete => false;

        /// <summary>
        /// Null until Init has bound a data row; the header row never binds one.
        /// </summary>
        public object SpreadDataObject => DataObject?.GO;

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            if (header)
            {
                labelPartner.Text = "Partner";
                checkConsentAgreed.Visible = false;
                dateConsent.Visible = false;
                textProtection.Visible = false;
                return;
            }
            // If the object is not an IGeneralObject, the as cast yields null, and that null is
            // what gets wrapped.
            InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
            RelHL7PartnerPatientConsent consent = dataObject as RelHL7PartnerPatientConsent;
            // With a null HL7Partner and an integration partner named X, the caption is X; with
            // neither partner, or an object that is not a consent, it is empty, never null.
            labelPartner.Text = consent?.HL7Partner?.Name ?? consent?.IntegrationPartner?.Name ?? string.Empty;
        }
    }
}
