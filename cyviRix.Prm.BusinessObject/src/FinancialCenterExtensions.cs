/*
 * Reads a financial center's pay-to details. The four PayToPhone slots are gathered into a list, a
 * phone is chosen by its type, and the remit name falls back to Name.
 */
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
	public static class FinancialCenterExtensions
	{
		//must write this to extend the Phone table. Get the PhoneNumber value for the FinancialCenter's PayToPhone record based on matching PhoneTypeUid
		public static string GetPayToPhoneNumber(this FinancialCenter financialCenter)
		{
			var phone = GetPayToPhoneByType(financialCenter, SystemGuid.PhoneType_PayTo);
			return phone?.PhoneNumber;
		}

		public static string GetBillingQuestionsPhoneNumber(this FinancialCenter financialCenter)
		{
			var phone = GetPayToPhoneByType(financialCenter, SystemGuid.PhoneType_BillingQuestion);
			return phone?.PhoneNumber;
		}

		public static Phone GetPayToPhoneByType(this FinancialCenter financialCenter, System.Guid phoneTypeUid)
		{
			var payToPhones = GetPayToPhones(financialCenter);

			// Slots are checked in order 1 to 4, and the first phone whose type matches wins.
			var phone = payToPhones
				.Where(ptp => ptp.PhoneTypeUid == phoneTypeUid)
				.FirstOrDefault();

			return phone;
		}

		public static string GetRemitToName(this FinancialCenter financialCenter)
		{
			// A PayToName that is empty or only whitespace falls back to the center's Name.
			return !string.IsNullOrWhiteSpace(financialCenter.PayToName)
				? financialCenter.PayToName
				: financialCenter.Name;
		}

		public static IEnumerable<Phone> GetPayToPhones(this FinancialCenter financialCenter)
		{
			var payToPhones = new List<Phone>
			{
				financialCenter.PayToPhone1,
				financialCenter.PayToPhone2,
				financialCenter.PayToPhone3,
				financialCenter.PayToPhone4
			};

			return payToPhones;
		}
	}
}
