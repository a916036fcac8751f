/*
 * Hosts one docked ControlRxNow and hands most interface calls straight on to it. Paging,
 * parameter setup, reload, focus, refresh, save and load all go through, and ControlRx keeps no
 * state of its own. InitParams is what gives the inner control its visit note and routing setup.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	public partial class ControlRx : PrmDOUserControl, IFNCControl, IFNCNowControl, IPrepareToLoseFocus, IFNCPageChanged
	{
		#region Ctors...

		public ControlRx()
		{
			InitializeComponent();
		}

		#endregion
		
		#region Completions...

		public void CompleteRefillFromHxOnly(RefillFromHxOnlyRequest request)
		{
			controlRxNow.CompleteRefillFromHxOnly(request);
		}
		
		#endregion
		
		#region IFNCPageChanged Members...

		public void EnterPage()
		{
			// Entering the page refreshes the inner view rather than reloading it.
			RefreshPage();
		}

		public void LeavePage()
		{
			controlRxNow.LeavePage();
		}

		#endregion
		
		#region IFNCToolBoxItem Members...

		public void InitParams(IVisitNote visitNote, Framework.NeoWrapper.ObjectContextCache readOnlyContext, IFNCParent fncParent)
		{
			controlRxNow.InitParams(visitNote, readOnlyContext, fncParent);
		}

		public void SaveConfiguration(string name)
		{
            //Nothing to do here
		}

		public void Reload()
		{
			controlRxNow.Reload();
		}

		#endregion
		
		#region IFNCControl Members...

		/// <summary>
		/// Explicit implementation, so IFNCControl sees the control's own Name, which the designer
		/// sets to "ControlRx".
		/// </summary>
		string IFNCControl.Name => base.Name;

		public Control InitalFocusControl => controlRxNow.InitalFocusControl;

		/// <summary>
		/// The inner view's result decides whether focus may move, and aggregateTabs is passed
		/// through unchanged.
		/// </summary>
		public LoseFocusResult PrepareToLoseFocus(bool aggregateTabs = false)
		{
			return controlRxNow.PrepareToLoseFocus(aggregateTabs);
		}

		public void RefreshPage()
		{
			controlRxNow.RefreshPage();
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			return controlRxNow.SaveData(bBypassRequiredCheck);
		}

		public override void LoadData()
		{
			controlRxNow.LoadData();
		}

		#endregion
	}
}
