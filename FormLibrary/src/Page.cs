using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using FormLibrary.Helper;
using FormLibrary.Items;

namespace FormLibrary
{
    /// <summary>
    /// Change notice raised by a page: what changed and, for item changes, which item.
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        private readonly PageChange _Change;
        private readonly CanvasItem _Item;

        public PageEventArgs(PageChange change) : this(change, null) { }

        public PageEventArgs(PageChange change, CanvasItem item)
        {
            _Change = change;
            _Item = item;
        }

        public PageChange Change
        {
            get { return _Change; }
        }

        public CanvasItem Item
        {
            get { return _Item; }
        }
    }

    /// <summary>
    /// One page of a form document: its size, an optional background image (a scanned or imported
    /// form) and the canvas items drawn on top of it, in drawing order.
    /// </summary>
    [Serializable]
    public class Page : IXmlSerializable
    {
        /// <summary>Letter size at 100 units per inch.</summary>
        public static readonly Rectangle DefaultBounds = new Rectangle(0, 0, 850, 1100);

        private Rectangle _Bounds;
        private Image _BackgroundImage;
        private readonly List<CanvasItem> _Items = new List<CanvasItem>();
        private int _PageNumber;
        private Document _Document;

        public event PageEventHandler<PageEventArgs> ItemsChanged;

        public Page() : this(DefaultBounds) { }

        public Page(Rectangle bounds)
        {
            _Bounds = bounds;
        }

        /// <summary>Size of the page; X and Y are normally 0.</summary>
        public Rectangle Bounds
        {
            get { return _Bounds; }
            set
            {
                _Bounds = value;
                OnItemsChanged(PageChange.PropertyUpdated, null);
            }
        }

        /// <summary>Image drawn under the items, stretched to the page bounds. May be null.</summary>
        public Image BackgroundImage
        {
            get { return _BackgroundImage; }
            set
            {
                _BackgroundImage = value;
                OnItemsChanged(PageChange.PropertyUpdated, null);
            }
        }

        /// <summary>The items on the page, in drawing order (later items are drawn on top).</summary>
        public List<CanvasItem> Items
        {
            get { return _Items; }
        }

        /// <summary>1-based position in the document, 0 while the page belongs to none.</summary>
        public int PageNumber
        {
            get { return _PageNumber; }
            internal set { _PageNumber = value; }
        }

        public Document Document
        {
            get { return _Document; }
            internal set { _Document = value; }
        }

        /// <summary>
        /// Adds the item unless it is null or already on this page. An item on another page is
        /// moved here.
        /// </summary>
        public bool AddItem(CanvasItem item)
        {
            if (item == null || _Items.Contains(item))
            {
                return false;
            }
            if (item.Parent != null && item.Parent != this)
            {
                item.Parent.RemoveItem(item);
            }
            _Items.Add(item);
            item.Parent = this;
            OnItemsChanged(PageChange.ItemAdded, item);
            return true;
        }

        public bool RemoveItem(CanvasItem item)
        {
            if (item == null || !_Items.Remove(item))
            {
                return false;
            }
            item.Parent = null;
            OnItemsChanged(PageChange.ItemRemoved, item);
            return true;
        }

        /// <summary>Called by an item of this page when its content or bounds change.</summary>
        internal void ItemUpdated(CanvasItem item)
        {
            OnItemsChanged(PageChange.ItemUpdated, item);
        }

        private void OnItemsChanged(PageChange change, CanvasItem item)
        {
            PageEventHandler<PageEventArgs> handler = ItemsChanged;
            if (handler != null)
            {
                handler(this, new PageEventArgs(change, item));
            }
        }

        /// <summary>
        /// Draws the background and every item onto args.Graphics in page units. The render
        /// callback, when given, is called for each item after it is drawn (the canvas paints
        /// selection marks there); a true result stops the rendering of the remaining items.
        /// </summary>
        public void RenderPage(RenderPageArgs args)
        {
            if (args == null || args.Graphics == null)
            {
                return;
            }
            Graphics g = args.Graphics;
            g.FillRectangle(Brushes.White, 0, 0, _Bounds.Width, _Bounds.Height);
            if (_BackgroundImage != null)
            {
                g.DrawImage(_BackgroundImage, new Rectangle(0, 0, _Bounds.Width, _Bounds.Height));
            }
            // A copy, so an item or callback that changes the list while drawing does not break
            // the loop.
            CanvasItem[] items = _Items.ToArray();
            RenderItemArgs itemArgs = new RenderItemArgs(g, null, this, args.PageState);
            foreach (CanvasItem item in items)
            {
                itemArgs.Item = item;
                item.DrawItem(itemArgs);
                if (args.RenderCallback != null && args.RenderCallback(this, itemArgs))
                {
                    break;
                }
            }
        }

        /// <summary>Draws the page into a new bitmap at the given scale (1 = page units).</summary>
        public Bitmap RenderToImage(float scale, PageState state)
        {
            int width = Math.Max(1, (int)Math.Ceiling(_Bounds.Width * scale));
            int height = Math.Max(1, (int)Math.Ceiling(_Bounds.Height * scale));
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.ScaleTransform(scale, scale);
                RenderPage(new RenderPageArgs(g, state));
            }
            return bmp;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads a Page element written by WriteXml: the reader is on the Page start tag and is
        /// left on its end tag. Item elements whose type is unknown are skipped.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            _Items.Clear();
            if (reader.IsEmptyElement)
            {
                return;
            }
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Page")
                {
                    return;
                }
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (reader.Name)
                {
                    case "Bounds":
                        _Bounds = SerializationHelper.DeserializeRectangle(reader);
                        break;
                    case "BackgroundImage":
                        _BackgroundImage = reader.IsEmptyElement ? null : SerializationHelper.DeseralizeImage(reader);
                        break;
                    case "Items":
                        ReadItems(reader);
                        break;
                }
            }
        }

        private void ReadItems(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return;
            }
            bool advance = true;
            while (!advance || reader.Read())
            {
                advance = true;
                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Items")
                {
                    return;
                }
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                CanvasItem item = CreateItem(reader.Name);
                if (item == null)
                {
                    // Skip leaves the reader on the node after the element, which must be looked
                    // at without reading on.
                    reader.Skip();
                    advance = false;
                    continue;
                }
                item.ReadXml(reader);
                _Items.Add(item);
                item.Parent = this;
            }
        }

        private static readonly Dictionary<string, Type> _ItemTypes = new Dictionary<string, Type>(StringComparer.Ordinal);

        /// <summary>
        /// Item elements are named after the item class (TextItem, ImageItem, ...). Classes from
        /// other assemblies are found among the loaded assemblies when they have a public or
        /// non-public parameterless constructor.
        /// </summary>
        private static CanvasItem CreateItem(string elementName)
        {
            Type type;
            lock (_ItemTypes)
            {
                if (!_ItemTypes.TryGetValue(elementName, out type))
                {
                    type = FindItemType(elementName);
                    _ItemTypes[elementName] = type;
                }
            }
            if (type == null)
            {
                return null;
            }
            return (CanvasItem)Activator.CreateInstance(type, true);
        }

        private static Type FindItemType(string name)
        {
            Type own = typeof(CanvasItem).Assembly.GetType("FormLibrary.Items." + name, false);
            if (IsCreatable(own))
            {
                return own;
            }
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (System.Reflection.ReflectionTypeLoadException ex)
                {
                    types = ex.Types;
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type t in types)
                {
                    if (t != null && t.Name == name && IsCreatable(t))
                    {
                        return t;
                    }
                }
            }
            return null;
        }

        private static bool IsCreatable(Type t)
        {
            return t != null && !t.IsAbstract && typeof(CanvasItem).IsAssignableFrom(t)
                && t.GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("Page");
            SerializationHelper.SerializeRectangle(writer, "Bounds", _Bounds);
            SerializationHelper.SerializeImage(writer, "BackgroundImage", _BackgroundImage);
            writer.WriteStartElement("Items");
            foreach (CanvasItem item in _Items)
            {
                item.WriteXml(writer);
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }
}
