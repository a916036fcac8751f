using System;
using System.Drawing;

namespace FormLibrary.Items
{
	using Helper;
	using System.Xml;
	using System.Drawing.Drawing2D;
	using Binding;
	using FormLibrary.UI.Editor;

	/// <summary>
	/// Describes an item that does not liberate text, but rather binary data representing an image
	/// </summary>
	[Serializable]
	public abstract class BinaryItemBase : CanvasItem
	{
		#region Abstract Methods

		/// <summary>
		/// Gets the Final Image to draw
		/// </summary>
		/// <param name="args"></param>
		protected abstract void GetFinalImage(RenderItemArgs args);

		/// <summary>
		/// Gets the Image to draw while interacting with a PDF
		/// </summary>
		/// <param name="args"></param>
		protected abstract void GetInteractiveImage(RenderItemArgs args);

		/// <summary>
		/// Gets the image to draw when in editing mode
		/// </summary>
		/// <param name="args"></param>
		protected abstract void GetEditImage(RenderItemArgs args);

		#endregion

		/// <summary>
		/// Corresponds to internal methods
		/// </summary>
		/// <param name="args"></param>
		protected override void DrawItemFinal(RenderItemArgs args)
		{
			this.GetFinalImage(args);
		}

		/// <summary>
		/// Corresponds to internal methods
		/// </summary>
		/// <param name="args"></param>
		protected override void DrawItemEditable(RenderItemArgs args)
		{
			this.GetEditImage(args);
		}
	}

	/// <summary>
	/// Describes an item that liberates a captured signature from the Signature Capture Plugin. Note that the Signature item uses data binding.
	/// </summary>
	[Serializable, CanvasItemEditor(typeof(SignatureEditor))]
	public class SignatureItem : BinaryItemBase
	{
		/// <summary>
		/// Identifier associated with this binder
		/// </summary>
		public const string Identifier = "Signature";

		string _SignatureKey;
		string _Message;
		/// <summary>
		/// Separate from StringItem's font and null by default. While null, neither the message nor
		/// the key is drawn.
		/// </summary>
		Font _Font;

		string _AcceptMessage;
		string _CancelMessage;
		string _ClearMessage;
		string _WaitMessage;

		string _Title;

		/// <summary>
		/// Invoked by the Item when it needs to draw the signature
		/// </summary>
		/// <param name="args"></param>
		protected override void GetFinalImage(RenderItemArgs args)
		{
			// Without a page, document or key, nothing is drawn in the final output, not even the
			// message.
			if (Parent == null || Parent.Document == null || string.IsNullOrEmpty(_SignatureKey))
				return;
			
			// The binder is found by the shared Identifier "Signature".
			IBinder binder = Parent.Document.FindBinder(SignatureItem.Identifier);

			if (binder == null)
				return;

			float measuredLength = 0;
			
			int itemX = (int)args.Item.Bounds.X;
			int itemY = (int)args.Item.Bounds.Y;

			//Write the Message and calculate measuredLength
			
			if (!string.IsNullOrEmpty(_Message) && _Font != null)
			{
				// The message is bottom-aligned: with a Bounds height of 30 and a text height of
				// 14 it is drawn 16 below the item's top.
				SizeF sz = args.Graphics.MeasureString(_Message, _Font);

				measuredLength = sz.Width;

				args.Graphics.DrawString(_Message, _Font, Brushes.Black, 
					new PointF(itemX, itemY + (args.Item.Bounds.Height - sz.Height)));
			}

			// If the message takes the whole width, neither the line nor the signature is drawn.
			if (measuredLength >= args.Item.Bounds.Width)
				return; //No Free Space

			// Example: an item at (10, 20) sized 200 x 30 with a 60-wide message gives a signature
			// area at x 72, width 140, height 27. The +2 leaves a gap after the message and the -3
			// leaves room for the line.
			RectangleF signatureBounds = new RectangleF(itemX + (int)measuredLength + 2, itemY,
				args.Item.Bounds.Width - measuredLength, args.Item.Bounds.Height - 3);

			//Draw the Line for the message below it

			int Ypos = (int)signatureBounds.Bottom + 2;

			// The line sits 2 below the signature area, at y 49 in the example above.
			args.Graphics.DrawLine(Pens.Black, new Point((int)signatureBounds.X, Ypos), 
				new Point((int)signatureBounds.Right, Ypos));

			RectangleF original = args.Item.Bounds;

			// Bounds are swapped to the signature area so the binder sees the smaller rectangle.
			// Each swap goes through the Bounds setter, so the parent page is notified going in
			// and coming back.
			args.Item.Bounds = signatureBounds;

			Graphics g = args.Graphics;
			GraphicsState st = g.Save();
			// The clip is set before the translation, so it is in page coordinates. The binder
			// then draws with its origin at the signature area's top-left.
			g.Clip = new Region(signatureBounds);
			g.TranslateTransform(signatureBounds.X, signatureBounds.Y);

			//Print the Signature from the BoundFieldsPage

			binder.GetBoundBinaryValue(_SignatureKey, args);

			// Restoring the saved state removes both the clip and the translation.
			g.Restore(st);
			
			args.Item.Bounds = original;

		}

