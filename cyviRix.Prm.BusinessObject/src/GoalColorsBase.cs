/*
 * Wraps an XML-stored property of an entity as an object holding two strings, Achieved and
 * NotAchieved, which are read and written through the XmlProperty base. The typed properties call
 * the base accessors directly. The name-based GetProperty, GetProperty<T> and SetProperty
 * overrides send each name back to those properties, so every access path ends in the same base
 * storage.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	
	/// <summary>
	/// Base business object GoalColorsBase which represents a GoalColorsBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1602:EnumerationItemsMustBeDocumented", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1304:NonPrivateReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1403:FileMayOnlyContainASingleNamespace", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1208:SystemUsingDirectivesMustBePlacedBeforeOtherUsingDirectives", Justification = "Generated code.")]
	public class GoalColorsBase :  Neo.Framework.XmlProperty
	{
		/// <summary>
		/// Passes the fixed root name "GoalColors", the same value RootName returns, along with the
		/// owning entity and property name; the two must stay the same.
		/// </summary>
		public GoalColorsBase(Neo.Core.IEntityObject eo, string propName) : base(eo, propName, "GoalColors", true){}
		
		public static string RootName
		{
			get
			{
				return "GoalColors";
			} 
		}
		/// <summary>
		/// Gets or sets the Achieved 
		/// </summary>
		public virtual string Achieved
		{
			// Calls base.GetProperty<string> explicitly. Calling the overridden GetProperty<T>
			// here would send the name back to this getter and recurse without end.
			get { return base.GetProperty<string>("Achieved");  }			
			set { base.SetProperty("Achieved", value); }
		}

		/// <summary>
		/// Gets or sets the NotAchieved 
		/// </summary>
		public virtual string NotAchieved
		{
			get { return base.GetProperty<string>("NotAchieved");  }			
			set { base.SetProperty("NotAchieved", value); }
		}

		
		/// <summary>
		/// Accepts only the two exact, case-sensitive names; any other throws
		/// InvalidPropertyException with the name and the runtime type in the message.
		/// </summary>
		public override object GetProperty(string propName)
		{
		    if (propName == "Achieved") { return Achieved; }
			if (propName == "NotAchieved") { return NotAchieved; }
			throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
		}

		public override T GetProperty<T>(string propName)
		{
		    // The cast goes through object so that the string can be cast to T; asking for a T
		    // that a string cannot be cast to, such as int, throws InvalidCastException.
		    if (propName == "Achieved") { return (T) (object) Achieved; }
			if (propName == "NotAchieved") { return (T) (object) NotAchieved; }
			throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
		}

		public override void SetProperty(string propName, object value)
		{
		    // A null value clears the string. Any other value goes through Convert.ChangeType, so
		    // an int 5 is stored as "5", and a value that cannot be converted to a string throws.
		    if (propName == "Achieved") {Achieved = value == null ? default(string) : (string) Convert.ChangeType(value, typeof(string)); return; }
			if (propName == "NotAchieved") {NotAchieved = value == null ? default(string) : (string) Convert.ChangeType(value, typeof(string)); return; }
			throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, GetType()));
		}
	}
}
