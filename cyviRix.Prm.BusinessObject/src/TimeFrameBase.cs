/*
 * Represents a TimeFrame XML structure stored in one property of an entity, with the root name
 * "TimeFrame" passed to the base class. Its four typed properties read and write through the base
 * class's generic accessors by name. The overrides route name-based access back to those typed
 * properties and throw InvalidPropertyException for any other name.
 */
using System;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region TimeFrameBase

	/// <summary>
	/// The base generated business object for TimeFrame which represents an XML
	/// structure.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TimeFrameBase : XmlProperty
	{
		/// <summary>
		/// Binds to the entity's propName property, using the same root name that RootName reports.
		/// </summary>
		public TimeFrameBase(IEntityObject eo, string propName) : base(eo, propName, "TimeFrame") {}
		
		public static string RootName
		{
			get {	return "TimeFrame";	}
		}

		#region Properties

		#region Answer

		/// <summary>
		/// The accessors must call base, not this: the override of GetProperty&lt;T&gt; calls back
		/// into these properties, so going through this would recurse endlessly.
		/// </summary>
		public virtual string Answer
		{
			get {	return base.GetProperty<string>("Answer");	}
			set {	base.SetProperty("Answer", value);	}
		}

		#endregion

		#region Value

		public virtual string Value
		{
			get {	return base.GetProperty<string>("Value");	}
			set {	base.SetProperty("Value", value);	}
		}

		#endregion

		#region FuzzyDate

		public virtual Nullable<System.DateTime> FuzzyDate
		{
			get {	return base.GetProperty<Nullable<System.DateTime>>("FuzzyDate");	}
			set {	base.SetProperty("FuzzyDate", value);	}
		}

		#endregion

		#region TimeFrameUid

		public virtual System.Guid TimeFrameUid
		{
			get {	return base.GetProperty<System.Guid>("TimeFrameUid");	}
			set {	base.SetProperty("TimeFrameUid", value);	}
		}

		#endregion


#endregion
		#region GetProperty/SetProperty
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "Answer": return this.Answer;
				case "Value": return this.Value;
				case "FuzzyDate": return this.FuzzyDate;
				case "TimeFrameUid": return this.TimeFrameUid;
				default:
					throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
			}
		}

		public override T GetProperty<T>(string propName)
		{
			switch(propName)
			{
				// The (T)(object) cast needs T to match the stored type;
				// GetProperty<int>("Answer") throws InvalidCastException.
				case "Answer": return (T)(object)this.Answer;
				case "Value": return (T)(object)this.Value;
				case "FuzzyDate": return (T)(object)this.FuzzyDate;
				case "TimeFrameUid": return (T)(object)this.TimeFrameUid;
				default:
					throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// Convert.ChangeType turns non-string values into text, so 42 is stored as "42".
				case "Answer": 	this.Answer = value == null ? null : (string)Convert.ChangeType(value, typeof(string));	break;
				case "Value": 	this.Value = value == null ? null : (string)Convert.ChangeType(value, typeof(string));	break;
				// Values are converted with Convert.ChangeType to DateTime, so a string is parsed
				// and an unconvertible value throws; null clears the date.
				case "FuzzyDate": 	this.FuzzyDate = value == null ? null : (Nullable<System.DateTime>)Convert.ChangeType(value, typeof(System.DateTime));	break;
				// Null becomes Guid.Empty. Any other value is cast directly, so a Guid written as
				// a string throws InvalidCastException instead of being parsed.
				case "TimeFrameUid": 	this.TimeFrameUid = value == null ? Guid.Empty : (System.Guid)value;	break;
				default:
					throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
			}
		}
		#endregion

		#region Relations

		#endregion
	}
	#endregion //TimeFrameBase
}
