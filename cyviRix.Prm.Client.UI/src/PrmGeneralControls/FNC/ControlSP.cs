/*
 * Sets up the ControlSPSO base for SP, with procedure lookup and note type tied to SP.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	/// <summary>
	/// Summary description for ControlSP.
	/// </summary>
	public class ControlSP : ControlSPSO
	{
		/// <summary>
		/// Passes true where ControlSO passes false.
		/// </summary>
		public ControlSP() : base(true)
		{
			this.buttonPatientReferrals.Visible = false;
			this.findProcedure.FindTableName = "SP";
			this.controlCommentProcedure.NoteType = "SP";
			this.controlCommentProcedure.FindTableName = "ListGeneralNote";
		}
	}
}
