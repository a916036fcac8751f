/*
 * Identifies a document file by both a string ID and a Guid.
 */
using System;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Documents
{
	public class DocumentFileIdentifier
	{
		public string ID { get; set; }

		public Guid Guid { get; set; }
	}
}
