/*
 * Converts a version 2023011 SCRIPT prior-authorization request, with its question set and
 * question definitions, into the Script business objects, using a family of private static RxMap
 * overloads that the compiler picks by argument type. The PARequest overload maps each request
 * field. Its PAModelType overload checks the runtime type of Item and hands off to a solicited or
 * an unsolicited builder, and those map the question set header and its questions. Date, numeric,
 * free-text and select question kinds each build an RxQuestion with a fixed QuestionType, and
 * their branching conditions are sorted by runtime type into a two-bound range or a single
 * comparison. A null source at any level maps to null, and arrays keep their source length and
 * order.
 */
using RxQuestionSetQuestion = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxQuestionSet.RxQuestionSetQuestion;
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
    {
        /// <summary>
        /// Builds a date question; answers are not carried, only the question definition and its
        /// branching conditions.
        /// </summary>
        private static RxQuestionSetQuestion.RxQuestion RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PADateTypeBasic ss)
        {
            // Every overload in this part starts with the same null guard, so a missing branch
            // stops mapping at that level and never throws on the member access below it.
            if (ss == null)
                return null;

            // The question kind is fixed to Date here, so consumers can rely on it instead of
            // inspecting which fields are filled.
            return new RxQuestionSetQuestion.RxQuestion()
            {
                Extension = RxMap(ss.Extension),
                QuestionType = RxQuestionSetQuestion.RxQuestion.RxQuestionType.Date,
                IsDateTimeRequired = RxMap(ss.IsDateTimeRequired),
                NextQuestionCondition = RxMap(ss.NextQuestionCondition),
            };
        }

        /// <summary>
        /// A null array stays null rather than becoming empty, so a caller can tell no conditions
        /// apart from zero conditions.
        /// </summary>
        private static RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DateTypeComparision[] ss)
        {
            if (ss == null)
                return null;
            // Each element maps one to one, so a null or unknown element leaves a null slot in the
            // result and the array length and order match the source.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DateTypeComparision ss)
        {
            if (ss == null)
                return null;
            // The condition holds one of two shapes in Item; a null or unrecognised Item yields a
            // null entry rather than an exception.
            if (ss.Item == null)
                return null;
            // The range shape is tested first; a range maps its lower bound into the plain
            // comparison fields and its upper bound into the UpperBound fields.
            if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DateValueType)
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DateValueType)ss.Item);
            // The single-comparison shape fills only the plain comparison fields, and the simple
            // overload leaves the upper-bound fields null.
            if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DateValueSimpleType)
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DateValueSimpleType)ss.Item);

            return null;
        }

        /// <summary>
        /// Example: a range with both bounds sent fills all four comparison fields, with the lower
        /// bound in ComparisonOperator and ComparisonValue and the upper bound in the two
        /// UpperBound fields.
        /// </summary>
        private static RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DateValueType ss)
        {
            if (ss == null)
                return null;

            // Each operator goes through the Specified-gated overload with a literal true, so
            // every operator here becomes its enum member name and never null; the dates go
            // through RxMapDateString instead.
            return new RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition()
            {
                ComparisonOperator = RxMap(true, ss.LowerBoundComparisonOperator),
                ComparisonValue = RxMapDateString(ss.LowerBoundComparisonDate),
                Extension = RxMap(ss.Extension),
                NextQuestionID = RxMap(ss.NextQuestionID),
                UpperBoundComparisonOperator = RxMap(true, ss.UpperBoundComparisonOperator),
                UpperBoundComparisonValue = RxMapDateString(ss.UpperBoundComparisonDate),
            };
        }

        private static RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DateValueSimpleType ss)
        {
            if (ss == null)
                return null;

            // The upper-bound fields are set to null explicitly, so a reader of the result sees a
            // one-sided condition with nothing left over.
            return new RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition()
            {
                ComparisonOperator = RxMap(true, ss.ComparisonOperator),
                ComparisonValue = RxMapDateString(ss.ComparisonDate),
                Extension = RxMap(ss.Extension),
                NextQuestionID = RxMap(ss.NextQuestionID),
                UpperBoundComparisonOperator = null,
                UpperBoundComparisonValue = null,
            };
        }

        /// <summary>
        /// The output depends on the thread's current culture, so the same DateType can give
        /// different strings on machines with different culture settings.
        /// </summary>
        private static string RxMapDateString(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DateType ss)
        {
            if (ss == null)
                return null;

            // ItemElementName records which choice element held Item, because Item alone is a
            // DateTime either way and cannot show whether a date or a date-time was sent.
            switch (ss.ItemElementName)
            {
                case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ItemChoiceType.Date:
                    // Date is taken first so that any time component is cleared before formatting;
                    // the output follows the current culture's short date pattern.
                    return ss.Item.Date.ToShortDateString();
                case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ItemChoiceType.DateTime:
                    // DateTime choice is rendered with the current culture's default DateTime
                    // string, so the time-of-day part is kept in the comparison value; the Date
                    // choice uses the short date form instead.
                    return ss.Item.ToString();
                // ItemChoiceType may have members other than the two handled above, and this
                // branch keeps such values from ending the switch without a return.
                default:
                    // Any other choice falls back to the default DateTime string of the current
                    // culture, which keeps both date and time.
                    return ss.Item.ToString();
            }
        }

        /// <summary>
        /// QuestionType is set even though IsFreeText also marks the kind, so consumers can branch
        /// on QuestionType the same way for every question.
        /// </summary>
        private static RxQuestionSetQuestion.RxQuestion RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.FreeTextTypeBasic ss)
        {
            if (ss == null)
                return null;

            // The free-text form carries no Extension and no branching conditions, only the
            // free-text marker.
            return new RxQuestionSetQuestion.RxQuestion()
            {
                QuestionType = RxQuestionSetQuestion.RxQuestion.RxQuestionType.FreeText,
                IsFreeText = RxMap(ss.IsFreeText)
            };
        }

        private static RxQuestionSetQuestion.RxQuestion RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NumericTypeBasic ss)
        {
            if (ss == null)
                return null;

            // Numeric branching conditions are mapped through the numeric comparison overloads,
            // not the date ones.
            return new RxQuestionSetQuestion.RxQuestion()
            {
                Extension = RxMap(ss.Extension),
                QuestionType = RxQuestionSetQuestion.RxQuestion.RxQuestionType.Numeric,
                IsNumeric = RxMap(ss.IsNumeric),
                NextQuestionCondition = RxMap(ss.NextQuestionCondition)
            };
        }

        private static RxQuestionSetQuestion.RxQuestion RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PASelectType ss)
        {
            if (ss == null)
                return null;

            // Select questions carry the answer choices and the optional none choice alongside
            // their branching conditions.
            return new RxQuestionSetQuestion.RxQuestion()
            {
                Extension = RxMap(ss.Extension),
                QuestionType = RxQuestionSetQuestion.RxQuestion.RxQuestionType.Select,
                Choice = RxMap(ss.Choice),
                NextQuestionCondition = RxMap(ss.NextQuestionCondition),
                NoneChoiceID = RxMap(ss.NoneChoiceID),
                SelectMultiple = RxMap(ss.SelectMultiple)
            };
        }

        private static RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NumericType[] ss)
        {
            if (ss == null)
                return null;

            // Output keeps source length and order; entries that cannot be mapped stay as null
            // slots.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NumericType ss)
        {
            if (ss == null)
                return null;
            // Same dispatch as for dates: Item is either a range or a single comparison, and
            // anything else maps to null.
            if (ss.Item == null)
                return null;
            // The numeric dispatch matches the date one: it tests the range type first and maps a
            // null or unrecognised Item to null.
            if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NumericValueType)
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NumericValueType)ss.Item);
            if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NumericValueSimpleType)
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NumericValueSimpleType)ss.Item);

            return null;
        }

        /// <summary>
        /// The numeric range mirrors the date range, except that the bound values go through the
        /// value RxMap overloads instead of RxMapDateString.
        /// </summary>
        private static RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NumericValueType ss)
        {
            if (ss == null)
                return null;

            return new RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition()
            {
                ComparisonOperator = RxMap(true, ss.LowerBoundComparisonOperator),
                ComparisonValue = RxMap(ss.LowerBoundComparisonValue),
                Extension = RxMap(ss.Extension),
                NextQuestionID = RxMap(ss.NextQuestionID),
                UpperBoundComparisonOperator = RxMap(true, ss.UpperBoundComparisonOperator),
                UpperBoundComparisonValue = RxMap(ss.UpperBoundComparisonValue),
            };
        }

        private static RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NumericValueSimpleType ss)
        {
            if (ss == null)
                return null;

            // The upper-bound fields are not assigned here, unlike the simple date overload, so
            // they keep whatever default RxNextQuestionCondition gives them.
            return new RxQuestionSetQuestion.RxQuestion.RxNextQuestionCondition()
            {
                ComparisonOperator = RxMap(true, ss.ComparisonOperator),
                ComparisonValue = RxMap(ss.ComparisonValue),
                Extension = RxMap(ss.Extension),
                NextQuestionID = RxMap(ss.NextQuestionID),
            };
        }

        /// <summary>
        /// The specified flag mirrors serializer "Specified" companions; when false the enum value
        /// is ignored and null is returned, since an unset enum still holds its default member.
        /// </summary>
        private static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ComparisonOperator ss)
        {
            if (!specified)
                return null;
            // Enum ToString returns the member name; a numeric value that names no member comes
            // back as its digits, for example "7".
            return ss.ToString();
        }

        /// <summary>
        /// This body matches the ComparisonOperator overload, but each operator enum is its own
        /// type, so a separate overload is needed for the call site's argument type to select it.
        /// </summary>
        private static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.LowerBoundComparisonOperator ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        private static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.UpperBoundComparisonOperator ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        /// <summary>
        /// Choices keep their source order; a null entry yields a null slot through the
        /// single-choice overload.
        /// </summary>
        private static RxQuestionSetQuestion.RxQuestion.RxChoice[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.AnswerChoiceCommonType[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static RxQuestionSetQuestion.RxQuestion.RxChoice RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.AnswerChoiceCommonType ss)
        {
            if (ss == null)
                return null;

            // AdditionalFreeTextIndicator is passed with true, so the choice always carries the
            // indicator's enum name, even when the enum holds its default member.
            return new RxQuestionSetQuestion.RxQuestion.RxChoice()
            {
                AdditionalFreeTextIndicator = RxMap(true, ss.AdditionalFreeTextIndicator),
                ChoiceID = RxMap(ss.ChoiceID),
                ChoiceText = RxMap(ss.ChoiceText),
                CodedReference = RxMap(ss.CodedReference),
                Extension = RxMap(ss.Extension),
                NextQuestionID = RxMap(ss.NextQuestionID),
                SequenceNumber = RxMap(ss.SequenceNumber),
            };
        }
        /// <summary>
        /// The gate has the same shape as the operator overloads; the call site in this part passes
        /// true, so the name is always returned there.
        /// </summary>
        private static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.AdditionalFreeTextIndicator ss)
        {
            if (!specified)
                return null;

            return ss.ToString();
        }

        /// <summary>
        /// Top-level entry for the request. PAPriorityIndicator is the only enum here gated by the
        /// message's real Specified flag, so an unsent priority stays null.
        /// </summary>
        private static Script.PARequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PARequest ss)
        {
            if (ss == null)
                return null;

            return new Script.PARequest()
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
                Request = RxMap(ss.Request),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Supervisor = RxMap(ss.Supervisor),
            };
        }

        private static Script.RxAttachment RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.AttachmentWithControlNumber ss)
        {
            if (ss == null)
                return null;

            // MIMEType is passed with true, so the attachment always gets an enum name for its
            // MIME type.
            return new Script.RxAttachment()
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
        /// The attachment bytes are passed through as the same array instance, so changes to one
        /// are seen through the other.
        /// </summary>
        private static byte[] RxMap(byte[] ss)
        {
            return ss;
        }

        /// <summary>
        /// Only the version text survives. Example: Version "" or null gives null, while any other
        /// string, even one of spaces, is returned unchanged because IsNullOrEmpty does not trim.
        /// </summary>
        private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CCRVersion ss)
        {
            if (ss == null)
                return null;
            // An empty version string is normalised to null so that absent and blank versions look
            // alike downstream.
            if (string.IsNullOrEmpty(ss.Version))
                return null;

            return ss.Version;
        }

        /// <summary>
        /// This follows the operator overloads: a false flag gives null, otherwise the member name.
        /// </summary>
        private static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.MIMEType ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        private static Script.PARequest.RxPARequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAModelType ss)
        {
            if (ss == null)
                return null;
            // The request model holds either a solicited or an unsolicited question set; anything
            // else, or no Item, gives a null request.
            if (ss.Item == null)
                return null;
            // The runtime type of Item picks the builder, and that builder sets QuestionSetType,
            // so the result records which shape arrived.
            if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PASolicitedType)
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PASolicitedType)ss.Item);
            if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAUnsolicitedType)
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAUnsolicitedType)ss.Item);

            return null;
        }

        /// <summary>
        /// The solicited builder fixes QuestionSetType to Solicited and maps the deadline, case ID
        /// and question set through their own overloads.
        /// </summary>
        private static Script.PARequest.RxPARequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PASolicitedType ss)
        {
            if (ss == null)
                return null;

            return new Script.PARequest.RxPARequest()
            {
                QuestionSetType = Script.PARequest.RxPARequest.RxQuestionSetType.Solicited,
                DeadlineForReply = RxMap(ss.DeadlineForReply),
                Extension = RxMap(ss.Extension),
                PACaseID = RxMap(ss.PACaseID),
                QuestionSet = RxMap(ss.QuestionSet),
            };
        }

        /// <summary>
        /// The unsolicited builder matches the solicited one field for field except
        /// QuestionSetType. The initializer order does not matter, because each assignment reads
        /// only the source.
        /// </summary>
        private static Script.PARequest.RxPARequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAUnsolicitedType ss)
        {
            if (ss == null)
                return null;

            return new Script.PARequest.RxPARequest()
            {
                QuestionSetType = Script.PARequest.RxPARequest.RxQuestionSetType.Unsolicited,
                Extension = RxMap(ss.Extension),
                DeadlineForReply = RxMap(ss.DeadlineForReply),
                PACaseID = RxMap(ss.PACaseID),
                QuestionSet = RxMap(ss.QuestionSet),
            };
        }

        /// <summary>
        /// The header and the question array are mapped independently, so a set may come back with
        /// a header and null questions, or the reverse.
        /// </summary>
        private static Script.RxQuestionSet RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.QuestionSetGroupForRequest ss)
        {
            if (ss == null)
                return null;

            return new Script.RxQuestionSet()
            {
                Extension = RxMap(ss.Extension),
                Header = RxMap(ss.Header),
                Question = RxMap(ss.Question)
            };
        }

        private static Script.RxQuestionSet.RxQuestionSetHeader RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.QuestionSetHeaderWithComment ss)
        {
            if (ss == null)
                return null;

            // The source's AttachmentRequired goes into the AttachementRequired property, passed
            // with true, so the header always holds the enum name.
            return new Script.RxQuestionSet.RxQuestionSetHeader()
            {
                AttachementRequired = RxMap(true, ss.AttachmentRequired),
                AttachmentNotes = RxMap(ss.AttachmentNotes),
                Extension = RxMap(ss.Extension),
                QuestionSetComment = RxMap(ss.QuestionSetComment),
                QuestionSetContactCommunicationNumber = RxMap(ss.QuestionSetContactCommunicationNumber),
                QuestionSetDescription = RxMap(ss.QuestionSetDescription),
                QuestionSetID = RxMap(ss.QuestionSetID),
                QuestionSetTitle = RxMap(ss.QuestionSetTitle),
            };
        }

        private static Script.RxQuestionSet.RxQuestionSetQuestion[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.QuestionDetailForRequestType[] ss)
        {
            if (ss == null)
                return null;

            // Questions keep source order, and null entries stay as null slots in the result.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Each question field is mapped independently by its own overload, and SequenceNumber and
        /// QuestionID are carried over without any check against other questions in the set.
        /// </summary>
        private static Script.RxQuestionSet.RxQuestionSetQuestion RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.QuestionDetailForRequestType ss)
        {
            if (ss == null)
                return null;

            return new Script.RxQuestionSet.RxQuestionSetQuestion()
            {
                CodedReference = RxMap(ss.CodedReference),
                DefaultNextQuestionID = RxMap(ss.DefaultNextQuestionID),
                Extension = RxMap(ss.Extension),
                QuestionID = RxMap(ss.QuestionID),
                QuestionLevel = RxMap(ss.QuestionLevel),
                QuestionText = RxMap(ss.QuestionText),
                QuestionType = RxMap(ss.QuestionType),
                SequenceNumber = RxMap(ss.SequenceNumber),
            };
        }
    }
}
