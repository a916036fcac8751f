namespace Dralerex.ServiceContracts.CodeMaps.Attributes
{
	/// <summary>
	/// Attribute used to mark code map values (database rows) as organizations.
	/// </summary>
	public class IsOrganizationAttribute : System.Attribute
	{
		/// <summary>
		/// Gets whether the value is an organization.
		/// </summary>
		/// <value>The value.</value>
		public bool Value { get; private set; }

		/// <summary>
		/// Initializes a new instance of the IsOrganizationAttribute class.
		/// </summary>
		/// <param name="value">The value.</param>
		public IsOrganizationAttribute(bool value)
		{
			// Only records the flag; it carries no AttributeUsage, so the default targets and
			// single-use rule apply.
			Value = value;
		}
	}
}
