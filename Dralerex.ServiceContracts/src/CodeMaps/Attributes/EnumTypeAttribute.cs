using System;

namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
	/// <summary>
	/// Attribute used to attach an enum type to code map values.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
	public class EnumTypeAttribute : System.Attribute
	{
		/// <summary>
		/// Gets the Type value.
		/// </summary>
		/// <value>The value.</value>
		public Type Value { get; private set; }

		/// <summary>
		/// Initializes a new instance of the EnumTypeAttribute class.
		/// </summary>
		/// <param name="value">The Type of the enum to instantiate.</param>
		public EnumTypeAttribute(Type value)
		{
			// No check that the type is an enum; AllowMultiple lets one field carry several types.
			Value = value;
		}
	}
}
