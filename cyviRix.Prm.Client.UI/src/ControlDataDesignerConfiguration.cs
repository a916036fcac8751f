using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// Configures a designed data layout: the form designer edits the layout XML the UI configuration
    /// stores, and its tool strip joins the parent form's.
    /// </summary>
    public class ControlDataDesignerConfiguration : PrmDOUserControl, IUIControlType_Data_Configuration
    {
        protected ControlFormDesigner controlFormDesigner;

        public ControlDataDesignerConfiguration()
        {
            controlFormDesigner = new ControlFormDesigner { Dock = DockStyle.Fill, Name = "controlFormDesigner" };
            Controls.Add(controlFormDesigner);
        }

        public virtual void CreateToolStrips(IPrmForm parentForm)
        {
            controlFormDesigner.CreateToolStrips(parentForm);
        }

        public void LoadData(ObjectContext objectContext, XmlDocument data)
        {
            controlFormDesigner.LoadData(data);
            LoadData();
        }

        public bool SaveData(ObjectContext objectContext, out XmlDocument data)
        {
            return controlFormDesigner.SaveData(out data);
        }
    }
}
