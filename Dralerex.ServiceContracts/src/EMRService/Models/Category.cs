/*
 * Represents one questionnaire category: its own ID and text, the previous and next category IDs
 * as plain strings, a section ID and its questions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
  [Serializable]
  [DataContract]
  public class Category
  {
    [DataMember]
    public string PreviousCategoryID { get; set; }

    [DataMember]
    public string CurrentCategoryID { get; set; }

    [DataMember]
    public string CurrentCategoryText { get; set; }

    [DataMember]
    public string NextCategoryID { get; set; }

    /// <summary>
    /// Not initialized here, so the list is null until it is assigned or deserialized.
    /// </summary>
    [DataMember]
    public List<Question> Questions { get; set; }

    [DataMember]
    public string SectionID { get; set; }
  }
}
