/*
 * Lets a user edit patient-portal product parameters as a checkbox list inside a PrmDOUserControl.
 * InitDOControl loads every active parameter whose name starts with
 * "PatientPortal.Configuration.", adds one list item per parameter and gives certain items their
 * own Modified handler that opens a FormEdit dialog for extra settings. Those handlers write
 * dialog results straight onto the parameter carried in the item's Tag, storing immunization and
 * attachment settings as XML built by the private helpers. SaveData then copies each item's
 * checked state onto the parameter looked up by the item's Uid, cleans up the immunization
 * parameter, copies the held-back demographics-photo flag, and hands off to the base save.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using System;
    using System.Windows.Forms;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;
    using System.Xml;
    using System.IO;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;

    public partial class ControlPatientPortalFunctionalityConfiguration : PrmDOUserControl
    {
        #region private fields

        /// <summary>
        /// Set by the dialog-opening handlers while they change sender.IsChecked themselves, so the
        /// Modified call that change may raise returns at once instead of opening a second dialog;
        /// those handlers reset it to false once their dialog closes.
        /// </summary>
        private bool _bIgnorePrmCheckSelectListConfigItemModifiedEvent = false;
        /// <summary>
        /// Holds the demographics-photo parameter found during InitDOControl, which gets no list
        /// item; it stays null if the query returns no such row, and both SaveData and
        /// UpdateDemographics_ItemModified check for null before using it.
        /// </summary>
        private ListProductParameter _lppAllowPatientsToUpdateDemographicsPhoto = null;
        #endregion


        #region constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public ControlPatientPortalFunctionalityConfiguration()
        {
            // Only creates the list box from the designer code; the list stays empty until
            // InitDOControl is called with a data object.
            InitializeComponent();
        }
        #endregion


        #region public methods
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Called before the factory below reads _dataObject.Context.
            base.InitDOControl(dataObject);

            ListProductParameterFactory lppf = new ListProductParameterFactory(_dataObject.Context);
            // The trailing "%" makes this a prefix match on the parameter name; inactive rows are
            // excluded by the filter, not afterwards.
            IEntityObjectList<ListProductParameter> lppList = lppf.Find("ParameterName LIKE {0} AND Inactive=0", new object[]{"PatientPortal.Configuration." + "%"});
            // Sorting by full name keeps the list alphabetical by display text too, because every
            // name shares the same prefix.
            lppList.Sort("ParameterName", SortDirection.Ascending);

            foreach (ListProductParameter lpp in lppList)
            {
                // The LIKE filter guarantees the prefix, so stripping its length leaves the
                // suffix, e.g. "PatientPortal.Configuration.Foo" becomes "Foo".
                string dispText = lpp.ParameterName.Substring("PatientPortal.Configuration.".Length);

                // The item's Uid is the parameter's Uid, which SaveData uses to find the row
                // again. The parameter itself is passed in and comes back as sender.Tag in the
                // handlers, and the item starts checked when BoolValue is true.
                var psItem = new PrmSelectListBoxItem(
                    lpp.ProductParameterUid, 
                    dispText,
                    lpp.BoolValue, false, lpp, false, false
                    );

                // Each special parameter Uid gets a handler that opens its own configuration
                // dialog; any other parameter falls through to the generic handler.
                if (lpp.ProductParameterUid == SystemGuid.ProductParameter_PatientPortal_ViewCompleteChart)
                {
                    psItem.Modified += new PrmSelectListBoxItem.ItemModifiedEventHandler(ViewCompleteChart_ItemModified);
                }
                else if (lpp.ProductParameterUid == SystemGuid.ProductParameter_PatientPortal_ViewClinicalSummary)
                {
                    psItem.Modified += new PrmSelectListBoxItem.ItemModifiedEventHandler(ViewClinicalSummary_ItemModified);
                }
                else if (lpp.ProductParameterUid == SystemGuid.ProductParameter_PatientPortal_ViewImmunizations)
                {
                    psItem.Modified += new PrmSelectListBoxItem.ItemModifiedEventHandler(ViewImmunizations_ItemModified);
                }
                else if (lpp.ProductParameterUid == SystemGuid.ProductParameter_PatientPortalAllowAttachmentMessages)
                {
                    psItem.Modified += new PrmSelectListBoxItem.ItemModifiedEventHandler(SendAttachmentMessages_ItemModified);
                }
                else if (lpp.ProductParameterUid == SystemGuid.ProductParameter_PatientPortalUpdateDemographicsPhoto)
                {
                    // The photo flag is kept out of the list and only remembered in the field;
                    // continue skips the Add at the end of the loop.
                    _lppAllowPatientsToUpdateDemographicsPhoto = lpp;
                    continue;
                }
                else
                {
                    psItem.Modified += new PrmSelectListBoxItem.ItemModifiedEventHandler(PrmSelectListBoxItem_ItemModified);
                }

                prmCheckSelectListConfig.Items.Add(psItem);
            }
        }


        /// <summary>
        /// Changes to the list only mark the control Modified; parameter BoolValues are written
        /// here. Dialog handlers have already written GuidValue or XMLValue onto the parameters
        /// earlier.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // this logic is to solve a issue where the ListProductParameter rows can have as BoolValue false but an XMLValue instead of being NULL
            // example
            //    BoolValue  False
            //    XMLValue   <?xml version="1.0" encoding="utf-16" ?><!--Patient Portal Immunization Information--><ImmunizationInformation><Pediatric><VaccineAdminUid /></Pediatric><Adult><VaccineAdminUid /></Adult></ImmunizationInformation>
            ListProductParameterFactory lppf = new ListProductParameterFactory(_dataObject.Context);
            // Each row is looked up again by the item's Uid rather than taken from Tag; an item
            // whose Uid finds no row (null) is skipped by both checks.
            foreach (PrmSelectListBoxItem psItem in prmCheckSelectListConfig.Items)
            {
                ListProductParameter lpp = lppf.FindObject(psItem.Uid);

                // BoolValue is assigned only when it differs from the checkbox, so unchanged rows
                // are left untouched.
                if (lpp != null && psItem.IsChecked != lpp.BoolValue)
                {
                    lpp.BoolValue = psItem.IsChecked;
                }

                // This runs after the checkbox copy, so a checked immunization item whose XMLValue
                // is empty is still saved with BoolValue false by validateImmunizationXML.
                if (lpp != null && lpp.ProductParameterUid == SystemGuid.ProductParameter_PatientPortal_ViewImmunizations)
                {
                    validateImmunizationXML(lpp);
                }
            }

            // The photo parameter is looked up again through the factory, and only its BoolValue
            // is taken from the object held since InitDOControl.
            ListProductParameter lpp2 = lppf.FindObject(SystemGuid.ProductParameter_PatientPortalUpdateDemographicsPhoto);
            if (lpp2 != null && _lppAllowPatientsToUpdateDemographicsPhoto != null)
            {
                lpp2.BoolValue = _lppAllowPatientsToUpdateDemographicsPhoto.BoolValue;
            }

            // Called last, after every parameter change above has been made on the objects.
            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion


        #region protected method
        /// <summary>
        /// Used for every parameter without a dedicated dialog; it only marks the control Modified,
        /// apart from the item with this literal Uid.
        /// </summary>
        protected void PrmSelectListBoxItem_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            // The check runs only when that item becomes checked; unchecking it always goes
            // through.
            if (sender.Uid == new Guid("A3978397-4796-43B3-9586-7F24E41AEE33") && sender.IsChecked == true)
            {
                // the Check In From Patient Portal functionality cannot be enabled if credit card processing is not enabled for the portal

                if (CreditCardAppServerWrapper.IsCreditCardProcessingEnabledForPortal(true) == false)
                {
                    // If this assignment raises Modified again, the re-entry sees IsChecked false,
                    // skips this branch and only sets Modified.
                    sender.IsChecked = false;
                }
            }

            this.Modified = true;
        }


        /// <summary>
        /// The checkbox state read on entry is stored in oldValue, then inverted while the flag
        /// suppresses the resulting Modified call, and the dialog starts from that inverted value.
        /// If the dialog is cancelled the inverted state stays; on OK the chart Uid is saved and
        /// the checkbox follows the dialog's allow-viewing answer.
        /// </summary>
        protected void ViewCompleteChart_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            if (_bIgnorePrmCheckSelectListConfigItemModifiedEvent) return;

            ListProductParameter lpp = (ListProductParameter)sender.Tag;

            string formTitle = "Patient Portal - Complete Chart Configuration";
            bool oldValue = sender.IsChecked;

            _bIgnorePrmCheckSelectListConfigItemModifiedEvent = true;
            sender.IsChecked = !oldValue;
            // DoEvents lets pending messages run before the modal dialog opens, so the flag is
            // still set when the Modified call raised by the line above is handled.
            Application.DoEvents();   // needed to prevent sender.IsChecked change from appearing on the form

            var cpChartClinSummary = new ControlPatientPortalCompleteChartClinicalSummary(lpp, null, !oldValue);

            using (FormEdit dialog = new FormEdit(formTitle, new PrmDataObject(lpp), cpChartClinSummary))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen chart is stored as the parameter's GuidValue right away, outside
                    // SaveData.
                    lpp.GuidValue = cpChartClinSummary.GetSelectedChartUid();
                    
                    if (sender.IsChecked != cpChartClinSummary.GetAllowViewing())
                    {
                        _bIgnorePrmCheckSelectListConfigItemModifiedEvent = true;
                        sender.IsChecked = cpChartClinSummary.GetAllowViewing();
                        Application.DoEvents();   // needed to prevent sender.IsChecked change from appearing on the form
                    }
                }
            }
            cpChartClinSummary = null;
            // The flag is cleared whether the dialog ended with OK or not, so later user clicks
            // reach this handler again.
            _bIgnorePrmCheckSelectListConfigItemModifiedEvent = false;

            this.Modified = true;
        }


        /// <summary>
        /// Works like ViewCompleteChart_ItemModified, but the dialog also edits a second parameter
        /// holding the note-type user setting, fetched from the same context.
        /// </summary>
        protected void ViewClinicalSummary_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            if (_bIgnorePrmCheckSelectListConfigItemModifiedEvent) return;

            ListProductParameter lppChart = (ListProductParameter)sender.Tag;
            // This lookup can return null. It is passed to the dialog as is and only written when
            // non-null.
            ListProductParameter lppNoteTypes = ((ListProductParameter)sender.Tag).Context.GetObjectFromTable<ListProductParameter>
               (SystemGuid.ProductParameter_PatientPortal_ClinicalNoteTypeConfigurationUserSetting);

            string formTitle = "Patient Portal - Clinical Summary Configuration";
            bool oldValue = sender.IsChecked;

            _bIgnorePrmCheckSelectListConfigItemModifiedEvent = true;
            sender.IsChecked = !oldValue;
            Application.DoEvents();   // needed to prevent sender.IsChecked change from appearing on the form

            var cpChartClinSummary = new ControlPatientPortalCompleteChartClinicalSummary(lppChart, lppNoteTypes, !oldValue);

            using (FormEdit dialog = new FormEdit(formTitle, new PrmDataObject(lppChart), cpChartClinSummary))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    lppChart.GuidValue = cpChartClinSummary.GetSelectedChartUid();
                    // On OK the chart choice goes to lppChart and the note-type setting Uid to
                    // lppNoteTypes.
                    if (lppNoteTypes != null) lppNoteTypes.GuidValue = cpChartClinSummary.GetSelectedUserSettingUid();

                    if (sender.IsChecked != cpChartClinSummary.GetAllowViewing())
                    {
                        _bIgnorePrmCheckSelectListConfigItemModifiedEvent = true;
                        sender.IsChecked = cpChartClinSummary.GetAllowViewing();
                        Application.DoEvents();   // needed to prevent sender.IsChecked change from appearing on the form
                    }
                }
            }
            cpChartClinSummary = null;
            _bIgnorePrmCheckSelectListConfigItemModifiedEvent = false;

           this.Modified = true;
        }


        /// <summary>
        /// Same flag-and-invert pattern as the chart handlers, but the settings live as XML in
        /// XMLValue: the two vaccine admin Uids are read from it to seed the dialog, and on OK the
        /// XML is rebuilt from the dialog's choices.
        /// </summary>
        protected void ViewImmunizations_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            if (_bIgnorePrmCheckSelectListConfigItemModifiedEvent) return;

            ListProductParameter lpp = (ListProductParameter)sender.Tag;

            bool oldValue = sender.IsChecked;

            _bIgnorePrmCheckSelectListConfigItemModifiedEvent = true;
            sender.IsChecked = !oldValue;
            Application.DoEvents();   // needed to prevent sender.IsChecked change from appearing on the form

            Guid adultVaccineAdminUid = Guid.Empty;
            Guid pediatricVaccineAdminUid = Guid.Empty;
            // Both Uids stay Guid.Empty when XMLValue is null or empty; XML that fails to parse,
            // or a Uid text that is not a Guid, throws here after the checkbox has already been
            // inverted and the flag set.
            getImmunizationsVaccineAdminUids(ref adultVaccineAdminUid, ref pediatricVaccineAdminUid, lpp.XMLValue);

            string formTitle = "Patient Portal - Immunizations Configuration";
            var cpImmun = new ControlPatientPortalImmunizationsConfiguration(adultVaccineAdminUid, pediatricVaccineAdminUid, !oldValue);

            using (FormEdit dialog = new FormEdit(formTitle, new PrmDataObject(lpp), cpImmun))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    adultVaccineAdminUid = cpImmun.GetAdultVaccineAdminUid();
                    pediatricVaccineAdminUid = cpImmun.GetPediatricVaccineAdminUid();
                    // If both returned Uids are Guid.Empty, getImmunizationsXML returns an empty
                    // string, so XMLValue is cleared to "" rather than null.
                    lpp.XMLValue = getImmunizationsXML(adultVaccineAdminUid, pediatricVaccineAdminUid, lpp.ProductParameterUid);

                    if (sender.IsChecked != cpImmun.GetAllowPatientsToViewImmunizations())
                    {
                        _bIgnorePrmCheckSelectListConfigItemModifiedEvent = true;
                        sender.IsChecked = cpImmun.GetAllowPatientsToViewImmunizations();
                        Application.DoEvents();   // needed to prevent sender.IsChecked change from appearing on the form
                    }
                }
            }
            cpImmun = null;
            _bIgnorePrmCheckSelectListConfigItemModifiedEvent = false;

            this.Modified = true;
        }


        /// <summary>
        /// Follows the same flag-and-invert pattern, but only when the photo parameter was found in
        /// InitDOControl; otherwise it just marks the control Modified. The dialog starts with the
        /// inverted checkbox and the photo flag.
        /// </summary>
        protected void UpdateDemographics_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            if (_lppAllowPatientsToUpdateDemographicsPhoto != null)
            {
                // This flag check sits inside the null check, so with no photo parameter a
                // suppressed call still reaches the Modified assignment below.
                if (_bIgnorePrmCheckSelectListConfigItemModifiedEvent) return;

                ListProductParameter lpp = (ListProductParameter)sender.Tag;

                bool oldValue = sender.IsChecked;

                _bIgnorePrmCheckSelectListConfigItemModifiedEvent = true;
                sender.IsChecked = !oldValue;
                Application.DoEvents();   // needed to prevent sender.IsChecked change from appearing on the form

                string formTitle = "Patient Portal - Update Demographics";
                var cpDemograhics = new ControlPatientPortalDemographics(!oldValue, _lppAllowPatientsToUpdateDemographicsPhoto.BoolValue);

                using (FormEdit dialog = new FormEdit(formTitle, new PrmDataObject(lpp), cpDemograhics))
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // The flag is still true here from above, so any Modified this raises
                        // returns early; the photo choice from the dialog is not read back in this
                        // method.
                        sender.IsChecked = cpDemograhics.GetAllowUpdateDemographics();
                        Application.DoEvents();   // needed to prevent sender.IsChecked change from appearing on the form
                    }
                }
                cpDemograhics = null;
                _bIgnorePrmCheckSelectListConfigItemModifiedEvent = false;
            }

            this.Modified = true;
        }


        /// <summary>
        /// Attachment settings live as XML in XMLValue. The three values are read from it to seed
        /// the dialog, and on OK all three are written back as a new document.
        /// </summary>
        protected void SendAttachmentMessages_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
        {
            if (_bIgnorePrmCheckSelectListConfigItemModifiedEvent) return;

            ListProductParameter lpp = (ListProductParameter)sender.Tag;

            XmlDocument doc = new XmlDocument();
            // A null or empty XMLValue leaves the document empty. Otherwise LoadXml needs XMLValue
            // to be a well-formed document, or it throws before the checkbox is touched.
            if (!string.IsNullOrEmpty(lpp.XMLValue)) doc.LoadXml(lpp.XMLValue);

            bool oldValue = sender.IsChecked;

            _bIgnorePrmCheckSelectListConfigItemModifiedEvent = true;
            sender.IsChecked = !oldValue;
            Application.DoEvents();   // needed to prevent sender.IsChecked change from appearing on the form

            string formTitle = "Patient Portal - Send Attachment Messages";
            // getInnerTextString returns null for a missing or empty element, so an empty document
            // passes null for all three values.
            var cpAttachments = new ControlPatientPortalMessageAttachmentsConfiguration(
                getInnerTextString(doc, "//FileAttachmentConfig/AllowableFileExtensions"),
                getInnerTextString(doc, "//FileAttachmentConfig/MaxFileSizeKb"),
                getInnerTextString(doc, "//FileAttachmentConfig/TotalNumberFilesThatCanBeAttached"),
                !oldValue);

            using (FormEdit dialog = new FormEdit(formTitle, new PrmDataObject(lpp), cpAttachments))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // MaxFileSizeKb and TotalNumberFilesThatCanBeAttached are turned into strings
                    // with ToString, so the XML holds their text form.
                    lpp.XMLValue = getAttachmentMessageConfigXML(cpAttachments.AllowableFileExtensions,
                        cpAttachments.MaxFileSizeKb.ToString(), cpAttachments.TotalNumberFilesThatCanBeAttached.ToString(), lpp.ProductParameterUid);

                    if (sender.IsChecked != cpAttachments.AllowViewing)
                    {
                        _bIgnorePrmCheckSelectListConfigItemModifiedEvent = true;
                        sender.IsChecked = cpAttachments.AllowViewing;
                        Application.DoEvents();   // needed to prevent sender.IsChecked change from appearing on the form
                    }
                }
            }
            cpAttachments = null;
            _bIgnorePrmCheckSelectListConfigItemModifiedEvent = false;

            this.Modified = true;
        }

        /// <summary>
        /// Called from SaveData on the immunization parameter so that its flag is true only when
        /// its XML holds at least one vaccine admin Uid. A database-null BoolValue clears XMLValue
        /// and leaves BoolValue false. An empty XMLValue forces BoolValue false. XML whose two Uids
        /// are both empty clears both fields. Any parse or Guid error clears both as well.
        /// </summary>
        private void validateImmunizationXML(ListProductParameter lpp)
        {
            // IsDBNullValue checks the stored column value, so this branch applies when BoolValue
            // was never set rather than set to false.
            if (lpp.IsDBNullValue("BoolValue") == true)
            {
                if (lpp.IsDBNullValue("XMLValue") == false)
                {
                    lpp.XMLValue = null;
                }

                // Only assigned when true, so a row that already reads false is not marked
                // changed.
                if (lpp.BoolValue == true)
                {
                    lpp.BoolValue = false;
                }
            }
            else
            {
                try
                {
                    if (string.IsNullOrEmpty(lpp.XMLValue) == true)
                    {
                        if (lpp.BoolValue == true)
                        {
                            lpp.BoolValue = false;
                        }
                    }
                    else
                    {
                        // Example: the XML in the comment in SaveData has empty VaccineAdminUid
                        // elements; getInnerTextString turns them into null, both Uids stay
                        // Guid.Empty, and XMLValue and BoolValue are cleared.
                        Guid adultVaccineAdminUid = Guid.Empty;
                        Guid pediatricVaccineAdminUid = Guid.Empty;
                        getImmunizationsVaccineAdminUids(ref adultVaccineAdminUid, ref pediatricVaccineAdminUid, lpp.XMLValue);

                        if (adultVaccineAdminUid == Guid.Empty && pediatricVaccineAdminUid == Guid.Empty)
                        {
                            lpp.XMLValue = null;
                            lpp.BoolValue = false;
                        }
                    }
                }
                catch
                {
                    // Any exception from parsing the XML or converting a Uid leaves the parameter
                    // cleared and false instead of failing the save.
                    lpp.XMLValue = null;
                    lpp.BoolValue = false;
                }
            }
        }


        /// <summary>
        /// Builds the immunization XML in memory: an XML declaration, a comment, then
        /// ImmunizationInformation with Pediatric and Adult elements that each hold a
        /// VaccineAdminUid.
        /// </summary>
        private string getImmunizationsXML(Guid adultVaccineAdminUid, Guid pediatricVaccineAdminUid, Guid productParameterUid)
        {
            // Example: both Guid.Empty gives "". With only an adult Uid set, the pediatric element
            // holds "00000000-0000-0000-0000-000000000000", which getImmunizationsVaccineAdminUids
            // reads back as Guid.Empty.
            if (adultVaccineAdminUid == Guid.Empty && pediatricVaccineAdminUid == Guid.Empty)
            {
                return string.Empty;
            }

            // Any productParameterUid other than the patient-portal immunization Uid gets the
            // kiosk comment text.
            string commentString = (productParameterUid == SystemGuid.ProductParameter_PatientPortal_ViewImmunizations ?
                "Patient Portal Immunization Information" : "Kiosk Portal Immunization Information");

            XmlDocument xmlDoc = new XmlDocument();
            MemoryStream xmlStream = new MemoryStream();

            // With Encoding.Unicode the declaration written names utf-16, matching the stored
            // example in SaveData.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(xmlStream, System.Text.Encoding.Unicode);

            xmlTextWriter.WriteStartDocument();
            xmlTextWriter.WriteComment(commentString);

            xmlTextWriter.WriteStartElement("ImmunizationInformation");

            xmlTextWriter.WriteStartElement("Pediatric");
            xmlTextWriter.WriteElementString("VaccineAdminUid", pediatricVaccineAdminUid.ToString());
            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteStartElement("Adult");
            xmlTextWriter.WriteElementString("VaccineAdminUid", adultVaccineAdminUid.ToString());
            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteEndDocument();
            xmlTextWriter.Flush();

            xmlStream.Flush();
            // The stream is rewound so XmlDocument.Load reads from the start of what was written.
            xmlStream.Position = 0;

            xmlDoc.Load(xmlStream);
            xmlTextWriter.Close();

            // OuterXml returns the whole document, declaration and comment included, as one
            // string.
            return xmlDoc.OuterXml;
        }


        /// <summary>
        /// Both out values are reset to Guid.Empty first, so a missing or empty element leaves that
        /// Uid empty. Malformed XML or a value that is not a Guid throws to the caller.
        /// </summary>
        private void getImmunizationsVaccineAdminUids(ref Guid adultVaccineAdminUid, ref Guid pediatricVaccineAdminUid, string immunizationXML)
        {
            pediatricVaccineAdminUid = Guid.Empty;
            adultVaccineAdminUid = Guid.Empty;

            if (string.IsNullOrEmpty(immunizationXML))
            {
                return;
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(immunizationXML);

            // The descendant axis (//) finds the elements at any depth under those names, not only
            // as direct children.
            string adultVaccineAdminUidString = getInnerTextString(doc, "//ImmunizationInformation//Adult//VaccineAdminUid");
            if (string.IsNullOrEmpty(adultVaccineAdminUidString) == false)
            {
                adultVaccineAdminUid = new Guid(adultVaccineAdminUidString);
            }

            string pediatricVaccineAdminUidString = getInnerTextString(doc, "//ImmunizationInformation//Pediatric//VaccineAdminUid");
            if (string.IsNullOrEmpty(pediatricVaccineAdminUidString) == false)
            {
                pediatricVaccineAdminUid = new Guid(pediatricVaccineAdminUidString);
            }
        }


        /// <summary>
        /// Builds the attachment settings document read back by SendAttachmentMessages_ItemModified
        /// using the same element names. The productParameterUid argument is not used in the body.
        /// </summary>
        private string getAttachmentMessageConfigXML(string allowableFileExtensions, string maxFileSizeKb, string totalNumberFilesThatCanBeAttached, Guid productParameterUid)
        {
            XmlDocument xmlDoc = new XmlDocument();
            MemoryStream xmlStream = new MemoryStream();

            XmlTextWriter xmlTextWriter = new XmlTextWriter(xmlStream, System.Text.Encoding.Unicode);

            xmlTextWriter.WriteStartDocument();
            xmlTextWriter.WriteStartElement("FileAttachmentConfig");
            // WriteElementString with a null value writes an empty element, which
            // getInnerTextString later reads as null.
            xmlTextWriter.WriteElementString("AllowableFileExtensions", allowableFileExtensions);
            xmlTextWriter.WriteElementString("MaxFileSizeKb", maxFileSizeKb);
            xmlTextWriter.WriteElementString("TotalNumberFilesThatCanBeAttached", totalNumberFilesThatCanBeAttached);
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndDocument();
            xmlTextWriter.Flush();

            xmlStream.Flush();
            xmlStream.Position = 0;

            xmlDoc.Load(xmlStream);
            xmlTextWriter.Close();

            return xmlDoc.OuterXml;
        }


        /// <summary>
        /// Treats a missing node and an empty one the same: both return null, so callers need only
        /// a null or empty check.
        /// </summary>
        private string getInnerTextString(XmlNode doc, string xpath)
        {
            XmlNode xNode = doc.SelectSingleNode(xpath);
            if (xNode == null) return null;

            if (xNode.InnerText == "") return null;

            else return xNode.InnerText;
        }
        #endregion


    }
}
