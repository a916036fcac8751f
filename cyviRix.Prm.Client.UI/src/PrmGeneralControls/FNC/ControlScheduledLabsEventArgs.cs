using System;
using System.Collections;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	/// <summary>
	/// Summary description for ControlScheduledLabsEventArgs.
	/// </summary>
	public class ScheduledLabsEventArgs : EventArgs
	{
		public ArrayList LabsList;

		public ScheduledLabsEventArgs(ArrayList labs)
		{
			if (labs != null)
			{
				LabsList = new ArrayList(labs);
			}
		}

	}





	/// <summary>
	/// Summary description for VisitProcedureEventArgs.
	/// </summary>
	public class OrderScheduledLabEventArgs : EventArgs
	{
		public Guid procUid = Guid.Empty;

		public OrderScheduledLabEventArgs(Guid uid)
		{
			procUid = uid;
		}
	}
}
