/*
 * Wraps an entity's XML-valued property whose root element is SecurityAnswers and whose repeated
 * child elements are Answer. Reads go through the base XmlProperty helpers with the relative path
 * "./Answer". GetAnswer, with its create flag, and AddAnswer produce Answer objects. The nested
 * AnswerBase exposes each answer's question id, question text, answer text and display order as
 * named properties of that element.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
  [ExcludeFromCodeCoverage]
  public class PatientPortalSecurityAnswersBase : XmlProperty {
    /// <summary>
    /// The constant "SecurityAnswers" passed to the base matches RootName below.
    /// </summary>
    public PatientPortalSecurityAnswersBase(IEntityObject eo, string propName)
      : base(eo, propName, "SecurityAnswers") {
    }

    public static string RootName {
      get {
        return "SecurityAnswers";
      }
    }

    public static string RepeatName {
      get {
        return "Answer";
      }
    }

    public virtual List<cyviRix.Prm.BusinessObject.PatientPortalSecurityAnswers.Answer> Answers {
      get {
        return GetValues<cyviRix.Prm.BusinessObject.PatientPortalSecurityAnswers.Answer>("./Answer");
      }
    }

    /// <summary>
    /// Same Answer elements as Answers, but sorted by their DisplayOrder property; the true
    /// argument is passed to the base sorting helper.
    /// </summary>
    public virtual List<cyviRix.Prm.BusinessObject.PatientPortalSecurityAnswers.Answer>
      AnswerSorted {
      get {
        return
          GetSortedValues<cyviRix.Prm.BusinessObject.PatientPortalSecurityAnswers.Answer>("./Answer",
                                                                                        "DisplayOrder", true);
      }
    }

    /// <summary>
    /// Looks up the Answer whose given attribute equals value; create is passed through to the base
    /// GetValue.
    /// </summary>
    public virtual cyviRix.Prm.BusinessObject.PatientPortalSecurityAnswers.Answer GetAnswer(string attribute,
                                                                                          string value, bool create) {
      return
        (cyviRix.Prm.BusinessObject.PatientPortalSecurityAnswers.Answer)
        GetValue(typeof(cyviRix.Prm.BusinessObject.PatientPortalSecurityAnswers.Answer), "Answer", attribute, value,
                 create);
    }

    public virtual cyviRix.Prm.BusinessObject.PatientPortalSecurityAnswers.Answer AddAnswer() {
      return
        (cyviRix.Prm.BusinessObject.PatientPortalSecurityAnswers.Answer)
        base.AddValue(typeof(cyviRix.Prm.BusinessObject.PatientPortalSecurityAnswers.Answer), "Answer");
    }

    /// <summary>
    /// Answers is the only name this wrapper resolves; any other name throws
    /// InvalidPropertyException naming the property and runtime class.
    /// </summary>
    public override object GetProperty(string propName) {
      if (propName == "Answers") { return Answers; }

      throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
    }

    public override T GetProperty<T>(string propName) {
      // Casting through object lets the list be returned as T; a T that the list type cannot be
      // cast to fails at run time with InvalidCastException.
      if (propName == "Answers") { return (T)(object)Answers; }

      throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
    }

    /// <summary>
    /// No property can be set by name, so changes go through GetAnswer, AddAnswer or the Answer
    /// objects themselves.
    /// </summary>
    public override void SetProperty(string propName, object value) {
      throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
    }

    [ExcludeFromCodeCoverage]
    public class AnswerBase : XmlProperty.XmlRepeatableProperty {
      public AnswerBase(XmlElement element)
        : base(element) {
      }

      public AnswerBase(XmlElement element, ObjectContext context)
        : base(element, context) {
      }

      public static string RootName {
        get {
          return "Answer";
        }
      }

      /// <summary>
      /// Each accessor reads or writes the like-named value of this Answer element through the base
      /// repeatable-property helpers.
      /// </summary>
      public virtual Guid QuestionUid {
        get {
          return GetProperty<Guid>("QuestionUid");
        }
        set {
          SetProperty("QuestionUid", value);
        }
      }

      public virtual string QuestionText {
        get {
          return GetProperty<string>("QuestionText");
        }
        set {
          SetProperty("QuestionText", value);
        }
      }

      public virtual string AnswerText {
        get {
          return GetProperty<string>("AnswerText");
        }
        set {
          SetProperty("AnswerText", value);
        }
      }

      public virtual int DisplayOrder {
        get {
          return GetProperty<int>("DisplayOrder");
        }
        set {
          SetProperty("DisplayOrder", value);
        }
      }
    }
  }
}
