/*
 * Converts deserialized prior-authorization question and response objects from the V2023011 SCRIPT
 * schema into the program's own RxQuestion and PAResponse types. Wrapper types hold their content
 * in an untyped Item, which is matched by runtime type. Coded-reference types are matched by their
 * ItemElementName tag before Item is cast. Every overload returns null for a null input, a null
 * Item or an unmatched case, so a missing or unrecognized element drops out of the result instead
 * of throwing. Sub-elements are handed to further RxMap overloads, chosen by the compiler from
 * their static types, which builds the target tree depth-first.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using System.Linq;
using RxQuestion = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion;
using PAResponse = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAResponse;
using PAResponseStatus = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : NCPDP.Script.RxMessageBody
    {
        /// <summary>
        /// Dispatches on the runtime type of Item, sending date, free-text, numeric and select
        /// questions each to its own overload, which stamps the matching RxQuestionType. Any other
        /// Item type yields null rather than a question with no type.
        /// </summary>
        private static RxQuestion RxMap(QuestionTypeForRequest ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            // The cast makes the compiler bind to the typed overload; Item's static type alone
            // would not select it.
            if (ss.Item is DateTypeForRequest) return RxMap((DateTypeForRequest)ss.Item);
            if (ss.Item is AnswerForTextType) return RxMap((AnswerForTextType)ss.Item);
            if (ss.Item is NumericChoiceForPARequest) return RxMap((NumericChoiceForPARequest)ss.Item);
            if (ss.Item is PASelectTypeForRequest) return RxMap((PASelectTypeForRequest)ss.Item);
            return null;
        }

        /// <summary>
        /// A date question carries at most one completed answer, which RxMapMulti wraps in an array
        /// so Answer has the same array shape as for select questions.
        /// </summary>
        private static RxQuestion RxMap(DateTypeForRequest ss)
        {
            if (ss == null) return null;
            return new RxQuestion
            {
                QuestionType = RxQuestion.RxQuestionType.Date,
                Answer = RxMapMulti(ss.Answer),
                Extension = RxMap(ss.Extension),
            };
        }

        /// <summary>
        /// Free-text questions map IsFreeText and the single answer only; no choice or condition
        /// fields exist on this source type.
        /// </summary>
        private static RxQuestion RxMap(AnswerForTextType ss)
        {
            if (ss == null) return null;
            return new RxQuestion
            {
                QuestionType = RxQuestion.RxQuestionType.FreeText,
                IsFreeText = RxMap(ss.IsFreeText),
                Answer = RxMapMulti(ss.Answer),
            };
        }

        private static RxQuestion RxMap(NumericChoiceForPARequest ss)
        {
            if (ss == null) return null;
            return new RxQuestion
            {
                QuestionType = RxQuestion.RxQuestionType.Numeric,
                IsNumeric = RxMap(ss.IsNumeric),
                NextQuestionCondition = RxMap(ss.NextQuestionCondition),
                Answer = RxMapMulti(ss.Answer),
                Extension = RxMap(ss.Extension)
            };
        }

        /// <summary>
        /// The select question is the only kind whose source answers already form an array; they
        /// are mapped element by element.
        /// </summary>
        private static RxQuestion RxMap(PASelectTypeForRequest ss)
        {
            if (ss == null) return null;
            return new RxQuestion
            {
                QuestionType = RxQuestion.RxQuestionType.Select,
                Choice = RxMap(ss.Choice),
                NextQuestionCondition = RxMap(ss.NextQuestionCondition),
                NoneChoiceID = RxMap(ss.NoneChoiceID),
                SelectMultiple = RxMap(ss.SelectMultiple),
                Answer = RxMap(ss.Answer),
                Extension = RxMap(ss.Extension),
            };
        }

        /// <summary>
        /// Wraps one answer in a one-element array. If ss is non-null but its Item is null, the
        /// inner RxMap returns null, so the result is a one-element array holding null, not null
        /// itself.
        /// </summary>
        private static RxQuestion.RxAnswer[] RxMapMulti(CompletedAnswerChoiceForDateType ss)
        {
            if (ss == null) return null;
            return new RxQuestion.RxAnswer[] { RxMap(ss) };
        }

        private static RxQuestion.RxAnswer[] RxMapMulti(CompletedAnswerChoiceForFreeTextType ss)
        {
            if (ss == null) return null;
            return new RxQuestion.RxAnswer[] { RxMap(ss) };
        }

        private static RxQuestion.RxAnswer[] RxMapMulti(CompletedAnswerChoiceForNumericType ss)
        {
            if (ss == null) return null;
            return new RxQuestion.RxAnswer[] { RxMap(ss) };
        }

        /// <summary>
        /// A date answer is either a coded reference or a bare DateType.
        /// </summary>
        private static RxQuestion.RxAnswer RxMap(CompletedAnswerChoiceForDateType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.Item is CodedReferenceAnswerChoiceDateType) return RxMap((CodedReferenceAnswerChoiceDateType)ss.Item);
            // A bare date goes through RxMap(DateType) and ToString, whereas the coded Date branch
            // below uses RxMapDateString. If the date maps to null, an RxAnswer with a null Answer
            // is still returned.
            if (ss.Item is DateType) return new RxQuestion.RxAnswer { Answer = RxMap((DateType)ss.Item)?.ToString() };
            return null;
        }

        /// <summary>
        /// ItemElementName records which choice element Item came from. TextAnswer and
        /// SeeTransactionLevelAttachmentControlNumber are both strings and cannot be told apart by
        /// type, and both land in Answer, so the output does not keep that distinction.
        /// </summary>
        private static RxQuestion.RxAnswer RxMap(CodedReferenceAnswerChoiceDateType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            // Each cast assumes Item's type matches its tag; a mismatched pair throws
            // InvalidCastException rather than returning null.
            if (ss.ItemElementName == ItemChoiceType2.TextAnswer) { return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) }; }
            if (ss.ItemElementName == ItemChoiceType2.Attachment) { return new RxQuestion.RxAnswer { Attachment = RxMap((AttachmentWithControlNumber)ss.Item) }; }
            if (ss.ItemElementName == ItemChoiceType2.Date) { return new RxQuestion.RxAnswer { Answer = RxMapDateString((DateType)ss.Item) }; }
            if (ss.ItemElementName == ItemChoiceType2.SeeTransactionLevelAttachmentControlNumber) { return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) }; }
            return null;
        }

        /// <summary>
        /// A completed free-text answer is either a coded reference or a plain string copied into
        /// Answer.
        /// </summary>
        private static RxQuestion.RxAnswer RxMap(CompletedAnswerChoiceForFreeTextType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.Item is CodedReferenceAnswerChoiceFreeTextType) return RxMap((CodedReferenceAnswerChoiceFreeTextType)ss.Item);
            if (ss.Item is string) return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) };
            return null;
        }

        private static RxQuestion.RxAnswer RxMap(CodedReferenceAnswerChoiceFreeTextType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.ItemElementName == ItemChoiceType4.TextAnswer) { return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) }; }
            if (ss.ItemElementName == ItemChoiceType4.Attachment) { return new RxQuestion.RxAnswer { Attachment = RxMap((AttachmentWithControlNumber)ss.Item) }; }
            if (ss.ItemElementName == ItemChoiceType4.SeeTransactionLevelAttachmentControlNumber) { return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) }; }
            return null;
        }

        private static RxQuestion.RxAnswer RxMap(CompletedAnswerChoiceForNumericType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.Item is CodedReferenceAnswerChoiceNumericType) return RxMap((CodedReferenceAnswerChoiceNumericType)ss.Item);
            if (ss.Item is string) return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) };
            return null;
        }

        /// <summary>
        /// NumericAnswer is carried as a string and stored in Answer as text, without being parsed.
        /// </summary>
        private static RxQuestion.RxAnswer RxMap(CodedReferenceAnswerChoiceNumericType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.ItemElementName == ItemChoiceType3.TextAnswer) { return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) }; }
            if (ss.ItemElementName == ItemChoiceType3.Attachment) { return new RxQuestion.RxAnswer { Attachment = RxMap((AttachmentWithControlNumber)ss.Item) }; }
            if (ss.ItemElementName == ItemChoiceType3.NumericAnswer) { return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) }; }
            if (ss.ItemElementName == ItemChoiceType3.SeeTransactionLevelAttachmentControlNumber) { return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) }; }
            return null;
        }

        /// <summary>
        /// Keeps the length and order of the source array. Entries that map to null stay as null
        /// elements: for example, three choices where the second has a null Item become [a, null,
        /// c].
        /// </summary>
        private static RxQuestion.RxAnswer[] RxMap(CompletedAnswerChoiceForSelectType[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// A select answer is either a coded reference or a direct choice; both end in the same
        /// RxAnswer shape.
        /// </summary>
        private static RxQuestion.RxAnswer RxMap(CompletedAnswerChoiceForSelectType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.Item is CodedReferenceAnswerChoiceSelectType) return RxMap((CodedReferenceAnswerChoiceSelectType)ss.Item);
            if (ss.Item is AnswerChoiceForPARequest) return RxMap((AnswerChoiceForPARequest)ss.Item);
            return null;
        }

        private static RxQuestion.RxAnswer RxMap(CodedReferenceAnswerChoiceSelectType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.ItemElementName == ItemChoiceType1.TextAnswer) { return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) }; }
            if (ss.ItemElementName == ItemChoiceType1.Attachment) { return new RxQuestion.RxAnswer { Attachment = RxMap((AttachmentWithControlNumber)ss.Item) }; }
            // The Choice tag routes to the AnswerChoiceForPARequest overload, so a coded choice
            // and a direct choice map identically.
            if (ss.ItemElementName == ItemChoiceType1.Choice) { return RxMap((AnswerChoiceForPARequest)ss.Item); }
            if (ss.ItemElementName == ItemChoiceType1.SeeTransactionLevelAttachmentControlNumber) { return new RxQuestion.RxAnswer { Answer = RxMap((string)ss.Item) }; }
            return null;
        }

        /// <summary>
        /// ChoiceID identifies the selected option, and any AdditionalFreeText the responder added
        /// becomes Answer.
        /// </summary>
        private static RxQuestion.RxAnswer RxMap(AnswerChoiceForPARequest ss)
        {
            if (ss == null) return null;
            return new RxQuestion.RxAnswer
            {
                Answer = RxMap(ss.AdditionalFreeText),
                ChoiceID = RxMap(ss.ChoiceID),
                Extension = RxMap(ss.Extension),
            };
        }

        /// <summary>
        /// The parameter is fully qualified because the PAResponse alias names the target type. The
        /// two source extension fields are mapped separately and then combined by a two-argument
        /// overload.
        /// </summary>
        private static PAResponse RxMap(NCPDP.V2023011SCRIPT.PAResponse ss)
        {
            if (ss == null) return null;
            // PAPriorityIndicator is passed together with its Specified flag, following the
            // XmlSerializer pattern where a value-type field counts only when the flag is true.
            // This lets the mapping tell an absent indicator from a default value.
            return new PAResponse
            {
                Attachment = RxMap(ss.Attachment),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                Extension = RxMap(RxMap(ss.Extension), RxMap(ss.Extension1)),
                Facility = RxMap(ss.Facility),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                Provider = RxMap(ss.Provider),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMap(ss.Response),
                Supervisor = RxMap(ss.Supervisor),
            };
        }

        /// <summary>
        /// Wraps the payer's reply: contact number, reference number and the status choice, each
        /// mapped independently.
        /// </summary>
        private static PAResponse.RxResponse RxMap(PAResponseStructureCommon ss)
        {
            if (ss == null) return null;
            return new PAResponse.RxResponse
            {
                Extension = RxMap(ss.Extension),
                PayerContactCommunicationNumber = RxMap(ss.PayerContactCommunicationNumber),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ResponseStatus = RxMap(ss.ResponseStatus),
            };
        }

        /// <summary>
        /// The response status is one of six detail types found by runtime type: approved, closed,
        /// denied, in process, open or partially denied. Any other Item type yields null.
        /// </summary>
        private static PAResponseStatus RxMap(PAResponseChoiceType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.Item is PAApprovedDetail) return RxMap((PAApprovedDetail)ss.Item);
            if (ss.Item is PAReasonClosedCodeType) return RxMap((PAReasonClosedCodeType)ss.Item);
            if (ss.Item is PADeniedType) return RxMap((PADeniedType)ss.Item);
            if (ss.Item is PAInProcessType) return RxMap((PAInProcessType)ss.Item);
            if (ss.Item is PAOpenTypeResponse) return RxMap((PAOpenTypeResponse)ss.Item);
            if (ss.Item is PAPartiallyDeniedDetail) return RxMap((PAPartiallyDeniedDetail)ss.Item);
            return null;
        }

        /// <summary>
        /// Marks the status as Approved and maps the source's PriorAuthorizationNumber into
        /// AuthorizationNumber, together with the approval period, case ID, note and processor.
        /// </summary>
        private static PAResponseStatus RxMap(PAApprovedDetail ss)
        {
            if (ss == null) return null;
            return new PAResponseStatus
            {
                ResponseStatusType = PAResponseStatus.RxResponseStatusType.Approved,
                Appeal = RxMap(ss.Appeal),
                AuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
                Extension = RxMap(ss.Extension),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                PAProcessor = RxMap(ss.PAProcessor),
            };
        }
    }
}
