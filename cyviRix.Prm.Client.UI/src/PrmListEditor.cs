using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client
{
    /// <summary>
    /// Operations > List Editor: the lists (find tables) that allow maintenance and, for the one
    /// picked, its find with New, Modify and Delete (the find's controls check that they are hosted
    /// here by this form's type and Name).
    /// </summary>
    public class PrmListEditor : PrmForm
    {
        private readonly ListBox listTables = new ListBox { Dock = DockStyle.Left, Width = 250, Sorted = true };
        private readonly Panel panelFind = new Panel { Dock = DockStyle.Fill };
        private readonly ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

        public PrmListEditor()
        {
            Name = "PrmListEditor";
            Text = "List Editor";
            Size = new Size(1000, 700);
            ToolStripContainer.ContentPanel.Controls.Add(panelFind);
            ToolStripContainer.ContentPanel.Controls.Add(listTables);
            foreach (ListFindTable table in new ListFindTableFactory(objectContext).Find("AllowMaintenance = {0}", true))
                listTables.Items.Add(table.Name);
            listTables.SelectedIndexChanged += (sender, e) => ShowList((string)listTables.SelectedItem);
        }

        private void ShowList(string findTableName)
        {
            foreach (Control control in panelFind.Controls.Cast<Control>().ToArray())
                control.Dispose();
            ControlFind find = new ControlFind(objectContext, findTableName) { Dock = DockStyle.Fill, ShowOKCancel = false };
            panelFind.Controls.Add(find);
            find.InitDisplay();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                objectContext.Dispose();
            base.Dispose(disposing);
        }
    }
}
