using System;

namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
	/// <summary>
	/// Attribute used to map enum values to actual code values in the database.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class CodeMapAttribute : Attribute
	{
		/// <summary>
		/// Held as the boxed Enum rather than the enum's underlying number, so readers can compare
		/// it against a typed enum value.
		/// </summary>
		private readonly Enum _enumValue;

		/// <summary>
		/// Gets the mapped enum value.
		/// </summary>
		/// <value>The value.</value>
		public Enum Value
		{
			get
			{
				return this._enumValue;
			}
		}

		/// <summary>
		/// Initializes a new instance of the CodeMapAttribute class.
		/// </summary>
		/// <param name="enumValue">The enum value.</param>
		public CodeMapAttribute(object enumValue)
		{
			// Attribute arguments must be constants and cannot be typed as Enum, so the parameter
			// is object; any non-enum argument fails here, including null.
			if (!(enumValue is Enum))
				throw new ArgumentException("Value of CodeMapAttribute must be an enum.");

			this._enumValue = (Enum)enumValue;
		}
	}
}
