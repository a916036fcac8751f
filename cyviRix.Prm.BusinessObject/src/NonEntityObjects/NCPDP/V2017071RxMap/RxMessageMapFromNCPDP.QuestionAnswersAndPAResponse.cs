/*
 * Converts prior-authorization questions, their answers and the PA response from the 2017071
 * SCRIPT classes into the Rx.Script domain model. Each SCRIPT choice element holds its content in
 * an Item object, sometimes with an ItemElementName enum naming which element it came from. Every
 * method tests that runtime type or enum and hands the Item to a narrower RxMap overload, picked
 * by C# overload resolution on the cast type. A null input, a null Item or an unrecognized choice
 * yields null instead of an exception, so an absent part shows up as a null property further up.
 * Scalar values such as strings, dates and codes go through other RxMap overloads.
 */
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using RxQuestionSet = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxQuestionSet;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    using Rx = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

    public partial class RxMessageMapFromNCPDP<T> where T : Rx.RxMessageBody
    {
        #region RxQuestionType Map
        /// <summary>
        /// Maps one question by the form of its Item: date, free text, numeric or select, tested in
        /// that order, with the first match winning. Each form sets its own QuestionType, so the
        /// caller can tell which answer properties apply. Any other Item type gives a null
        /// question.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(QuestionTypeForRequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is DateTypeForRequest)
            {
                return RxMap((DateTypeForRequest) ss.Item);
            }

            if (ss.Item is AnswerForTextType)
            {
                return RxMap((AnswerForTextType) ss.Item);
            }

            if (ss.Item is NumericChoiceForPARequest)
            {
                return RxMap((NumericChoiceForPARequest) ss.Item);
            }

            if (ss.Item is PASelectTypeForRequest)
            {
                return RxMap((PASelectTypeForRequest) ss.Item);
            }

            return null;
        }

        /// <summary>
        /// A date question carries no flags, only its answer. The single mapped answer is wrapped
        /// by RxMapMulti, so Answer is either null or a one-element array.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(DateTypeForRequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion
            {
                QuestionType = RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxQuestionType.Date,
                Answer = RxMapMulti(RxMap(ss.Answer))
            };
        }

        /// <summary>
        /// Free text questions also carry IsFreeText, mapped by a separate overload; the answer is
        /// wrapped into an array the same way as for dates.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(AnswerForTextType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion
            {
                QuestionType = RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxQuestionType.FreeText,
                IsFreeText = RxMap(ss.IsFreeText),
                Answer = RxMapMulti(RxMap(ss.Answer))
            };
        }

        /// <summary>
        /// Numeric questions add IsNumeric and NextQuestionCondition to the common shape; the
        /// answer is still a single value wrapped into an array.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(NumericChoiceForPARequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion
            {
                QuestionType = RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxQuestionType.Numeric,
                IsNumeric = RxMap(ss.IsNumeric),
                NextQuestionCondition = RxMap(ss.NextQuestionCondition),
                Answer = RxMapMulti(RxMap(ss.Answer))
            };
        }

        /// <summary>
        /// Select questions differ from the other three: their source answer is already an array,
        /// so Answer uses the array overload directly and does not go through RxMapMulti. Choice
        /// and SelectMultiple carry the offered options and whether more than one may be picked.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(PASelectTypeForRequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion
            {
                QuestionType = RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxQuestionType.Select,
                Choice = RxMap(ss.Choice),
                SelectMultiple = RxMap(ss.SelectMultiple),
                Answer = RxMap(ss.Answer)
            };
        }

        #endregion

        #region RxAnswer Map

        /// <summary>
        /// Lifts a single answer into the array shape the domain Answer property uses. A null
        /// answer gives a null array, not an array holding null; answer A gives [A].
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer[] RxMapMulti(
            RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new[] { ss };
        }

        /// <summary>
        /// A date answer is either a coded reference or a plain DateType. For a plain date the
        /// mapped value is turned into text with ToString, and the null-conditional makes a date
        /// that maps to null leave Answer null.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer RxMap(CompletedAnswerChoiceForDateType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is CodedReferenceAnswerChoiceDateType)
            {
                return RxMap((CodedReferenceAnswerChoiceDateType) ss.Item);
            }

            if (ss.Item is DateType)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((DateType) ss.Item)?.ToString()
                };
            }

            return null;
        }

        /// <summary>
        /// Coded references are told apart by ItemElementName, not by the Item's type. The None
        /// branch casts Item to DateType, so it needs Item to be a date; the cast throws for any
        /// other type. An ItemElementName with no branch here returns null.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer RxMap(
            CodedReferenceAnswerChoiceDateType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.ItemElementName == ItemChoiceType1.None)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((DateType) ss.Item)?.ToString()
                };
            }

            // An attachment answer has no text: Answer is set to null and only Attachment is
            // filled.
            if (ss.ItemElementName == ItemChoiceType1.Attachment)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = null,
                    Attachment = RxMap((AttachmentWithControlNumber) ss.Item)
                };
            }

            // The control number that points at a transaction-level attachment is stored as the
            // Answer text, so the result looks the same as a text answer.
            if (ss.ItemElementName == ItemChoiceType1.SeeTransactionLevelAttachmentControlNumber)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((string) ss.Item)
                };
            }

            return null;
        }

        /// <summary>
        /// A free text answer is either a coded reference or the text itself; a plain string Item
        /// becomes Answer after the string overload.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer RxMap(
            CompletedAnswerChoiceForFreeTextType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is CodedReferenceAnswerChoiceFreeTextType)
            {
                return RxMap((CodedReferenceAnswerChoiceFreeTextType) ss.Item);
            }

            if (ss.Item is string)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((string) ss.Item)
                };
            }

            return null;
        }

        /// <summary>
        /// Same scheme as the date coded reference, but text based. The None and
        /// SeeTransactionLevelAttachmentControlNumber branches both put the string into Answer, so
        /// the result does not show which of the two it came from.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer RxMap(
            CodedReferenceAnswerChoiceFreeTextType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.ItemElementName == ItemChoiceType2.None)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((string) ss.Item)
                };
            }

            // Only Attachment is set here; Answer keeps its default.
            if (ss.ItemElementName == ItemChoiceType2.Attachment)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Attachment = RxMap((AttachmentWithControlNumber) ss.Item)
                };
            }

            if (ss.ItemElementName == ItemChoiceType2.SeeTransactionLevelAttachmentControlNumber)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((string) ss.Item)
                };
            }

            return null;
        }

        /// <summary>
        /// A numeric answer arrives either as a coded reference or as a string, since the numeric
        /// value is kept as text, and goes into Answer.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer RxMap(
            CompletedAnswerChoiceForNumericType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is CodedReferenceAnswerChoiceNumericType)
            {
                return RxMap((CodedReferenceAnswerChoiceNumericType) ss.Item);
            }

            if (ss.Item is string)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((string) ss.Item)
                };
            }

            return null;
        }

        /// <summary>
        /// Numeric coded references have four branches. None, NumericAnswer and
        /// SeeTransactionLevelAttachmentControlNumber all cast Item to string and set Answer, so
        /// they give the same result; Attachment sets only the attachment.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer RxMap(
            CodedReferenceAnswerChoiceNumericType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.ItemElementName == ItemChoiceType3.None)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((string) ss.Item)
                };
            }

            if (ss.ItemElementName == ItemChoiceType3.Attachment)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Attachment = RxMap((AttachmentWithControlNumber) ss.Item)
                };
            }

            // The numeric value stays as text; Attachment is set to null explicitly, which matches
            // its default.
            if (ss.ItemElementName == ItemChoiceType3.NumericAnswer)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((string) ss.Item),
                    Attachment = null
                };
            }

            if (ss.ItemElementName == ItemChoiceType3.SeeTransactionLevelAttachmentControlNumber)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((string) ss.Item)
                };
            }

            return null;
        }

        /// <summary>
        /// Maps each select answer in order with the single-item overload. The output has the same
        /// length as the input, and an entry that maps to null stays as a null element: [coded,
        /// null] gives [answer, null].
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer[] RxMap(
            CompletedAnswerChoiceForSelectType[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(x))
                .ToArray();
        }

        /// <summary>
        /// A select answer is either a coded reference or a direct choice from the list offered to
        /// the user; both end up as one RxAnswer.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer RxMap(
            CompletedAnswerChoiceForSelectType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is CodedReferenceAnswerChoiceSelectType)
            {
                return RxMap((CodedReferenceAnswerChoiceSelectType) ss.Item);
            }

            if (ss.Item is AnswerChoiceForPARequest)
            {
                return RxMap((AnswerChoiceForPARequest) ss.Item);
            }

            return null;
        }

        /// <summary>
        /// The Choice branch casts Item to AnswerChoiceForPARequest and reuses that mapping, so a
        /// coded choice and a direct choice give the same shape.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer RxMap(
            CodedReferenceAnswerChoiceSelectType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.ItemElementName == ItemChoiceType4.None)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((string) ss.Item)
                };
            }

            if (ss.ItemElementName == ItemChoiceType4.Attachment)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Attachment = RxMap((AttachmentWithControlNumber) ss.Item)
                };
            }

            if (ss.ItemElementName == ItemChoiceType4.Choice)
            {
                return RxMap((AnswerChoiceForPARequest) ss.Item);
            }

            if (ss.ItemElementName == ItemChoiceType4.SeeTransactionLevelAttachmentControlNumber)
            {
                return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
                {
                    Answer = RxMap((string) ss.Item)
                };
            }

            return null;
        }

        /// <summary>
        /// A picked choice keeps its ChoiceID, and any extra text the user typed with it goes into
        /// Answer. With no extra text, Answer comes from whatever that overload makes of the
        /// missing text while ChoiceID still names the choice.
        /// </summary>
        private static RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer RxMap(AnswerChoiceForPARequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxAnswer
            {
                Answer = RxMap(ss.AdditionalFreeText),
                ChoiceID = RxMap(ss.ChoiceID)
            };
        }

        #endregion
        
        #region PAResponse Map

        /// <summary>
        /// Copies each part of the PA response through its own overload; any part that maps to null
        /// stays null without stopping the rest.
        /// </summary>
        private static Rx.PAResponse RxMap(PAResponse ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Rx.PAResponse
            {
                Attachment = RxMap(ss.Attachment),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                Facility = RxMap(ss.Facility),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap((PatientFullTypeAbstract) ss.Patient),
                Pharmacy = RxMap((Pharmacy) ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                Provider = RxMap(ss.Provider),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMap(ss.Response),
                Supervisor = RxMap(ss.Supervisor)
            };
        }

        /// <summary>
        /// The common response part holds a payer contact number, a reference number and a status;
        /// only the status needs the choice dispatch below.
        /// </summary>
        private static Rx.PAResponse.RxResponse RxMap(PAResponseStructureCommon ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Rx.PAResponse.RxResponse
            {
                PayerContactCommunicationNumber = RxMap(ss.PayerContactCommunicationNumber),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ResponseStatus = RxMap(ss.ResponseStatus)
            };
        }

        /// <summary>
        /// The status is a choice among approved, closed, denied, in process, open and partially
        /// denied, each with its own detail type. The tests run in that order and the first match
        /// wins; any other Item type gives a null status.
        /// </summary>
        private static Rx.PAResponse.RxResponse.RxResponseStatus RxMap(PAResponseChoiceType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is PAApprovedDetail)
            {
                return RxMap((PAApprovedDetail) ss.Item);
            }

            if (ss.Item is PAReasonClosedCodeType)
            {
                return RxMap((PAReasonClosedCodeType) ss.Item);
            }

            if (ss.Item is PADeniedType)
            {
                return RxMap((PADeniedType) ss.Item);
            }

            if (ss.Item is PAInProcessType)
            {
                return RxMap((PAInProcessType) ss.Item);
            }

            if (ss.Item is PAOpenTypeResponse)
            {
                return RxMap((PAOpenTypeResponse) ss.Item);
            }

            if (ss.Item is PAPartiallyDeniedDetail)
            {
                return RxMap((PAPartiallyDeniedDetail) ss.Item);
            }

            return null;
        }

        /// <summary>
        /// Approved sets the Approved status type and carries the authorization number and period,
        /// appeal details, case ID, note and processor.
        /// </summary>
        private static Rx.PAResponse.RxResponse.RxResponseStatus RxMap(PAApprovedDetail ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Rx.PAResponse.RxResponse.RxResponseStatus
            {
                ResponseStatusType = Rx.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.Approved,
                Appeal = RxMap(ss.Appeal),
                AuthorizationNumber = RxMap(ss.AuthorizationNumber),
                AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                PAProcessor = RxMap(ss.PAProcessor)
            };
        }

        /// <summary>
        /// Closed sets the Closed status type and adds ClosedReasonCode and AuthorizationDetail. It
        /// has no Appeal, so that property keeps its default on a closed status.
        /// </summary>
        private static Rx.PAResponse.RxResponse.RxResponseStatus RxMap(PAReasonClosedCodeType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Rx.PAResponse.RxResponse.RxResponseStatus
            {
                ResponseStatusType = Rx.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.Closed,
                AuthorizationDetail = RxMap(ss.AuthorizationDetail),
                AuthorizationNumber = RxMap(ss.AuthorizationNumber),
                AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
                ClosedReasonCode = RxMap(ss.ClosedReasonCode),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                PAProcessor = RxMap(ss.PAProcessor)
            };
        }

        #endregion
    }
}
