/*
 * Checks an organization directory record before transmission. It trims text fields in place and
 * collects every problem in one Notification instead of stopping at the first. Validate runs the
 * address, email, phone and direct address checks in that order. Because trimming changes the
 * passed object, a record is modified even when it fails validation.
 */
using Neo.Core;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;

using System.Text.RegularExpressions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Organization.Surescripts
{
    public class OrganizationDirectoryValidator
    {
        public Notification Validate(ObjectContext objectContext, cyviRix.Prm.BusinessObject.OrganizationDirectory od)
        {
            var validationResult = new Notification();
            ValidateAddress(od, validationResult);
            ValidateEmailAddress(od, validationResult);
            ValidatePhoneNumber(od, validationResult);
            ValidateDirectAddress(objectContext, od, validationResult);
            return validationResult;
        }

        private void ValidateAddress(cyviRix.Prm.BusinessObject.OrganizationDirectory od, Notification validationResult)
        {
            // Trimming before the empty check makes a whitespace-only value count as missing.
            if (!string.IsNullOrEmpty(od.Address.Address1))
            {
                od.Address.Address1 = od.Address.Address1.Trim();
            }
            
            // The 35-character limit applies to the trimmed value.
            if (string.IsNullOrEmpty(od.Address.Address1))
            {
                validationResult.AddError("Address Line 1 is required.");
            }
            else if (od.Address.Address1.Length > 35)
            {
                validationResult.AddError("Address Line 1 may not exceed 35 characters in length.");
            }

            if (!string.IsNullOrEmpty(od.Address.Address2))
            {
                od.Address.Address2 = od.Address.Address2.Trim();
            }
            
            if (!string.IsNullOrEmpty(od.Address.Address2))
            {
                if (od.Address.Address2.Length > 35)
                {
                    validationResult.AddError("Address Line 2 may not exceed 35 characters in length.");
                }
            }
            
            if (!string.IsNullOrEmpty(od.Address.City))
            {
                od.Address.City = od.Address.City.Trim();
            }

            if (string.IsNullOrEmpty(od.Address.City))
            {
                validationResult.AddError("City is required.");
            }
            else if (od.Address.City.Length > 35)
            {
                validationResult.AddError("City may not exceed 35 characters in length.");
            }

            if (!string.IsNullOrEmpty(od.Address.State))
            {
                od.Address.State = od.Address.State.Trim();
            }
            if (string.IsNullOrEmpty(od.Address.State))
            {
                validationResult.AddError("State is required.");
            }
            else if (od.Address.State.Length != 2)
            {
                validationResult.AddError("State must be 2 characters in length.");
            }
            
            if (!string.IsNullOrEmpty(od.Address.Zip))
            {
                od.Address.Zip = od.Address.Zip.Trim();
            }

            if (string.IsNullOrEmpty(od.Address.Zip))
            {
                validationResult.AddError("ZIP Code is required.");
            }
            else
            {
                // Hyphens are ignored in the count, so "12345-6789" counts as 9 and passes, while
                // ten digits fail.
                if (od.Address.Zip.Replace("-", "").Length > 9)
                {
                    validationResult.AddError("ZIP Code may not exceed 9 characters in length.");
                }
            }
        }

        private void ValidateEmailAddress(cyviRix.Prm.BusinessObject.OrganizationDirectory od, Notification validationResult)
        {
            if (!string.IsNullOrEmpty(od.Email))
            {
                od.Email = od.Email.Trim();
            }
           
            //Email can be empty
            if (!string.IsNullOrEmpty(od.Email))
            {
                // The 80-character limit applies after trimming.
                if (od.Email.Length > 80)
                {
                    validationResult.AddError("Email may not exceed 80 characters in length.");
                }
            }

        }
        private void ValidatePhoneNumber(cyviRix.Prm.BusinessObject.OrganizationDirectory od, Notification validationResult)
        {
            if (string.IsNullOrEmpty(od.Phone1.PhoneNumber))
            {
                validationResult.AddError("Main Phone number is required.");
            }
            else
            {
                // Keeps only digits and lowercase x, so "(555) 123-4567 x12" becomes
                // "5551234567x12", 13 characters; the phone number itself is not trimmed or
                // changed.
                var digits = Regex.Replace(od.Phone1.PhoneNumber, @"[^0-9x]", "");
                if (digits.Length > 15)
                {
                    validationResult.AddError("Main Phone number may not exceed 14 digits in length.");
                }
            }
        }

        private void ValidateDirectAddress(ObjectContext objectContext, cyviRix.Prm.BusinessObject.OrganizationDirectory od, Notification validationResult)
        {
            // Returning early skips the repository lookup for the length limit.
            if (string.IsNullOrEmpty(od.DirectAddress))
            {
                validationResult.AddError("Direct Address is required");
                return;
            }
            // The limit comes from the integration partner's parameters rather than a constant.
            int maxDirectAddressLength = NitorDirectMessageListProductParameterRepository.MaxDirectAddressLength(objectContext, od.IntegrationPartnerUid);
            if(od.DirectAddress.Length > maxDirectAddressLength)
            {
                validationResult.AddError("Direct Address may not exceed " + maxDirectAddressLength.ToString() + " characters in length.");
            }
        }
    }
}
