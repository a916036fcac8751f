/*
 * Wraps a bitmap as a canvas item, drawing it scaled into the item's bounds in final, interactive
 * and edit rendering, and saving it to XML together with the base bounds. Setting Image notifies
 * the base class, but the direct field writes in ReadXml and CloneItem do not. Cloning copies the
 * bitmap, so each item owns its own image and Dispose releases only that one.
 */
using System;
using System.Drawing;
using System.Xml;

using FormLibrary;
using FormLibrary.Items;
using FormLibrary.UI.Editor;
using FormLibrary.Helper;

namespace FormLibrary.Items
{    
    [Serializable]
    [CanvasItemEditor(typeof(BitmapEditor))]
    public class ImageItem : BinaryItemBase, IDisposable
    {
        public ImageItem()
            : base()
        {
        }
        public ImageItem(Bitmap image)
            : base()
        {
            _Image = image;
        }
        ~ImageItem()
        {
            Dispose();
        }

        Bitmap _Image;
        public Bitmap Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                base.OnItemUpdated();
            }
        }

        protected override void GetFinalImage(RenderItemArgs args)
        {
            if (_Image == null)
                return;
            // Drawing into a rectangle stretches the bitmap to the bounds, so the bounds, not the
            // image, set the shape on screen.
            args.Graphics.DrawImage(_Image, args.Item.Bounds);
        }

        protected override void GetInteractiveImage(RenderItemArgs args)
        {
            GetFinalImage(args);
        }

        protected override void GetEditImage(RenderItemArgs args)
        {
            GetFinalImage(args);
        }        

        public void Dispose()
        {
            if (_Image != null)
                _Image.Dispose();
            // Clearing the field makes a later Dispose call, such as from the finalizer after an
            // explicit call, do nothing.
            _Image = null;
        }

        public override void ReadXml(XmlReader reader)
        {
            // Reads node by node until the input ends or a node named ImageItem appears, which is
            // the end tag WriteXml writes; any other child element is skipped.
            while (reader.Read() && reader.Name != "ImageItem")
            {
                switch (reader.Name)
                {
                    case "Image":
                        _Image = (Bitmap)(SerializationHelper.DeseralizeImage(reader));
                        break;
                    case "Bounds":
                        base.ReadXml(reader);
                        break;
                }
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("ImageItem");

            // Base content goes first, inside the ImageItem element whose end tag stops the read
            // loop.
            base.WriteXml(writer);

            SerializationHelper.SerializeImage(writer, "Image", _Image);

            writer.WriteEndElement();
        }

        protected override CanvasItem CloneItem()
        {
            ImageItem item = new ImageItem();
            if (_Image != null)
            {
                // Copying the bitmap lets either item be disposed without affecting the other.
                item._Image = new Bitmap(_Image);
            }
            else
            {
                item._Image = null;
            }
            return item;
        }
    }
}
