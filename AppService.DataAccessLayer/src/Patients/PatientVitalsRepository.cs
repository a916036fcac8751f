/*
 * Opens a database context for each call and hands it, with the patient id and optional
 * observation default setting id, to the vitals service; the context is disposed once the service
 * returns its recent vitals DTO.
 */
using System;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Repositories;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Patients;

namespace AppService.DataAccessLayer.Patients
{
	public class PatientVitalsRepository : IPatientVitalsRepository
	{
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly IPatientVitalsService _patientVitalsService;

		public PatientVitalsRepository(
			IAppServerDbContext dbContextProvider,
			IPatientVitalsService patientVitalsService)
		{
			_dbContextProvider = dbContextProvider;
			_patientVitalsService = patientVitalsService;
		}

		public RecentPatientVitalsDto GetRecentPatientVitalsResults(Guid patientId, Guid? observationDefaultSettingId)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("Patient Vitals Repo"))
			{
				// The optional setting id is passed through unchanged, including when it is null.
				return _patientVitalsService.GetRecentPatientVitalsResults(context, patientId, observationDefaultSettingId);
			}
		}
	}
}
