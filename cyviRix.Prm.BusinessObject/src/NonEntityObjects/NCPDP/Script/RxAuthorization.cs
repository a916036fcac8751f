/*
 * Models one authorization item as a sub-code letter A through M, paired with a data value and a
 * response reason code. The static factories turn letter strings into instances; an unknown letter
 * leaves the sub code at None and records an error in the shared _errors list. The lookup methods
 * switch on MessageRequestSubCode to give the item's data type, display name, letter, allowed
 * response reason codes and their descriptions. ValidateRxAuthorizationItem uses DataType and
 * MessageRequestSubCodeName to check DataValue, and it clears _errors first. So a caller that
 * needs the factory's error must read Errors before validating.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxAuthorization
    {
        #region enums

        /// <summary>
        /// None = 0 is the value for an unset or unrecognized sub code. The letters take the
        /// following short values in order, so A is 1 and M is 13.
        /// </summary>
        public enum MessageRequestSubCodes : short
        {
            None = 0,
            A,
            B,
            C,
            D,
            E,
            F,
            G,
            H,
            I,
            J,
            K,
            L,
            M
        }

        #endregion enums

        #region members

        /// <summary>
        /// Shared by the factory, which adds an invalid-code message, and by
        /// ValidateRxAuthorizationItem, which clears and refills it. The Errors property hands out
        /// this same instance.
        /// </summary>
        private List<string> _errors = new List<string>();
        #endregion members

        #region serializing

        /// <summary>
        /// Serializers that follow the ShouldSerialize{Property} convention call this method and
        /// skip Errors, because it returns false. Validation messages therefore never appear in
        /// serialized output.
        /// </summary>
        public bool ShouldSerializeErrors() => false;

        #endregion

        #region constructors


        /// <summary>
        /// Chains to None, so an item built this way fails validation until a sub code is assigned.
        /// </summary>
        public RxAuthorization():
            this(MessageRequestSubCodes.None)
        {}

        /// <summary>
        /// The string properties start empty rather than null. The IsNullOrEmpty check and the
        /// string concatenations therefore start from a known value.
        /// </summary>
        public RxAuthorization(MessageRequestSubCodes messageRequestSubCode)
        {
            MessageRequestSubCode = messageRequestSubCode;
            ResponseReasonCode = string.Empty;
            DataValue = string.Empty;
        }

        /// <summary>
        /// A null or zero-length array gives an empty list, never null. Each element is converted
        /// in order, and invalid or duplicate letters are kept as items; invalid ones carry their
        /// error in Errors.
        /// </summary>
        public static List<RxAuthorization> RxAuthorizationsFactory(string[] requestSubCodes)
        {
            var result = new List<RxAuthorization>();
            if (requestSubCodes == null || requestSubCodes.Length <= 0)
                return result;

            foreach (var t in requestSubCodes)
                result.Add(RxAuthorizationFactory(t));

            return result;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. Inputs such as "a", " A" or null fall to the
        /// default case. For example, "Z" returns an item with sub code None and one error quoting
        /// 'Z'.
        /// </summary>
        public static RxAuthorization RxAuthorizationFactory(string messageRequestSubCode)
        {
            var result = new RxAuthorization();
            switch (messageRequestSubCode)
            {
                case "A":
                    result.MessageRequestSubCode = MessageRequestSubCodes.A;
                    break;
                case "B":
                    result.MessageRequestSubCode = MessageRequestSubCodes.B;
                    break;
                case "C":
                    result.MessageRequestSubCode = MessageRequestSubCodes.C;
                    break;
                case "D":
                    result.MessageRequestSubCode = MessageRequestSubCodes.D;
                    break;
                case "E":
                    result.MessageRequestSubCode = MessageRequestSubCodes.E;
                    break;
                case "F":
                    result.MessageRequestSubCode = MessageRequestSubCodes.F;
                    break;
                case "G":
                    result.MessageRequestSubCode = MessageRequestSubCodes.G;
                    break;
                case "H":
                    result.MessageRequestSubCode = MessageRequestSubCodes.H;
                    break;
                case "I":
                    result.MessageRequestSubCode = MessageRequestSubCodes.I;
                    break;
                case "J":
                    result.MessageRequestSubCode = MessageRequestSubCodes.J;
                    break;
                case "K":
                    result.MessageRequestSubCode = MessageRequestSubCodes.K;
                    break;
                case "L":
                    result.MessageRequestSubCode = MessageRequestSubCodes.L;
                    break;
                case "M":
                    result.MessageRequestSubCode = MessageRequestSubCodes.M;
                    break;
                default:
                    // A null input concatenates as empty, so the message quotes ''. The next call
                    // to ValidateRxAuthorizationItem clears this message and replaces it with its
                    // own None-check message.
                    result._errors.Add("Request sub code is invalid.  Supplied request sub code is '" + messageRequestSubCode + "'.");
                    break;
            }

            return result;
        }

        #endregion constructors

        #region properties

        public MessageRequestSubCodes MessageRequestSubCode { get; set; }
        public string DataValue { get; set; }
        public string ResponseReasonCode { get; set; }
        /// <summary>
        /// Returns the live list, not a copy, so changes a caller makes are seen by the item and
        /// later cleared by validation.
        /// </summary>
        public List<string> Errors => _errors;

        #endregion properties

        #region Methods

        /// <summary>
        /// F, H, J and K are "date", and every other letter is "string". None and undefined enum
        /// values return an empty string, which matches neither value, so validation skips date
        /// parsing for them.
        /// </summary>
        public string DataType()
        {
            switch (MessageRequestSubCode)
            {
                    case MessageRequestSubCodes.A:
                        return "string";
                    case MessageRequestSubCodes.B:
                        return "string";
                    case MessageRequestSubCodes.C:
                        return "string";
                    case MessageRequestSubCodes.D:
                        return "string";
                    case MessageRequestSubCodes.E:
                        return "string";
                    case MessageRequestSubCodes.F:
                        return "date";
                    case MessageRequestSubCodes.G:
                        return "string";
                    case MessageRequestSubCodes.H:
                        return "date";
                    case MessageRequestSubCodes.I:
                        return "string";
                    case MessageRequestSubCodes.J:
                        return "date";
                    case MessageRequestSubCodes.K:
                        return "date";
                    case MessageRequestSubCodes.L:
                        return "string";
                    case MessageRequestSubCodes.M:
                        return "string";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Each letter's description comes from RxMessageCodes.MessageRequestSubCode. The default
        /// case passes the enum's ToString result instead: "None" for None, or digits such as "20"
        /// for an undefined cast value.
        /// </summary>
        public string MessageRequestSubCodeDescription()
        {
            switch (MessageRequestSubCode)
            {
                case MessageRequestSubCodes.A:
                    return RxMessageCodes.MessageRequestSubCode("A");;
                case MessageRequestSubCodes.B:
                    return RxMessageCodes.MessageRequestSubCode("B");;
                case MessageRequestSubCodes.C:
                    return RxMessageCodes.MessageRequestSubCode("C");;
                case MessageRequestSubCodes.D:
                    return RxMessageCodes.MessageRequestSubCode("D");;
                case MessageRequestSubCodes.E:
                    return RxMessageCodes.MessageRequestSubCode("E");;
                case MessageRequestSubCodes.F:
                    return RxMessageCodes.MessageRequestSubCode("F");;
                case MessageRequestSubCodes.G:
                    return RxMessageCodes.MessageRequestSubCode("G");;
                case MessageRequestSubCodes.H:
                    return RxMessageCodes.MessageRequestSubCode("H");;
                case MessageRequestSubCodes.I:
                    return RxMessageCodes.MessageRequestSubCode("I");;
                case MessageRequestSubCodes.J:
                    return RxMessageCodes.MessageRequestSubCode("J");;
                case MessageRequestSubCodes.K:
                    return RxMessageCodes.MessageRequestSubCode("K");;
                case MessageRequestSubCodes.L:
                    return RxMessageCodes.MessageRequestSubCode("L");;
                case MessageRequestSubCodes.M:
                        return RxMessageCodes.MessageRequestSubCode("M");
                default:
                    return RxMessageCodes.MessageRequestSubCode(MessageRequestSubCode.ToString());
            }
        }

        /// <summary>
        /// These names appear in validation messages. B and C share "DEA Number", and D and E share
        /// "State Control Substance Number". None gives an empty name, but validation returns
        /// before using it in that case.
        /// </summary>
        public string MessageRequestSubCodeName()
        {
            switch (MessageRequestSubCode)
            {
                case MessageRequestSubCodes.A:
                    return "State License Number";
                case MessageRequestSubCodes.B:
                    return "DEA Number";
                case MessageRequestSubCodes.C:
                    return "DEA Number";
                case MessageRequestSubCodes.D:
                    return "State Control Substance Number";
                case MessageRequestSubCodes.E:
                    return "State Control Substance Number";
                case MessageRequestSubCodes.F:
                    return "Registered Effective Date";
                case MessageRequestSubCodes.G:
                    return "NPI";
                case MessageRequestSubCodes.H:
                    return "Enrolled or Re-Enrolled Date";
                case MessageRequestSubCodes.I:
                    return "Specialty";
                case MessageRequestSubCodes.J:
                    return "Enrolled or ReEnrolled Effective Date";
                case MessageRequestSubCodes.K:
                    return "Assigned Effective Date";
                case MessageRequestSubCodes.L:
                    return "Supervisor";
                case MessageRequestSubCodes.M:
                    return "Certificate To Prescribe";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Produces the same letters the factory accepts, so
        /// RxAuthorizationFactory(item.MessageRequestSubCodeString()) restores the sub code for A
        /// through M. None gives an empty string, which the factory rejects.
        /// </summary>
        public string MessageRequestSubCodeString()
        {
            switch (MessageRequestSubCode)
            {
                case MessageRequestSubCodes.A:
                    return "A";
                case MessageRequestSubCodes.B:
                    return "B";
                case MessageRequestSubCodes.C:
                    return "C";
                case MessageRequestSubCodes.D:
                    return "D";
                case MessageRequestSubCodes.E:
                    return "E";
                case MessageRequestSubCodes.F:
                    return "F";
                case MessageRequestSubCodes.G:
                    return "G";
                case MessageRequestSubCodes.H:
                    return "H";
                case MessageRequestSubCodes.I:
                    return "I";
                case MessageRequestSubCodes.J:
                    return "J";
                case MessageRequestSubCodes.K:
                    return "K";
                case MessageRequestSubCodes.L:
                    return "L";
                case MessageRequestSubCodes.M:
                    return "M";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds a new list on each call. A allows two codes, GM and GN, and every other letter
        /// allows exactly one. None, or an undefined value, matches no case and returns an empty
        /// list.
        /// </summary>
        public List<string> ResponseReasonCodes()
        {
            var result = new List<string>();

            switch (MessageRequestSubCode)
            {
                case MessageRequestSubCodes.A:
                    result.Add("GM");
                    result.Add("GN");
                    break;

                case MessageRequestSubCodes.B:
                    result.Add("GM");
                    break;
                case MessageRequestSubCodes.C:
                    result.Add("GM");
                    break;
                case MessageRequestSubCodes.D:
                    result.Add("GM");
                    break;
                case MessageRequestSubCodes.E:
                    result.Add("GP");
                    break;
                case MessageRequestSubCodes.F:
                    result.Add("GS");
                    break;
                case MessageRequestSubCodes.G:
                    result.Add("GM");
                    break;
                case MessageRequestSubCodes.H:
                    result.Add("GT");
                    break;
                case MessageRequestSubCodes.I:
                    result.Add("GQ");
                    break;
                case MessageRequestSubCodes.J:
                    result.Add("GT");
                    break;
                case MessageRequestSubCodes.K:
                    result.Add("GU");
                    break;
                case MessageRequestSubCodes.L:
                    result.Add("GR");
                    break;
                case MessageRequestSubCodes.M:
                    result.Add("GM");
                    break;
            }

            return result;
        }

        /// <summary>
        /// Depends only on its argument, not on the item's state. Matching is case-sensitive, and
        /// unknown codes return an empty string. GN is the only code mapped to "Inactive".
        /// </summary>
        public string ResponseReasonCodeShortDescription(string responseReasonCode)
        {
            switch (responseReasonCode)
            {
                case "GM":
                    return "Active";
                case "GN":
                    return "Inactive";
                case "GP":
                    return "Active";
                case "GS":
                    return "Registered";
                case "GT":
                    return "Active";
                case "GQ":
                    return "Active";
                case "GU":
                    return "Assigned";
                case "GR":
                    return "Active";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gives the long wording for the same eight codes handled by the short-description method.
        /// An unknown code returns an empty string.
        /// </summary>
        public string ResponseReasonCodeLongDescription(string responseReasonCode)
        {
            switch (responseReasonCode)
            {
                case "GM":
                    return "Active Registration Status";
                case "GN":
                    return "InActive License with prescriptive authority based on state and federal regulations";
                case "GP":
                    return "Active with Prescriptive Authority - prescribed product class";
                case "GS":
                    return "Registered";
                case "GT":
                    return "Active Registration Status";
                case "GQ":
                    return "Active with Prespective Authority - Prescriber Type";
                case "GU":
                    return "Assigned";
                case "GR":
                    return "Active with Prescriptive Authority - Supervising Prescriber Type";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Runs three checks in order and stops at the first failure, so the list holds at most one
        /// message. Clearing first keeps repeated calls from piling up messages. The return value
        /// is the same list exposed by Errors.
        /// </summary>
        public List<string> ValidateRxAuthorizationItem()
        {
            _errors.Clear();

            // This check comes first because the later messages depend on
            // MessageRequestSubCodeName, which is empty for None.
            if (MessageRequestSubCode == MessageRequestSubCodes.None)
            {
                _errors.Add("Message Request Sub Code is not valid");
                return _errors;
            }

            // A whitespace-only value such as " " passes this check. Only null and empty strings
            // are rejected.
            if (string.IsNullOrEmpty(DataValue))
            {
                _errors.Add("Please enter a value for " + MessageRequestSubCodeName());
                return _errors;
            }

            // String-typed sub codes get no format check. Only the date letters F, H, J and K are
            // parsed.
            if (DataType() == "date")
            {
                // DateTime.TryParse without a format provider uses the current culture, so whether
                // a given text parses can vary by machine settings. The parsed value itself is
                // discarded.
                if (!DateTime.TryParse(DataValue, out var date))
                {
                    // Clearing DataValue changes the next result. For sub code F with DataValue
                    // "abc", the first call reports "Please enter a valid Registered Effective
                    // Date". A second call then finds the value empty and reports "Please enter a
                    // value for Registered Effective Date".
                    DataValue = string.Empty;
                    _errors.Add("Please enter a valid " + MessageRequestSubCodeName());
                    return _errors;
                }
            }

            // An empty list here means the item passed every check.
            return _errors;
        }

        #endregion methods
    }
}
