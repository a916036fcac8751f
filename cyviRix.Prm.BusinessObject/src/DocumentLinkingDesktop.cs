using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a documentlinkingdesktop
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the documentlinkingdesktop.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public partial class DocumentLinkingDesktop : DocumentLinkingDesktopBase
	{
		protected internal DocumentLinkingDesktop(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            
		}

	}
}
