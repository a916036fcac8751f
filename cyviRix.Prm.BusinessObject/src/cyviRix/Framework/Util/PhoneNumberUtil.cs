using System.Linq;

namespace cyviRix.Framework.Util
{
    public static class PhoneNumberUtil
    {
        /// <summary>The phone number reduced to its digits; empty for none.</summary>
        public static string PhoneAsNumbersOnly(string phoneNumber)
        {
            return phoneNumber == null ? string.Empty : new string(phoneNumber.Where(char.IsDigit).ToArray());
        }
    }
}
