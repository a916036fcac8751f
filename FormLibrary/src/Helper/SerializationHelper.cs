/*
 * Converts fonts, rectangles, colors, images, strings and IXmlSerializable objects to and from
 * XML, each wrapped in an element whose name the caller supplies. Each serialize method writes a
 * start element, then attributes or text content, then the end element. Each deserialize method
 * reads from a reader already positioned on such an element, and falls back to defaults when
 * attributes are missing or do not parse. Numbers are written with culture-sensitive ToString and
 * read back with culture-sensitive TryParse, so writing and reading must happen under the same
 * culture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace FormLibrary.Helper
{
    static class SerializationHelper
    {
        public static void SerializeFont(XmlWriter writer, string nodeName, Font font)
        {
            writer.WriteStartElement(nodeName);

            // A combined style is written as its flag names joined by ", ", for example "Bold,
            // Italic", which DeserializeFont splits on that same separator.
            writer.WriteAttributeString("Style", font.Style.ToString());
            // DeserializeFont also accepts a value containing '=', taking the text after it, so
            // this plain name and a bracketed Name=... form both read back.
            writer.WriteAttributeString("Family", font.FontFamily.Name.ToString());
            writer.WriteAttributeString("Size", font.Size.ToString());

            writer.WriteEndElement();
        }

        public static void SerializeRectangleF(XmlWriter writer, string nodeName, RectangleF rect)
        {
            writer.WriteStartElement(nodeName);

            writer.WriteAttributeString("X", rect.X.ToString());
            writer.WriteAttributeString("Y", rect.Y.ToString());
            writer.WriteAttributeString("Width", rect.Width.ToString());
            writer.WriteAttributeString("Height", rect.Height.ToString());

            writer.WriteEndElement();
        }

        public static void SerializeRectangle(XmlWriter writer, string nodeName, Rectangle rect)
        {
            writer.WriteStartElement(nodeName);

            writer.WriteAttributeString("X", rect.X.ToString());
            writer.WriteAttributeString("Y", rect.Y.ToString());
            writer.WriteAttributeString("Width", rect.Width.ToString());
            writer.WriteAttributeString("Height", rect.Height.ToString());

            writer.WriteEndElement();
        }

        public static void SerializeColor(XmlWriter writer, string nodeName, Color color)
        {
            writer.WriteStartElement(nodeName);

            // ToArgb packs alpha, red, green and blue into one signed int, so opaque colors come
            // out negative; opaque white is written as -1.
            writer.WriteAttributeString("RGBA", color.ToArgb().ToString());

            writer.WriteEndElement();
        }

        public static void SerializeImage(XmlWriter writer, string nodeName, Image image)
        {
            writer.WriteStartElement(nodeName);

            // A null image leaves the element empty, and DeseralizeImage turns empty text back
            // into null.
            if (image != null)
            {
                using (var stream = new MemoryStream())
                {
                    // The image is always re-encoded as PNG whatever its source format, and the
                    // bytes are stored as base64 text inside the element.
                    image.Save(stream, ImageFormat.Png);

                    writer.WriteString(Convert.ToBase64String(stream.ToArray()));
                }
            }

            writer.WriteEndElement();
        }

        public static void SerializeSerializable(XmlWriter writer, string nodeName, IXmlSerializable serializable)
        {
            writer.WriteStartElement(nodeName);

            // A null object produces an empty element; WriteXml writes only the inner content,
            // because the wrapper element is written here.
            if (serializable != null)
            {
                serializable.WriteXml(writer);
            }

            writer.WriteEndElement();
        }

        public static void SerializeSerializableList(XmlWriter writer, string nodeName, IEnumerable<IXmlSerializable> serializableList)
        {
            writer.WriteStartElement(nodeName);

            if (serializableList != null)
            {
                foreach (var item in serializableList)
                {
                    // Null entries are skipped, so a list read back can be shorter than the list
                    // written.
                    if (item != null)
                    {
                        item.WriteXml(writer);
                    }
                }
            }

            writer.WriteEndElement();
        }

        public static void SerializeString(XmlWriter writer, string nodeName, string value)
        {
            writer.WriteStartElement(nodeName);

            writer.WriteString(value);

            writer.WriteEndElement();
        }

        public static Font DeserializeFont(XmlReader reader)
        {
            // An element with no attributes yields null rather than a default font, so callers
            // must handle a null Font.
            if (reader.AttributeCount == 0)
            {               
                return null;
            }

            string fontName = String.Empty;
            // Style starts at Regular, which is zero, and recognised flag names are OR-ed in;
            // unknown names are ignored, so "Bold, Wavy" gives just Bold.
            FontStyle style = FontStyle.Regular;
            float size = 8.25f;

            string value = reader.GetAttribute("Style");

            if (!String.IsNullOrEmpty(value))
            {
                foreach (string s in value.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (FontStyle.IsDefined(typeof(FontStyle), s))
                    {
                        style |= (FontStyle)FontStyle.Parse(typeof(FontStyle), s);
                    }
                }
            }

            value = reader.GetAttribute("Family");

            if (String.IsNullOrEmpty(value))
            {
                fontName = FontFamily.GenericSansSerif.Name;
            }
            else
            {
                // For "[FontFamily: Name=Arial]" the split gives "Arial]" as the second part, and
                // removing the bracket leaves "Arial".
                string[] parts = value.Split('=');
                if (parts.Length > 1)
                {
                    fontName = parts[1].Replace("]", "");
                }
                else
                {
                    fontName = value;
                }
            }

            value = reader.GetAttribute("Size");
            // TryParse sets size to 0 on failure, so the default must be restored here.
            if (!float.TryParse(value, out size))
            {
                size = 8.25f;
            }

            Font font = null;

            // The Font constructor can throw, for example on a size of zero or less, in which case
            // the shared default font is returned instead.
            try
            {
                font = new Font(fontName, size, style);
            }
            catch
            {
                font = Utility.DefaultFont();                
            }

            return font;
        }

        public static RectangleF DeserializeRectangleF(XmlReader reader)
        {
            // Only a fully attribute-less element returns Empty; any single missing or unparsable
            // attribute becomes 0 on its own.
            if (reader.AttributeCount == 0)
            {
                return RectangleF.Empty;
            }

            float value_x, value_y, value_width, value_height;

            string str = reader.GetAttribute("X");
            if (!float.TryParse(str, out value_x))
            {
                value_x = 0f;
            }

            str = reader.GetAttribute("Y");
            if (!float.TryParse(str, out value_y))
            {
                value_y = 0f;
            }

            str = reader.GetAttribute("Width");
            if (!float.TryParse(str, out value_width))
            {
                value_width = 0f;
            }

            str = reader.GetAttribute("Height");
            if (!float.TryParse(str, out value_height))
            {
                value_height = 0f;
            }

            return new RectangleF(value_x, value_y, value_width, value_height);
        }

        public static Rectangle DeserializeRectangle(XmlReader reader)
        {
            // Same fallback rules as DeserializeRectangleF, but values must parse as integers, so
            // a value such as "10.5" becomes 0.
            if (reader.AttributeCount == 0)
            {
                return Rectangle.Empty;
            }

            int value_x, value_y, value_width, value_height;

            string str = reader.GetAttribute("X");
            if (!int.TryParse(str, out value_x))
            {
                value_x = 0;
            }

            str = reader.GetAttribute("Y");
            if (!int.TryParse(str, out value_y))
            {
                value_y = 0;
            }

            str = reader.GetAttribute("Width");
            if (!int.TryParse(str, out value_width))
            {
                value_width = 0;
            }

            str = reader.GetAttribute("Height");
            if (!int.TryParse(str, out value_height))
            {
                value_height = 0;
            }

            return new Rectangle(value_x, value_y, value_width, value_height);
        }

        public static Color DeserializeColor(XmlReader reader)
        {
            // Both an attribute-less element and an unparsable RGBA value give opaque white.
            if (reader.AttributeCount == 0)
            {
                return Color.White;
            }

            string str = reader.GetAttribute("RGBA");

            int color;
            if (!int.TryParse(str, out color))
            {
                color = Color.White.ToArgb();
            }

            return Color.FromArgb(color);
        }

        public static Image DeseralizeImage(XmlReader reader)
        {
            // ReadString consumes the element's text content and moves the reader past it.
            string str = reader.ReadString();

            if (string.IsNullOrEmpty(str))
            {
                return null;
            }

            try
            {
                var data = Convert.FromBase64String(str);

                using (var stream = new MemoryStream(data))
                {
                    // The decoded bitmap is copied so the result no longer depends on the memory
                    // stream, which is disposed along with the original when these blocks exit.
                    using (Bitmap bitmap = (Bitmap)Bitmap.FromStream(stream))
                    {
                        return new Bitmap(bitmap);
                    }
                }
            }
            catch (Exception)
            {
                // Invalid base64 or unreadable image data is swallowed and reported as a missing
                // image.
                return null;
            } 
        }

        public static T DeserializeSerializable<T>(XmlReader reader) where T : IXmlSerializable, new()
        {
            // T must have a parameterless constructor; ReadXml consumes nodes starting from the
            // reader's current position.
            T instance = new T();

            instance.ReadXml(reader);

            return instance;
        }

        public static List<T> DeserializeSerializableList<T>(XmlReader reader, string nodeName) where T : IXmlSerializable, new()
        {
            List<T> list = new List<T>();

            // A self-closing list element has no child nodes and no end tag, so reading on would
            // step into whatever follows it.
            if (reader.IsEmptyElement)
            {
                return list;
            }

            // Each Read advances to the next node, and each node becomes a new item until a node
            // named nodeName is reached, normally the list's end tag, or the input runs out.
            while (reader.Read() && (reader.Name != nodeName))
            {
                T instance = new T();

                instance.ReadXml(reader);

                list.Add(instance);
            }

            return list;
        }

        public static string DeserializeString(XmlReader reader)
        {
            // An empty element gives an empty string, not null, so null strings written by
            // SerializeString read back as empty.
            string str = reader.ReadString();
            return str;
        }
    }
}