		/// <summary>
		/// Gets the image to draw when in InteractiveState
		/// </summary>
		/// <param name="args"></param>
		protected override void GetInteractiveImage(RenderItemArgs args)
		{
		}

		/// <summary>
		/// Gets the image to draw when EditingState
		/// </summary>
		/// <param name="args"></param>
		protected override void GetEditImage(RenderItemArgs args)
		{
			// The editing view shows the message, the key as ##key##, and a base line from 2 after
			// the message to the right edge, 1 above the bottom.
			float dLen = 0;
			float sigHei = 0;
			float sigWei = 0;

			int itemX, itemY;

			itemX = (int)args.Item.Bounds.X;
			itemY = (int)args.Item.Bounds.Y;
			

			if (!string.IsNullOrEmpty(_Message) && _Font != null)
			{
				SizeF sz = args.Graphics.MeasureString(_Message, _Font);

				//Measure the lenght of the Message

				dLen = sz.Width;

				//Draw the Message

				args.Graphics.DrawString(_Message, _Font, Brushes.Black,
					new PointF(itemX, itemY + (args.Item.Bounds.Height - sz.Height)));
			}

			if (!string.IsNullOrEmpty(_SignatureKey) && _Font != null)
			{
				SizeF sz;

				//Measure the key to get the height requirements 
				//draw the key in the center
				sz = args.Graphics.MeasureString(_SignatureKey, _Font);

				sigHei = sz.Height;

				// The key is centred in the space after the message: width 200, message 60 and key
				// 40 put it 110 from the item's left. Only the rectangle's location is used.
				RectangleF rect = new RectangleF(itemX + dLen + (args.Item.Bounds.Width - dLen - sz.Width) / 2,
					itemY + (args.Item.Bounds.Height - 3) - sigHei, args.Item.Bounds.Width - dLen,
					args.Item.Bounds.Height - 2);

				args.Graphics.DrawString(string.Format("##{0}##", _SignatureKey), _Font, Brushes.Black, rect.Location);
			}

			//Draw the line at the bottom to signify spaces

			args.Graphics.DrawLine(Pens.Black, new PointF((int)dLen + 2 + itemX, itemY + args.Item.Bounds.Height - 1),
				new PointF(itemX + args.Item.Bounds.Width , itemY + args.Item.Bounds.Height - 1));
		
		}

		/// <summary>
		/// Fields are set directly, so no updates are sent. The font is copied into a new Font
		/// object rather than shared.
		/// </summary>
		protected override CanvasItem CloneItem()
		{
			return new SignatureItem()
			{
				_SignatureKey = this._SignatureKey,
				_Message = this._Message,
				_Font = this._Font != null ? new Font(_Font, _Font.Style) : null,
				_AcceptMessage = this._AcceptMessage,
				_CancelMessage = this._CancelMessage,
				_ClearMessage = this._ClearMessage,
				_WaitMessage = this._WaitMessage,
				_Title = this._Title
			};
		}
		
		/// <summary>
		/// Returns the signature binding identifier. Invokes an implicit page update after call. Same as <see cref="SignatureKey">SignatureKey</see>
		/// </summary>
		public string SignatureKey
		{
			get
			{
				return _SignatureKey;
			}
			set
			{
				_SignatureKey = value;
				OnItemUpdated();
			}
		}

		/// <summary>
		/// Returns line Message in the form of '______: Signed' where _________ is the MESSAGE.
		/// Invokes an implicit page update after call. Same as <see cref="Message">Message</see>
		/// </summary>
		public string Message
		{
			get
			{
				return _Message;
			}
			set
			{
				_Message = value;
				OnItemUpdated();
			}
		}

