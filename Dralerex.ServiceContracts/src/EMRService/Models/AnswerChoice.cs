/*
 * Describes one selectable choice under a question: its selection state, display order, linked
 * synonym and status, any procedure date, answer text or drug entered with it, and several integer
 * index and count members.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class AnswerChoice
  {
    [DataMember]
    public bool IsSelected { get; set; }

    [DataMember]
    public string ID { get; set; }

    [DataMember]
    public string QuestionID { get; set; }

    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public string ToolTip { get; set; }

    [DataMember]
    public string SynonymID { get; set; }

    [DataMember]
    public string LinkID { get; set; }

    [DataMember]
    public string Status { get; set; }

    [DataMember]
    public int DisplaySequence { get; set; }

    [DataMember]
    public string SelectedAnswer { get; set; }

    [DataMember]
    public DateTime? ProcedureDate { get; set; }

    [DataMember]
    public byte? ProcedureDatePrecision { get; set; }

    /// <summary>
    /// Year and Month are strings held apart from ProcedureDate, and nothing in this class keeps
    /// them consistent with it.
    /// </summary>
    [DataMember]
    public string Year { get; set; }

    [DataMember]
    public string Month { get; set; }

    [DataMember]
    public string AnswerText { get; set; }

    [DataMember]
    public string DrugName { get; set; }

    [DataMember]
    public int? DrugNameID { get; set; }

    [DataMember]
    public bool? IsYesNoAnswer { get; set; }

    [DataMember]
    public string SynonymDescription { get; set; }

    [DataMember]
    public int QuestionIndex { get; set; }

    [DataMember]
    public int AnswerIndex { get; set; }

    [DataMember]
    public int AnswerChoiceCount { get; set; }

    [DataMember]
    public string TempQuestionID { get; set; }

    [DataMember]
    public int StructListIndex { get; set; }

    /// <summary>
    /// Unlike every other member, this one lacks [DataMember], so DataContractSerializer neither
    /// writes nor reads it and it arrives null on the other side. Because of [Serializable], binary
    /// runtime serialization still includes its backing field.
    /// </summary>
    public string SelectedChoice { get; set; }
  }
}
