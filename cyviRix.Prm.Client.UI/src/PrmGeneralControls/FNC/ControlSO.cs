/*
 * Sets up the ControlSPSO base for SO, with procedure lookup and note type tied to SO.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	/// <summary>
	/// Summary description for ControlSO.
	/// </summary>
	public class ControlSO : ControlSPSO
	{
		/// <summary>
		/// Passes false where ControlSP passes true.
		/// </summary>
		public ControlSO() : base(false)
		{
			this.buttonPatientReferrals.Visible = false;
			this.findProcedure.FindTableName = "SO";
			this.controlCommentProcedure.NoteType = "SO";
			this.controlCommentProcedure.FindTableName = "ListGeneralNote";
		}
	}
}
