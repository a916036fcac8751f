using System;
using System.Drawing;

namespace FormLibrary.Items
{
	/// <summary>
	/// Base class for any item that will be add and liberates a string value
	/// </summary>
	[Serializable]
	public abstract class StringItem : CanvasItem
	{
		/// <summary>
		/// Defines the associated font for this instance. Same as <see cref="Font">Font</see>
		/// </summary>
		Font _Font;

		#region Abstract Methods

		/// <summary>
		/// What is drawn
		/// </summary>
		/// <param name="args"></param>
		/// <returns></returns>
		protected abstract string GetFinalString(RenderItemArgs args);

		/// <summary>
		/// What is rendered when in editing mode
		/// </summary>
		/// <param name="args"></param>
		/// <returns></returns>
		protected abstract string GetEditString(RenderItemArgs args);

		/// <summary>
		/// What is rendered for interactive items
		/// </summary>
		/// <param name="args"></param>
		/// <returns></returns>
		protected abstract string GetInteractiveString(RenderItemArgs args);

		#endregion

		/// <summary>
		/// Font Accossiated with the item. Invokes an implicit update on item pageupdate
		/// </summary>
		public Font Font
		{
			get { return _Font; }
			set
			{
				_Font = value;
				// Notifies after storing, so the page sees the new font.
				OnItemUpdated();
			}
		}

		/// <summary>
		/// Initializes Item with Utility.DefaultFont();
		/// </summary>
		internal StringItem() : this(Utility.DefaultFont())
		{

		}

		/// <summary>
		/// Initializes item with a desired Font
		/// </summary>
		/// <param name="font"></param>
		public StringItem(Font font)
		{
			// Sets the field directly, so construction sends no page update. Bounds start at the
			// base default of 20 x 15.
			_Font = font;
		}

		/// <summary>
		/// Corresponds to internal methods
		/// </summary>
		/// <param name="args"></param>
		protected override void DrawItemEditable(RenderItemArgs args)
		{
			// Editing mode draws the string from GetInteractiveString.
			string str = GetInteractiveString(args);

			// A null or empty string returns before anything is drawn.
			if (string.IsNullOrEmpty(str))
				return;

			base.DrawItemEditable(args);

			// The layout rectangle makes the text wrap within Bounds, always in black.
			args.Graphics.DrawString(str, _Font, Brushes.Black, this.Bounds);
		}

		/// <summary>
		/// Corresponds to internal methods
		/// </summary>
		/// <param name="args"></param>
		protected override void DrawItemFinal(RenderItemArgs args)
		{
			string str = GetFinalString(args);

			if (string.IsNullOrEmpty(str))
				return;

			base.DrawItemFinal(args);

			args.Graphics.DrawString(str, _Font, Brushes.Black, this.Bounds);
		}

	}
}
