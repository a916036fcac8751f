using System;

namespace FormLibrary.Items
{
	using Helper;
	using System.Xml;
	using System.Drawing;
	using UI.Editor;

	/// <summary>
	/// Represents a type of item that will display text on the canvas
	/// </summary>
	[Serializable, CanvasItemEditor(typeof(TextEditor))]
	public class TextItem : StringItem
	{
		string _Text = null;

		/// <summary>
		/// Initializes an empty item
		/// </summary>
		public TextItem() : base()
		{
		}
		
		/// <summary>
		/// Initializes an items with text and font. Note that the bounds are configured in such a way to accommodate 40 characters.
		/// The height cannot be changed
		/// </summary>
		/// <param name="text"></param>
		/// <param name="font"></param>
		public TextItem(string text, Font font) : base(font)
		{
			this._Text = text;

			RectangleF bounds = this.Bounds;

			// Only the width changes: 40 replaces the default 20, and the height stays at 15.
			bounds.Width = 40 * 1; //Whatever the width of capital M is

			this.Bounds = bounds;
		}

		/// <summary>
		/// Text that will appear in item. Invokes an implicit page update. Same as <see cref="Text" />
		/// </summary>
		public string Text
		{
			get
			{
				return _Text;
			}
			set
			{
				_Text = value;

				OnItemUpdated();
			}
		}

		/// <summary>
		/// For Reading serialized data
		/// </summary>
		/// <param name="reader"></param>
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			// Reads nodes until the first one named TextItem. Unlisted names are skipped, so
			// element order does not matter.
			while (reader.Read())
			{
				if (reader.Name == "TextItem")
					break;

				String readerName = reader.Name;
				
				// Text is stored without a page update, while Font goes through its setter and
				// notifies.
				if (readerName == "Text")
					_Text = SerializationHelper.DeserializeString(reader);
				else if (readerName == "Font")
					this.Font = SerializationHelper.DeserializeFont(reader);
				else if (readerName == "Bounds")
					base.ReadXml(reader);
			}

		}

		/// <summary>
		/// For Writing Serialized data
		/// </summary>
		/// <param name="writer"></param>
		public override void WriteXml(System.Xml.XmlWriter writer)
		{
			// Bounds, Text and Font are wrapped in a TextItem element, which ReadXml uses as its
			// stop marker.
			writer.WriteStartElement("TextItem");

			base.WriteXml(writer);

			SerializationHelper.SerializeString(writer, "Text", this._Text);
			SerializationHelper.SerializeFont(writer, "Font", this.Font);

			writer.WriteEndElement();
		}

		protected override CanvasItem CloneItem()
		{
			// The clone shares this item's Font object. Bounds are copied afterwards by Clone.
			return new TextItem() { _Text = this.Text, Font = this.Font };
		}

		protected override string GetFinalString(RenderItemArgs args)
		{
			return Text;
		}

		protected override string GetEditString(RenderItemArgs args)
		{
			return Text;
		}

		protected override string GetInteractiveString(RenderItemArgs args)
		{
			return Text;
		}
	}
}
