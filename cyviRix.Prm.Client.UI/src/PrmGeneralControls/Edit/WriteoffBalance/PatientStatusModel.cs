/*
 * Links patients to status records through a RelPatientStatusFactory.
 * LoadAllPatientStatusesForEachPatient must run first: it builds the factory on the given
 * ObjectContext and fetches the existing links for the listed patients with one IN query.
 * CreateNewPatientStatusesForPatient then creates, for one patient, a new link object for each
 * requested status the patient lacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
	class PatientStatusModel : IPatientStatusModel
	{
		/// <summary>
		/// Set only by LoadAllPatientStatusesForEachPatient, and the private helpers below use it.
		/// </summary>
		private RelPatientStatusFactory _rpsfactory;

		public void CreateNewPatientStatusesForPatient( List<Guid> newPatientStatusUids, Guid patientUid)
		{
			if (newPatientStatusUids == null) { return; }
			if (patientUid == Guid.Empty) { return; }

			AddStatusForPatientIfNotAllreadyDefined(patientUid, newPatientStatusUids);
		}

		public void LoadAllPatientStatusesForEachPatient(ObjectContext objectContext, IEnumerable<Guid> patients)
		{
			if(patients==null){ return;}
			_rpsfactory = new RelPatientStatusFactory(objectContext);
			DynamicQualifier dq = new DynamicQualifier();
			dq.AppendInCondition("PatientUid", patients.ToArray<Guid>());
			var fs = new FetchSpecification(_rpsfactory.EntityMap, dq.Qualifer);
			_rpsfactory.Find(fs);
		}

		private void AddStatusForPatientIfNotAllreadyDefined(Guid patientUid, List<Guid> newPatientStatusUids)
		{
			var relPatientStatuses = _rpsfactory.Find("PatientUid = {0}", patientUid);
			foreach (Guid newPatientStatusUid in newPatientStatusUids)
			{
				bool alreadyDefined = false;
				// Example: existing links {A, B} and requested [B, C]. B matches and is skipped,
				// while C gets a new link.
				for (int i = 0; i < relPatientStatuses.Count; i++)
				{
					RelPatientStatus relPatientStatus = relPatientStatuses[i];
					if (newPatientStatusUid == relPatientStatus.PatientStatusUid)
					{
						alreadyDefined = true;
					}
				}
				if (!alreadyDefined)
				{
					CreateNewPatientStatusForPatient(patientUid, newPatientStatusUid);
				}
			}
		}

		private void CreateNewPatientStatusForPatient(Guid patientUid, Guid patientStatus)
		{
			RelPatientStatus newRelpatientStatus = _rpsfactory.CreateObject();
			newRelpatientStatus.PatientUid = patientUid;
			newRelpatientStatus.PatientStatusUid = patientStatus;
		}
	}
}
