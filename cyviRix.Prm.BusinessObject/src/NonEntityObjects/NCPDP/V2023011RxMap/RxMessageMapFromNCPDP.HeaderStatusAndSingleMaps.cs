/*
 * Converts parts of a 2023011 SCRIPT message into the internal iScript model, covering the header
 * (digital signature, sender software, security, mailbox, order group), status, error and verify
 * replies, and single values taken from arrays. The methods are static overloads chosen by
 * parameter type and share no state. Each one maps a nested field by calling the overload for that
 * field's type, so the target tree is built top-down and a null source object usually maps to
 * null. Optional enum and date fields come with a "Specified" flag, which is passed next to the
 * value so that an unset field becomes null instead of the type's default. RxMapSingle keeps only
 * the first element of a list, and RxMapMulti wraps one object in a one-element array where the
 * target holds arrays.
 */
using System;
using System.Linq;
using i = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP;
using iScript = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : iScript.RxMessageBody
    {

        /// <summary>
        /// A null reference maps to null. IssuerType is passed with specified set to true, so its
        /// enum value is always written out as a name.
        /// </summary>
        private static iScript.RxReferenceNumberType RxMap(i.V2023011SCRIPT.OtherReferenceNumberType ss)
        {

            if (ss == null)
                return null;

            return new iScript.RxReferenceNumberType
            {
                IssuerType = RxMap(true, ss.IssuerType),
                OtherReferenceNumberValue = RxMap(ss.OtherReferenceNumberValue),
                Extension = RxMap(ss.Extension)
            };
        }

        /// <summary>
        /// Shared by callers that either have a Specified flag or pass true. When the flag is false
        /// the enum's default value is discarded, so the result is null rather than the name of
        /// member zero.
        /// </summary>
        private static string RxMap(bool specified, i.V2023011SCRIPT.IssuerTypeValue ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        /// <summary>
        /// A null array gives null. An empty array gives an empty array, and element order is kept.
        /// </summary>
        private static iScript.RxDateRange[] RxMap(i.V2023011SCRIPT.StartEndDateType[] ss)
        {

            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// One address gives either its text or its qualifier, chosen by the extract type, so the
        /// caller maps the same address twice to fill two target fields. Any other extract type
        /// returns null.
        /// </summary>
        private static string RxMap(RxAddressExtractType t, i.V2023011SCRIPT.QualifiedAddress ss)
        {
            if (ss == null)
                return null;

            switch (t)
            {
                case RxAddressExtractType.Target:
                    return ss.Value;
                case RxAddressExtractType.Qualifier:
                    // The qualifier is an optional enum, so it maps to null unless
                    // QualifierSpecified is set.
                    return RxMap(ss.QualifierSpecified, ss.Qualifier);
                default:
                    return null;
            }
        }
        private static string RxMap(bool specified, i.V2023011SCRIPT.AddressTypeQualifier ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }
        /// <summary>
        /// The value is stored as its ToString text under the given type. A null value produces no
        /// item, which leaves a null entry in the signature's item array.
        /// </summary>
        private static iScript.RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem RxMap(iScript.RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType type, object ss)
        {
            if (ss == null)
                return null;
            return new iScript.RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem
            {
                Type = type,
                Value = ss.ToString()
            };
        }

        /// <summary>
        /// Items and ItemsElementName are parallel arrays: the entry at the same index in
        /// ItemsElementName names the kind of each item. The output has exactly one entry per
        /// element of Items, in the same order.
        /// </summary>
        private static iScript.RxMessageHeader.RxDigitalSignature RxMap(i.V2023011SCRIPT.DigitalSignature ss)
        {

            if (ss == null)
                return null;

            return new iScript.RxMessageHeader.RxDigitalSignature
            {
                Version = ss.Version,
                Items = ss.Items != null ? (from i in Enumerable.Range(0, ss.Items.Length).ToList()
                                            select RxMap(iScript.RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.StringToItemType(ss.ItemsElementName.Length > i ? ss.ItemsElementName[i].ToString() : ""),
                                            ss.Items.Length > i ? ss.Items[i] : null)).ToArray() : null
            };
        }

        /// <summary>
        /// No null check here because the parameter is an enum. The result is the member name.
        /// </summary>
        private static string RxMap(i.V2023011SCRIPT.TransactionDomain ss)
        {
            return ss.ToString();
        }

        private static iScript.RxMessageHeader.RxSenderSoftware RxMap(i.V2023011SCRIPT.SenderSoftwareType ss)
        {

            if (ss == null)
                return null;

            return new iScript.RxMessageHeader.RxSenderSoftware
            {
                Extension = RxMap(ss.Extension),
                SenderSoftwareDeveloper = RxMap(ss.SenderSoftwareDeveloper),
                SenderSoftwareProduct = RxMap(ss.SenderSoftwareProduct),
                SenderSoftwareVersionRelease = RxMap(ss.SenderSoftwareVersionRelease)
            };
        }

        /// <summary>
        /// Sender and Receiver each go through the SecurityIdentificationType overload below, and
        /// UsernameToken goes through the UsernameTokenType overload.
        /// </summary>
        private static iScript.RxMessageHeader.RxSecurity RxMap(i.V2023011SCRIPT.SecurityType ss)
        {

            if (ss == null)
                return null;

            return new iScript.RxMessageHeader.RxSecurity
            {
                Extension = RxMap(ss.Extension),
                Receiver = RxMap(ss.Receiver),
                Sender = RxMap(ss.Sender),
                UsernameToken = RxMap(ss.UsernameToken)
            };
        }

        /// <summary>
        /// Created maps to null unless CreatedSpecified is set, so an absent timestamp never shows
        /// up as DateTime.MinValue.
        /// </summary>
        private static iScript.RxMessageHeader.RxSecurity.RxUserNameToken RxMap(i.V2023011SCRIPT.UsernameTokenType ss)
        {

            if (ss == null)
                return null;

            return new iScript.RxMessageHeader.RxSecurity.RxUserNameToken
            {
                Created = RxMap(ss.CreatedSpecified, ss.Created),
                Extension = RxMap(ss.Extension),
                Nonce = RxMap(ss.Nonce),
                Password = RxMap(ss.Password),
                Username = RxMap(ss.Username)
            };
        }
        /// <summary>
        /// Returns a nullable date so that an unset optional date can be told apart from a real
        /// one.
        /// </summary>
        private static DateTime? RxMap(bool specified, DateTime ss)
        {
            if (!specified)
                return null;
            return ss;
        }
        /// <summary>
        /// Both Type and Value are mapped by other overloads chosen by their field types.
        /// </summary>
        private static iScript.RxMessageHeader.RxSecurity.RxUserNameToken.RxPassword RxMap(i.V2023011SCRIPT.PasswordType ss)
        {
            if (ss == null)
                return null;

            return new iScript.RxMessageHeader.RxSecurity.RxUserNameToken.RxPassword
            {
                Type = RxMap(ss.Type),
                Value = RxMap(ss.Value)
            };
        }
        private static iScript.RxMessageHeader.RxSecurity.RxSecurityIdentification RxMap(i.V2023011SCRIPT.SecurityIdentificationType ss)
        {
            if (ss == null)
                return null;

            return new iScript.RxMessageHeader.RxSecurity.RxSecurityIdentification
            {
                Extension = RxMap(ss.Extension),
                SecondaryIdentification = RxMap(ss.SecondaryIdentification),
                TertiaryIdentification = RxMap(ss.TertiaryIdentification)
            };
        }

        /// <summary>
        /// Every mailbox field is copied across one-to-one through the overload for its type.
        /// </summary>
        private static iScript.RxMessageHeader.RxMailbox RxMap(i.V2023011SCRIPT.MailboxType ss)
        {
            if (ss == null)
                return null;

            return new iScript.RxMessageHeader.RxMailbox
            {
                AcknowledgementID = RxMap(ss.AcknowledgementID),
                AdditionalTraceNumber = RxMap(ss.AdditionalTraceNumber),
                DeliveredID = RxMap(ss.DeliveredID),
                Extension = RxMap(ss.Extension),
                MailboxID = RxMap(ss.MailboxID)
            };
        }
        /// <summary>
        /// OrderGroupReason also receives the parent, because whether the reason is kept depends on
        /// the group's other fields. The parent is known to be non-null at this point.
        /// </summary>
        private static iScript.RxMessageHeader.RxOrderGroup RxMap(i.V2023011SCRIPT.OrderGroup ss)
        {

            if (ss == null)
                return null;

            return new iScript.RxMessageHeader.RxOrderGroup
            {
                Extension = RxMap(ss.Extension),
                ItemCountInOrderGroup = RxMap(ss.ItemCountInOrderGroup),
                OrderGroupNumber = RxMap(ss.OrderGroupNumber),
                OrderGroupReason = RxMap(ss.OrderGroupReason, ss),
                TotalCountForOrderGroup = RxMap(ss.TotalCountForOrderGroup)
            };
        }
        /// <summary>
        /// The reason is an enum and always has some value. It is returned only when at least one
        /// of item count, group number or total count is present. For example, if all three are
        /// null the result is null even though the enum holds a member.
        /// </summary>
        private static string RxMap(i.V2023011SCRIPT.OrderGroupReason ss, i.V2023011SCRIPT.OrderGroup ssparent)
        {
            if (ssparent.ItemCountInOrderGroup == null && ssparent.OrderGroupNumber == null && ssparent.TotalCountForOrderGroup == null)
                return null;

            return ss.ToString();
        }
        /// <summary>
        /// PrescriptionDeliveryMethod is optional and maps to null when its Specified flag is
        /// clear. Code goes through the StatusCode overload, which gives digit strings.
        /// </summary>
        private static iScript.Status RxMap(i.V2023011SCRIPT.Status ss)
        {
            if (ss == null)
                return null;

            return new iScript.Status
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                DescriptionCode = RxMap(ss.DescriptionCode),
                Extension = RxMap(ss.Extension),
                PrescriptionDeliveryMethod = RxMap(ss.PrescriptionDeliveryMethodSpecified, ss.PrescriptionDeliveryMethod)
            };
        }

        /// <summary>
        /// Code goes through the TransactionErrorCode overload, and DescriptionCode through the
        /// array overload below.
        /// </summary>
        private static iScript.Error RxMap(i.V2023011SCRIPT.Error ss)
        {

            if (ss == null)
                return null;

            return new iScript.Error
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                DescriptionCode = RxMap(ss.DescriptionCode),
                Extension = RxMap(ss.Extension)
            };
        }

        /// <summary>
        /// A directory error fills the same Error type as a transaction error. Its single
        /// DescriptionCode is wrapped in a one-element array, and Extension is left unset.
        /// </summary>
        private static iScript.Error RxMap(i.V2023011SCRIPT.DirectoryError ss)
        {

            if (ss == null)
                return null;

            return new iScript.Error
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                DescriptionCode = new[] { RxMap(ss.DescriptionCode) }
            };
        }
        /// <summary>
        /// Code, Description and delivery method come from the nested VerifyStatus. When
        /// VerifyStatus is null those three stay null, while Extension is still mapped from the
        /// outer object.
        /// </summary>
        private static iScript.Verify RxMap(i.V2023011SCRIPT.Verify ss)
        {
            if (ss == null)
                return null;

            return new iScript.Verify
            {
                Code = ss.VerifyStatus != null ? RxMap(ss.VerifyStatus.Code) : null,
                Description = ss.VerifyStatus != null ? RxMap(ss.VerifyStatus.Description) : null,
                Extension = RxMap(ss.Extension),
                PrescriptionDeliveryMethod = ss.VerifyStatus != null ? RxMap(ss.VerifyStatus.PrescriptionDeliveryMethodSpecified, ss.VerifyStatus.PrescriptionDeliveryMethod) : null
            };
        }
        /// <summary>
        /// The enum member names carry an "Item" prefix. The listed members become their bare digit
        /// strings; for example Item010 gives "010". Any other member falls back to its ToString
        /// name.
        /// </summary>
        private static string RxMap(i.V2023011SCRIPT.StatusCode ss)
        {
            switch (ss)
            {
                case i.V2023011SCRIPT.StatusCode.Item000: return "000";
                case i.V2023011SCRIPT.StatusCode.Item001: return "001";
                case i.V2023011SCRIPT.StatusCode.Item002: return "002";
                case i.V2023011SCRIPT.StatusCode.Item003: return "003";
                case i.V2023011SCRIPT.StatusCode.Item010: return "010";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// Uses the same pattern as the status code map: each listed member becomes its digits
        /// (Item601 gives "601"), and any other value gives the member name.
        /// </summary>
        private static string RxMap(i.V2023011SCRIPT.TransactionErrorCode ss)
        {
            switch (ss)
            {
                case i.V2023011SCRIPT.TransactionErrorCode.Item600: return "600"; ;
                case i.V2023011SCRIPT.TransactionErrorCode.Item601: return "601"; ;
                case i.V2023011SCRIPT.TransactionErrorCode.Item602: return "602"; ;
                case i.V2023011SCRIPT.TransactionErrorCode.Item700: return "700"; ;
                case i.V2023011SCRIPT.TransactionErrorCode.Item900: return "900"; ;
                default: return ss.ToString();
            }
        }
        /// <summary>
        /// A null array gives null. Each code becomes its enum member name, keeping the order.
        /// </summary>
        private static string[] RxMap(i.V2023011SCRIPT.DescriptionCode[] ss)
        {

            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static string RxMap(i.V2023011SCRIPT.DescriptionCode ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// The delivery method is optional. Without its Specified flag the result is null instead
        /// of the enum's default name.
        /// </summary>
        private static string RxMap(bool specified, i.V2023011SCRIPT.PrescriptionDeliveryMethod ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }
        /// <summary>
        /// The RxMap overload for this response type returns an array. Only its first element is
        /// kept, and a null or empty result gives null.
        /// </summary>
        private static iScript.RxResponse RxMapSingle(i.V2023011SCRIPT.RxChangeResponseType ss)
        {
            var res = RxMap(ss);
            if (res == null)
                return null;
            if (res.Length == 0)
                return null;
            else
                return res[0];
        }
        /// <summary>
        /// Follows the same first-element rule as the change response: a null or empty mapped array
        /// gives null.
        /// </summary>
        private static iScript.RxResponse RxMapSingle(i.V2023011SCRIPT.RxHistoryResponseType ss)
        {
            var res = RxMap(ss);
            if (res == null)
                return null;
            if (res.Length == 0)
                return null;
            else
                return res[0];
        }
        /// <summary>
        /// Follows the same first-element rule as the change response.
        /// </summary>
        private static iScript.RxResponse RxMapSingle(i.V2023011SCRIPT.RefillResponseType ss)
        {
            var res = RxMap(ss);
            if (res == null)
                return null;
            if (res.Length == 0)
                return null;
            else
                return res[0];
        }
        /// <summary>
        /// A null or empty array gives null. Only the first entry is mapped, and any later entries
        /// are ignored.
        /// </summary>
        private static iScript.RxBenefitsCoordination RxMapSingle(i.V2023011SCRIPT.BaseBenefitsCoordination[] ss)
        {

            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;

            return RxMap(ss[0]);
        }
        private static string RxMapSingle(i.V2023011SCRIPT.ChangeOfPrescriptionStatusCode[] ss)
        {
            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;

            // Passes true because an element that is present in the array is treated as specified.
            return RxMap(true, ss[0]);
        }
        private static iScript.RxDrugAdministrationRequest RxMapSingle(i.V2023011SCRIPT.DrugAdministrationRequest[] ss)
        {
            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;
            return RxMap(ss[0]);

        }
        /// <summary>
        /// Only the first replaced medication is mapped. A null or empty array gives null.
        /// </summary>
        private static iScript.RxMedication RxMapSingle(i.V2023011SCRIPT.RefillResponseReplacedMedication[] ss)
        {
            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;
            return RxMap(ss[0]);

        }
        private static iScript.RxObservation RxMapSingle(i.V2023011SCRIPT.Observation[] ss)
        {

            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;

            return RxMap(ss[0]);
        }
        private static iScript.RxPatient RxMapSingle(i.V2023011SCRIPT.PatientFullTypeAbstract[] ss)
        {

            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;

            return RxMap(ss[0]);
        }
        /// <summary>
        /// Uses the same first-element rule as the other single maps. Its sibling for
        /// OptionalPharmacy returns the same target type.
        /// </summary>
        private static iScript.RxPharmacy RxMapSingle(i.V2023011SCRIPT.Pharmacy[] ss)
        {

            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;
            
            return RxMap(ss[0]);

        }
        private static iScript.RxPharmacy RxMapSingle(i.V2023011SCRIPT.OptionalPharmacy[] ss)
        {

            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;

            return RxMap(ss[0]);

        }
        /// <summary>
        /// Only the first prescriber choice is kept. The RxMapMulti overload below wraps a single
        /// choice into an array for the opposite direction.
        /// </summary>
        private static iScript.RxProvider RxMapSingle(i.V2023011SCRIPT.HistoryPrescriberChoice[] ss)
        {

            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;

            return RxMap(ss[0]);

        }
        private static iScript.RxFacility RxMapSingle(i.V2023011SCRIPT.Facility[] ss)
        {

            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;

            return RxMap(ss[0]);
        }
        /// <summary>
        /// Only the first fill status is kept, and an empty list gives null.
        /// </summary>
        private static iScript.RxFillStatus RxMapSingle(i.V2023011SCRIPT.StatusType[] ss)
        {

            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;

            return RxMap(ss[0]);

        }
        /// <summary>
        /// Only the first date range is mapped into one RxDateRange.
        /// </summary>
        private static iScript.RxDateRange RxMapSingle(i.V2023011SCRIPT.DateRange[] ss)
        {

            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;

            return RxMap(ss[0]);
        }

        /// <summary>
        /// The first string goes through the string overload. A null or empty array gives null.
        /// </summary>
        private static string RxMapSingle(string[] ss)
        {
            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;

            return RxMap(ss[0]);
        }


        /// <summary>
        /// Wraps one lot number so that it fits the target's array field. A null source gives null,
        /// not an empty array.
        /// </summary>
        private static iScript.RxMedication.RxLotNumber[] RxMapMulti(i.V2023011SCRIPT.LotNumber ss)
        {
            if (ss == null)
                return null;
            return new[] { RxMap(ss) };
        }

        /// <summary>
        /// Returns either null or an array of exactly one element, mapped by the matching RxMap
        /// overload. The other RxMapMulti overloads that take a reference type use the same rule.
        /// </summary>
        private static iScript.RxMedication.RxDrugCoded[] RxMapMulti(i.V2023011SCRIPT.DrugCodedProductMandatory ss)
        {
            if (ss == null)
                return null;
            return new[] { RxMap(ss) };
        }
        private static iScript.RxMedication.RxDrugCoded[] RxMapMulti(i.V2023011SCRIPT.DrugCodedProductOptional ss)
        {
            if (ss == null)
                return null;
            return new[] { RxMap(ss) };
        }
        private static iScript.RxMedication.RxDrugCoded[] RxMapMulti(i.V2023011SCRIPT.CFDrugCoded ss)
        {
            if (ss == null)
                return null;
            return new[] { RxMap(ss) };
        }
        private static iScript.RxMedication.RxDrugCoded[] RxMapMulti(i.V2023011SCRIPT.NonDrugCoded ss)
        {
            if (ss == null)
                return null;
            return new[] { RxMap(ss) };
        }
        private static iScript.RxMedication.RxSig[] RxMapMulti(i.V2023011SCRIPT.Sig ss)
        {
            if (ss == null)
                return null;
            return new[] { RxMap(ss) };
        }
        /// <summary>
        /// A single prescriber choice becomes a one-element provider array.
        /// </summary>
        private static iScript.RxProvider[] RxMapMulti(i.V2023011SCRIPT.HistoryPrescriberChoice ss)
        {
            if (ss == null)
                return null;
            return new[] { RxMap(ss) };
        }
        private static iScript.RxPharmacy[] RxMapMulti(i.V2023011SCRIPT.OptionalPharmacy ss)
        {
            if (ss == null)
                return null;
            return new[] { RxMap(ss) };
        }
        /// <summary>
        /// There is no null check because the parameter is an enum, so the result is always a
        /// one-element array.
        /// </summary>
        private static string[] RxMapMulti(i.V2023011SCRIPT.DrugCoverageStatusCode ss)
        {
            return new[] { RxMap(ss) };
        }
        /// <summary>
        /// A null evaluation gives null. Otherwise the result is a single-element array.
        /// </summary>
        private static iScript.RxMedication.RxDrugUseEvaluation[] RxMapMulti(i.V2023011SCRIPT.DrugUseEvaluation ss)
        {
            if (ss == null)
                return null;
            return new[] { RxMap(ss) };
        }
    }
}
