/*
 * Shows one person's address history in a spread grid and lets the user add, edit and delete
 * entries. InitDOControl takes the Person from the data object before base initialisation, and
 * LoadData then queries that person's AddressHistory rows, seeds a home-type row from the person's
 * own address when none exist, and binds the list newest first. Adding and editing each open a
 * modal form over a child object context, save that context on OK or Yes, then set Modified, raise
 * ItemChanged and requery the grid. A Yes result also starts another add, repeating until the form
 * closes with another result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FarPoint.Win.Spread;

using Neo.Core;

using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlAddressHistoryView : PrmDOUserControl, IHistoryControl
    {
        #region "Fields"

        /// <summary>
        /// Set in InitDOControl and read by UpdateAddressHistory, so InitDOControl has to run
        /// before LoadData; AddNewAddress reads its person from DataObject.GO instead.
        /// </summary>
        private Person person;

        private IContainer components;
        private PrmButton addButton;
        private PrmSpreadSingleSheetNeo _spreadAddressHistory;

        #endregion

        #region "Constructor"

        public ControlAddressHistoryView()
        {
            InitializeComponent();
        }

        #endregion

        public event EventHandler<EventArgs> ItemChanged;

        /// <summary>
        /// The null check keeps raising from throwing when nothing has subscribed; handlers receive
        /// this control and empty arguments.
        /// </summary>
        protected void OnItemChanged()
        {
            if (ItemChanged != null)
            {
                ItemChanged(this, new EventArgs());
            }
        }

        #region "Covariant Overrides"

        public override void LoadData()
        {
            base.LoadData();

            // Layout of the grid stays suspended while its entity list is replaced, and resumes
            // when the using block disposes the helper.
            using (new PrmSuspendLayout(_spreadAddressHistory))
            {
                UpdateAddressHistory();
            }
        }

        /// <summary>
        /// Finds this person's rows by PersonUid in DataObject.Context and binds the sorted list to
        /// the grid. Runs after every add, edit and delete so the grid matches what was saved.
        /// </summary>
        private void UpdateAddressHistory()
        {
            AddressHistoryFactory addressHistoryFactory = new AddressHistoryFactory(DataObject.Context);
            Neo.Core.IEntityObjectList<AddressHistory> list = addressHistoryFactory.Find("PersonUid={0}", person.PersonUid);
            if (list == null || list.Count == 0)
            {
                // With no history yet, a row is built from the person's address only when some
                // address field holds text; a person with no address text gets no seeded row.
                if (HasAddressInfo(person.Address1))
                {
                    //create address history from PII address
                    AddressHistory addrHistory = addressHistoryFactory.CreateObject();
                    addrHistory.NewAddressHistory(person);
                    // The seeded row keeps no start or end values, since the person's address
                    // carries no range, and is typed as the home address.
                    addrHistory.StartDate = null;
                    addrHistory.StartDateTimeNull = null;
                    addrHistory.EndDate = null;
                    addrHistory.EndDateTimeNull = null;
                    addrHistory.AddressTypeUid = SystemGuid.AddressType_Home;

                    //need to requery to get the one with same PersonUid
                    list = addressHistoryFactory.Find("PersonUid={0}", person.PersonUid);
                }
            }
            // Descending by StartDateTime puts the latest start at the top.
            list.Sort("StartDateTime", Neo.Core.SortDirection.Descending);
            _spreadAddressHistory.EntityList = list;
        }

        /// <summary>
        /// True when the address exists and at least one of its seven text fields has a
        /// non-whitespace character; for example City "  " with every other field empty gives
        /// false.
        /// </summary>
        private static bool HasAddressInfo(Address address)
        {
            return address != null &&
       (!string.IsNullOrWhiteSpace(address.AddressString) ||
        !string.IsNullOrWhiteSpace(address.Address1) || !string.IsNullOrWhiteSpace(address.Address2) ||
        !string.IsNullOrWhiteSpace(address.City) ||
        !string.IsNullOrWhiteSpace(address.State) || !string.IsNullOrWhiteSpace(address.Zip) ||
        !string.IsNullOrWhiteSpace(address.Country));
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
            
        }

        /// <summary>
        /// The cast throws when EO is not a Person; the field is set first so it is ready before
        /// base initialisation runs.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            person = (Person)dataObject.EO;
            base.InitDOControl(dataObject);
        }

        #endregion

        #region "Actions"

        private void prmButton1_Click(object sender, EventArgs e)
        {
            AddAddressTillComplete();
        }

        //only call this from button click.  Otherwise may have endless loop when address edit form is closed
        //by other means
        private void AddAddressTillComplete()
        {
            // Each pass shows one add form; the loop goes on only while AddNewAddress reports Save
            // and Add (Yes), and the grid is requeried after every pass so each saved entry
            // appears before the next form opens.
            bool bLoop = true;
            while (bLoop)
            {
                bLoop = AddNewAddress();
                //need to update address history to show the one just saved.
                UpdateAddressHistory();
            }
        }

        /// <summary>
        /// Handles the grid's DataObjectDeleted event: marks the person modified, notifies
        /// listeners and reloads the list so the grid reflects the deletion.
        /// </summary>
        public void spreadAddressHistory_DeleteButtonPressed(object sender, PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectEventArgs e)
        {
            //must update person when there is change, otherwise if PII is edited after this, it not saved 
            //as address history is saved
            Modified = true;
            OnItemChanged();

            UpdateAddressHistory();
        }

        public void spreadAddressHistory_HyperlinkClicked(object sender, EditorNotifyEventArgs e)
        {
            // Without Demographics access the click does nothing and no editor opens.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "Demographics"))
                return;

            // Each grid row carries its AddressHistory entity in Tag; only its Uid is passed on,
            // so the editor reloads the entity in its own child context.
            AddressHistory addrHistory = (AddressHistory)_spreadAddressHistory.Sheet.Rows[e.Row].Tag;
            Guid guidAddressHistory = addrHistory.AddressHistoryUid;
            EditAddressHistory(guidAddressHistory);
        }

        private void EditAddressHistory(Guid addrHistoryUid)
        {
            bool addNewAfterSaving = false;
            // Edits in the form stay in a child context made from DataObject.Context and are
            // written only when the dialog returns OK or Yes.
            using (ObjectContext context = ObjectContextFactory.CreateChildContext(DataObject.Context, "AddressHistoryEditor"))
            {
                AddressHistoryFactory addressHistoryFactory = new AddressHistoryFactory(context);
                AddressHistory addrHistoryTemp = addressHistoryFactory.FindObject(addrHistoryUid);
                PrmDataObject itemHistoryDO = new PrmDataObject(addrHistoryTemp);
                ControlAddressHistoryEditor contrl = new ControlAddressHistoryEditor();
                using (FormAddressHistory frm = new FormAddressHistory("Edit Address History", itemHistoryDO, contrl))
                {
                    frm.IsResizable = true;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        context.SaveChanges(true, 30, null, null);
                        //must update person when there is change, otherwise if PII is edited after this, it not saved 
                        //as address history is saved
                        Modified = true;
                        OnItemChanged();
                    }
                    // Yes saves like OK and also flags that an add should follow once this context
                    // is disposed and the grid is refreshed.
                    if (result == DialogResult.Yes)
                    {
                        context.SaveChanges(true, 30, null, null);
                        //must update person when there is change, otherwise if PII is edited after this, it not saved 
                        //as address history is saved
                        Modified = true;
                        addNewAfterSaving = true;
                        OnItemChanged();
                    }
                }
            }
            // Requeries whatever the dialog result, so saved edits show in the grid before any
            // follow-on add.
            UpdateAddressHistory();

            if (addNewAfterSaving)
                AddAddressTillComplete();
        }

        private void AddressHistoryFormClosing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        //return true if use clicked Save and Add,
        //otherwise return false;
        private bool AddNewAddress()
        {
            // Builds a new AddressHistory for the person in a child context and shows it in the
            // add form. Returns true only for Yes (save and add another); OK saves and returns
            // false, and any other result returns false without saving.
            using (ObjectContext context = ObjectContextFactory.CreateChildContext(DataObject.Context, "AddressHistoryEditor"))
            {
                // This local hides the person field and comes from DataObject.GO rather than EO.
                Person person = DataObject.GO as Person;
                AddressHistoryFactory itemHistoryFactory = new AddressHistoryFactory(context);
                AddressHistory itemHistory = itemHistoryFactory.CreateObject();
                itemHistory.PersonUid = person.PersonUid;
                PrmDataObject itemHistoryDO = new PrmDataObject(itemHistory);
                ControlAddressHistoryEditor contrl = new ControlAddressHistoryEditor();
                using (FormAddressHistory frm = new FormAddressHistory("Address History", itemHistoryDO, contrl))
                {
                    frm.IsResizable = true;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        context.SaveChanges(true, 30, null, null);
                        //must update person when there is change, otherwise if PII is edited after this, it not saved 
                        //as address history is saved
                        Modified = true;
                        OnItemChanged();
                        return false;
                    }
                    if (result == DialogResult.Yes)
                    {
                        context.SaveChanges(true, 30, null, null);
                        //must update person when there is change, otherwise if PII is edited after this, it not saved 
                        //as address history is saved
                        Modified = true;
                        OnItemChanged();
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Wraps the visit note's patient Person in a new data object, then initialises and loads
        /// in the order the person field requires.
        /// </summary>
        public void Init(IVisitNoteBase visitNote, ObjectContextCache readOnlyContext)
        {
            InitDOControl(new PrmDataObject(visitNote.Patient.Person));
            LoadData();
        }

        /// <summary>
        /// Always reports selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return true;
            }
        }

        public void RefreshHistory()
        {

        }

        #endregion

        #region "Component Designer generated code"

        /// <summary>
        /// Disposes the designer container, which owns the add button, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Add button is anchored top-right over the grid, which fills the control; the button
        /// is added first so it sits in front. The grid allows deletion, and its HyperlinkClicked
        /// and DataObjectDeleted events are wired to the edit and delete handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.addButton = new PrmButton(this.components);
            this._spreadAddressHistory = new PrmSpreadSingleSheetNeo();
            ((ISupportInitialize)(this._spreadAddressHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // addButton
            // 
            this.addButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.addButton.BackColor = SystemColors.Control;
            this.addButton.Location = new Point(425, 0);
            this.addButton.Name = "addButton";
            this.addButton.Size = new Size(75, 22);
            this.addButton.TabIndex = 0;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += new EventHandler(this.prmButton1_Click);
            // 
            // _spreadAddressHistory
            // 
            this._spreadAddressHistory.BackgroundImageLayout = ImageLayout.None;
            this._spreadAddressHistory.ColumnDefinitionName = "AddressHistoryList";
            this._spreadAddressHistory.Dock = DockStyle.Fill;
            this._spreadAddressHistory.EditModePermanent = false;
            this._spreadAddressHistory.EnableDeleteItem = true;
            this._spreadAddressHistory.Location = new Point(0, 0);
            this._spreadAddressHistory.Margin = new Padding(5);
            this._spreadAddressHistory.Name = "_spreadAddressHistory";
            this._spreadAddressHistory.RowCount = 10;
            this._spreadAddressHistory.SaveWhenModified = true;
            this._spreadAddressHistory.Size = new Size(500, 300);
            this._spreadAddressHistory.TabIndex = 0;
            this._spreadAddressHistory.TextTipPolicy = TextTipPolicy.Floating;
            this._spreadAddressHistory.HyperlinkClicked += new EditorNotifyEventHandler(this.spreadAddressHistory_HyperlinkClicked);
            this._spreadAddressHistory.DataObjectDeleted += new PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.DataObjectEventHandler(this.spreadAddressHistory_DeleteButtonPressed);
            // 
            // ControlAddressHistoryView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.addButton);
            this.Controls.Add(this._spreadAddressHistory);
            this.Margin = new Padding(4);
            this.MinimumSize = new Size(400, 300);
            this.Name = "ControlAddressHistoryView";
            this.Size = new Size(500, 300);
            ((ISupportInitialize)(this._spreadAddressHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
