/*
 * Shows the current user's instant-messaging contacts as a tree of folders holding contacts, with
 * a status picker and a live search. Node Tags mark the node kind everywhere: null is a user
 * folder, an IPerson is a contact, and the _findNode sentinel is the search-results folder, whose
 * children are copies sharing their Tag with the real contact nodes. InitList builds the whole
 * tree, and AddORUpdateContactInTree and RemoveContactFromTree keep it current under _lockObject.
 * Folder creation, renaming, deletion and drag moves are written back to the current user's
 * InstantMessengerSettings.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Prm.Client.UI.InstantMessaging
{
    public partial class PrmIMContactControl : PrmUserControl
    {
        /// <summary>
        /// Folder text captured in BeforeLabelEdit, so AfterLabelEdit can pass both the old and the
        /// new name to the settings.
        /// </summary>
        protected string _curFolder = String.Empty;
        /// <summary>
        /// Sentinel compared by reference; only the search-results folder carries it as its Tag.
        /// </summary>
        protected object _findNode = new object();

        protected class InstantMessageStatus
        {
                                  public Guid Uid;
                                   public string Name;

public InstantMessageStatus(Guid uid, string name)
{
Uid = uid;
         Name = name;
}

/// <summary>
/// The combo box shows this text for each item.
/// </summary>
public override string ToString()
{
return  Name;
}
}

        public delegate void ConversationInvokedDelegate(ApplicationServer.Interfaces.IPerson contact);

        private delegate void SortContactsDelegate();
     
/// <summary>
/// Guards the tree updates made by InitList, RemoveContactFromTree and AddORUpdateContactInTree;
/// the UI event handlers do not take it.
/// </summary>
protected  object _lockObject = new object();

         public event ConversationInvokedDelegate ConversationInvoked;

public PrmIMContactControl()
{
InitializeComponent();
}

public void InitList(List<ApplicationServer.Interfaces.IPerson> userList)
{
lock (_lockObject)
          {
// The control stays hidden while the tree is rebuilt, then is shown again at the end.
Visible = false;
ClearFolder();

CurrentUserBase.UserInstantMessagerSettings settings = PrmApplication.ApplicationContext.CurrentUser.InstantMessengerSettings;
foreach (string folderName in settings.Folders )
          {
AddFolder(folderName);
}

foreach (ApplicationServer.Interfaces.IPerson user in userList)
{
// Passing loading=true skips the per-contact sort, expand and search; they are done once for the
// whole list below.
AddORUpdateContactInTree(user, true);
}
                _contacts.Sort( );

foreach (TreeNode parent in _contacts.Nodes)
          {
                         parent.Expand()  ;
 // A folder's tooltip shows how many children it holds.
 parent.ToolTipText = parent.Nodes.Count.ToString()  ;
        }

 DoSearch();

 PopulateStatusCombo();
                
 Visible = true;

 }
 }

          private void PopulateStatusCombo()
          {
_status.SuspendLayout  ();
_status.Items.Clear  ();
 // Stays -1 when no active status exists; otherwise it defaults to the first item unless a later
 // name matches the chat client's own status.
 int statusIndex = -1  ;
using (Neo.Core.ObjectContext dbContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
          {
ListInstantMessageStatusFactory statuses = new ListInstantMessageStatusFactory(dbContext);
                   Neo.Core.IEntityObjectList<ListInstantMessageStatus> activeLists = statuses.Find("Inactive = 0"  );
                       if(activeLists.Count >0 )
                   {
statusIndex = 0  ;
}
foreach (ListInstantMessageStatus status in activeLists)
          {
int count = _status.Items.Add(new InstantMessageStatus(status.InstantMessageStatusUid, status.Name));
if(status.Name == FrameworkBO.InstantMessaging.ChatClient.Instance.mySelf.status)
          {
statusIndex = count;
}
}
}
// Assigning a changed index raises SelectedIndexChanged, which sends the chosen status to the chat
// client.
_status.SelectedIndex = statusIndex  ;
_status.ResumeLayout()  ;
}

private void _status_SelectedIndexChanged(object sender, EventArgs e)
          {
InstantMessageStatus status = _status.SelectedItem as InstantMessageStatus;
               FrameworkBO.InstantMessaging.ChatClient.Instance.UpdateStatus(status.Name);
}

 public void RemoveContactFromTree(ApplicationServer.Interfaces.IPerson user)
          {
lock (_lockObject)
          {
foreach (TreeNode folder in _contacts.Nodes)
          {
// Matches are collected first because a node collection cannot be changed while it is being
// enumerated. The break keeps at most one match per folder, but the search-results folder is
// scanned too, so its copy is removed as well.
List<TreeNode> toremove = new List<TreeNode>  ();
foreach(TreeNode node in folder.Nodes )
          {
ApplicationServer.Interfaces.IPerson nodeUser = node.Tag as ApplicationServer.Interfaces.IPerson;
if (user.userUid == nodeUser.userUid)
{
toremove.Add(node);
break;
}
}
foreach(TreeNode node in toremove )
          {
folder.Nodes.Remove(node);
}
if (folder.Nodes.Count > 0)
          {
folder.Expand();
}
folder.ToolTipText = folder.Nodes.Count.ToString();
}
}
}

public void AddORUpdateContactInTree(ApplicationServer.Interfaces.IPerson user, bool loading=false )
          {
    // A contact whose status equals the static hiddenStatus is taken out of the tree rather than
    // shown.
    if(user.status == PrmIMContactControl.hiddenStatus )
          {
RemoveContactFromTree(user);
return;
}
lock (_lockObject)
          {
bool found = false;
foreach (TreeNode folder in _contacts.Nodes)
          {
foreach(TreeNode node in folder.Nodes)
          {
ApplicationServer.Interfaces.IPerson nodeUser = node.Tag as ApplicationServer.Interfaces.IPerson;
if (nodeUser.userUid == user.userUid)
          {
found = true;
node.Text =
string.Format("{0} - {1}", user.name, user.status);

//refresh the tag
node.Tag = user;
// This break leaves only the inner loop, so a matching copy in the search-results folder is also
// updated.
break;
}
}
}
if(!found)
          {
CurrentUserBase.UserInstantMessagerSettings settings = PrmApplication.ApplicationContext.CurrentUser.InstantMessengerSettings;

// A contact with no stored folder goes to "Default", which AddFolder creates if it is missing.
string folderForContact = settings.GetFolderForContact(user.userUid, "Default");
TreeNode folderNode = AddFolder(folderForContact );

TreeNode child = new TreeNode ( ) ;
child.Text = string.Format("{0} - {1}", user.name, user.status);

//Set the tag so we can manage this node later
child.Tag = user;

folderNode.Nodes.Add(child);
if (!loading)
                       {
_contacts.Sort();
if (folderNode.Nodes.Count > 0)
          {
folderNode.Expand();
}
folderNode.ToolTipText = folderNode.Nodes.Count.ToString();
DoSearch();
}
}
}
}

     private void ClearFolder()
          {
_contacts.Nodes.Clear ();
}

private TreeNode AddFolder(string name)
{
TreeNode folder = FindFolder(name);
if (folder == null)
          {
folder = _contacts.Nodes.Add(name);
folder.Expand();
}
return folder;
}

private TreeNode FindFolder(string name)
          {
TreeNode folder = null;
foreach (TreeNode node in _contacts.Nodes )
          {
// Exact, case-sensitive text match on top-level nodes; returns the first hit or null.
if(node.Text == name )
          {
folder = node;
break;
}
}
return folder;
}

private void _contacts_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
{
// Folders have a null Tag and the search folder has the sentinel, so only contacts, including
// search-result copies, start a conversation.
if(e.Node.Tag is ApplicationServer.Interfaces.IPerson && ConversationInvoked != null)
          {
ConversationInvoked((ApplicationServer.Interfaces.IPerson)e.Node.Tag);
}
}

private void _newGroup_Click(object sender, EventArgs e)
          {
TreeNode newNode= _contacts.Nodes.Add("New Node") ;
PrmApplication.ApplicationContext.CurrentUser.InstantMessengerSettings.AddFolder(newNode.Text);

// Editing goes through BeforeLabelEdit and AfterLabelEdit, which rename the "New Node" entry just
// saved to the settings.
newNode.BeginEdit();
}

private void _contacts_DragEnter(object sender, DragEventArgs e)
          {
e.Effect = DragDropEffects.Move;
}

private void _contacts_DragLeave(object sender, EventArgs e)
          {
}
private void _contacts_ItemDrag(object sender, ItemDragEventArgs e)
          {
TreeNode node = e.Item as TreeNode;
// Only contacts can be dragged; folders stay in place.
if (node.Tag is ApplicationServer.Interfaces.IPerson)
          {
DoDragDrop(e.Item, DragDropEffects.Move);
}
}

private void _contacts_DragDrop(object sender, DragEventArgs e)
          {
if(e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
          {
Point location = _contacts.PointToClient(new Point(e.X, e.Y));
TreeNode targetNode = _contacts.GetNodeAt(location);

// A null Tag means the drop landed on a user folder; contacts and the search folder are not valid
// targets.
if(targetNode != null && targetNode.Tag == null )
          {
// We know a folder was target
TreeNode childNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
// A search result is a copy, so the contact's node in its own folder is the one moved.
if (childNode.Parent != null && childNode.Parent.Tag == _findNode)
          {
foreach (TreeNode folder in _contacts.Nodes)
          {
foreach (TreeNode node in folder.Nodes)
          {
// The real node is found by reference equality of the shared IPerson Tag, skipping the search
// folder.
if (folder.Tag == null && node.Tag == childNode.Tag)
          {
childNode = node;
}
}
}
}
childNode.Remove();
targetNode.Nodes.Add(childNode);

PrmApplication.ApplicationContext.CurrentUser.InstantMessengerSettings.AddContactToFolder(((ApplicationServer.Interfaces.IPerson)childNode.Tag).userUid,  targetNode.Text );
  }
 }
}

private void _contacts_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
          {
// An empty label is ignored, and a cancelled edit gives a null label.
if (!String.IsNullOrEmpty(e.Label))
          {
PrmApplication.ApplicationContext.CurrentUser.InstantMessengerSettings.RenammeltaLia(_curFolder, e.Label);

// The new label is committed to the node only after this handler returns, so the sort is queued to
// run afterwards.
BeginInvoke(new SortContactsDelegate(Sort));
}
}

private void _contacts_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
          {
// Only user folders can be renamed.
if (e.Node.Tag != null)
{
e.CancelEdit = true;
}
else
{
_curFolder = e.Node.Text;
}
}

        private void Sort()
          {
_contacts.Sort();
}

private void _deleteGroup_Click(object sender, EventArgs e)
          {
TreeNode selected = _contacts.SelectedNode;
if (selected != null && selected.Tag == null)
          {
PrmApplication.ApplicationContext.CurrentUser.InstantMessengerSettings.RemovmeltaLia(selected.Text);
_contacts.Nodes.Remove(selected);
}
}

private void DoSearch()
          {
_contacts.SuspendLayout();
TreeNode folder = FindFindFolder;
if (folder == null)
          {
folder = _contacts.Nodes.Insert(0, " Search Results");
folder.Tag = _findNode;
}
// The search folder is taken out while the other folders are scanned, and it is put back at the
// top only when search text exists.
_contacts.Nodes.Remove(folder);
folder.Nodes.Clear();
var strSearch = _search.Text;
if(strSearch != string.Empty )
          {

foreach (TreeNode node in _contacts.Nodes)
          {
if (node.Tag != _findNode)
          {
foreach (TreeNode child in node.Nodes )
          {
 // A case-insensitive substring match on "name - status", so "ann" matches "Anna - Online" and
 // status words match too.
 if(child.Text.ToLower( ).Contains(strSearch.ToLower()) )
          {
TreeNode searchMatch = folder.Nodes.Add(child.Text );
// The copy keeps the contact's Tag, which lets double-click and drag treat it as that contact.
searchMatch.Tag = child.Tag;
}
}
}
}
_contacts.Nodes.Insert(0, folder);
folder.Expand();
folder.ToolTipText = folder.Nodes.Count.ToString();
}
_contacts.ResumeLayout();
}

private void _search_KeyPress(object sender, EventArgs e)
          {
DoSearch();
}

protected TreeNode FindFindFolder
{
get
          {
TreeNode folder = null;
foreach (TreeNode node in _contacts.Nodes )
          {
if(node.Tag == _findNode )
          {
folder = node;
break;
}
}
return  folder;
}
}
/// <summary>
/// Static, so one value applies to every instance of the control.
/// </summary>
public static string hiddenStatus;

         private void PrmIMContactControl_Load(object sender, EventArgs e)
          {
// Every text change in the search box reruns DoSearch.
_search.TextBoxChanged += new EventHandler(_search_KeyPress)  ;
}

private void _contacts_AfterSelect(object sender, TreeViewEventArgs e)
          {
//if we select an item that is anything but a child, enable the delete folder button

if (e.Node != null && e.Node.Tag == null && e.Node.Text != "Default")
          {
_deleteGroup.Enabled = true;
}
else
          {
_deleteGroup.Enabled = false;
}
}
}
}
