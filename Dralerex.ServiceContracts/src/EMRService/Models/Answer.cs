/*
 * Carries one recorded answer to a questionnaire question, pairing the chosen answer and question
 * IDs with optional procedure date, yes/no value, free text, drug, risk score and status. Each
 * constructor fills a different subset of the fields, so which members are set depends on the
 * overload a caller picks. Every field a constructor skips keeps its default: null, or
 * DateTime.MinValue for PatientDOB. Status is set only by the longest overload, and no constructor
 * sets InferenceID, which is assigned only through its setter.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class Answer
  {
    [DataMember]
    public string AnswerChoiceID { get; set; }

    [DataMember]
    public string QuestionID { get; set; }

    [DataMember]
    public DateTime? ProcedureDate { get; set; }

    [DataMember]
    public byte? ProcedureDatePrecision { get; set; }

    [DataMember]
    public bool? IsYesNoAnswer { get; set; }

    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public int? DrugNameID { get; set; }

    [DataMember]
    public string QuestionText { get; set; }

    [DataMember]
    public string ParentQuestionID { get; set; }

    [DataMember]
    public string AnswerChoiceText { get; set; }

    /// <summary>
    /// This member is not nullable, so an Answer built with the parameterless constructor still
    /// serializes a PatientDOB, and its value is DateTime.MinValue.
    /// </summary>
    [DataMember]
    public DateTime PatientDOB { get; set; }

    [DataMember]
    public int? RiskScore { get; set; }

    [DataMember]
    public string InferenceID { get; set; }

    [DataMember]
    public string SynonymID { get; set; }

    [DataMember]
    public string Status { get; set; }

    /// <summary>
    /// Leaves every member at its default, for callers that set properties one by one.
    /// </summary>
    public Answer()
    {
    }

    /// <summary>
    /// Passes the twelve shared values to the next overload, which runs first, and then sets Status
    /// last; this is the only constructor that sets Status.
    /// </summary>
    public Answer(string answerChoiceID, string questionID, DateTime? procedureDate, byte? procedureDatePrecision, string text, int? drugNameID, bool? isYesNoAnswer, string questionText, string parentQuestionID, string answerChoiceText, DateTime patientDOB, int? riskScore, string status) : this(answerChoiceID, questionID, procedureDate, procedureDatePrecision, text, drugNameID, isYesNoAnswer, questionText, parentQuestionID, answerChoiceText, patientDOB, riskScore)
    {
      this.Status = status;
    }

    /// <summary>
    /// Sets every member except Status, InferenceID and SynonymID.
    /// </summary>
    public Answer(string answerChoiceID, string questionID, DateTime? procedureDate, byte? procedureDatePrecision, string text, int? drugNameID, bool? isYesNoAnswer, string questionText, string parentQuestionID, string answerChoiceText, DateTime patientDOB, int? riskScore)
    {
      this.AnswerChoiceID = answerChoiceID;
      this.QuestionID = questionID;
      this.ProcedureDate = procedureDate;
      this.Text = text;
      this.DrugNameID = drugNameID;
      this.IsYesNoAnswer = isYesNoAnswer;
      this.QuestionText = questionText;
      this.ParentQuestionID = parentQuestionID;
      this.AnswerChoiceText = answerChoiceText;
      this.PatientDOB = patientDOB;
      this.RiskScore = riskScore;
      this.ProcedureDatePrecision = procedureDatePrecision;
    }

    /// <summary>
    /// Same as the previous overload without text and drugNameID, so Text and DrugNameID stay null.
    /// </summary>
    public Answer(string answerChoiceID, string questionID, DateTime? procedureDate, byte? procedureDatePrecision, bool? isYesNoAnswer, string questionText, string parentQuestionID, string answerChoiceText, DateTime patientDOB, int? riskScore)
    {
      this.AnswerChoiceID = answerChoiceID;
      this.QuestionID = questionID;
      this.ProcedureDate = procedureDate;
      this.IsYesNoAnswer = isYesNoAnswer;
      this.QuestionText = questionText;
      this.ParentQuestionID = parentQuestionID;
      this.AnswerChoiceText = answerChoiceText;
      this.PatientDOB = patientDOB;
      this.RiskScore = riskScore;
      this.ProcedureDatePrecision = procedureDatePrecision;
    }

    /// <summary>
    /// Free-text form that sets Text and leaves ProcedureDate, ProcedureDatePrecision,
    /// IsYesNoAnswer and DrugNameID null. Its third parameter is a string where the last overload
    /// has a bool? and the parameter count is the same, so a literal null in that position matches
    /// both and must be cast to choose one.
    /// </summary>
    public Answer(string answerChoiceID, string questionID, string text, string questionText, string parentQuestionID, string answerChoiceText, DateTime patientDOB, int? riskScore)
    {
      this.AnswerChoiceID = answerChoiceID;
      this.QuestionID = questionID;
      this.Text = text;
      this.QuestionText = questionText;
      this.ParentQuestionID = parentQuestionID;
      this.AnswerChoiceText = answerChoiceText;
      this.PatientDOB = patientDOB;
      this.RiskScore = riskScore;
    }

    /// <summary>
    /// The only constructor that sets SynonymID, together with IsYesNoAnswer. Text, the procedure
    /// date fields and DrugNameID stay null.
    /// </summary>
    public Answer(string answerChoiceID, string questionID, string synonymID, bool? isYesNoAnswer, string questionText, string parentQuestionID, string answerChoiceText, DateTime patientDOB, int? riskScore)
    {
      this.AnswerChoiceID = answerChoiceID;
      this.QuestionID = questionID;
      this.SynonymID = synonymID;
      this.IsYesNoAnswer = isYesNoAnswer;
      this.QuestionText = questionText;
      this.ParentQuestionID = parentQuestionID;
      this.AnswerChoiceText = answerChoiceText;
      this.PatientDOB = patientDOB;
      this.RiskScore = riskScore;
    }

    /// <summary>
    /// Yes/no form, which is the free-text overload with IsYesNoAnswer in place of Text.
    /// </summary>
    public Answer(string answerChoiceID, string questionID, bool? isYesNoAnswer, string questionText, string parentQuestionID, string answerChoiceText, DateTime patientDOB, int? riskScore)
    {
      this.AnswerChoiceID = answerChoiceID;
      this.QuestionID = questionID;
      this.IsYesNoAnswer = isYesNoAnswer;
      this.QuestionText = questionText;
      this.ParentQuestionID = parentQuestionID;
      this.AnswerChoiceText = answerChoiceText;
      this.PatientDOB = patientDOB;
      this.RiskScore = riskScore;
    }
  }
}
