/*
 * Lets a user type a fax number or fill it in from a provider or medical service provider picked
 * in one of two find controls. Each pick passes its first selected item to SetFaxNumber, which
 * writes the first fax-typed phone number it finds into the text box. FaxNumber then reads that
 * text back.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax
{
    public partial class ControlEditFaxNumber : PrmDOFormEditControl
    {
       
        public ControlEditFaxNumber()
        {
            InitializeComponent();
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                // Returning null means this control offers no user-defined check box.
                return null;
            }
        }

        public override PrmTextBox NameTextBox
        {
            get { return textFaxNumber; }
        }

        public string FaxNumber
        {
            get { return textFaxNumber.Text; }
        }

        private void findMSP_SelectionChanged(object sender, EventArgs e)
        {
            // The PrmCursor is disposed when the block exits, even if SetFaxNumber throws.
            using (PrmCursor c = new PrmCursor(this))
            {
                // Only the first selected item is used, and an empty selection leaves the current
                // text unchanged.
                if (findMSP.SelectedItems.Count > 0)
                {
                    SetFaxNumber(findMSP.SelectedItems[0]);
                }
            }
        }

        private void findProvider_SelectionChanged(object sender, EventArgs e)
        {
            using (PrmCursor c = new PrmCursor(this))
            {
                if (findProvider.SelectedItems.Count > 0)
                {
                    SetFaxNumber(findProvider.SelectedItems[0]);
                }
            }
        }

        protected void SetFaxNumber(SelectedItem item)
        {
            // The columns are checked in order and the first fax entry wins. For example, if
            // Phone1 is a voice number and Phone2 is a fax, Phone2's number is used and Phone3 and
            // Phone4 are never read.
            string[] phoneColumns = new string[] { "Phone1", "Phone2", "Phone3", "Phone4" };

            // If no column holds a fax-typed entry, the text box keeps whatever it already
            // contained.
            foreach (string phoneColumn in phoneColumns)
            {
                string phoneString = item.GetStoredPropertyValue<string>(phoneColumn);
                if (!string.IsNullOrEmpty(phoneString))
                {
                    System.Xml.XmlDocument phoneDoc = XmlUtil.SafeLoadXml(phoneString, this, null);
                    Guid phonetype = XmlUtil.GetElementValue<Guid>(phoneDoc.SelectSingleNode("Phone/PhoneTypeUid"), Guid.Empty);
                    if (phonetype == SystemGuid.PhoneType_Fax)
                    {
                        textFaxNumber.Text = XmlUtil.GetElementValue<string>(phoneDoc.SelectSingleNode("Phone/PhoneNumber"), null);
                        return;
                    }
                }
            }

        }

    }
}
