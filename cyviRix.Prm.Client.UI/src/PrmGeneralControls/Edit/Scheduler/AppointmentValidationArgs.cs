/*
 * Event data pairing the kind of appointment validation with its result. Both fields are public
 * and writable, so whoever receives the same instance can overwrite Result after construction.
 */
#region using
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Leadtools.Dicom;
using log4net.Repository.Hierarchy;
using Neo;
#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
	public class AppointmentValidationArgs : EventArgs
	{
		#region Constructors
		public AppointmentValidationArgs(Validations p_ValidationType, Results p_Result)
		{
			this.ValidationType = p_ValidationType;
			this.Result = p_Result;
		}
		#endregion //Constructors

		#region Instance Variables
		public Results Result;
		public Validations ValidationType;
		#endregion //Instance Variables

		#region Enumerations
		/// <summary>
		/// Error, Continue and ContinueWithoutValidation are the three outcomes a receiver can
		/// store in Result.
		/// </summary>
		public enum Results
		{
			Error,
			Continue,
			ContinueWithoutValidation
		}

		public enum Validations
		{
			WaitingList,
			ResourceAppointment
		}
		#endregion //Enumerations
	}
}
