/*
 * Read helpers over PracticeSettings that pick the remit-to name and look up phone numbers by
 * phone type. Phone lookups go through GetPhones, which gathers the MainPhone, Phone2, Phone3 and
 * Phone4 slots in that order. GetPhoneByType then returns the first of those slots whose type
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
    public static class PracticeSettingsExtensions
    {
        public static string GetRemitToName(this PracticeSettings settings)
        {
            // BillingName is used only when it has non-whitespace text, so a BillingName of "  "
            // yields Name instead.
            if (!string.IsNullOrWhiteSpace(settings.BillingName))
            {
                return settings.BillingName;
            }
            return settings.Name;
        }

        public static string GetPayToPhoneNumber(this PracticeSettings practiceSettings)
        {
            // Phone Types: Pay To
            var phone = practiceSettings.GetPhoneByType(SystemGuid.PhoneType_PayTo);
            // When no slot has that type, the result is null rather than an empty string.
            if (phone == null)
            {
                return null;
            }
            return phone.PhoneNumber;
        }


        public static string GetBillingQuestionsPhoneNumber(this PracticeSettings practiceSettings)
        {
            var phone = practiceSettings.GetPhoneByType(SystemGuid.PhoneType_BillingQuestion);
            if (phone == null)
            {
                return null;
            }
            return phone.PhoneNumber;
        }

        public static Phone GetPhoneByType(this PracticeSettings practiceSettings, Guid phoneTypeUid)
        {
            var phones = practiceSettings.GetPhones();
            // If two slots share a type, the earliest one wins, so MainPhone is chosen before
            // Phone2.
            var phone = phones.Where(p => p.PhoneTypeUid == phoneTypeUid).FirstOrDefault();
            return phone;
        }

        public static IEnumerable<Phone> GetPhones(this PracticeSettings practiceSettings)
        {
            // The order of these entries sets the lookup priority used by GetPhoneByType.
            var list = new List<Phone>
            {
                 practiceSettings.MainPhone ,
                 practiceSettings.Phone2,
                 practiceSettings.Phone3,
                 practiceSettings.Phone4
            };
            return list;
        }
    }
}
