/*
 * Practice settings: a name string plus nested address, phone and prescription-settings DTOs, each
 * null until assigned.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Settings;

namespace AppService.Core.Models.Practice
{
    public partial class PracticeSettingsDto
    {
        public AddressDto MainAddress { get; set; }
        public PhoneNumberDto MainPhone { get; set; }
        public string PracticeName { get; set; }
        public PracticePrescriptionSettingsDto PrescriptionSettings { get; set; }
    }
}
