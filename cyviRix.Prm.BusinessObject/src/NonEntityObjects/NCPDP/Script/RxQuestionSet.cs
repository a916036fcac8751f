using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// <para>
    /// QuestionSet is a collection of questions providing a way to capture nonstandard clinical or administrative
    /// information required for the completion of prior authorization or referral management processing.
    /// Each QuestionSet has a unique identifier. The use of QuestionSet is well defined for specific prior
    /// authorization or referral management uses. It is the responsibility of the payer to validate the appropriateness
    /// of the data provided in the subsequent responses. A QuestionSet is needed for communications involving
    /// non-standard information not able to be provided in other fields.
    /// </para>
    /// <para>Usage Example: A payer needs to handle an exception for a 76 year old male (over age 21) who is medically
    /// approved to take an oral contraceptive for the treatment of acne. The payer utilizes the PARequest, PAResponse
    /// and the QuestionSet transaction to ask questions about the man's medical history.
    /// </para>
    /// </summary>
    public class RxQuestionSet
    {        
        public class RxQuestionSetHeader
        {
            /// <summary>
            /// The property name spelling is part of the serialized element name; correcting it
            /// would change the XML.
            /// </summary>
            public Nullable<bool> AttachementRequired { get; set; }
            public string AttachmentNotes { get; set; }
            public string QuestionSetComment { get; set; }
            public RxCommunicationNumber[] QuestionSetContactCommunicationNumber { get; set; }
            public string QuestionSetDescription { get; set; }
            /// <summary>
            /// The unique identifier named in the class summary; answers are tied back to the set
            /// through this value.
            /// </summary>
            public string QuestionSetID { get; set; }
            public string QuestionSetTitle { get; set; }
            public string[][] Extension { get; set; }
        }

        public RxQuestionSetHeader Header { get; set; }

        public class RxQuestionSetQuestion
        {
            public class RxQuestion
            {
                /// <summary>
                /// Date is zero, so a question without a type reads as Date.
                /// </summary>
                public enum RxQuestionType
                {
                    Date,       
                    FreeText,   
                    Numeric,    
                    Select      
                }
                
                public RxQuestionType QuestionType { get; set; }

                /// <summary>
                /// These flags narrow a Date, FreeText or Numeric question. They are not checked
                /// against QuestionType here.
                /// </summary>
                public Nullable<bool> IsDateTimeRequired { get; set; }                
                public Nullable<bool> IsFreeText { get; set; }                
                public Nullable<bool> IsNumeric { get; set; }

                /// <summary>
                /// Branching rule: when the answer meets ComparisonOperator and ComparisonValue,
                /// and the optional upper bound, NextQuestionID comes next. Example: greater than
                /// 18 and less than 65 would route ages 19 to 64.
                /// </summary>
                public class RxNextQuestionCondition
                {
                    public string NextQuestionID { get; set; }
                    /// <summary>
                    /// Operators and values are free strings; nothing here parses them or checks
                    /// their range.
                    /// </summary>
                    public string ComparisonOperator { get; set; }
                    public string ComparisonValue { get; set; }
                    public string UpperBoundComparisonOperator { get; set; }
                    public string UpperBoundComparisonValue { get; set; }
                    public string[][] Extension { get; set; }
                }
                public RxNextQuestionCondition[] NextQuestionCondition { get; set; }

                public class RxChoice
                {
                    /// <summary>
                    /// Marks a choice that also lets the responder enter free text.
                    /// </summary>
                    public string AdditionalFreeTextIndicator { get; set; }
                    public string ChoiceID { get; set; }
                    public string ChoiceText { get; set; }
                    public RxCode[] CodedReference { get; set; }
                    /// <summary>
                    /// A choice-level jump; it applies before DefaultNextQuestionID.
                    /// </summary>
                    public string NextQuestionID { get; set; }
                    /// <summary>
                    /// Kept as a string, so ordering by this value is textual unless the caller
                    /// parses it.
                    /// </summary>
                    public string SequenceNumber { get; set; }
                    public string[][] Extension { get; set; }
                }
                public RxChoice[] Choice { get; set; }
                /// <summary>
                /// Null or false means a Select question takes only one choice.
                /// </summary>
                public Nullable<bool> SelectMultiple { get; set; }

                public class RxAnswer
                {
                    public string Answer { get; set; }
                    public RxAttachment Attachment { get; set; }
                    public string ChoiceID { get; set; }
                    public Nullable<bool> IsDateTimeRequired { get; set; }
                    public string[][] Extension { get; set; }
                }
                /// <summary>
                /// One entry per selected choice, or a single entry for free text, date or numeric
                /// answers.
                /// </summary>
                public RxAnswer[] Answer { get; set; }
                public string[][] Extension { get; set; }

                /// <summary>
                /// Identifies the choice that means "none of the above".
                /// </summary>
                public string NoneChoiceID { get; set; }

            }
            
            public RxCode[] CodedReference { get; set; }
            /// <summary>
            /// The question to go to when no condition or choice-level NextQuestionID applies.
            /// </summary>
            public string DefaultNextQuestionID { get; set; }
            public string QuestionID { get; set; }
            public string QuestionLevel { get; set; }
            public string QuestionText { get; set; }
            /// <summary>
            /// Named QuestionType but holds the whole RxQuestion, and its own QuestionType enum
            /// sits inside it.
            /// </summary>
            public RxQuestion QuestionType { get; set; }
            public string SequenceNumber { get; set; }
            public string[][] Extension { get; set; }
        }

        public RxQuestionSetQuestion[] Question { get; set; }
        public string[][] Extension { get; set; }
        /// <summary>
        /// Applies to the whole question set, apart from the DeadlineForReply fields on the message
        /// bodies.
        /// </summary>
        public Nullable<DateTime> DeadlineForReply { get; set; }
    }
}
