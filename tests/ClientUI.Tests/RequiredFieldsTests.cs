/*
 * Builds a security group, a ListFundType find table in that group with an edit form, and the
 * clerk's full grant on that list. It opens required fields, expands the group in the tree, picks
 * the list, marks ANSI Code and accepts. The saved RequiredFields product parameter must then name
 * the table's uid. The list editor's New form for ListFundType must then refuse OK with the
 * required field message. Form work runs on each form's thread through Invoke or BeginInvoke;
 * Click fakes a mouse press on a spread cell.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using FarPoint.Win.Spread;
using Neo.Core;
using Xunit;

namespace ClientUI.Tests
{
    // 052: configure required fields (configureRequiredFields, ControlRequiredFields over 050's embedded catalogue
    // Xml_Files.RequiredFields.xml): the forms of the find tables by security group; a field checked on a form is saved
    // in the RequiredFields product parameter, and the form's edit window (the list editor's New) then requires it.
    public class RequiredFieldsTests
    {
        [Fact]
        public void AFieldMarkedRequiredOnAListsFormIsSavedAndThenRequiredThere()
        {
            using (ClientSession session = new ClientSession())
            {
                Guid userUid, tableUid;
                using (ObjectContext ctx = session.OpenDatabase())
                {
                    userUid = session.SeedClerk(ctx, "requiredfields", "listeditor");
                    ListSecurityGroup group = new ListSecurityGroupFactory(ctx).CreateObject(Guid.NewGuid());
                    group.Name = "Billing";
                    ListFindTable table = new ListFindTableFactory(ctx).CreateObject(Guid.NewGuid());
                    tableUid = table.FindTableUid;
                    // "ListFundType" is the text both the tree row assertion and the list editor
                    // selection match on.
                    table.Name = table.BusinessObject = "ListFundType";
                    table.FindControlClass = "ControlFindGeneric";
                    // The Columns XML names the table's name column and its guid column, Name and
                    // FundTypeUid.
                    table.Columns = "<Columns NameColumn='Name' GuidColumn='FundTypeUid'/>";
                    table.MaxRows = 100;
                    table.ShowInListEditor = table.AllowMaintenance = table.AllowNew = true;
                    // The edit control named here holds the ANSI Code field that is marked
                    // required below.
                    table.EditFormType = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlFundType";
                    // Placing the table in this group puts it under Billing in the required fields
                    // tree.
                    table.SecurityGroupUid = group.SecurityGroupUid;
                    // The list's own grant, as the security editor stores it: the clerk may add to it.
                    ListSecurity security = new ListSecurityFactory(ctx).CreateObject(tableUid);
                    security.Id = security.Name = table.Name;
                    security.SecurityGroupUid = group.SecurityGroupUid;
                    SecurityUserGroup grant = new SecurityUserGroupFactory(ctx).CreateObject(Guid.NewGuid());
                    // The grant points at the list's own security row, which was created on the
                    // table's uid, and at the table itself.
                    grant.SecurityUid = grant.ObjectUid = tableUid;
                    grant.ObjectName = table.Name;
                    grant.UserPRMUid = userUid;
                    // MASK_ALL gives the clerk every permission on the list.
                    grant.Permission = new SecurityMask(SecurityMask.MASK_ALL);
                    ctx.SaveChanges();
                }
                session.Start(userUid, false);
                session.OpenDesktop();

                session.OpenWindow("configureRequiredFields");
                FormEdit requiredFields = session.WaitForForm<FormEdit>(f => f.Text.Contains("Required Fields"));
                session.WaitUntilShown(requiredFields);
                requiredFields.Invoke(new Action(() =>
                {
                    PrmTreeSpread tree = ClientSession.Find<PrmTreeSpread>(requiredFields, c => true);
                    // The clerk opens the Billing group and picks its list, then checks the list's ANSI Code.
                    Click(tree, 0, 0);
                    Assert.Equal("ListFundType", tree.ActiveSheet.Cells[1, 1].Text);
                    // Picking the list row fills the field list that the next Find returns.
                    Click(tree, 1, 1);
                    PrmSelectListBox fields = ClientSession.Find<PrmSelectListBox>(requiredFields, c => true);
                    // Each item's Tag is a RequiredControl; Single needs exactly one labelled ANSI
                    // Code.
                    fields.Items.Cast<PrmSelectListBoxItem>().Single(i => ((RequiredControl)i.Tag).Label == "ANSI Code").IsSelected = true;
                    ((Button)requiredFields.AcceptButton).PerformClick();
                }));
                // A new context reads the saved XML, which must contain a Forms element named by
                // the table's uid, such as <Forms Name="{tableUid}">.
                using (ObjectContext ctx = session.OpenDatabase())
                    Assert.Contains("<Forms Name=\"" + tableUid + "\">", new ListProductParameterFactory(ctx).FindFirst("ParameterName = {0}", "RequiredFields").XMLValue);

                session.OpenWindow("operationsListEditor");
                PrmListEditor lists = session.WaitForForm<PrmListEditor>(f => true);
                session.WaitUntilShown(lists);
                lists.Invoke(new Action(() => ClientSession.Find<ListBox>(lists, c => true).SelectedItem = "ListFundType"));
                // BeginInvoke, because New opens another form that the test thread then waits for.
                lists.BeginInvoke(new Action(() => ClientSession.Find<PrmButton>(lists, b => b.Text == "&New").PerformClick()));
                FormEdit newItem = session.WaitForForm<FormEdit>(f => f.Text == "New ListFundType");
                session.WaitUntilShown(newItem);
                string message = null;
                // The message box reader is set up before OK is clicked, so it captures the text
                // of the box titled Required Field Error.
                ClientSession.ReadMessageBox("Required Field Error", m => message = m);
                // OK is clicked with ANSI Code still empty.
                newItem.BeginInvoke(new Action(() => ((Button)newItem.AcceptButton).PerformClick()));
                // WaitFor polls until the message box text has been captured.
                session.WaitFor(() => message != null);
                Assert.Equal("You must enter a value into the ANSI Code field.", message);
                newItem.Invoke(new Action(newItem.Close));
                lists.Invoke(new Action(lists.Close));
            }
        }

        /// <summary>A mouse press in the middle of the cell, as the clerk clicks it.</summary>
        private static void Click(FpSpread spread, int row, int column)
        {
            // GetLayout, CellRect and OnMouseDown are non-public, so reflection reaches them. The
            // press lands at the cell's centre: a cell at X 40 and width 100 gives X 90. Only a
            // press is sent, with no release.
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            object layout = typeof(FpSpread).GetMethod("GetLayout", flags).Invoke(spread, null);
            Rectangle cell = (Rectangle)typeof(FpSpread).GetMethod("CellRect", flags).Invoke(spread, new object[] { layout, row, column });
            typeof(Control).GetMethod("OnMouseDown", flags).Invoke(spread, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
        }
    }
}
