/*
 * Lets a user customise the patient portal. The background image is uploaded or removed right away
 * through synchronous server tasks. The legal age to consent, the custom footer, and the practice
 * name and message sub heading are kept in product parameters. InitDOControl copies those
 * parameters into the controls, and SaveData writes the control values back before calling
 * base.SaveData. The practice name and sub heading sit as Item entries inside the content
 * attributes parameter's XML. The validContentAttributesXml flag, set during load, decides whether
 * saving edits that XML in place or replaces it with a freshly built document.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using FrameworkBO.Util.PatientPortal;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject;

using System.Xml.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.PatientPortal
{
    public partial class ControlPatientPortalCustomConfiguration : PrmDOUserControl
    {
        /// <summary>
        /// Cleared by InitDOControl when the content attributes parameter is missing, its XML is
        /// blank, or reading it throws; nothing sets it back to true. While false, SaveData
        /// rebuilds the XML instead of parsing the stored text.
        /// </summary>
        private bool validContentAttributesXml = true;

        public ControlPatientPortalCustomConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes a chosen file through confirmation, loading, resizing to a width of 1100 pixels
        /// and JPEG encoding, then sends the bytes to the server at once. The change does not wait
        /// for SaveData.
        /// </summary>
        private void prmButtonUpdatePortalBackground_Click(object sender, EventArgs e)
        {
            using (PrmOpenFileDialog openFile = new PrmOpenFileDialog())
            {
                openFile.Filter = "Image Files (*.bmp, *.jpg)|*.bmp;*.jpg|All files (*.*)|*.*";
                openFile.FileName = "";
                if (openFile.ShowDialog(this) == DialogResult.OK)
                {
                    DialogResult choice = MessageBox.Show("Are you sure you would like to change the portal login background image to " + openFile.SafeFileName + "?", "Confirmation", MessageBoxButtons.YesNo);
                    if (choice == DialogResult.Yes)
                    {
                        byte[] byteArray;
                        Image newImage;
                        // Because the dialog also offers "All files", a file that is not an image
                        // can reach this point and is rejected in the catch.
                        try
                        {
                            newImage = Image.FromFile(openFile.FileName);
                        }
                        catch (OutOfMemoryException)
                        {
                            // Image.FromFile reports an unrecognised image format this way.
                            MessageBox.Show("The selected file is not a valid image.", "Patient Portal");
                            return;
                        }
                        // The aspect ratio is kept so that only the width is fixed. For example,
                        // 1920x1080 gives a ratio of 0.5625, and 1100 * 0.5625 = 618.75 rounds to
                        // a height of 619, so the result is 1100x619.
                        double imageRatio = (double)newImage.Height / (double)newImage.Width;
                        Image fixedSizeImage = new Bitmap(newImage, new Size(1100, Convert.ToInt32(1100 * imageRatio)));
                        
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // The image is always re-encoded as JPEG, whatever format the source
                            // file had.
                            fixedSizeImage.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byteArray = ms.ToArray();
                        }

                        bool success = UpdatePortalBackgroundRequest(byteArray);
                        if (success == true)
                        {
                            MessageBox.Show("Background image has been updated.", "Patient Portal");
                            prmLabelSelectedFileName.Visible = true;
                            prmLabelSelectedFileName.Text = "Background image has been changed to " + openFile.SafeFileName;
                            // Only the group box's Modified flag is set here. The image is already
                            // stored on the server, and SaveData sends nothing for it.
                            this.prmGroupBoxEditPortal.Modified = true;
                        }
                        else
                        {
                            MessageBox.Show("Error updating image.", "Patient Portal");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs UpdatePatientPortalBackground of PatientPortalUtilities on the paired server,
        /// passing the runtime context's MobileToken with the image bytes, and waits for the
        /// boolean result.
        /// </summary>
        public bool UpdatePortalBackgroundRequest(byte[] imageBytes)
        {
            return SyncTaskManagerClient.StartSyncTaskWithMethod<bool>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(PatientPortalUtilities),
                                            "UpdatePatientPortalBackground",
                                            new object[] { PrmApplication.RuntimeContext.MobileToken, imageBytes });
        }

        /// <summary>
        /// Asks for confirmation, then removes the custom background on the server straight away,
        /// so the portal falls back to its default image.
        /// </summary>
        private void prmButtonRestorePortalBackground_Click(object sender, EventArgs e)
        {
            DialogResult choice = MessageBox.Show("Are you sure you would like to change the portal login background image to the default image?", "Confirmation", MessageBoxButtons.YesNo);

            if (choice == DialogResult.Yes)
            {
                bool success = DeletePortalBackgroundRequest(); 

                if (success == true)
                {
                    MessageBox.Show("Background image has been restored to the default image.", "Patient Portal");
                    prmLabelSelectedFileName.Visible = true;
                    prmLabelSelectedFileName.Text = "Background image has been restored to the default image ";
                    this.prmGroupBoxEditPortal.Modified = true;
                }
                else
                {
                    // The server call returns only a boolean, so this one message has to cover
                    // both a failed delete and the case where no custom image existed.
                    MessageBox.Show("Error deleting image or custom image does not exist", "Patient Portal");
                }
            }
        }

        /// <summary>
        /// Same synchronous server call pattern as UpdatePortalBackgroundRequest, but runs
        /// DeletePatientPortalBackground with only the MobileToken.
        /// </summary>
        public bool DeletePortalBackgroundRequest()
        {
            return SyncTaskManagerClient.StartSyncTaskWithMethod<bool>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, typeof(PatientPortalUtilities),
                                                "DeletePatientPortalBackground",
                                                new object[] { PrmApplication.RuntimeContext.MobileToken });
        }

        /// <summary>
        /// A stored legal age counts as enabled only when it has a value above zero. A missing row,
        /// a null value, zero, or the -1 that SaveData writes all show the checkbox unchecked and
        /// the spinner reset to 18. Content attribute XML that is missing or cannot be parsed
        /// leaves the two text boxes untouched and clears validContentAttributesXml.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            ListProductParameterFactory listProductParameterFactory = new ListProductParameterFactory(_dataObject.Context);
            ListProductParameter legalAgeParameter = listProductParameterFactory.FindFirst("ProductParameterUid={0}", SystemGuid.ProductParameter_LegalAgeToConsent);
            if (legalAgeParameter != null && legalAgeParameter.IntegerValueNull.HasValue && legalAgeParameter.IntegerValue > 0)
            {
                // Changing Checked from its designer default of false raises CheckedChanged, whose
                // handler also sets Modified to true.
                chkValidateAge.Checked = true;
                labelConsentYears.Enabled = true;
                spinConsentYears.Enabled = true;
                // The greater-than-zero guard keeps this value at or above the spinner's Minimum
                // of 1, which is set in the designer.
                spinConsentYears.Value = legalAgeParameter.IntegerValue;
            }
            else
            {
                chkValidateAge.Checked = false;
                labelConsentYears.Enabled = false;
                spinConsentYears.Enabled = false;
                spinConsentYears.Value = 18;
            }

            ListProductParameter customPortalFooterParameter = listProductParameterFactory.FindObject(SystemGuid.ProductParameter_PatientPortalCustomPortalFooter);
            if (customPortalFooterParameter != null)
            {
                // The footer is trimmed here and again in SaveData, so surrounding whitespace
                // never round-trips.
                prmTextBoxCustomPortalFooter.Text = customPortalFooterParameter.StringValue.Trim();
            }

            // XDocument.Parse throws on malformed XML. The catch turns that into a cleared flag,
            // so SaveData later replaces the stored XML rather than parsing it again.
            try
            {
                ListProductParameter contentAttributesParameter = listProductParameterFactory.FindFirst("ProductParameterUid={0}", SystemGuid.ProductParameter_PatientPortalContentAttributes);
                if (contentAttributesParameter != null && !string.IsNullOrWhiteSpace(contentAttributesParameter.XMLValue))
                {
                    XDocument contentXml = XDocument.Parse(contentAttributesParameter.XMLValue);
                    // When an Item is absent, GetXElementValue returns an empty string, so the
                    // matching text box is cleared instead of keeping stale text.
                    this.prmTextBoxPracticeName.Text = this.GetXElementValue(contentXml, SystemGuid.ProductParameter_PatientPortalPracticeName, "Value");
                    this.prmTextBoxMessageSubHeading.Text = this.GetXElementValue(contentXml, SystemGuid.ProductParameter_PatientPortalMessageSubHeading, "Value");
                }
                else
                {
                    this.validContentAttributesXml = false;
                }
            }
            catch
            {
                this.validContentAttributesXml = false;
            }
        }

        /// <summary>
        /// Writes three parameters and then defers to base.SaveData. The legal age and footer rows
        /// are created when absent, but the content attributes row is only updated if it already
        /// exists.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            ListProductParameterFactory listProductParameterFactory = new ListProductParameterFactory(_dataObject.Context);

            ListProductParameter legalAgeParameter = listProductParameterFactory.FindFirst("ProductParameterUid={0}", SystemGuid.ProductParameter_LegalAgeToConsent);
            if (legalAgeParameter == null)
            {
                legalAgeParameter = listProductParameterFactory.CreateObject(SystemGuid.ProductParameter_LegalAgeToConsent);
            }

            if (chkValidateAge.Checked)
            {
                legalAgeParameter.IntegerValue = (int)spinConsentYears.Value;
            }
            else
            {
                // -1 records that no age check is required. InitDOControl reads any value of zero
                // or below as unchecked.
                legalAgeParameter.IntegerValue = -1;
            }

            ListProductParameter contentAttributesParameter = listProductParameterFactory.FindFirst("ProductParameterUid={0}", SystemGuid.ProductParameter_PatientPortalContentAttributes);
            if (contentAttributesParameter != null)
            {
                // Editing in place keeps any other Item entries in the stored XML. Blank XML, or
                // XML that was unreadable at load time, takes the else branch instead.
                if (!string.IsNullOrWhiteSpace(contentAttributesParameter.XMLValue) && this.validContentAttributesXml == true)
                {
                    XDocument contentXml = XDocument.Parse(contentAttributesParameter.XMLValue);
                    var mapElement = contentXml.Element("Root");
                    // This holds the Item's Value child, not the Item itself. New Items are
                    // appended under the top-level Root element.
                    var productElement = this.GetXElement(contentXml, SystemGuid.ProductParameter_PatientPortalPracticeName, "Value");
                    if (productElement != null)
                    {
                        productElement.Value = this.prmTextBoxPracticeName.Text;
                    }
                    else
                    {
                        XElement element = this.CreatePracticeValuesItem(SystemGuid.ProductParameter_PatientPortalPracticeName, "PatientPortal.PracticeName", this.prmTextBoxPracticeName.Text);
                        mapElement.Add(element);
                    }

                    productElement = this.GetXElement(contentXml, SystemGuid.ProductParameter_PatientPortalMessageSubHeading, "Value");
                    if (productElement != null)
                    {
                        productElement.Value = this.prmTextBoxMessageSubHeading.Text;
                    }
                    else
                    {
                        XElement element = this.CreatePracticeValuesItem(SystemGuid.ProductParameter_PatientPortalMessageSubHeading, "PatientPortal.MessageSubHeading", this.prmTextBoxMessageSubHeading.Text);
                        mapElement.Add(element);
                    }

                    // The edited document is serialised back into the parameter, and it is
                    // persisted by the base.SaveData call at the end.
                    contentAttributesParameter.XMLValue = contentXml.ToString();
                }
                else
                {
                    // Replacing the XML wholesale drops whatever else the old value held, leaving
                    // only the two practice items.
                    XDocument contentXml = this.CreatePracticeValuesXml(this.prmTextBoxPracticeName.Text, this.prmTextBoxMessageSubHeading.Text);
                    contentAttributesParameter.XMLValue = contentXml.ToString();
                }
            }

            var customPortalFooterParameter = listProductParameterFactory.FindObject(SystemGuid.ProductParameter_PatientPortalCustomPortalFooter);
            if (customPortalFooterParameter == null)
            {
                customPortalFooterParameter = listProductParameterFactory.CreateObject(SystemGuid.ProductParameter_PatientPortalCustomPortalFooter);
                // A newly created footer row is filled in as an active, user-defined parameter,
                // with the current provider recorded as its last modifier.
                customPortalFooterParameter.ProductParameterUid = SystemGuid.ProductParameter_PatientPortalCustomPortalFooter;
                customPortalFooterParameter.ParameterName = "Patient Portal Custom Portal Footer";
                customPortalFooterParameter.Inactive = false;
                customPortalFooterParameter.UserDefined = 1;
                customPortalFooterParameter.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentProviderGuid;
            }
            customPortalFooterParameter.StringValue = this.prmTextBoxCustomPortalFooter.Text.Trim();

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Turns the element lookup into a string, using empty as the answer when the element is
        /// not found.
        /// </summary>
        private string GetXElementValue(XDocument xDoc, Guid productParameterUid, string elementName)
        {
            XElement element = this.GetXElement(xDoc, productParameterUid, elementName);
            if (element == null)
            {
                return string.Empty;
            }

            return element.Value;
        }

        /// <summary>
        /// Searches every Item descendant at any depth whose Id text matches the Guid
        /// case-insensitively. The ignore-case match is needed because CreatePracticeValuesItem
        /// writes Ids in upper case, while Guid.ToString produces lower case. Returns the named
        /// child of the first match, which is null both when nothing matches and when that first
        /// Item lacks the child.
        /// </summary>
        private XElement GetXElement(XDocument xDoc, Guid productParameterUid, string elementName)
        {
            var xItems = xDoc.Descendants("Item")
                               .Where(x => {
                                   XElement xid = x.Element("Id");
                                   return xid != null && string.Equals(xid.Value, productParameterUid.ToString(), StringComparison.CurrentCultureIgnoreCase);
                               })
                               .Select(x => {
                                   XElement xelementName = x.Element(elementName);
                                   return xelementName;
                               }).ToList();
                               
            if (xItems.Count <= 0)
            {
                return null;
            }

            return xItems[0];
        }

        /// <summary>
        /// Builds a document of the shape Root &gt; Item, Item, holding one Item for the practice
        /// name and one for the message sub heading.
        /// </summary>
        private XDocument CreatePracticeValuesXml(string practiceName, string messageSubHeading)
        {
            XDocument returnXml = new XDocument();
            XElement mapElement = new XElement("Root");
            XElement element = this.CreatePracticeValuesItem(SystemGuid.ProductParameter_PatientPortalPracticeName, "PatientPortal.PracticeName", practiceName);
            mapElement.Add(element);
            element = this.CreatePracticeValuesItem(SystemGuid.ProductParameter_PatientPortalMessageSubHeading, "PatientPortal.MessageSubHeading", messageSubHeading);
            mapElement.Add(element);
            returnXml.Add(mapElement);
            return returnXml;
        }

        /// <summary>
        /// Produces an Item with Id, Name and Value children. The Id is written as the upper-case
        /// Guid string, which GetXElement still finds through its case-insensitive comparison.
        /// </summary>
        private XElement CreatePracticeValuesItem(Guid productParameterUid, string parameterName, string stringValue)
        {
            XElement element = new XElement("Item");
            element.Add(new XElement("Id") { Value = productParameterUid.ToString().ToUpper() });
            element.Add(new XElement("Name") { Value = parameterName });
            element.Add(new XElement("Value") { Value = stringValue });
            return element;
        }

        /// <summary>
        /// Enables or disables the age spinner and its label to follow the checkbox. A value
        /// entered while the box is unchecked is kept but ignored by SaveData.
        /// </summary>
        private void chkValidateAge_CheckedChanged(object sender, EventArgs e)
        {
            Modified = true;
            if (chkValidateAge.Checked == true)
            {
                labelConsentYears.Enabled = true;
                spinConsentYears.Enabled = true;
            }
            else
            {
                labelConsentYears.Enabled = false;
                spinConsentYears.Enabled = false;
            }
        }

        /// <summary>
        /// Carries edits made in the spinner up to the control's own Modified flag.
        /// </summary>
        private void spinConsentYears_ModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }
    }
}
