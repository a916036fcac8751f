namespace Dralerex.ServiceContracts.ExternalCommunicationService.Models
{
	using System;
	using System.Collections.Generic;
	using System.Net.Mail;
	using System.Runtime.Serialization;
	using System.ServiceModel;

	using Dralerex.ServiceContracts.ExternalCommunicationService.Extension;

	/// <summary>
	/// Data Contract representing the domain object for an email data.
	/// <seealso cref="MailMessage"/>
	/// </summary>
	[DataContract]
	[Serializable]
	public class ExternalEmail
	{
		/// <summary>
		/// Gets or sets the subject.
		/// </summary>
		[DataMember]
		public string Subject { get; set; }

		/// <summary>
		/// Gets or sets the body.
		/// </summary>
		[DataMember]
		public string Body { get; set; }

		/// <summary>
		/// Gets or sets the recipient addresses.
		/// </summary>
		[DataMember]
		public IEnumerable<AddressDetails> TO { get; set; }

		/// <summary>
		/// Gets or sets the message type.
		/// </summary>
		[DataMember]
		public MessageType MessageType { get; set; }

		/// <summary>
		/// Gets or sets the from address.
		/// </summary>
		[DataMember]
		public AddressDetails From { get; set; }

		/// <summary>
		/// Gets or sets the carbon copy addresses.
		/// </summary>
		[DataMember]
		public IEnumerable<AddressDetails> CC { get; set; }

		/// <summary>
		/// Gets or sets the blind carbon copy addresses.
		/// </summary>
		[DataMember]
		public IEnumerable<AddressDetails> BCC { get; set; }

		/// <summary>
		/// Gets or sets the sender address.
		/// </summary>
		[DataMember]
		public AddressDetails Sender { get; set; }

		/// <summary>
		/// Gets or sets the date to send.
		/// </summary>
		[DataMember]
		public DateTimeOffset DateToSend { get; set; }

		/// <summary>
		/// Gets a combined list of all the addresses.
		/// </summary>
		[IgnoreDataMember]
		public IList<AddressDetails> Addresses
		{
			// The list is rebuilt on every read and is marked IgnoreDataMember, so it is never
			// sent over the wire and changes to the returned list do not affect this email.
			get
			{
				var addresses = new List<AddressDetails>();

				// Order is From, Sender, TO, CC, BCC; any null single address or null list is
				// skipped rather than added as a null entry.
				if (this.From != null)
					addresses.Add(this.From);

				if (this.Sender != null)
					addresses.Add(this.Sender);

				// The same address appearing in several roles is added once per role, so the
				// result can hold duplicates.
				if (this.TO != null)
					addresses.AddRange(this.TO);

				if (this.CC != null)
					addresses.AddRange(this.CC);

				if (this.BCC != null)
					addresses.AddRange(this.BCC);

				return addresses;
			}
		}
	}
}
