using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// Runtime counterpart of ControlDataDesignerConfiguration: draws the layout made in the form
    /// designer and keeps the values entered on it in a data element, one Control element per
    /// named control (the DOControlUtility data string).
    /// </summary>
    public class ControlDataDesigner : PrmDOUserControl, IUIControlType_Data
    {
        public ControlDataDesigner()
        {
            AutoScroll = true;
        }

        /// <summary>
        /// uiControlData is the designer layout (FormLayout.Data); its controls get the object
        /// context and report their edits to this control.
        /// </summary>
        public void Init(ObjectContext objectContext, Visit visit, string uiControlData)
        {
            ControlFormDesigner.DrawControls(uiControlData, this, null);
            DOControlUtility.InitControlObjectContext(objectContext, Controls, new System.EventHandler(ChildControlModifiedChanged));
        }

        /// <summary>
        /// A null element (nothing saved yet) leaves the controls empty.
        /// </summary>
        public void LoadData(XmlElement data)
        {
            ClearData();
            LoadDataString(data != null ? data.InnerXml : "");
        }

        public bool SaveData(XmlElement data)
        {
            string values;
            if (!DOControlUtility.SaveDataString(Controls, out values))
                return false;
            data.InnerXml = values;
            return true;
        }
    }
}
