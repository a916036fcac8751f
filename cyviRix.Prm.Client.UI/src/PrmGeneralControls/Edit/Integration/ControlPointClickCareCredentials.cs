/*
 * Edits the PointClickCare connection settings, which are kept as XML in AdditionalOutboundXML on
 * the integration partner row matching the PointClickCare system Guid. InitDOControl sets up the
 * data object and then runs LoadData, which finds that row, parses its XML into a
 * PointClickCareIntegrationPartner and fills the text boxes and formatting-model picker. SaveData
 * reads the controls back, rewrites the row's XML through ToXML and then calls the base save.
 * SaveData uses the row and parsed settings that LoadData kept in the two private properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.FrameworkBO.WebServices.RestClients.PointClickCare;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public partial class ControlPointClickCareCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        #region Properties
        private ListIntegrationPartner listIntegrationPartner { get; set; }
        private PointClickCareIntegrationPartner PointClickCareIntegrationPartner { get; set; }

        #endregion

        #region PrmControl 
        public ControlPointClickCareCredentials()
        {
            InitializeComponent();
        }
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            LoadData();
        }
        public override void LoadData()
        {
            base.LoadData();

            listIntegrationPartner = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique(nameof(ListIntegrationPartnerBase.IntegrationPartnerUid).ToString() + "={0}", SystemGuid.ListIntegrationPartnerPointClickCareUid);
            string xmlString = listIntegrationPartner?.AdditionalOutboundXML;
            // The settings object is built even when no row or XML was found, so xmlString may be
            // null here.
            PointClickCareIntegrationPartner = new PointClickCareIntegrationPartner(xmlString);

            // Any missing field shows as an empty box through the ?? fallback rather than as null.
            prmTextBoxURL.Text = PointClickCareIntegrationPartner?.PointClickCareURL ?? "";
            prmTextBoxOrganizationUid.Text = PointClickCareIntegrationPartner?.OrganizationUid ?? "";
            prmTextBoxKey.Text = PointClickCareIntegrationPartner?.Key ?? "";
            prmTextBoxSecret.Text = PointClickCareIntegrationPartner?.Secret ?? "";
            prmTextBoxDocumentCategory.Text = PointClickCareIntegrationPartner?.DocumentCategory ?? "";

            // The formatting model is stored as Guid text. An empty or missing value gives
            // Guid.Empty and leaves the picker with no selection, and a non-empty value must parse
            // as a Guid or Guid.Parse throws.
            Guid formattingTemplateUid = !String.IsNullOrEmpty(PointClickCareIntegrationPartner?.FormattingModel) ? Guid.Parse(PointClickCareIntegrationPartner?.FormattingModel) : Guid.Empty;
            if (formattingTemplateUid != Guid.Empty)
            {
                SelectedItem formattingModelSelectedItem = new SelectedItem();
                
                // The template row is fetched so the picker can show its Name next to its key.
                ListFormattingTemplate listFormattingTemplate = new ListFormattingTemplateFactory(DataObject.EO.Context).FindUnique(nameof(ListFormattingTemplate.FormattingTemplateUid) + "={0}", formattingTemplateUid);
                formattingModelSelectedItem.Name = listFormattingTemplate.Name;
                formattingModelSelectedItem.GuidKey = listFormattingTemplate.FormattingTemplateUid;
                findControlFormattingModel.SelectedItems.Add(formattingModelSelectedItem);
            }

            prmTextBoxFacilityId.Text = PointClickCareIntegrationPartner?.FacilityId ?? "";

            // Refreshes the picker's display so that an item added above appears.
            findControlFormattingModel.ShowSelectedItems();
        }
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            List<Guid> formattingModelUids = new List<Guid>();
            foreach(SelectedItem item in findControlFormattingModel.SelectedItems)
            {
                // Each selected key is looked up again, and the Uid saved is the one taken from
                // the found template.
                ListFormattingTemplate listFormattingTemplate = new ListFormattingTemplateFactory(DataObject.EO.Context).FindUnique(nameof(ListFormattingTemplate.FormattingTemplateUid) + "={0}", item.GuidKey);
                formattingModelUids.Add(listFormattingTemplate.FormattingTemplateUid);
            }

            // Only the first selected template is stored, and with none selected null is passed.
            // For example, selections A then B save only A's Guid.
            string formattingModelUid = formattingModelUids != null && formattingModelUids.Count > 0 ? formattingModelUids[0].ToString() : null;

            // ToXML's arguments are positional (URL, key, secret, organization Uid, formatting
            // model, document category, facility Id), which is not the on-screen order, so keep
            // them matched. Each text value is trimmed of surrounding whitespace first.
            listIntegrationPartner.AdditionalOutboundXML = PointClickCareIntegrationPartner.ToXML(prmTextBoxURL.Text.Trim(), prmTextBoxKey.Text.Trim(), prmTextBoxSecret.Text.Trim(), prmTextBoxOrganizationUid.Text.Trim(), formattingModelUid, prmTextBoxDocumentCategory.Text.Trim(), prmTextBoxFacilityId.Text.Trim());
            // The new XML is already on the partner row when the base save runs, and that save's
            // result is returned.
            return base.SaveData(bBypassRequiredCheck);
        }

        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            // Reports success without changing anything, since all settings are written in
            // SaveData.
            return true;
        }
        #endregion PrmControl 
    }
}
