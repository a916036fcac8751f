using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Xml.Serialization;

using FormLibrary.Items;
using FormLibrary.Binding;
using FormLibrary;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

using Neo.Core;
using Neo;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Canvas item bound to a data field. parms holds "FieldName Parameters" and is empty when no
	/// field was chosen.
	/// </summary>
	class ConsentFormCanvasItem : CanvasItem
	{
		string parms;


		public ConsentFormCanvasItem(PrmDOForm parentForm, IGeneralObject eo, string rootName)
		{
            // Opens a modal field picker during construction. A cancel leaves parms empty.
            parms = InsertDataConnection(parentForm, eo, rootName);			
		}

		public ConsentFormCanvasItem(PrmDOForm parentForm, IGeneralObject eo, string inParms, RectangleF inBounds)
		{
			Bounds = inBounds;		
			parms = inParms;
		}

		protected override CanvasItem CloneItem()
		{
			return base.Clone();
		}

		protected override void DrawItemEditable(RenderItemArgs args)
		{
			base.DrawItemEditable(args);			
		}

		public override void ReadXml(XmlReader reader)
		{
			base.ReadXml(reader);
		}

		public override void WriteXml(XmlWriter writer)
		{
			// An item with no field writes nothing, so a cancelled insert leaves no trace in the
			// saved layout.
			if (parms != null && parms.Length > 0)
			{
				writer.WriteStartElement("ConsentFormCanvasItem");

				writer.WriteElementString("Parms", parms);

				// Write all the properties that (may have) changed
				base.WriteXml(writer);

				writer.WriteEndElement();
			}
		}

        private string InsertDataConnection(PrmDOForm parentForm, IGeneralObject eo, string rootName)
        {            
            // First step is to create a user control that can be embedded into the dialog
            ControlFormattingTemplateField c = new ControlFormattingTemplateField(true);
            // eo must be a ListConsentForm, since t is used without a null check.
            ListConsentForm t = eo as ListConsentForm;

            // The form's own root object type wins, and rootName is used only when it is null.
            c.RootObjectName = t.RootObjectType != null ? t.RootObjectType : rootName;

            using (var io = parentForm.GetChildObjectContext())
            {
                // this is to avoid using eo.Context which is of the wrong type and can't let us use a subscription
                PrmDataObject d = new PrmDataObject((IGeneralObject)io.GetObjectFromTable<ListConsentForm>(t.ConsentFormUid, ObjectContext.LoadRules.Preferred));
                
                using (FormEdit editForm = new FormEdit("Insert a Field Into a Form Completion Model", d, c))
                {
                    editForm.HelpName = "Formatting Model Field";
                    editForm.DontModifyCaption = true;

                    if (editForm.ShowDialog() == DialogResult.OK)
                    {
                        if (c.SelectedFieldName != null)
                            return c.SelectedFieldName + " " + c.FieldParameters;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Shows a dialog that lets the user change the field this item is bound to
        /// </summary>
        /// <param name="EO">the IGeneralObject of the ListConsentForm</param>
        /// <param name="rootName">the root object name used when the form has none</param>
        public void ModifyField(IGeneralObject EO, string rootName)
        {
            // First step is to create a user control that can be embedded into the dialog
            ControlFormattingTemplateField c = new ControlFormattingTemplateField(true);
            ListConsentForm t = EO as ListConsentForm;

            c.RootObjectName = t.RootObjectType != null ? t.RootObjectType : rootName;

            string tmp = parms;
            // A field name is preselected only when a dot appears after the first character. The
            // name runs to the first space after that dot, e.g. "A.B x" selects "A.B" and the
            // whole string goes to Data.
            int loc = tmp.IndexOf('.');

            if (loc > 0)
            {
                int loc2 = tmp.IndexOf(' ', loc);

                if (loc2 > 0)
                {
                    string f = tmp.Substring(0, loc2);
                    string idx = tmp.Substring(loc2);

                    c.SelectedFieldName = f;
                    c.Data = tmp;
                }
                else
                    c.SelectedFieldName = tmp;
            }

            // Here the child context comes from the form's own context, not from the parent form.
            using (var io = ObjectContextFactory.CreateChildContext(t.Context, "ConsentFormCanvasItem"))
            {
                // this is to avoid using EO.Context which is of the wrong type and can't let us use a subscription
                PrmDataObject d = new PrmDataObject((IGeneralObject) io.GetObjectFromTable<ListConsentForm>(t.ConsentFormUid, ObjectContext.LoadRules.Preferred));         
                
                using (FormEdit editForm = new FormEdit("Modify field", d, c))
                {    
                    editForm.DontModifyCaption = true;

                    if (editForm.ShowDialog() == DialogResult.OK)
                    {
                        // A cancel or an empty selection leaves the existing binding unchanged.
                        if (c.SelectedFieldName != null)
                            parms = c.SelectedFieldName + " " + c.FieldParameters;
                    }
                }
            }
        }
	}


	/// <summary>
	/// This binder interface is used when only the arguments (parameters) that are stored with the
	/// item are required to obtain a value and you do not need to examine any context object or anything
	/// else for context clues.  
	/// </summary>	
	public class ConsentFormContentSourceBinder : IBinder, IXmlSerializable
	{        
		Font _Font;

		public ConsentFormContentSourceBinder(Font f)
		{            
			_Font = f;
		}        

		#region IBinder Members

		public string Name
		{
			get { return "PatientContentSourceBinder"; }
		}

		public string Description
		{
			get { return "Creates the linkage between a Form Completion Model and a ContentSource."; }
		}

		public bool Load()
		{
			return true;
		}

		public bool Unload()
		{
			return true;
		}

		public string GetBoundValue(string arg, RenderItemArgs args)
		{
			// Yields the argument reversed, e.g. "abc" gives "cba".
			if (string.IsNullOrEmpty(arg))
				return "Empty Text";

			char[] rev = new char[arg.Length];
			int i = 0;
			for (int j = arg.Length - 1; j >= 0; j--)
			{
				rev[i] = arg[j];
				i++;
			}

			return new string(rev);
		}

		public void GetBoundBinaryValue(string arg, RenderItemArgs args)
		{
			Graphics g = args.Graphics;

			// Rotation happens about the item's top-left corner because the translate comes first.
			g.TranslateTransform(args.Item.Bounds.X, args.Item.Bounds.Y);
			g.RotateTransform(45);

			using (LinearGradientBrush brush = new LinearGradientBrush(new Point(0, 0), new Point(1, 1),
				Color.Red, Color.Blue))
			{
				using (Font f = new Font(_Font.FontFamily, 12.5f))
				{
					g.DrawString(arg, f, brush, new PointF(10, 10));
				}
			}

			// Undo in reverse order so later items draw with the original transform.
			g.RotateTransform(-45);
			g.TranslateTransform(-args.Item.Bounds.X, -args.Item.Bounds.Y);
		}

		#endregion

		#region IXmlSerializable Members

		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Nothing is persisted. The font comes only from the constructor.
		/// </summary>
		public void ReadXml(System.Xml.XmlReader reader)
		{
		}

		public void WriteXml(System.Xml.XmlWriter writer)
		{
		}

		#endregion
	}
}
