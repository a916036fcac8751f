/*
 * Edits which tab a clinical note type opens on, storing the choice in an initialtab child of an
 * XML item element. LoadData resolves the item's Uid to a ListClinicalNoteType and hands it to the
 * lookup as context. It then loads the stored Uid and Name into the lookup. SaveData writes the
 * selection back before the base save runs.
 */
using System.Windows.Forms;
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Xml;
using cyviRix.Framework.Xml;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlNoteInitialTab : PrmDOUserControl
    {
        /// <summary>
        /// Set only by the item constructor; LoadData and SaveData both dereference it.
        /// </summary>
        UidList.item item;

        public ControlNoteInitialTab()
        {
            InitializeComponent();
            findInitialTab.ControlContext.Add("Slider", false, true, false);
        }

        public ControlNoteInitialTab(UidList.item item) :
            this()
        {
            this.item = item;
        }

        public override void LoadData()
        {
            ListClinicalNoteType ClinicalNote = item.Context.GetObjectFromTable<ListClinicalNoteType>(
                item.Uid, ObjectContext.LoadRules.Preferred);
            findInitialTab.ControlContext.Add("ListClinicalNoteType", ClinicalNote);

            XmlElement element = item.Element.SelectSingleNode("initialtab") as XmlElement;
            if (element != null)
            {
                // A missing Uid attribute yields Guid.Empty.
                Guid uid = XmlUtil.GetAttributeValue(element, "Uid", Guid.Empty);
                string name = element.GetAttribute("Name");
                findInitialTab.LoadData(uid, name);
            }
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            XmlElement element = item.Element.SelectSingleNode("initialtab") as XmlElement;
            // An empty selection deletes initialtab; otherwise the element is created on first
            // save and overwritten afterwards.
            if (findInitialTab.SelectedGuid == Guid.Empty)
            {
                if (element != null) item.Element.RemoveChild(element);
            }
            else
            {
                if (element == null)
                {
                    element = item.Element.OwnerDocument.CreateElement("initialtab");
                    item.Element.AppendChild(element);
                }
                element.SetAttribute("Uid", findInitialTab.SelectedGuid.ToString());
                element.SetAttribute("Name", findInitialTab.SelectedName);
            }
            return base.SaveData(bBypassRequiredCheck);
        }
    }
}
