/*
 * Converts the prior-authorization request and question-set parts of an NCPDP 2017071 SCRIPT
 * message into the Prm Script object model. Every conversion is an overload of the static RxMap,
 * picked by the compile-time type of its argument. A call on a PARequest therefore fans out
 * through the attachment, the PA model, the question set, its questions, their answer choices and
 * numeric conditions. The converters shown here return null for null input, and the array
 * overloads map item by item. Where the source carries a choice in an Item property, the runtime
 * type of that Item decides which branch runs and which Prm type tag is set.
 */
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    /// <summary>
    /// Class to convert an NCPDP 2017071 RxMessage to Prm format
    /// </summary>
    public partial class RxMessageMapFromNCPDP<T> where T:Script.RxMessageBody
    {
        /// <summary>
        /// Maps response-side question details. Each element goes through the single-item overload,
        /// so the result keeps the source length and order. For example, three inputs with a null
        /// at index 1 give three outputs with a null at index 1.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion[] RxMap(V2017071SCRIPT.QuestionDetailForResponseType[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Produces the same RxQuestionSetQuestion shape as the request-side overload at the end of
        /// the class. Request and response questions therefore end up indistinguishable once
        /// converted.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion RxMap(V2017071SCRIPT.QuestionDetailForResponseType ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet.RxQuestionSetQuestion
            {
                CodedReference = RxMap(ss.CodedReference),
                DefaultNextQuestionID = RxMap(ss.DefaultNextQuestionID),
                QuestionID = RxMap(ss.QuestionID),
                QuestionLevel = RxMap(ss.QuestionLevel),
                QuestionText = RxMap(ss.QuestionText),
                QuestionType = RxMap(ss.QuestionType),
                SequenceNumber = RxMap(ss.SequenceNumber),
            };
        }

        static Script.RxCode[] RxMap(V2017071SCRIPT.CodedReference[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Qualifier is always treated as specified, so its ToString text is used even when the
        /// source never set it. Text is filled from CodeSystemVersion.
        /// </summary>
        static Script.RxCode RxMap(V2017071SCRIPT.CodedReference ss)
        {
            if (ss == null) return null;
            return new Script.RxCode
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                Qualifier = RxMap(true, ss.Qualifier),
                Text = RxMap(ss.CodeSystemVersion),
            };
        }

        /// <summary>
        /// The specified flag lets a caller pass a source "Specified" property so that an unset
        /// value becomes null instead of text. Callers here pass either true or the source flag.
        /// </summary>
        static string RxMap(bool specified, V2017071SCRIPT.CodedReferenceQualifier ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Unwraps the question-type choice. Each known Item type is tested in turn and handed to
        /// its typed overload, which also sets the matching RxQuestionType tag. A null Item or any
        /// other runtime type yields null, not an error.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(V2017071SCRIPT.QuestionType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.Item is V2017071SCRIPT.DateTypeFlag) { return RxMap((V2017071SCRIPT.DateTypeFlag)ss.Item); }
            if (ss.Item is V2017071SCRIPT.FreeTextTypeBasic) { return RxMap((V2017071SCRIPT.FreeTextTypeBasic)ss.Item); }
            if (ss.Item is V2017071SCRIPT.NumericTypeBasic) { return RxMap((V2017071SCRIPT.NumericTypeBasic)ss.Item); }
            if (ss.Item is V2017071SCRIPT.PASelectType) { return RxMap((V2017071SCRIPT.PASelectType)ss.Item); }
            return null;
        }

        /// <summary>
        /// Date questions carry only the date-time-required setting; the other RxQuestion fields
        /// stay at their defaults.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(V2017071SCRIPT.DateTypeFlag ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion
            {
                QuestionType = Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxQuestionType.Date,
                IsDateTimeRequired = RxMap(ss.IsDateTimeRequired),
            };
        }

        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(V2017071SCRIPT.FreeTextTypeBasic ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion
            {
                QuestionType = Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxQuestionType.FreeText,
                IsFreeText = RxMap(ss.IsFreeText),
            };
        }

        /// <summary>
        /// Numeric questions are the only kind that carry branching conditions. Each
        /// NextQuestionCondition entry routes to a next question based on the numeric answer.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(V2017071SCRIPT.NumericTypeBasic ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion
            {
                QuestionType = Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxQuestionType.Numeric,
                IsNumeric = RxMap(ss.IsNumeric),
                NextQuestionCondition = RxMap(ss.NextQuestionCondition),
            };
        }

        /// <summary>
        /// Select questions carry the answer choices and whether more than one may be chosen.
        /// Branching for these is expressed per choice through each choice's NextQuestionID.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(V2017071SCRIPT.PASelectType ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion
            {
                QuestionType = Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxQuestionType.Select,
                Choice = RxMap(ss.Choice),
                SelectMultiple = RxMap(ss.SelectMultiple),
            };
        }

        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition[] RxMap(V2017071SCRIPT.NumericType[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Unwraps the numeric condition choice: a ranged condition or a single comparison. A null
        /// Item or an unrecognized type gives a null entry in the condition array.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition RxMap(V2017071SCRIPT.NumericType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.Item is V2017071SCRIPT.NumericValueType) { return RxMap((V2017071SCRIPT.NumericValueType)ss.Item); }
            if (ss.Item is V2017071SCRIPT.NumericValueSimpleType) { return RxMap((V2017071SCRIPT.NumericValueSimpleType)ss.Item); }
            return null;
        }

        /// <summary>
        /// The lower bound fills the general ComparisonOperator and ComparisonValue fields, and the
        /// upper bound fills the UpperBound fields. Both operators are converted as specified, so
        /// each gets ToString text even if the source left it unset.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition RxMap(V2017071SCRIPT.NumericValueType ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition
            {
                ComparisonOperator = RxMap(true, ss.LowerBoundComparisonOperator),
                ComparisonValue = RxMap(ss.LowerBoundComparisonValue),
                NextQuestionID = RxMap(ss.NextQuestionID),
                UpperBoundComparisonOperator = RxMap(true, ss.UpperBoundComparisonOperator),
                UpperBoundComparisonValue = RxMap(ss.UpperBoundComparisonValue),
            };
        }

        /// <summary>
        /// A single comparison fills only the general operator, value and next question ID. The
        /// UpperBound fields are left unset, which tells it apart from a ranged condition after
        /// conversion.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition RxMap(V2017071SCRIPT.NumericValueSimpleType ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition
            {
                ComparisonOperator = RxMap(true, ss.ComparisonOperator),
                ComparisonValue = RxMap(ss.ComparisonValue),
                NextQuestionID = RxMap(ss.NextQuestionID),
            };
        }

        static string RxMap(bool specified, V2017071SCRIPT.ComparisonOperator ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        static string RxMap(bool specified, V2017071SCRIPT.LowerBoundComparisonOperator ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        static string RxMap(bool specified, V2017071SCRIPT.UpperBoundComparisonOperator ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxChoice[] RxMap(V2017071SCRIPT.AnswerChoiceCommonType[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// AdditionalFreeTextIndicator is always converted as specified, so a choice always gets
        /// its ToString text.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxChoice RxMap(V2017071SCRIPT.AnswerChoiceCommonType ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxChoice
            {
                AdditionalFreeTextIndicator = RxMap(true, ss.AdditionalFreeTextIndicator),
                ChoiceID = RxMap(ss.ChoiceID),
                ChoiceText = RxMap(ss.ChoiceText),
                CodedReference = RxMap(ss.CodedReference),
                NextQuestionID = RxMap(ss.NextQuestionID),
                SequenceNumber = RxMap(ss.SequenceNumber),
            };
        }

        static string RxMap(bool specified, V2017071SCRIPT.AdditionalFreeTextIndicator ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Entry point for the PA request body. PAPriorityIndicator is the only field here that
        /// passes the source's Specified flag, so it becomes null when the sender omitted it. The
        /// Request field carries the solicited or unsolicited question-set model.
        /// </summary>
        static Script.PARequest RxMap(V2017071SCRIPT.PARequest ss)
        {
            if (ss == null) return null;
            return new Script.PARequest
            {
                Attachment = RxMap(ss.Attachment),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                Facility = RxMap(ss.Facility),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                Provider = RxMap(ss.Provider),
                Request = RxMap(ss.Request),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Supervisor = RxMap(ss.Supervisor),
            };
        }

        /// <summary>
        /// MIMEType is converted as specified without checking any source flag. Binary data is
        /// passed through unchanged by the byte-array overload.
        /// </summary>
        static Script.RxAttachment RxMap(V2017071SCRIPT.AttachmentWithControlNumber ss)
        {
            if (ss == null) return null;
            return new Script.RxAttachment
            {
                AttachmentControlNumber = RxMap(ss.AttachmentControlNumber),
                AttachmentData = RxMap(ss.AttachmentData),
                AttachmentSource = RxMap(ss.AttachmentSource),
                CCR = RxMap(ss.CCR),
                CDA = RxMap(ss.CDA),
                MIMEType = RxMap(true, ss.MIMEType),
            };
        }

        /// <summary>
        /// Returns the same array instance, so the Prm attachment and the source message share one
        /// buffer; changing one changes the other.
        /// </summary>
        static byte[] RxMap(byte[] ss)
        {
            return ss;
        }

        /// <summary>
        /// An empty version string is treated like a missing one. For example, Version "" yields
        /// null, not an empty string.
        /// </summary>
        static string RxMap(V2017071SCRIPT.CCRVersion ss)
        {
            if (ss == null) return null;
            if (string.IsNullOrEmpty(ss.Version)) return null;
            return ss.Version;
        }

        static string RxMap(bool specified, V2017071SCRIPT.MIMEType ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Chooses between the solicited and unsolicited PA models by the runtime type of Item. Any
        /// other type, or a null Item, gives a null Request on the converted PARequest.
        /// </summary>
        static Script.PARequest.RxPARequest RxMap(V2017071SCRIPT.PAModelType ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.Item is V2017071SCRIPT.PASolicitedType) { return RxMap((V2017071SCRIPT.PASolicitedType)ss.Item); }
            if (ss.Item is V2017071SCRIPT.PAUnsolicitedType) { return RxMap((V2017071SCRIPT.PAUnsolicitedType)ss.Item); }
            return null;
        }

        /// <summary>
        /// Solicited and unsolicited models map the same three fields. The converted objects differ
        /// only in the QuestionSetType tag.
        /// </summary>
        static Script.PARequest.RxPARequest RxMap(V2017071SCRIPT.PASolicitedType ss)
        {
            if (ss == null) return null;
            return new Script.PARequest.RxPARequest
            {
                QuestionSetType = Script.PARequest.RxPARequest.RxQuestionSetType.Solicited,
                DeadlineForReply = RxMap(ss.DeadlineForReply),
                PACaseID = RxMap(ss.PACaseID),
                QuestionSet = RxMap(ss.QuestionSet),
            };
        }

        static Script.PARequest.RxPARequest RxMap(V2017071SCRIPT.PAUnsolicitedType ss)
        {
            if (ss == null) return null;
            return new Script.PARequest.RxPARequest
            {
                QuestionSetType = Script.PARequest.RxPARequest.RxQuestionSetType.Unsolicited,
                DeadlineForReply = RxMap(ss.DeadlineForReply),
                PACaseID = RxMap(ss.PACaseID),
                QuestionSet = RxMap(ss.QuestionSet),
            };
        }

        static Script.RxQuestionSet RxMap(V2017071SCRIPT.QuestionSetGroupForRequest ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet
            {
                Header = RxMap(ss.Header),
                Question = RxMap(ss.Question),
            };
        }

        /// <summary>
        /// AttachementRequired, spelled as in both models, is converted as specified, so it always
        /// gets ToString text.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetHeader RxMap(V2017071SCRIPT.QuestionSetHeaderWithComment ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet.RxQuestionSetHeader
            {
                AttachementRequired = RxMap(true, ss.AttachementRequired),
                AttachmentNotes = RxMap(ss.AttachmentNotes),
                QuestionSetComment = RxMap(ss.QuestionSetComment),
                QuestionSetContactCommunicationNumber = RxMap(ss.QuestionSetContactCommunicationNumber),
                QuestionSetDescription = RxMap(ss.QuestionSetDescription),
                QuestionSetID = RxMap(ss.QuestionSetID),
                QuestionSetTitle = RxMap(ss.QuestionSetTitle),
            };
        }

        /// <summary>
        /// Request-side counterpart of the response question array. Length and order are kept in
        /// the same way, with null elements mapped to null entries.
        /// </summary>
        static Script.RxQuestionSet.RxQuestionSetQuestion[] RxMap(V2017071SCRIPT.QuestionDetailForRequestType[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        static Script.RxQuestionSet.RxQuestionSetQuestion RxMap(V2017071SCRIPT.QuestionDetailForRequestType ss)
        {
            if (ss == null) return null;
            return new Script.RxQuestionSet.RxQuestionSetQuestion
            {
                CodedReference = RxMap(ss.CodedReference),
                DefaultNextQuestionID = RxMap(ss.DefaultNextQuestionID),
                QuestionID = RxMap(ss.QuestionID),
                QuestionLevel = RxMap(ss.QuestionLevel),
                QuestionText = RxMap(ss.QuestionText),
                QuestionType = RxMap(ss.QuestionType),
                SequenceNumber = RxMap(ss.SequenceNumber),
            };
        }
    }
}
