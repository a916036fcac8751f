using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public partial class PrmTextBox
	{
		/// <summary>
		/// Whether the text is held as rich text. PrmTextBox edits plain text, so it stays false unless a
		/// caller sets it; callers that store rich text read it to convert the plain text themselves.
		/// </summary>
		[Category(" Dralano"), DefaultValue(false)]
		public bool UseRichTextBox { get; set; }

		/// <summary>
		/// Whether an expand button is offered. PrmTextBox has none, so this stays false unless set.
		/// </summary>
		[Category(" Dralano"), DefaultValue(false)]
		public bool UseExpandButton { get; set; }
	}
}
