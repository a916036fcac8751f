/*
 * Bundles a patient status model, a remark model and a superbill model into one IModels object.
 * Each is passed to the constructor and exposed through a read-only property.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
	class Models : IModels
	{
		private readonly IPatientStatusModel _patientStatusModel;
		public IPatientStatusModel PatientStatusModel { get { return _patientStatusModel; } }
		
		private readonly IRemarkModel _remarkModel;
		public IRemarkModel RemarkModel { get { return _remarkModel; } }

		private readonly ISuperbillModel _superbillModel;
		public ISuperbillModel SuperbillModel { get { return _superbillModel; } }

		/// <summary>
		/// Arguments are stored as given, with no null checks.
		/// </summary>
		public Models(IPatientStatusModel patientStatusModel, IRemarkModel remarkModel, ISuperbillModel superbillModel )
		{
			_patientStatusModel = patientStatusModel;
			_remarkModel = remarkModel;
			_superbillModel = superbillModel;
		}
	}
}
