/*
 * Address entity with formatted views of its fields, which GetProperty also serves by name, plus
 * SimpleAddress, a plain holder of the IAddress fields. The formatted strings combine Address1,
 * Address2, FieldUtilities' city/state/zip text and Country. Empty parts are skipped, the rest are
 * joined by newlines or spaces, and null is returned when nothing remains.
 */
using System;
using System.Text;

using log4net.Core;
using Neo.Core;
using Neo.Framework;

using Newtonsoft.Json;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject
{
	public class Address : AddressBase, IAddress
	{
		#region Public Constructors

		public Address(IEntityObject eo, string propName)
			: base(eo, propName)
		{
		}

		#endregion Public Constructors

		#region Public Methods

		// Get property for dynamic access including computed values
		public override object GetProperty(string propName)
		{
			// Computed names are matched first; any other name falls through to the base lookup.
			if (propName == nameof(this.AddressString))
				return this.AddressString;
			if (propName == nameof(this.CityStateZipString))
				return this.CityStateZipString;
			if (propName == nameof(this.FullAddress))
				return this.FullAddress;
			if (propName == nameof(this.FullAddressSingleLine))
				return this.FullAddressSingleLine;
			if (propName == nameof(this.RxHistoryCountry))
				return this.RxHistoryCountry;

			return base.GetProperty(propName);
		}

		#endregion Public Methods

		#region Public Properties

		public string AddressString
		{
			// The " ," separator is added only when Address2 has non-blank text. For example, "1
			// Main" and "Apt 2" give "1 Main ,Apt 2". A blank Address2 such as "  " is still
			// appended after Address1.
			get { return Address1 + ((Address2 == null || Address2.Trim() == "") ? "" : " ,") + Address2; }
		}

		public string CityStateZipString
		{
			get { return FieldUtilities.GetCityStateZip(this); }
		}

		public string FullAddress
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				if (!string.IsNullOrEmpty(Address1))
				{
					sb.Append(Address1);
				}

				if (!string.IsNullOrEmpty(Address2))
				{
					// A line break is written only between non-empty parts, so the result never
					// starts with one.
					if (sb.Length > 0)
					{
						sb.AppendLine();
					}
					sb.Append(Address2);
				}

				string cityStateZip = this.CityStateZipString;
				if (!string.IsNullOrEmpty(cityStateZip))
				{
					if (sb.Length > 0)
					{
						sb.AppendLine();
					}
					sb.Append(cityStateZip);
				}

				if (!string.IsNullOrEmpty(Country))
				{
					if (sb.Length > 0)
					{
						sb.AppendLine();
					}
					// AppendLine here means a multi-line result that includes Country ends with a
					// line break.
					sb.AppendLine(Country);
				}

				if (sb.Length > 0)
				{
					return sb.ToString();
				}

				return null;
			}
		}

		public string FullAddressSingleLine
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				if (!string.IsNullOrEmpty(Address1))
				{
					sb.Append(Address1);
				}

				if (!string.IsNullOrEmpty(Address2))
				{
					if (sb.Length > 0)
					{
						sb.Append(" ");
					}
					sb.Append(Address2);
				}

				// CityStateZipString is computed again for each use, once in the check and once in
				// the append.
				if (!string.IsNullOrEmpty(CityStateZipString))
				{
					if (sb.Length > 0)
					{
						sb.Append(" ");
					}
					sb.Append(CityStateZipString);
				}

				if (!string.IsNullOrEmpty(Country))
				{
					if (sb.Length > 0)
					{
						sb.Append(" ");
					}
					// Uses Append, so a single-line result that includes Country does not end
					// with a newline.
					sb.Append(Country);
				}

				if (sb.Length > 0)
				{
					return sb.ToString();
				}

				return null;
			}
		}

		/// <summary>
		/// True when any of the street, city, state or zip fields has text; an address holding only
		/// Country counts as incomplete.
		/// </summary>
		public bool IsComplete
		{
			get
			{
				if (!string.IsNullOrEmpty(Address1))
				{
					return true;
				}
				if (!string.IsNullOrEmpty(Address2))
				{
					return true;
				}
				if (!string.IsNullOrEmpty(City))
				{
					return true;
				}
				if (!string.IsNullOrEmpty(State))
				{
					return true;
				}
				if (!string.IsNullOrEmpty(Zip))
				{
					return true;
				}
				return false;
			}
		}

		public string RxHistoryCountry
		{
			get
			{
				if (!string.IsNullOrEmpty(Country))
				{
					// A non-empty Country is mapped through RxMessageCodes; a null or empty one is
					// returned unchanged.
					return RxMessageCodes.SurescriptsCountryCode(Country, false);
				}
				return Country;
			}
		}

		#endregion Public Properties
	}

	/// <summary>
	/// Plain settable IAddress without entity backing or the formatted properties of Address.
	/// </summary>
	public class SimpleAddress : IAddress
	{
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		public string Country { get; set; }
	}
}
