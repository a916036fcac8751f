/*
 * Shows the collection history rows for one account responsible party in a single-selection grid
 * and lets the user add a free-text note to that history. The Guid constructor stores the party id
 * and loads the grid, and the Add button writes the note and then reloads the grid. Both paths
 * create a new default object context before they touch the database.
 */
#region Using System
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread;
#endregion

#region Using Neo
using Neo.Database;
#endregion

#region Using cyviRix.Prm
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
#endregion

namespace cyviRix.Prm.Client.UI.Collections
{
    public partial class FormCollectionHistory : PrmDOForm
    {
        private Guid _accountResponsiblePartyUid;

        public FormCollectionHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this overload stores the party id and loads the grid; the parameterless constructor
        /// just builds the controls.
        /// </summary>
        public FormCollectionHistory(Guid AccountResponsiblePartyUid)
            : this()
        {
            initCollectionHistoryForm(AccountResponsiblePartyUid);
        }

        private void initCollectionHistoryForm(Guid AccountResponsiblePartyUid)
        {
            _accountResponsiblePartyUid = AccountResponsiblePartyUid;
            gridCollectionHistory.SelectionStyle = PrmSpreadSingleSheet.SelectionStyleType.ListBox_SingleSelection;
            LoadCollectionHistory();
        }

        private void LoadCollectionHistory()
        {
            // A new object context replaces the current one on each load, so a note just inserted
            // through a command shows up in the grid.
            SetObjectContext(PrmApplication.ApplicationContext.CreateDefaultObjectContext(), false);
            gridCollectionHistory.OperationMode = OperationMode.Normal;
            // The named query receives the party id as its string form, and the result is cast to
            // a typed list of CollectionHistory entities.
            var CollectionHistories = (Neo.Core.IEntityObjectList<CollectionHistory>)ObjectContext.FetchEntityList("LoadCollectionHistory",
            "@AccountResponsiblePartyUid", _accountResponsiblePartyUid.ToString());
            // The grid's columns come from the "ViewCollectionHistory" find definition, and they
            // are set before the entity list is bound.
            Interfaces.IReadXmlFindAttributes SheetDefinitionTable = _readXmlFindAttributesService.GetFindTable("ViewCollectionHistory");
            gridCollectionHistory.ColumnDefinition = SheetDefinitionTable.Node;
            gridCollectionHistory.EntityList = CollectionHistories;
        }

        private void buttonAddNote_Click(object sender, EventArgs e)
        {
            // Empty note text skips the insert, but the grid is still reloaded below.
            if (!Uty.IsStringEmpty(textboxNote.Text))
            {
                SetObjectContext(PrmApplication.ApplicationContext.CreateDefaultObjectContext(), false);
                Neo.Database.DbObjectContextCommand cmd = new Neo.Database.DbObjectContextCommand("CreateCollectionHistoryNotes");
                cmd.AddParameter("@AccountResponsiblePartyUid", _accountResponsiblePartyUid);
                cmd.AddParameter("@Note", textboxNote.Text);
                cmd.Timeout = 600;
                ObjectContext.ExecuteNonQuery(cmd);
            }
            LoadCollectionHistory();
        }
    }
}
