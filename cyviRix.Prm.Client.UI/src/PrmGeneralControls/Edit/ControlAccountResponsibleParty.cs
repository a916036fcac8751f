using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The account responsible party editor: the party itself (the person, or the corporation when
    /// the party is one) and the party's collections. The party editor works on the person or
    /// corporation row; the collections tab on the responsible party row.
    /// </summary>
    public class ControlAccountResponsibleParty : PrmDOUserControl
    {
        private readonly PrmTabPage pageParty;
        private readonly ControlAccountResponsiblePartyCollections controlCollections;
        private PrmDOUserControl partyEditor;

        public ControlAccountResponsibleParty()
        {
            var tabControl = new PrmTabControl { Dock = DockStyle.Fill };
            pageParty = new PrmTabPage { Text = "Responsible Party" };
            var pageCollections = new PrmTabPage { Text = "Collections" };
            controlCollections = new ControlAccountResponsiblePartyCollections { Dock = DockStyle.Fill };
            pageCollections.Controls.Add(controlCollections);
            tabControl.TabPages.Add(pageParty);
            tabControl.TabPages.Add(pageCollections);
            Controls.Add(tabControl);
            Size = new System.Drawing.Size(760, 560);
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            var accountResponsibleParty = (AccountResponsibleParty)dataObjectParm.GO;
            if (partyEditor != null)
                return;

            Neo.Core.IGeneralObject party = null;
            if (accountResponsibleParty.PersonUid != Guid.Empty)
            {
                partyEditor = new ControlPersonTab();
                party = new PersonFactory(accountResponsibleParty.Context).FindObject(accountResponsibleParty.PersonUid);
            }
            else if (accountResponsibleParty.CorporationUid != Guid.Empty)
            {
                partyEditor = new ControlCorporation();
                party = new CorporationFactory(accountResponsibleParty.Context).FindObject(accountResponsibleParty.CorporationUid);
            }
            if (partyEditor == null || party == null)
                return;

            // The party editor keeps its own data object; the parent's is the responsible party.
            partyEditor.AutoUseParentDataObject = false;
            partyEditor.Dock = DockStyle.Fill;
            pageParty.Controls.Add(partyEditor);
            partyEditor.InitDOControl(new PrmDataObject(party));
        }

        /// <summary>
        /// The name the user chose to search for instead of creating a duplicate party, when the
        /// party editor offers that choice; null otherwise.
        /// </summary>
        public string SearchForExistingEntity
        {
            get { return (partyEditor as ControlPersonCorporation)?.SearchForExistingEntity; }
        }

        /// <summary>
        /// Edits the responsible party in a dialog and saves its context on OK.
        /// </summary>
        public static DialogResult ShowAccountResponsibleParty(AccountResponsibleParty accountResponsibleParty)
        {
            using (var form = new FormEdit("Account Responsible Party", new PrmDataObject(accountResponsibleParty), new ControlAccountResponsibleParty()))
            {
                form.IsResizable = true;
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                    accountResponsibleParty.Context.SaveChanges();
                return result;
            }
        }
    }
}
