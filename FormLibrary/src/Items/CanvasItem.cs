using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FormLibrary.Items
{
	using Helper;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	/// <summary>
	/// Base class for any item that will be added to the actual document
	/// </summary>
	[Serializable]
	public abstract class CanvasItem : IXmlSerializable
	{
		/// <summary>
		/// Bounds never stores a width below this; smaller widths are raised to 5.
		/// </summary>
		private const int MINWIDTH = 5;

		private const int MINHEIGHT = 5;

		RectangleF _Bounds;
		Page _Parent; //Just so the item know what it refers to

		/// <summary>
		/// Creates the type specific copy of the item
		/// </summary>
		/// <returns></returns>
		protected abstract CanvasItem CloneItem();

		/// <summary>
		/// Initializes the Item with Specified Bounds
		/// </summary>
		/// <param name="bounds"></param>
		public CanvasItem(RectangleF bounds)
		{
			// Goes through the setter so the minimum size applies. No parent exists yet, so no
			// update is sent.
			this.Bounds = bounds;
		}

		/// <summary>
		/// Initializes an Item with Bounds of 20 X 15 at Co-ordinates 0, 0
		/// </summary>
		public CanvasItem()
			: this(new RectangleF(0, 0, 20, 15))
		{

		}

		/// <summary>
		/// For releasing final images
		/// </summary>
		/// <param name="args"></param>
		protected virtual void DrawItemFinal(RenderItemArgs args)
		{ }

		/// <summary>
		/// For releasing interactive items
		/// </summary>
		/// <param name="args"></param>
		protected virtual void DrawItemInteractive(RenderItemArgs args)
		{ }

		/// <summary>
		/// FOr releasing editable items
		/// </summary>
		/// <param name="args"></param>
		protected virtual void DrawItemEditable(RenderItemArgs args)
		{ }

		/// <summary>
		/// Informs the Page Container (if any) that the item has been updated
		/// </summary>
		protected void OnItemUpdated()
		{
			if (_Parent != null)
				_Parent.ItemUpdated(this);
		}

		/// <summary>
		/// Draws the Item
		/// </summary>
		/// <param name="args"></param>
		internal void DrawItem(RenderItemArgs args)
		{
			// Only Final and Editable draw; any other page state, including interactive, draws
			// nothing here.
			if (args.PageState == PageState.Final)
			{
				this.DrawItemFinal(args);

				return;
			}
			else if (args.PageState == PageState.Editable)
			{
				this.DrawItemEditable(args);

				return;
			}
		}

		/// <summary>
		/// Duplicates the item
		/// </summary>
		/// <returns></returns>
		public CanvasItem Clone()
		{
			CanvasItem cloned = CloneItem();

			// Bounds are copied here so CloneItem overrides need not. The clone gets no Parent
			// from this method.
			cloned.Bounds = _Bounds;

			return cloned;
		}

		/// <summary>
		/// Gets or Sets the Bounds associated with the Item. Changing the Bounds implicity updates the page
		/// Minimum Width = 5; Minimum Height = 5;
		/// If Width and Height in targeted bounds are smaller than 5. They are automatically set to 5. X and Y are always positive
		/// </summary>
		public RectangleF Bounds
		{
			get { return _Bounds; }
			set
			{
				// Clamping works on the struct copy passed in, so the caller's rectangle is
				// untouched. Example: (-3, 2, 1, 40) is stored as (0, 2, 5, 40).
				if (value.Width < MINWIDTH)
					value.Width = MINWIDTH;

				if (value.Height < MINHEIGHT)
					value.Height = MINHEIGHT;

				if (value.X < 0)
					value.X = 0;

				if (value.Y < 0)
					value.Y = 0;

				_Bounds = value;

				OnItemUpdated();
			}
		}

		/// <summary>
		/// Gets or Sets the parent Page. Changing the page implicity updates the Page.
		/// You may have to manually trigger a redraw of the page after calling this method (if the Page property) is set
		/// </summary>
		public Page Parent
		{
			get
			{
				return _Parent;
			}
			internal set
			{
				// Setting the page sends no update.
				_Parent = value;
			}
		}

		/// <summary>
		/// No schema is provided
		/// </summary>
		/// <returns></returns>
		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// For Reading serialized data
		/// </summary>
		/// <param name="reader"></param>
		public virtual void ReadXml(XmlReader reader)
		{
			// Writes the field directly, so loaded bounds skip the clamping and send no page
			// update. Only acts when the reader sits on a Bounds element.
			if(reader.Name == "Bounds")
				_Bounds = SerializationHelper.DeserializeRectangleF(reader);
		}

		/// <summary>
		/// For Writing Serialized data
		/// </summary>
		/// <param name="writer"></param>
		public virtual void WriteXml(XmlWriter writer)
		{
			SerializationHelper.SerializeRectangleF(writer, "Bounds", _Bounds);
		}
	}
}
