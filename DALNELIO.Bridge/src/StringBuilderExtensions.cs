using System.Text;

namespace DALNELIO.Bridge
{
	public static class StringBuilderExtensions
	{
		/// <summary>
		/// The ordinal position of value in sb, or -1.
		/// </summary>
		public static int IndexOf(StringBuilder sb, string value)
		{
			return sb.ToString().IndexOf(value, System.StringComparison.Ordinal);
		}
	}
}
