using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The names a phone type (a ListPhoneType uid) goes by outside: the Surescripts communication
	/// qualifier and the type's own name.
	/// </summary>
	public static class PhoneNumberTypeMapper
	{
		private static readonly Dictionary<Guid, string> SurescriptsQualifiers = new Dictionary<Guid, string>
		{
			{ SystemGuid.PhoneType_Cell, "CP" },
			{ SystemGuid.PhoneType_Fax, "FX" },
			{ SystemGuid.PhoneType_Home, "HP" },
			{ SystemGuid.PhoneType_Night, "NP" },
			{ SystemGuid.PhoneType_Pager, "BN" },
			{ SystemGuid.PhoneType_Work, "WP" },
		};

		/// <summary>
		/// CP, FX, HP, NP, BN or WP; TE (telephone) for the other types.
		/// </summary>
		public static string ToSurescriptsPhoneType(ObjectContext context, Guid phoneTypeUid)
		{
			string qualifier;
			return SurescriptsQualifiers.TryGetValue(phoneTypeUid, out qualifier) ? qualifier : "TE";
		}

		/// <summary>
		/// The name of the phone type, empty for none.
		/// </summary>
		public static string ToDralanoPhoneType(ObjectContext context, Guid phoneTypeUid)
		{
			ListPhoneType phoneType = phoneTypeUid == Guid.Empty ? null : context.GetObjectFromTable<ListPhoneType>(phoneTypeUid);
			return phoneType == null ? string.Empty : phoneType.Name;
		}
	}
}
