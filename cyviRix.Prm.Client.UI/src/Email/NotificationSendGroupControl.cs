/*
 * Shows one set of email block statuses as a tree inside a titled group box, with one root node
 * per recipient and a child node per send-group state.
 */
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Email
{
  class NotificationSendGroupControl : UserControl
  {
    const string GroupboxText = "Unsubscribe Groups";

    public NotificationSendGroupControl()
    {
      Initialize();
    }

    void Initialize()
    {
      _gbxUnsubscribeGroups = new PrmGroupBox() {Text = GroupboxText, Dock = DockStyle.Fill};
      Controls.Add(_gbxUnsubscribeGroups);

      _tvwUnsubscribeGroups = new PrmTreeView() {Dock = DockStyle.Fill, FullRowSelect = true, HideSelection = false};
      _gbxUnsubscribeGroups.Controls.Add(_tvwUnsubscribeGroups);
      Controls.Add(_gbxUnsubscribeGroups);
    }

    /// <summary>
    /// Write-only; prefixes the fixed title, so "Local" gives "Local Unsubscribe Groups".
    /// </summary>
    public string GroupboxTypeForText { set
    {
      string text = $"{value} {GroupboxText}";
      _gbxUnsubscribeGroups.Text = text;
    } }

    public Dictionary<string, EmailBlockStatus> BlockStatusList
    {
      set
      {
        // Each assignment replaces the whole tree. Root nodes are keyed by recipient, and child
        // nodes are keyed by group name with text of the form group, CanSend and CanSendGroup
        // joined by " - ".
        _tvwUnsubscribeGroups.Nodes.Clear();
        foreach (var kvp in value)
        {
          string recipient = kvp.Key;
          EmailBlockStatus emailBlockStatuses = kvp.Value;
          TreeNode treeNode = _tvwUnsubscribeGroups.Nodes.Add(recipient, recipient);
          foreach (var blockStatus in emailBlockStatuses.StateList)
          {
            treeNode.Nodes.Add(blockStatus.NotificationSendGroup.ToString(), $"{blockStatus.NotificationSendGroup} - {blockStatus.CanSend} - {blockStatus.CanSendGroup}");
          }
        }
      }
    }

    PrmTreeView _tvwUnsubscribeGroups;
    PrmGroupBox _gbxUnsubscribeGroups;
  }
}
