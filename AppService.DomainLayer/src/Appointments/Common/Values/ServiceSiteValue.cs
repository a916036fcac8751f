/*
 * Read-only service site data with two constructors that fill different sets of fields.
 */
using System;

namespace AppService.DomainLayer.Appointments.Common.Values
{
	public class ServiceSiteValue
	{
		/// <summary>
		/// Sets only id, name and financial center; the address and phone strings stay null and
		/// PhoneTypeId keeps its default.
		/// </summary>
		public ServiceSiteValue(Guid id, string name, Guid financialCenterId)
		{
			this.FinancialCenterId = financialCenterId;
			this.Id = id;
			this.Name = name;
		}

		/// <summary>
		/// Sets id, name, address and phone fields but not FinancialCenterId, which keeps its
		/// default, so callers that need the financial center must use the other constructor.
		/// </summary>
		public ServiceSiteValue(Guid id, string name,
			string address1, string address2, string city, string state, string zip,
			Guid phoneTypeId, string phoneNumber, string phoneTypeName)
		{
			this.Id = id;
			this.Name = name;
			this.Address1 = address1;
			this.Address2 = address2;
			this.City = city;
			this.State = state;
			this.Zip = zip;
			this.PhoneTypeId = phoneTypeId;
			this.PhoneNumber = phoneNumber;
			this.PhoneTypeName = phoneTypeName;
		}

		public Guid Id { get; private set; }
		public string Name { get; private set; }
		public Guid FinancialCenterId { get; private set; }
		public string Address1 { get; private set; }
		public string Address2 { get; private set; }
		public string City { get; private set; }
		public string State { get; private set; }
		public string Zip { get; private set; }
		public Guid PhoneTypeId { get; private set; }
		public string PhoneNumber { get; private set; }
		public string PhoneTypeName { get; private set; }
	}
}
