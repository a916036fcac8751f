/*
 * Job panel that selects an eRx poll message type through a required lookup on ListMisc.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.JobEngine
{
  public partial class ControlPolleRxMessage : PrmDOUserControl
  {
    public ControlPolleRxMessage()
    {
      InitializeComponent();
      // Puts the ListType key into the lookup's control context.
      _findTextMessageType.ControlContext.Add("ListType", "eRxPollMessageType");
    }
  }
}