		/// <summary>
		/// Returns the font used to draw the message. Invokes an implicit page update. Same as <see cref="Font">Font</see>
		/// </summary>
		public Font Font
		{
			get
			{
				return _Font;
			}
			set
			{
				_Font = value;
				OnItemUpdated();
			}
		}

		/// <summary>
		/// Returns the AcceptMessage for the signature capture compone. Same as <see cref="AcceptMessage">AcceptMessage</see>
		/// </summary>
		public string AcceptMessage
		{
			get
			{
				return _AcceptMessage;
			}
			set
			{
				// This and the capture settings below send no page update, since this class never
				// draws them.
				_AcceptMessage = value;
			}
		}

		/// <summary>
		/// Returns the CancelMessage for the signature capture compone. Same as <see cref="CancelMessage">CancelMessage</see>
		/// </summary>
		public string CancelMessage
		{
			get
			{
				return _CancelMessage;
			}
			set
			{
				_CancelMessage = value;
			}
		}

		/// <summary>
		/// Returns the ClearMessage for the signature capture compone. Same as <see cref="ClearMessage">ClearMessage</see>
		/// </summary>
		public string ClearMessage
		{
			get
			{
				return _ClearMessage;
			}
			set
			{
				_ClearMessage = value;
			}
		}

		/// <summary>
		/// Returns the MessageBox WaitMessage for the signature capture compone. Same as <see cref="WaitMessage">WaitMessage</see>
		/// This value is no longer supported since it was found that using this feature randomly causes issues with the Kryptocode data recognition (additional datapoints
		/// will move other datapoints offensively)
		/// </summary>
		[Obsolete("Removed due to issue with a portion of the signature data being lost")]
		public string WaitMessage
		{
			get
			{
				return _WaitMessage;
			}
			set
			{
				_WaitMessage = value;
			}
		}

		/// <summary>
		/// Returns the Title for the signature capture compone. Same as <see cref="Title">Title</see>
		/// </summary>
		public string Title
		{
			get
			{
				return _Title;
			}
			set
			{
				_Title = value;
			}
		}

		/// <summary>
		/// Initializes the SignatureItem
		/// </summary>
		public SignatureItem()
		{
		
		}

		/// <summary>
		/// For Reading serialized data
		/// </summary>
		/// <param name="reader"></param>
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			while (reader.Read())
			{
				if (reader.Name == "SignatureItem")
					break;

				string readerName = reader.Name;

				if (readerName == "SignatureKey")
					this._SignatureKey = SerializationHelper.DeserializeString(reader);

				if (readerName == "Message")
					this._Message = SerializationHelper.DeserializeString(reader);

				// The font is stored without a page update.
				if (readerName == "Font")
					this._Font = SerializationHelper.DeserializeFont(reader);

				if (readerName == "AcceptMessage")
					this._AcceptMessage = SerializationHelper.DeserializeString(reader);

				if (readerName == "CancelMessage")
					this._CancelMessage = SerializationHelper.DeserializeString(reader);

				if (readerName == "ClearMessage")
					this._ClearMessage = SerializationHelper.DeserializeString(reader);

				// The element name is WaitingMessage, not WaitMessage, and must stay equal to the
				// name WriteXml uses.
				if (readerName == "WaitingMessage")
					this._WaitMessage = SerializationHelper.DeserializeString(reader);

				// The else binds only to the Title test. The earlier tests are separate ifs, so a
				// Bounds element still reaches the base.
				if (readerName == "Title")
					this._Title = SerializationHelper.DeserializeString(reader);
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
			writer.WriteStartElement("SignatureItem");

			base.WriteXml(writer);

			//Write All the member values to the element

			SerializationHelper.SerializeString(writer, "SignatureKey", this._SignatureKey);
			SerializationHelper.SerializeString(writer, "Message", this._Message);
			SerializationHelper.SerializeFont(writer, "Font", this._Font);
			SerializationHelper.SerializeString(writer, "AcceptMessage", this._AcceptMessage);
			SerializationHelper.SerializeString(writer, "CancelMessage", this._CancelMessage);
			SerializationHelper.SerializeString(writer, "ClearMessage", this._ClearMessage);
			SerializationHelper.SerializeString(writer, "WaitingMessage", this._WaitMessage);
			SerializationHelper.SerializeString(writer, "Title", this._Title);

			writer.WriteEndElement();
		}
	}
}
