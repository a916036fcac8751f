using System;
using System.Text;
using System.Xml;

namespace DALNELIO.Bridge.Overlay
{
	/// <summary>
	/// The lines printed over a program: the prescriber location and the pharmacy come from the
	/// request's location and pharmacy elements, the patient lines from its patient element, rxNumber
	/// and date, and the transaction and program ids from the response. A block the request lacks
	/// is null; a missing element gives a null value.
	/// </summary>
	public class OverlayValues
	{
		private readonly XmlNode _request;
		private readonly XmlNode _response;
		private readonly XmlNode _program;

		public OverlayValues(XmlNode request, XmlNode response, XmlNode program)
		{
			_request = request;
			_response = response;
			_program = program;
		}

		public LocationWrapper Location
		{
			get
			{
				XmlNode node = _request == null ? null : _request.SelectSingleNode("location");
				return node == null ? null : new LocationWrapper(node);
			}
		}

		public PatientWrapper Patient
		{
			get
			{
				XmlNode node = _request == null ? null : _request.SelectSingleNode("patient");
				return node == null ? null : new PatientWrapper(node, _request, _response, _program);
			}
		}

		public PharmacyWrapper Pharmacy
		{
			get
			{
				XmlNode node = _request == null ? null : _request.SelectSingleNode("pharmacy");
				return node == null ? null : new PharmacyWrapper(node);
			}
		}

		private static string Text(XmlNode node, string xpath)
		{
			XmlNode found = node == null ? null : node.SelectSingleNode(xpath);
			return found == null ? null : found.InnerText;
		}

		// "City, ST Zip", leaving out the parts that are missing.
		private static string JoinCityStateZip(string city, string state, string zip)
		{
			StringBuilder sb = new StringBuilder(city ?? "");
			if (!String.IsNullOrEmpty(state))
				sb.Append(sb.Length > 0 ? ", " : "").Append(state);
			if (!String.IsNullOrEmpty(zip))
				sb.Append(sb.Length > 0 ? " " : "").Append(zip);
			return sb.ToString();
		}

		public class LocationWrapper
		{
			private readonly XmlNode _node;

			public LocationWrapper(XmlNode node) { _node = node; }

			public string Doctor { get { return Text(_node, "doctor"); } }
			public string Name { get { return Text(_node, "name"); } }
			public string Header { get { return Name; } }
			public string Address { get { return Text(_node, "address"); } }
			public string City { get { return Text(_node, "city"); } }
			public string State { get { return Text(_node, "state"); } }
			public string Zip { get { return Text(_node, "zip"); } }
			public string CityStateZip { get { return JoinCityStateZip(City, State, Zip); } }
			public string PhoneNumber { get { return Text(_node, "phone"); } }
		}

		public class PharmacyWrapper
		{
			private readonly XmlNode _node;

			public PharmacyWrapper(XmlNode node) { _node = node; }

			public string Header { get { return Text(_node, "name"); } }
			public string Address { get { return Text(_node, "address"); } }
			public string City { get { return Text(_node, "city"); } }
			public string CityStateZip { get { return JoinCityStateZip(City, Text(_node, "state"), Text(_node, "zip")); } }
			public string PhoneNumber { get { return Text(_node, "phone"); } }
		}

		public class PatientWrapper
		{
			private readonly XmlNode _node;
			private readonly XmlNode _request;
			private readonly XmlNode _response;
			private readonly XmlNode _program;

			public PatientWrapper(XmlNode node, XmlNode request, XmlNode response, XmlNode program)
			{
				_node = node;
				_request = request;
				_response = response;
				_program = program;
			}

			public string FirstName { get { return Text(_node, "firstName"); } }
			public string LastName { get { return Text(_node, "lastName"); } }

			// The name element, else first and last name joined.
			public string Name
			{
				get
				{
					string name = Text(_node, "name");
					if (name != null)
						return name;
					if (FirstName == null && LastName == null)
						return null;
					return ((FirstName ?? "") + " " + (LastName ?? "")).Trim();
				}
			}

			public string RxNumber { get { return Text(_request, "rxNumber"); } }

			// The request's date, else today's, as MM/dd/yyyy.
			public string Date { get { return Text(_request, "date") ?? String.Format("{0:MM/dd/yyyy}", DateTime.Now.Date); } }

			// A program of a multi-request response carries its own transaction id.
			public string TransactionID
			{
				get { return Text(_program, "@transactionID") ?? Text(_response, "@transactionID"); }
			}

			public string ShortTransactionID
			{
				get { return Text(_program, "@shortTransactionID") ?? Text(_response, "@shortTransactionID") ?? TransactionID; }
			}

			public string ProgramID { get { return Text(_program, "@id"); } }
		}
	}
}
