/*
 * Renders a canvas item whose binary image content comes from a named binder in the parent
 * document, chosen by a binding expression. The expression is split into a binder name and an
 * optional field name. The named binder then fills the render arguments for both the final and the
 * interactive view. In edit mode the item draws only the expression as placeholder text. The
 * expression is saved to XML, loaded from XML and copied by Clone.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using FormLibrary.Binding;
using System.Text.RegularExpressions;
using FormLibrary.Helper;
using FormLibrary.UI.Editor;
using System.Windows.Forms;

namespace FormLibrary.Items
{
    [Serializable]
    [CanvasItemEditor(typeof(BinaryDynamicItemEditor))]
    public class BinaryDynamicItem
        : BinaryItemBase
    {
        // Members ------------------
        string _BindingExpression;

        // C'TOR --------------------
        public BinaryDynamicItem()
        {
        }

        public BinaryDynamicItem(string bindingExpression)
        {
            // Stores the expression directly, so OnItemUpdated is not raised, unlike when the
            // BindingExpression setter is used.
            _BindingExpression = bindingExpression;
        }

        // Methods ------------------
        protected override void GetFinalImage(RenderItemArgs args)
        {
            // Renders nothing when the item is not attached to a document or has no expression.
            if (Parent == null || Parent.Document == null || string.IsNullOrEmpty(_BindingExpression))
                return;

            // The first run of non-space characters becomes the binder name, and anything after
            // the following single space becomes the field name. For example, "Sig Customer.Photo"
            // gives binder "Sig" and field "Customer.Photo", while "Sig" alone gives an empty
            // field name.
            var regEx = new Regex(@"(\S+)(?: (.*))?");
            var m = regEx.Match(_BindingExpression);
            if (!m.Success)
                return;

            var binderName = m.Groups[1].Value;
            var fieldName = m.Groups[2].Value;

            IBinder binder = Parent.Document.FindBinder(binderName);
            if (binder == null)
                return;

            // The binder draws into args itself; this method adds no drawing of its own.
            binder.GetBoundBinaryValue(fieldName, args);

        }

        protected override void GetInteractiveImage(RenderItemArgs args)
        {
            GetFinalImage(args);
        }

        protected override void GetEditImage(RenderItemArgs args)
        {
            // Draws the raw expression as "##expression##" inside the item's bounds, so the
            // designer can see which binding is used.
            using (Font f = Utility.DefaultFont())
                args.Graphics.DrawString(string.Format("##{0}##", _BindingExpression), f, Brushes.Black, args.Item.Bounds);
        }

        // Properties ---------------
        public string BindingExpression
        {
            get { return _BindingExpression; }
            set
            {
                _BindingExpression = value;
                OnItemUpdated();
            }
        }

        // XMLStorage ---------------
        public override void ReadXml(XmlReader reader)
        {
            // Reads nodes until it reaches one named BinaryDynamicItem, which ends the item's own
            // element. Only BindingExpression and Bounds are recognised; any other node is
            // skipped.
            while (reader.Read() && reader.Name != "BinaryDynamicItem")
            {
                string element = reader.Name;
                if (element == "BindingExpression")
                    _BindingExpression = SerializationHelper.DeserializeString(reader);

                else if (element == "Bounds")
                    base.ReadXml(reader);
            }
        }

        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("BinaryDynamicItem");
            base.WriteXml(writer);
            SerializationHelper.SerializeString(writer, "BindingExpression", _BindingExpression);
            writer.WriteEndElement();
        }

        protected override CanvasItem CloneItem()
        {
            // Uses the property setter, so the clone raises OnItemUpdated for its copied
            // expression.
            return new BinaryDynamicItem {BindingExpression = _BindingExpression};
        }
    }
}
