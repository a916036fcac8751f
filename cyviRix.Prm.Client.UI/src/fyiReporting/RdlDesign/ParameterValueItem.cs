namespace fyiReporting.RdlDesign
{
	/// <summary>
	/// Stores a parameter value together with the label shown for it.
	/// </summary>
	internal class ParameterValueItem
	{
		/// <summary>
		/// Value is the stored parameter value; Label is the text shown for it. Both start null.
		/// </summary>
		internal string Value;
		internal string Label;
	
} // end ParameterValueItem
}
