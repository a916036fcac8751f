/*
 * Lists the employer rows of the person bound as EO, sorted by DisplayOrder, and lets the user
 * add, edit or remove them. Each list item's Tag holds only the row's uid, and Modify and Remove
 * use it to look the row up again in a context. Every change path reloads the list afterwards, so
 * the list mirrors the context rather than keeping its own copies.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Account
{
    /// <summary>
    /// The employers of the bound person (PersonEmployer rows), with new, modify and remove. Each
    /// employer is edited in ControlPersonEmployer within a child of the person's context, so the
    /// changes are written when the person is saved.
    /// </summary>
    public class ControlFindPersonEmployer : PrmDOUserControl
    {
        private PrmListView listEmployers;
        private ColumnHeader columnEmployer;
        private ColumnHeader columnDepartment;
        private ColumnHeader columnStart;
        private ColumnHeader columnEnd;
        private FlowLayoutPanel panelButtons;
        private PrmButton buttonNew;
        private PrmButton buttonModify;
        private PrmButton buttonRemove;

        public ControlFindPersonEmployer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.listEmployers = new PrmListView();
            this.columnEmployer = new ColumnHeader();
            this.columnDepartment = new ColumnHeader();
            this.columnStart = new ColumnHeader();
            this.columnEnd = new ColumnHeader();
            this.panelButtons = new FlowLayoutPanel();
            this.buttonNew = new PrmButton();
            this.buttonModify = new PrmButton();
            this.buttonRemove = new PrmButton();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.columnEmployer.Text = "Employer";
            this.columnEmployer.Width = 300;
            this.columnDepartment.Text = "Department";
            this.columnDepartment.Width = 180;
            this.columnStart.Text = "Start";
            this.columnStart.Width = 100;
            this.columnEnd.Text = "End";
            this.columnEnd.Width = 100;
            this.listEmployers.Columns.AddRange(new ColumnHeader[] { this.columnEmployer, this.columnDepartment, this.columnStart, this.columnEnd });
            this.listEmployers.Dock = DockStyle.Fill;
            this.listEmployers.FullRowSelect = true;
            this.listEmployers.HideSelection = false;
            this.listEmployers.MultiSelect = false;
            this.listEmployers.Name = "listEmployers";
            this.listEmployers.View = View.Details;
            this.listEmployers.DoubleClick += new EventHandler(this.buttonModify_Click);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Text = "New";
            this.buttonNew.Click += new EventHandler(this.buttonNew_Click);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Text = "Modify";
            this.buttonModify.Click += new EventHandler(this.buttonModify_Click);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
            this.panelButtons.AutoSize = true;
            this.panelButtons.Controls.AddRange(new Control[] { this.buttonNew, this.buttonModify, this.buttonRemove });
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";
            this.Controls.Add(this.listEmployers);
            this.Controls.Add(this.panelButtons);
            this.Name = "ControlFindPersonEmployer";
            this.Size = new Size(600, 300);
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Person Person
        {
            // If EO is not a Person this is null, so the list stays empty and New does nothing.
            get { return EO as Person; }
        }

        public override void LoadData()
        {
            base.LoadData();
            LoadEmployers();
        }

        private void LoadEmployers()
        {
            // The list is cleared first so that reloading after each edit does not duplicate
            // items.
            listEmployers.Items.Clear();
            if (Person == null)
            {
                return;
            }
            foreach (PersonEmployer personEmployer in Person.PersonEmployerPerson.GetSortedList("DisplayOrder", SortDirection.Ascending))
            {
                // A missing employer or corporation shows an empty name instead of throwing.
                ListViewItem item = new ListViewItem(personEmployer.Employer?.Corporation?.Name ?? string.Empty);
                item.SubItems.Add(personEmployer.Department ?? string.Empty);
                item.SubItems.Add(personEmployer.StartDate.HasValue ? ((DateTime)personEmployer.StartDate).ToShortDateString() : string.Empty);
                item.SubItems.Add(personEmployer.EndDate.HasValue ? ((DateTime)personEmployer.EndDate).ToShortDateString() : string.Empty);
                // The uid is stored rather than the object, so handlers fetch the row from
                // whichever context they work in.
                item.Tag = personEmployer.PersonEmployerUid;
                listEmployers.Items.Add(item);
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            if (Person != null)
            {
                // Guid.Empty tells Edit to create a new row, and Edit needs Person to be non-null
                // for that.
                Edit(Guid.Empty);
            }
        }

        private void buttonModify_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so there is one selection or none; a double click on the list
            // also comes here.
            if (listEmployers.SelectedItems.Count == 1)
            {
                Edit((Guid)listEmployers.SelectedItems[0].Tag);
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listEmployers.SelectedItems.Count != 1)
            {
                return;
            }
            ListViewItem item = listEmployers.SelectedItems[0];
            if (MessageBox.Show(this, "Remove the employer " + item.Text + " from this person?", "Remove Employer", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The row is deleted in the control's own Context. If the lookup finds nothing,
            // nothing is deleted, but the list is still reloaded.
            PersonEmployer personEmployer = Context.GetObject<PersonEmployer>((Guid)item.Tag);
            if (personEmployer != null)
            {
                personEmployer.Delete();
                Modified = true;
            }
            LoadEmployers();
        }

        /// <summary>
        /// A new employer row (personEmployerUid empty) or the given one, edited in a child context
        /// that writes into the person's context on OK.
        /// </summary>
        private void Edit(Guid personEmployerUid)
        {
            using (ObjectContext childContext = ObjectContextFactory.CreateChildContext(Context, "ControlFindPersonEmployer:Edit"))
            {
                PersonEmployer personEmployer;
                if (personEmployerUid == Guid.Empty)
                {
                    // The new row takes the current count as its DisplayOrder. For example, with
                    // three rows ordered 0, 1 and 2, it gets 3 and sorts last.
                    personEmployer = new PersonEmployerFactory(childContext).CreateObject(Guid.NewGuid());
                    personEmployer.PersonUid = Person.PersonUid;
                    personEmployer.DisplayOrder = Person.PersonEmployerPerson.Count;
                }
                else
                {
                    personEmployer = childContext.GetObject<PersonEmployer>(personEmployerUid);
                }
                using (FormEdit formEdit = new FormEdit("Employer", new PrmDataObject(personEmployer), new ControlPersonEmployer()))
                {
                    // Modified is set only on OK; a cancelled dialog leaves the flag as it was.
                    if (formEdit.ShowDialog(this) == DialogResult.OK)
                    {
                        Modified = true;
                    }
                }
            }
            // The reload runs after the child context is disposed, whether the dialog returned OK
            // or not.
            LoadEmployers();
        }
    }
}
