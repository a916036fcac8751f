/*
 * Describes one questionnaire question: its type and control type, display order, linked synonym,
 * status, answer choices, yes/no answer and selected drug. ChildQuestion nests further Question
 * objects, so questions form a tree through that list. ParentQuestionID names a parent only by
 * string, and nothing here keeps the two in agreement.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class Question
  {
    [DataMember]
    public string ID { get; set; }

    [DataMember]
    public string TypeID { get; set; }

    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public int DisplaySequence { get; set; }

    [DataMember]
    public string SynonymID { get; set; }

    [DataMember]
    public string ControlTypeID { get; set; }

    [DataMember]
    public string ParentQuestionID { get; set; }

    /// <summary>
    /// Boolean is the same type as bool.
    /// </summary>
    [DataMember]
    public Boolean DisplayChildrenImmediately { get; set; }

    [DataMember]
    public Boolean DisplayChildrenInline { get; set; }

    [DataMember]
    public string TypeDescription { get; set; }

    [DataMember]
    public string ControlTypeDescription { get; set; }

    /// <summary>
    /// Null until assigned. Each AnswerChoice also carries its own QuestionID, which is not checked
    /// against this question's ID.
    /// </summary>
    [DataMember]
    public List<AnswerChoice> AnswerChoices { get; set; }

    [DataMember]
    public bool? YesNoAnswer { get; set; }

    [DataMember]
    public string Status { get; set; }

    [DataMember]
    public List<Question> ChildQuestion { get; set; }

    [DataMember]
    public string DrugSelected { get; set; }
  }
}
