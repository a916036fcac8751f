/*
 * Builds two Windows Forms cursors from embedded resource bytes once, at construction, and exposes
 * them through read-only properties.
 */
using System.IO;
using System.Windows.Forms;


namespace cyviRix.Prm.Client.Data
{
	/// <summary>
	/// Custom cursors loaded from the assembly resources.
	/// </summary>
	public class PrmCustomCursors
	{
		private Cursor _largeGrapHand;
		private Cursor _closedHand;

		public PrmCustomCursors()
		{
			// Each stream is disposed right after its Cursor is built from it.
			using (MemoryStream memoryStream = new MemoryStream(Properties.Resources.LargeGrabHand))
			{
				_largeGrapHand = new Cursor(memoryStream);
			}
			using (MemoryStream memoryStream = new MemoryStream(Properties.Resources.ClosedHand))
			{
				_closedHand = new Cursor(memoryStream);  
			}
		}

		public System.Windows.Forms.Cursor LargeGrapHand
		{
			get { return _largeGrapHand; }
		}

		public System.Windows.Forms.Cursor ClosedHand
		{
			get { return _closedHand; }
		}
	}
}
