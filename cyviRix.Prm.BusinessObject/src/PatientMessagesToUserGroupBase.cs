/*
 * Wraps an entity's XML-valued property whose root element is PatientMessages and whose repeated
 * children are PatientMessage elements, working through the Neo XmlProperty base. The outer class
 * lists, finds and adds PatientMessagesToUserGroup.PatientMessage items by element name and
 * exposes the list through the name-based GetProperty. The nested base class reads and writes four
 * values of one PatientMessage element by name.
 */
namespace cyviRix.Prm.BusinessObject;

using System;

using System.Diagnostics.CodeAnalysis;


using Neo.Core;
using Neo.Framework;


using System.Collections.Generic;



[ExcludeFromCodeCoverage]
public class PatientMessagesToUserGroupBase : XmlProperty
{
	public static string RootName
	{
		get { return "PatientMessages" ; }
	}

	public static string RepeatName
	{
		get { return "PatientMessage" ; }
	}

   /// <summary>
   /// Passes RootName to the base, so every instance uses the same root element name.
   /// </summary>
   public PatientMessagesToUserGroupBase(Neo.Core.IEntityObject eo, string propName) : base(eo, propName, RootName)
   {
   }

   /// <summary>
   /// <para>The &quot;PatientMessage&quot; collection in the Neo.Framework.XmlProperty.</para>
   /// </summary>
   public virtual System.Collections.Generic.List<PatientMessagesToUserGroup.PatientMessage> PatientMessages
   {
      // The path "./PatientMessage" selects only the root's direct PatientMessage children, and
      // the result is cast to a List.
      get { return (System.Collections.Generic.List<PatientMessagesToUserGroup.PatientMessage>)GetValues<PatientMessagesToUserGroup.PatientMessage>("./PatientMessage"); }
   }
   /// <summary>
   /// <para>Get the &quot;PatientMessage&quot;, matching the given attribute and value in the Neo.Framework.XmlProperty.  Do <b>not</b> pass { &quot;&#64;&quot;, &quot;&quot; } as argument pair to match any attribute.</para>
   /// </summary>
   public virtual PatientMessagesToUserGroup.PatientMessage GetPatientMessage(string attribute, string value, bool create)
   {
      // The create flag is passed through to the base GetValue together with the attribute and
      // value to match.
      return (PatientMessagesToUserGroup.PatientMessage)GetValue(typeof(PatientMessagesToUserGroup.PatientMessage), "PatientMessage", attribute, value, create);
   }

   /// <summary>
   /// <para>Create a new &quot;PatientMessage&quot; in the Neo.Framework.XmlProperty.</para>
   /// </summary>
   public virtual PatientMessagesToUserGroup.PatientMessage AddPatientMessage()
   {
      // Adds a new PatientMessage element under the root and returns it.
      return (PatientMessagesToUserGroup.PatientMessage)AddValue(typeof(PatientMessagesToUserGroup.PatientMessage), "PatientMessage");
   }
   /// <summary>
   /// Only "PatientMessages" is known; any other name throws InvalidPropertyException, with the
   /// name and the runtime type in the message.
   /// </summary>
   public override object GetProperty(string propName)
   {
      switch (propName)
      {
         case "PatientMessages":
            return PatientMessages;

         default:
            throw new Neo.Core.Util.InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
      }
   }

   public override T GetProperty<T>(string propName)
   {
      switch (propName)
      {
         case "PatientMessages":
            return (T)(object)PatientMessages;

         default:
            throw new Neo.Core.Util.InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
      }
   }

   /// <summary>
   /// The switch has no cases, so every call throws, and the collection changes only through
   /// AddPatientMessage or the returned items.
   /// </summary>
   public override void SetProperty(string propName, object value)
   {
      switch (propName)
      {
         default:
            throw new Neo.Core.Util.InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
      }
   }

   [ExcludeFromCodeCoverage]
   public class PatientMessageBase : XmlProperty.XmlRepeatableProperty
   {
      public static string RootName
      {
         get { return "PatientMessage" ; }
      }

      public PatientMessageBase(System.Xml.XmlElement element) : base(element)
      {
      }

      public PatientMessageBase(System.Xml.XmlElement element, Neo.Core.ObjectContext context) : base(element, context)
      {
      }

      /// <summary>
      /// Each accessor reads and writes its value by its own property name, with the Guid values
      /// read through GetProperty&lt;System.Guid&gt;.
      /// </summary>
      public virtual System.Guid MessageTypeUid { 
         get { return GetProperty<System.Guid>("MessageTypeUid"); }
         set { SetProperty("MessageTypeUid", value); }
      }

      public virtual System.Guid MessageSubTypeUid { 
         get { return GetProperty<System.Guid>("MessageSubTypeUid"); }
         set { SetProperty("MessageSubTypeUid", value); }
      }

      public virtual string MessageSubTypeName { 
         get { return GetProperty<System.String>("MessageSubTypeName"); }
         set { SetProperty("MessageSubTypeName", value); }
      }

      public virtual System.Guid UserGroupUid { 
         get { return GetProperty<System.Guid>("UserGroupUid"); }
         set { SetProperty("UserGroupUid", value); }
      }
   }

}
