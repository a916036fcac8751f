/*
 * Extracts and checks fax numbers. GetFaxNumber takes the first fax-typed phone slot of a Person.
 * ScrubbPhoneNumber keeps only numeric characters. ValidateFaxNumber accepts a number whose
 * scrubbed form has exactly ten digits.
 */
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    internal static class PhoneNumberHelper
    {
        /// <summary>
        /// Validate the fax number
        /// </summary>
        /// <param name="faxNumber"></param>
        /// <returns></returns>
        public static bool ValidateFaxNumber(string faxNumber)
        {
            string temp = ScrubbPhoneNumber(faxNumber);
            // Formatting is ignored, so "(555) 123-4567" scrubs to ten digits and passes, while a
            // leading 1 makes eleven digits and fails.
            return ! string.IsNullOrEmpty(temp) && temp.Length == 10;        
        }
        /// <summary>
        /// Scrubs a phone number by removing any non numbers
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <returns></returns>
        public static string ScrubbPhoneNumber(string phoneNumber)
        {
            // Null or empty input yields an empty string, so callers never receive null.
            if (string.IsNullOrEmpty(phoneNumber)) { return string.Empty; }

            string temp = "";
            for (int i = 0; i < phoneNumber.Length; i++)
            {
                // char.IsNumber accepts any Unicode numeric character, not only ASCII 0-9, so such
                // characters are kept as well.
                if (char.IsNumber(phoneNumber[i]))
                {
                    temp += phoneNumber[i].ToString();
                }
            }

            return temp;
        }
        /// <summary>
        /// Get the fax number from a Person record
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        public static string GetFaxNumber(Person person)
        {
            string faxNumber = string.Empty;

            // Slots are checked from Phone1 to Phone4, and the first fax-typed slot wins. With
            // none, the result is an empty string. The person itself must not be null.
            if (person.Phone1 != null && person.Phone1.PhoneTypeUid == SystemGuid.PhoneType_Fax)
            {
                faxNumber = person.Phone1.PhoneNumber;
            }
            else if (person.Phone2 != null && person.Phone2.PhoneTypeUid == SystemGuid.PhoneType_Fax)
            {
                faxNumber = person.Phone2.PhoneNumber;
            }
            else if (person.Phone3 != null && person.Phone3.PhoneTypeUid == SystemGuid.PhoneType_Fax)
            {
                faxNumber = person.Phone3.PhoneNumber;
            }
            else if (person.Phone4 != null && person.Phone4.PhoneTypeUid == SystemGuid.PhoneType_Fax)
            {
                faxNumber = person.Phone4.PhoneNumber;
            }

            return faxNumber;
        }
    }
}
