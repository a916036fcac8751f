/*
 * Holds a patient case's ids and optional authorization expiration date, and answers whether a
 * given date falls after that expiration.
 */
using System;

namespace AppService.DomainLayer.Appointments.Common.Values
{
	public class PatientCaseValue
	{
		public PatientCaseValue(Guid patientCaseId, DateTime? authorizationExpirationDate, Guid patientId)
		{
			this.PatientId = patientId;
			this.PatientCaseId = patientCaseId;
			this.AuthorizationExpirationDate = authorizationExpirationDate;
		}

		public Guid PatientCaseId { get; private set; }

		public DateTime? AuthorizationExpirationDate { get; private set; }

		public Guid PatientId { get; private set; }

		/// <summary>
		/// Strict comparison: a date equal to the expiration isn't expired, and a case with no
		/// expiration is never expired; an expiration at midnight and a date one minute later give
		/// true.
		/// </summary>
		public bool IsExpired(DateTime date)
		{
			if (this.AuthorizationExpirationDate.HasValue)
			{
				return date > this.AuthorizationExpirationDate.Value;
			}
			return false;
		}
	}
}
