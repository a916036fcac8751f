/*
 * Holds a master pharmacy's identity, clearinghouse link and status flags, along with its address,
 * up to three phones and an email. It renders them as a pharmacy XML element for e-prescribing
 * payloads. The constructor assigns every property, and nothing in the class changes them
 * afterwards. ConfiguredForEPrescribing passes the clearinghouse uid and service level code to a
 * shared helper.
 */
using System;
using System.Xml;
using AppService.Core.BusinessObjects.Extensions;

namespace AppService.DomainLayer.Common.Values
{
    public class MasterPharmacyValue
    {
        public MasterPharmacyValue(Guid masterPharmacyId, Guid? pharmacyClearinghouseUid,
            int? serviceLevelCode, bool isFaxOnly, bool isEpcsPharmacy, bool pharmacyClearinghouseInactivateFaxOnly, bool pharmacyClearinghouseInactive, bool mailOrderEnabled,
            AddressValue address, bool inactive, string name, PharmacyClearinghouseValue pharmacyClearinghouse, string npi,
            PhoneNumberValue phone1, PhoneNumberValue phone2, PhoneNumberValue phone3, string email, string crossStreet)
        {
            Name = name;
            Inactive = inactive;
            MasterPharmacyId = masterPharmacyId;
            PharmacyClearinghouseUid = pharmacyClearinghouseUid;
            ServiceLevelCode = serviceLevelCode;
            IsFaxOnly = isFaxOnly;
            IsEpcsPharmacy = isEpcsPharmacy;
            PharmacyClearinghouseInactivateFaxOnly = pharmacyClearinghouseInactivateFaxOnly;
            PharmacyClearinghouseInactive = pharmacyClearinghouseInactive;
            MailOrderEnabled = mailOrderEnabled;
            Address = address;
            PharmacyClearinghouse = pharmacyClearinghouse;
            NPI = npi;
            Phone1 = phone1;
            Phone2 = phone2;
            Phone3 = phone3;
            Email = email;
            CrossStreet = crossStreet;
        }


        public Guid MasterPharmacyId { get; private set; }
        public Guid? PharmacyClearinghouseUid { get; private set; }
        public int? ServiceLevelCode { get; private set; }
        public bool IsFaxOnly { get; private set; }
        public bool IsEpcsPharmacy { get; private set; }
        public bool PharmacyClearinghouseInactivateFaxOnly { get; private set; }
        public bool PharmacyClearinghouseInactive { get; private set; }
        public bool MailOrderEnabled { get; private set; }
        public AddressValue Address { get; private set; }
        public string Name { get; private set; }
        public bool Inactive { get; private set; }
        public PharmacyClearinghouseValue PharmacyClearinghouse { get; private set; }
        public string NPI { get; private set; }
        public PhoneNumberValue Phone1 { get; private set; }
        public PhoneNumberValue Phone2 { get; private set; }
        public PhoneNumberValue Phone3 { get; private set; }
        public string Email { get; private set; }
        public string CrossStreet { get; private set; }

        /// <summary>
        /// Recomputed on each read from PharmacyClearinghouseUid and ServiceLevelCode only. The
        /// PharmacyClearinghouse object, IsEpcsPharmacy and Inactive play no part.
        /// </summary>
        public bool ConfiguredForEPrescribing => 
            MasterPharmacyHelpers.IsPharmacyConfiguredForEprescribing(PharmacyClearinghouseUid, ServiceLevelCode);

        /// <summary>
        /// Creates the element with xmlDoc but never appends it, so the caller must insert the
        /// returned node. The node belongs to xmlDoc, so another document must import it before it
        /// can be appended there.
        /// </summary>
        public XmlNode CreatePharmacyERxNode(XmlDocument xmlDoc)
        {
            // Create the pharmacy node
            XmlElement pharmNode = xmlDoc.CreateElement("pharmacy");
            pharmNode.SetAttribute("pharmacyID", MasterPharmacyId.ToString());
            // The NPI is written under the attribute name HPI.
            pharmNode.SetAttribute("HPI", NPI);
            pharmNode.SetAttribute("name", Name);

            // Address attributes are written all together or not at all. When Address is null or
            // reports no value, none of address1 through zip appear.
            if (Address != null && Address.HasValue)
            {
                pharmNode.SetAttribute("address1", Address.Address1);
                pharmNode.SetAttribute("address2", Address.Address2);
                pharmNode.SetAttribute("city", Address.City);
                pharmNode.SetAttribute("state", Address.State);
                pharmNode.SetAttribute("zip", Address.Zip);
            }

            // The phones element is appended before any phone is checked, so it is present, though
            // empty, even when all three phones are missing.
            var phonesNode = xmlDoc.CreateElement("phones");
            pharmNode.AppendChild(phonesNode);

            // Each slot is written only if it exists and HasValue, in the order Phone1, Phone2,
            // Phone3. A missing slot leaves no gap: with only Phone2 and Phone3 set, two phone
            // children are written.
            if (Phone1 != null && Phone1.HasValue)
            {
                XmlElement phoneNode = xmlDoc.CreateElement("phone");
                phoneNode.SetAttribute("number", Phone1.PhoneNumber);
                phoneNode.SetAttribute("type", Phone1.PhoneTypeName);
                phonesNode.AppendChild(phoneNode);
            }
            if (Phone2 != null && Phone2.HasValue)
            {
                XmlElement phoneNode = xmlDoc.CreateElement("phone");
                phoneNode.SetAttribute("number", Phone2.PhoneNumber);
                phoneNode.SetAttribute("type", Phone2.PhoneTypeName);
                phonesNode.AppendChild(phoneNode);
            }
            if (Phone3 != null && Phone3.HasValue)
            {
                XmlElement phoneNode = xmlDoc.CreateElement("phone");
                phoneNode.SetAttribute("number", Phone3.PhoneNumber);
                phoneNode.SetAttribute("type", Phone3.PhoneTypeName);
                phonesNode.AppendChild(phoneNode);
            }

            // The Email element is always appended and stays empty when Email is null or empty,
            // because InnerText is set only for a non-empty value.
            var emailNode = xmlDoc.CreateElement("Email");
            pharmNode.AppendChild(emailNode);
            if (!string.IsNullOrEmpty(Email))
            {
                emailNode.InnerText = Email;
            }

            return pharmNode;
        }
    }
}
