/*
 * Read-only snapshot of a patient for appointment logic: identity, name, gender, age, optional
 * main account, primary insurance and preferred contact phone, all set once by the constructor.
 * The nested PatientPrimaryInsuranceValue carries only the insurer's corporation id.
 */
using System;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Appointments.Common.Values
{
	public class PatientValue
	{
		/// <summary>
		/// No argument is checked, so PrimaryInsurance and PreferredContactPhone may be null.
		/// </summary>
		public PatientValue(Guid id, string name, string gender, int age, Guid? mainAccountId, PatientPrimaryInsuranceValue primaryInsurance, PhoneNumberValue preferredContactPhone)
		{
			this.PreferredContactPhone = preferredContactPhone;
			this.Id = id;
			this.Name = name;
			this.Gender = gender;
			this.Age = age;
			this.MainAccountId = mainAccountId;
			this.PrimaryInsurance = primaryInsurance;
		}

		public Guid Id { get; private set; }

		public string Name { get; private set; }

		public string Gender { get; private set; }

		public int Age { get; private set; }

		public Guid? MainAccountId { get; private set; }

		public PhoneNumberValue PreferredContactPhone { get; private set; }

		public PatientPrimaryInsuranceValue PrimaryInsurance { get; private set; }

		public class PatientPrimaryInsuranceValue
		{
			public PatientPrimaryInsuranceValue(Guid corporationId)
			{
				this.CorporationId = corporationId;
			}

			public Guid CorporationId { get; private set; }
		}
	}
}
