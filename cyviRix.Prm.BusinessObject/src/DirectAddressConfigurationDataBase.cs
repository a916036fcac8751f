/*
 * Wraps an XML property whose root element is DirectAddressConfiguration and holds repeating Nitor
 * child elements, each exposed through the nested NitorBase type with a Password value. Elements
 * are read through Nitors or GetNitor and added through AddNitor. The GetProperty pair knows only
 * "Nitors", and SetProperty rejects every name.
 */
namespace cyviRix.Prm.BusinessObject
{
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.XPath;

[ExcludeFromCodeCoverageAttribute]
public class DirectAddressConfigurationDataBase : XmlProperty
{
	#region Constructor
	/// <summary>
	/// Initializes a new DirectAddressConfiguration.
	/// </summary>
	/// <param name="eo">IEntityObject this xml property is associated with.</param>
	/// <param name="propName">Name of XmlProperty as defined in EntityMap.</param>
	public DirectAddressConfigurationDataBase(IEntityObject eo, string propName) : base(eo, propName, "DirectAddressConfiguration") {}
	#endregion

	#region DirectAddressConfiguration
	public static string RootName
	{
		get
		{
			return "DirectAddressConfiguration";
		}
	}

	public static string RepeatName
	{
		get
		{
			return "Nitor";
		}
	}
	#endregion
	#region Properties

	public virtual List<DirectAddressConfigurationData.Nitor> Nitors
	{
		get
		{
			// The relative path "./Nitor" selects only direct children of the root, not Nitor
			// elements nested deeper.
			return GetValues<DirectAddressConfigurationData.Nitor>("./Nitor");
		}
	}

	#endregion
	#region Methods

	public virtual DirectAddressConfigurationData.Nitor GetNitor(string attribute, string value, bool create)
	{
		// Passes the attribute, value and create flag to the base GetValue for elements named
		// "Nitor"; the result is cast, so any non-null result that is not a
		// DirectAddressConfigurationData.Nitor throws InvalidCastException.
		return (DirectAddressConfigurationData.Nitor)GetValue(typeof(DirectAddressConfigurationData.Nitor), "Nitor", attribute, value, create);
	}

	public virtual DirectAddressConfigurationData.Nitor AddNitor()
	{
		return (DirectAddressConfigurationData.Nitor)AddValue(typeof(DirectAddressConfigurationData.Nitor), "Nitor");
	}
	#endregion

	#region Gets and Sets

	public override object GetProperty(string propName)
	{
		switch(propName)
		{
			case "Nitors":
				return Nitors;
			default:
				throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
		}
	}

	public override T GetProperty<T>(string propName)
	{
		switch (propName)
		{
			case "Nitors":
				// The cast through object lets the list be returned as any T; a T that the list
				// cannot be cast to throws InvalidCastException.
				return (T)(object)Nitors;
			default:
				throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
		}
	}

	public override void SetProperty(string propName, object value)
	{
		// No property can be assigned by name at the root, so every call throws.
		throw new InvalidPropertyException(string.Format("{0} is not a valid property for class {1}", propName, this.GetType()));
	}
	#endregion

	#region Methods
	[ExcludeFromCodeCoverageAttribute]
	public class NitorBase : Neo.Framework.XmlProperty.XmlRepeatableProperty
	{
		public NitorBase(System.Xml.XmlElement element) : base(element) {}
		public NitorBase(System.Xml.XmlElement element, Neo.Core.ObjectContext context) : base(element, context){}

		public static string RootName
		{
			get
			{
				return "Nitor";
			}
		}

		#region Gets and Sets

		public virtual string Password
		{
			get
			{
				// Both accessors go through the base property methods under the fixed name
				// "Password", so a rename must change both together.
				return GetProperty<string>("Password");
			}
			set
			{
				SetProperty("Password", value);
			}
		}

		#endregion
	}

    #endregion
}
}
