/*
 * Supplies the pieces of a FarPoint Spread grid that shows rows as a tree and edits repeated child
 * records. PrmTreeSortCompare orders entity objects by a text key built from columns tagged with
 * PrmAdditionalColumnData. PrmCellTreeValue is the value stored in a cell, and two cell types read
 * it: PrmCellTreeParent draws it with a plus/minus box and PrmCellTreeChild draws only its text.
 * The three spread controls bind one generic row editor to three stores: Neo entity relations,
 * repeated values inside an XmlProperty, and child elements of an XElement. Each of the three
 * supplies its own way to create, load, delete and reorder rows, and after the base save each
 * deletes the row left behind by the pending new-item control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Sorts entity objects by the text of their tagged columns, compared without regard to case.
    /// </summary>
    public class PrmTreeSortCompare : System.Collections.IComparer
    {
        private bool descending;
        /// <summary>
        /// Only columns 0 to xmlColumnCount - 1 take part in the key; later columns are ignored
        /// even when tagged.
        /// </summary>
        private int xmlColumnCount;
        private FarPoint.Win.Spread.Columns columns;

        public PrmTreeSortCompare(FarPoint.Win.Spread.Columns columns, bool descending, int xmlColumnCount)
        {
            this.columns = columns;
            this.descending = descending;
            this.xmlColumnCount = xmlColumnCount;
        }

        /// <summary>
        /// Returns null for a null object, for a database-null property, and for any exception the
        /// lookup throws, so a missing field sorts like an empty one.
        /// </summary>
        static private object GetProperty(Neo.Core.IEntityObject neoEO, string propertyName)
        {
            try
            {
                if (neoEO == null || neoEO.IsDBNullValue(propertyName))
                    return null;

                return neoEO.GetProperty(propertyName);
            }
            catch
            {
                return null;
            }
        }



        /// <summary>
        /// Both arguments must be IEntityObject or the casts throw. Each object becomes one string
        /// made by joining its field values in column order, and the two strings are compared. For
        /// example, with columns Name and Code, "Smith" + "A1" gives "SmithA1".
        /// </summary>
        int System.Collections.IComparer.Compare(Object x, Object y)
        {
            StringBuilder strX = new StringBuilder();
            StringBuilder strY = new StringBuilder();

            Neo.Core.IEntityObject eClientInfoX = (Neo.Core.IEntityObject)x;
            Neo.Core.IEntityObject eClientInfoY = (Neo.Core.IEntityObject)y;


            for (int i = 0; i < xmlColumnCount; i++)
            {
                FarPoint.Win.Spread.Column column = columns[i];
                // Skips columns with no tag, with a tag of another type, or with no field name.
                if (column.Tag == null)
                    continue;
                if (!(column.Tag is PrmAdditionalColumnData))
                    continue;
                PrmAdditionalColumnData cd = (PrmAdditionalColumnData)column.Tag;
                if (cd.FieldName == null || cd.FieldName.Length == 0)
                    continue;

                object propertyValueX = GetProperty(eClientInfoX, cd.FieldName);
                object propertyValueY = GetProperty(eClientInfoY, cd.FieldName);

                
                // DataType must not be null here, because ToLower is called on it; the
                // constructors that take no data type set it to "".
                if (cd.DataType.ToLower() == "date")
                {
                    // Dates are written as fixed-width digits from year down to second, so
                    // comparing the text gives the same order as comparing the dates. A null date
                    // takes a fixed value of the same width, which keeps the fields after it
                    // aligned.
                    if (propertyValueX != null)
                        strX.Append(((DateTime)propertyValueX).ToString("yyyyMMddHHmmss"));
                    else
                        strX.Append("17530101000000");

                    if (propertyValueY != null)
                        strY.Append(((DateTime)propertyValueY).ToString("yyyyMMddHHmmss"));
                    else
                        strY.Append("17530101000000");
                }
                else
                {
                    // Non-date values must be strings or null, since they are cast directly. A
                    // null adds nothing, so the fields that follow move left in the key and can
                    // compare against another row's earlier field.
                    if (propertyValueX != null)
                        strX.Append((string)propertyValueX);

                    if (propertyValueY != null)
                        strY.Append((string)propertyValueY);
                }
            }

            // Descending order only swaps the operands. CaseInsensitiveComparer compares using the
            // current culture.
            if (this.descending)
                return new System.Collections.CaseInsensitiveComparer().Compare(strY.ToString(), strX.ToString());
            else
                return new System.Collections.CaseInsensitiveComparer().Compare(strX.ToString(), strY.ToString());
        }
    }

    /// <summary>
    /// Describes one grid column: its header text, width, the entity field it shows and how that
    /// field is typed. The comparer reads FieldName and DataType from it through the column Tag.
    /// </summary>
    public class PrmAdditionalColumnData
    {
        public bool Expandable = false;
        public bool HyperLink = false;
        public bool SpanColumns = false;
        public int Width;
        public string Text;
        public string FieldName;
        public string DataType;

        /// <summary>
        /// Leaves FieldName and DataType empty, so the comparer skips this column.
        /// </summary>
        public PrmAdditionalColumnData(string text, int width, bool expandable)
        {
            Init(text, "", "", width, expandable, false, false);
        }

        public PrmAdditionalColumnData(string text, string fieldName, int width, bool expandable)
        {
            Init(text, fieldName, "", width, expandable, false, false);
        }

        public PrmAdditionalColumnData(string text, string fieldName, string dataType, int width, bool expandable, bool hyperLink, bool spanColumns)
        {
            Init(text, fieldName, dataType, width, expandable, hyperLink, spanColumns);
        }

        private void Init(string text, string fieldName, string dataType, int width, bool expandable, bool hyperLink, bool spanColumns)
        {
            Text = text;
            FieldName = fieldName;
            DataType = dataType;
            Width = width;
            Expandable = expandable;
            HyperLink = hyperLink;
            SpanColumns = spanColumns;
        }

    }

	/// <summary>
	/// Value placed in a tree cell. It carries the display text, the flags read by the cell
	/// painters, and the entity or tag the row stands for.
	/// </summary>
	public class PrmCellTreeValue
	{
        /// <summary>
        /// Path is stored here but is not read by the cell types in this file.
        /// </summary>
        public string Path = "";
        public string Text = "";
        public bool Visible;
        public bool HyperLink;
        public bool Italic;
        public bool HasChildren;
        public string ToolTipText = "";
        public bool WordWrap;
        public int ColumnIndex;
        /// <summary>
        /// Read by the size calculation as a minimum wrapping width when it is wider than the cell.
        /// </summary>
        private float spanWidth;

        public object Tag;


        public Neo.Core.IEntityObject EntityObject;


        public PrmCellTreeValue()
        {
        }


		/// <summary>
		/// Constructors that take only a path leave Text empty and Visible false.
		/// </summary>
		public PrmCellTreeValue(string path)
		{
		    Init(0, path, "", false, false, false, false, false, null, null);
		}
   

		public PrmCellTreeValue(string path, Neo.Core.IEntityObject entityObject)
		{
		    Init(0, path, "", false, false, false, false, false, entityObject, null);
		} 


		public PrmCellTreeValue(string path, Neo.Core.IEntityObject entityObject, object tag)
		{
            Init(0, path, "", false, false, false, false, false, entityObject, tag);
		} 	


		/// <summary>
		/// Of the convenience constructors, only this one sets Visible to true; it sets no entity
		/// object.
		/// </summary>
		public PrmCellTreeValue(int columnIndex, string path, string text, bool hyperLink, object tag)
		{
		    Init(columnIndex, path, text, true, hyperLink, false, false, false, null, tag);
		} 


		public PrmCellTreeValue(int columnIndex, string path, string text, 
		                        bool visible, bool hyperLink, Neo.Core.IEntityObject entityObject, object tag)
		{
		    Init(columnIndex, path, text, visible, hyperLink, false, false, false, entityObject, tag);
		} 


		public PrmCellTreeValue(int columnIndex, string path, string text, 
		                        bool visible, bool hyperLink, bool hasChildren, Neo.Core.IEntityObject entityObject, object tag)
		{
		    Init(columnIndex, path, text, visible, hyperLink, false, hasChildren, false, entityObject, tag);
		} 


        public PrmCellTreeValue(int columnIndex, string path, string text,
                                bool visible, bool hyperLink, bool hasChildren, bool wordWrap, Neo.Core.IEntityObject entityObject, object tag)
        {
            Init(columnIndex, path, text, visible, hyperLink, false, hasChildren, wordWrap, entityObject, tag);
        }


        public PrmCellTreeValue(int columnIndex, string path, string text,
                                bool visible, bool hyperLink, bool italic, 
                                bool hasChildren,
                                bool wordWrap,
                                Neo.Core.IEntityObject entityObject, object tag)
        {
            Init(columnIndex, path, text, visible, hyperLink, italic, hasChildren, wordWrap, entityObject, tag);
        }




        /// <summary>
        /// Assigns every field except ToolTipText and spanWidth, which keep their defaults.
        /// </summary>
        private void Init(int columnIndex, string path, string text,
                                bool visible, bool hyperLink, bool italic,
                                bool hasChildren,
                                bool wordWrap,
                                Neo.Core.IEntityObject entityObject, object tag)
        {
            this.ColumnIndex = columnIndex;
            this.Path = path;
            this.Text = text;
            this.Visible = visible;
            this.HyperLink = hyperLink;
            this.Italic = italic;
            this.HasChildren = hasChildren;
            this.EntityObject = entityObject;
            this.Tag = tag;
            this.WordWrap = wordWrap;
        }

        /// <summary>
        /// Setting a span width also turns on WordWrap, because only wrapped text is measured
        /// against it.
        /// </summary>
        public float SpanWidth
        {
            set 
            { 
                this.WordWrap = true;
                this.spanWidth = value; 
            }

            get 
            { 
                return this.spanWidth;
            }
        }
	} 

    /// <summary>
    /// Cell type for parent tree rows. It paints a box with a minus sign, or a plus sign while
    /// Visible is false, followed by the text.
    /// </summary>
    public class PrmCellTreeParent : EmptyCellType
    {
        /// <summary>
        /// Height in pixels given to rows whose text is not wrapped, and the minimum height for
        /// wrapped rows.
        /// </summary>
        public const int CellPreferredHeight = 20;

        public PrmCellTreeParent()
        {

        }

        /// <summary>
        /// Returns the tooltip text when it is set and the display text otherwise; other values
        /// give an empty string.
        /// </summary>
        public override string Format(object obj)
        {
            if (obj!= null && obj is PrmCellTreeValue)
            {
                PrmCellTreeValue v = obj as PrmCellTreeValue;
                if (!String.IsNullOrEmpty(v.ToolTipText))
                    return v.ToolTipText;
                else
                    return v.Text;
            }

            return String.Empty;
        }

        /// <summary>
        /// Wrapped text is measured against the wider of the cell width and SpanWidth, less 5
        /// pixels. The result is at least CellPreferredHeight tall. For example, text measuring 200
        /// x 45 returns 200 x 45, and text measuring 200 x 14 returns 200 x 20. All other values
        /// keep the cell width at the fixed height.
        /// </summary>
        public override Size GetPreferredSize(Graphics g, Size size, FarPoint.Win.Spread.Appearance appearance,
                                              object value, float zoomFactor)
        {
            if (value != null && value is PrmCellTreeValue)
            {
                PrmCellTreeValue v = (PrmCellTreeValue) value;
                if (!String.IsNullOrEmpty(v.Text) && v.WordWrap)
                {
                    float heightMax = 120f; //假设一列字最多显示8行
                    float width = size.Width;

                    if (v.SpanWidth > width)
                        width = v.SpanWidth;

                    // MeasureString wraps inside the given width and is capped at heightMax, so
                    // the height returned never goes above 120.
                    SizeF textSize = g.MeasureString(v.Text, appearance.Font, new SizeF(width - 5, heightMax),
                                                   StringFormat.GenericDefault);

                    // The width returned is the measured text width, not the cell width.
                    return new Size((int) textSize.Width, cyviRix.Prm.Client.UtilityLibrary.Uty.Max(CellPreferredHeight, (int)textSize.Height));
                }
            }


            return new Size(size.Width, CellPreferredHeight);
        }

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, 
                                      bool isLocked, float zoomFactor)
        {
            // These GDI objects are created on every paint and disposed at the end of the method.
            Brush backBrush, textBrush;
            Pen borderPen;

            if (isSelected)
            {
                backBrush = new SolidBrush(appearance.SelectionBackColor);
                borderPen = new Pen(appearance.SelectionForeColor);
                textBrush = new SolidBrush(appearance.SelectionForeColor);
            }
            else
            {
                backBrush = new SolidBrush(appearance.BackColor);
                borderPen = new Pen(appearance.ForeColor);
                textBrush = new SolidBrush(appearance.ForeColor);
            }
     
            g.FillRectangle(backBrush, r);

            if (value != null && value is PrmCellTreeValue)
            {
                PrmCellTreeValue v = (PrmCellTreeValue) value;

                int size = 16;
                int BoxSize = ((size - 2) / 2);

                // Left holds a y coordinate and Top an x coordinate: DrawRectangle takes x before
                // y, so the box sits one pixel inside the cell's top-left corner.
                int Left = r.Top + 1;
                int Top = r.Left + 1;

                // Font heights below the 16-pixel box size count as 0, and only heights above 20
                // move the box. For example, a 30-pixel font moves it down by 15 - 8 = 7 pixels.
                float fontSize = appearance.Font.GetHeight();
                if (fontSize < size)
                    fontSize = 0;

                if (fontSize > 20)
                    Left = Left + (int)(fontSize / 2) - (size / 2);

                // The box is 17 pixels on each side, because DrawRectangle's width and height
                // exclude the far edge.
                g.DrawRectangle(borderPen, Top, Left, size, size);

                if (v.HasChildren)
                {
                    // Draws the horizontal bar at the box's vertical middle, from x + 2 to x + 14
                    // with BoxSize = 7.
                    int Middle = Left + (size / 2);
                    g.DrawLine(borderPen, Top + 2, Middle, Top + (BoxSize * 2), Middle);

                    // When Visible is false, a vertical bar at x + 8 running from middle - 6 to
                    // middle + 6 turns the minus into a plus.
                    if (!v.Visible)
                        g.DrawLine(borderPen, Top + 1 + BoxSize, Middle + 1 - BoxSize, Top + 1 + BoxSize, Middle - 1 + BoxSize);
                }
                if (v.WordWrap)
                {
                    // Wrapped text starts 20 pixels in, to clear the box, and its width is reduced
                    // by the same amount (CellPreferredHeight).
                    RectangleF r2 = new RectangleF(r.X + 20, r.Y,
                                                  r.Width - CellPreferredHeight, r.Height + r.Y);

                    g.DrawString(v.Text, appearance.Font, textBrush, r2, StringFormat.GenericDefault);
                }
                else
                {
                    // Unwrapped text starts 6 pixels to the right of the box width. Its y term
                    // reduces to r.Top.
                    g.DrawString(v.Text, appearance.Font, textBrush,
                                (r.Left + size) + 6,
                                 r.Top + r.Height/2 - r.Height/2);
                }
            }

            backBrush.Dispose();
            textBrush.Dispose();
            borderPen.Dispose();
        }



    }


    /// <summary>
    /// Cell type for child tree rows. It draws the text only, with no expand box, using the same
    /// text rules as the parent cell.
    /// </summary>
    public class PrmCellTreeChild : EmptyCellType
    {

        public PrmCellTreeChild()
        {
        }

        /// <summary>
        /// Uses the same rule as the parent cell: the tooltip text wins over the display text.
        /// </summary>
        public override string Format(object obj)
        {
            if (obj!= null && obj is PrmCellTreeValue)
            {
                PrmCellTreeValue v = obj as PrmCellTreeValue;
                if (!String.IsNullOrEmpty(v.ToolTipText))
                    return v.ToolTipText;
                else
                    return v.Text;
            }

            return String.Empty;
        }

        /// <summary>
        /// Same measuring as PrmCellTreeParent.GetPreferredSize, with the minimum height written as
        /// a literal 20.
        /// </summary>
        public override Size GetPreferredSize(Graphics g, Size size, FarPoint.Win.Spread.Appearance appearance,
                                              object value, float zoomFactor)
        {
            if (value != null && value is PrmCellTreeValue)
            {
                PrmCellTreeValue v = (PrmCellTreeValue) value;
                if (!String.IsNullOrEmpty(v.Text) && v.WordWrap)
                {
                    float heightMax = 120f; //假设一列字最多显示8行
                    float width = size.Width;

                    if (v.SpanWidth > width)
                        width = v.SpanWidth;

                    SizeF textSize = g.MeasureString(v.Text, appearance.Font, new SizeF(width - 5, heightMax),
                                                   StringFormat.GenericDefault);

                    return new Size((int) textSize.Width, cyviRix.Prm.Client.UtilityLibrary.Uty.Max(20, (int)textSize.Height));
                }
            }


            return new Size(size.Width, 20);
        }

        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, 
                                      bool isLocked, float zoomFactor)
        {
            	
            Brush backBrush, textBrush;
            
            if (isSelected)
            {
                backBrush = new SolidBrush(appearance.SelectionBackColor);
                textBrush = new SolidBrush(appearance.SelectionForeColor);
            }
            else
            {
                backBrush = new SolidBrush(appearance.BackColor);
                textBrush = new SolidBrush(appearance.ForeColor);
            }
            g.FillRectangle(backBrush, r);

            if (value != null && value is PrmCellTreeValue)
            {
                PrmCellTreeValue v = (PrmCellTreeValue) value;
								
			    // Draws nothing for empty text, but the background is still filled.
			    if (!String.IsNullOrEmpty(v.Text)) 
			    {
					if (v.WordWrap)
					{
						// Wrapped text uses the whole cell width less 5 pixels, matching the
						// margin used when the cell is measured.
						RectangleF r2 = new RectangleF(r.X, r.Y,
											  r.Width - 5, r.Height + r.Y);

						g.DrawString(v.Text, appearance.Font, textBrush, r2, StringFormat.GenericDefault);
					}
					else
					{
						// Unwrapped text sits 2 pixels in and is centred vertically using the font
						// height.
						g.DrawString(v.Text, appearance.Font, textBrush, 
								(r.Left + 2),
								r.Top + (r.Height / 2) - (appearance.Font.Height / 2));
					}
			    }

            }

            backBrush.Dispose();
            textBrush.Dispose();
        }

    }





    /// <summary>
    /// Row editor whose rows are Neo entity objects related to the parent DataObject through the
    /// relation property named by ColumnName.
    /// </summary>
    public class PrmUserControlSpread : PrmUserControlSpreadTemplate<Neo.Core.IEntityObject>
    {

        /// <summary>
        /// Set once any delete goes through, and never cleared in this class; read through
        /// AnyRowDeleted.
        /// </summary>
        private bool anyRowDeleted = false;

        /// <summary>
        /// Creates the entity in the parent form's object context with a new Guid as its
        /// constructor argument. When a relation column is set, it copies the parent's first
        /// primary-key value into that column to link the child.
        /// </summary>
        protected override IEntityObject AddNewDataObject()
        {
            IEntityObject metierObj =
                ParentDOForm.ObjectContext.CreateObject(this._dataObjectType, new object[] { Guid.NewGuid() });

            if (!Uty.IsStringEmpty(this._relationColumnName))
            {
                string[] pkProps = DataObject.PrimaryKeyColumns;
                metierObj.SetProperty(this._relationColumnName, DataObject.GO.GetProperty(pkProps[0]));
            }

            return metierObj;

        }


        public override void LoadData()
        {
            if (!Uty.IsStringEmpty(this.ColumnName))
            {
                // The property named by ColumnName must hold an IEntityObjectRelation; its related
                // objects become the rows.
                IEntityObjectRelation gor = (IEntityObjectRelation)(DataObject.GetProperty(this.ColumnName));

                EntityObjectList = gor.RelatedEntityObjects;
            }
        }


        /// <summary>
        /// After the base save, the placeholder entity behind the pending new-item row is deleted
        /// and the reference cleared, so an unused blank row is not kept.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool savedOK = base.SaveData(bBypassRequiredCheck);

            if (newItemUserControl != null)
            {
                if (newItemUserControl.SpreadDataObject != null)
                    ((IEntityObject)newItemUserControl.SpreadDataObject).Delete();
            }

            newItemUserControl = null;

            return savedOK;
        }

        /// <summary>
        /// Swaps the two display-order values. For example, orders 3 and 5 become 5 and 3. If both
        /// are equal, a swap would change nothing, so every row control's object is renumbered 1,
        /// 2, 3… in the order of the controls.
        /// </summary>
        protected override void SwapDisplayOrder(IEntityObject eo1, IEntityObject eo2)
        {
            int eo1CurrentDisplayOrder = (int)eo1.GetProperty(_displayOrderColumnName);
            int eo2CurrentDisplayOrder = (int)eo2.GetProperty(_displayOrderColumnName);

            if (eo1CurrentDisplayOrder == eo2CurrentDisplayOrder)
            {
                for (int i = 0; i < UserControls.Count; i++)
                {
                    IControlLoadSaveGeneralObject clsgo = UserControls[i] as IControlLoadSaveGeneralObject;
                    if (clsgo != null && clsgo.GO != null)
                        clsgo.GO.SetProperty(_displayOrderColumnName, i + 1);
                }
            }
            else
            {
                eo1.SetProperty(_displayOrderColumnName, eo2CurrentDisplayOrder);
                eo2.SetProperty(_displayOrderColumnName, eo1CurrentDisplayOrder);
            }

            return;
        }

        public delegate void DeleteDataObjectHandler(IEntityObject entityObject, System.ComponentModel.CancelEventArgs e);

        public event DeleteDataObjectHandler OnDeleteDataObject;

        /// <summary>
        /// Handlers of OnDeleteDataObject may set Cancel to keep the row. A null object deletes
        /// nothing and still returns true.
        /// </summary>
        protected override bool DeleteDataObject(IEntityObject o)
        {
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            if (o != null)
            {
                if (OnDeleteDataObject != null)
                    OnDeleteDataObject(o, e);

                if (e.Cancel == false)
                {
                    // Already deleted objects are not deleted again, but the row still counts
                    // toward AnyRowDeleted.
                    if (o.IsDeleted == false)
                        o.Delete();

                    anyRowDeleted = true;
                }
            }

            return !e.Cancel;
        }

        /// <summary>
        /// Header rows are skipped. Other row controls must derive from PrmDOUserControl, and each
        /// receives its entity wrapped in a new PrmDataObject.
        /// </summary>
        protected override void InitUserControlDO(IControlLoadSave cls, IEntityObject dataObject, bool header)
        {
            if (header == false)
            {
                PrmDOUserControl UC = cls as PrmDOUserControl;
                if (UC == null)
                    throw new cyviRix.Framework.Exceptions.DeveloperException("The control " + ((System.Windows.Forms.Control)cls).Name + " is not derived from PrmDOUserControl, its type is " + cls.GetType().Name);

                PrmDataObject po = new PrmDataObject(dataObject);

                UC.InitDOControl(po);
            }
        }

        public bool AnyRowDeleted
        {
            get { return anyRowDeleted; }
        }

    }


    /// <summary>
    /// Row editor whose rows are repeated values of type XmlRepeatablePropertyType, stored under
    /// PropName inside an XmlProperty. XmlProperty and XmlRepeatablePropertyType must be set before
    /// data is loaded.
    /// </summary>
    public class PrmUserControlSpreadGeneralObject : PrmUserControlSpreadTemplate<IXmlRepeatableProperty>
    {

        protected XmlProperty xmlProperty;
        protected Type xmlRepeatablePropertyType;
        protected string propName;


        /// <summary>
        /// Appends a new value of the configured type to the XmlProperty and uses it as the new
        /// row.
        /// </summary>
        protected override IXmlRepeatableProperty AddNewDataObject()
        {
            return xmlProperty.AddValue(xmlRepeatablePropertyType, PropName);
        }


        public override void LoadData()
        {
            // Without a display-order column the values come back in stored order; otherwise they
            // are sorted on that column.
            if (string.IsNullOrEmpty(this.DisplayOrderColumnName))
                EntityObjectList = xmlProperty.GetValues(xmlRepeatablePropertyType, PropName);
            else
                EntityObjectList = xmlProperty.GetSortedValues(xmlRepeatablePropertyType, PropName, DisplayOrderColumnName, true);
        }



        /// <summary>
        /// Removes the pending new-item row's value from the XmlProperty after the base save, then
        /// clears the reference.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool savedOK = base.SaveData(bBypassRequiredCheck);

            if (newItemUserControl != null)
            {
                if (newItemUserControl.SpreadDataObject != null)
                    xmlProperty.DeleteValue((IXmlRepeatableProperty)newItemUserControl.SpreadDataObject);
            }

            newItemUserControl = null;

            return savedOK;
        }

        /// <summary>
        /// Deletes straight from the XmlProperty. There is no cancel event here, unlike the entity
        /// version.
        /// </summary>
        protected override bool DeleteDataObject(IXmlRepeatableProperty o)
        {
            xmlProperty.DeleteValue(o);
            return true;
        }

        protected override void InitUserControlDO(IControlLoadSave cls, IXmlRepeatableProperty dataObject, bool header)
        {
            base.InitUserControlDO(cls, dataObject, header);
        }

        /// <summary>
        /// Follows the same rule as the entity version: swap the two orders, or renumber every row
        /// 1..n when they are equal.
        /// </summary>
        protected override void SwapDisplayOrder(IXmlRepeatableProperty eo1, IXmlRepeatableProperty eo2)
        {
            int eo1CurrentDisplayOrder = eo1.GetProperty<int>(_displayOrderColumnName);
            int eo2CurrentDisplayOrder = eo2.GetProperty<int>(_displayOrderColumnName);

            if (eo1CurrentDisplayOrder == eo2CurrentDisplayOrder)
            {
                for (int i = 0; i < UserControls.Count; i++)
                {
                    IControlLoadSaveGeneralObject clsgo = UserControls[i] as IControlLoadSaveGeneralObject;
                    if (clsgo != null && clsgo.GO != null)
                        clsgo.GO.SetProperty(_displayOrderColumnName, i + 1);
                }
            }
            else
            {
                eo1.SetProperty(_displayOrderColumnName, eo2CurrentDisplayOrder);
                eo2.SetProperty(_displayOrderColumnName, eo1CurrentDisplayOrder);
            }
            return;
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XmlProperty XmlProperty
        {
            get { return xmlProperty; }
            set { xmlProperty = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Type XmlRepeatablePropertyType
        {
            get { return xmlRepeatablePropertyType; }
            set { xmlRepeatablePropertyType = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PropName
        {
            // With no explicit name, falls back to the static RootName property of the configured
            // type; with no type either, returns null.
            get 
            {
                if (string.IsNullOrEmpty(propName))
                {
                    if (xmlRepeatablePropertyType == null)
                        return null;
                    return (string)VirtualStaticMethodCall.GetPropertyValue(xmlRepeatablePropertyType, "RootName");
                }
                return propName; 
            }
            set { propName = value; }
        }



    }


    /// <summary>
    /// Row editor whose rows are the child elements of one XElement. New rows are appended as
    /// elements named ElementName.
    /// </summary>
    public class PrmUserControlSpreadXml : PrmUserControlSpreadTemplate<System.Xml.Linq.XElement>
    {

        protected System.Xml.Linq.XElement xSort;
        protected string elementName;

        /// <summary>
        /// The new element is added to the tree at once, so SaveData has to remove it again if it
        /// stays as the unused new-item row.
        /// </summary>
        protected override System.Xml.Linq.XElement AddNewDataObject()
        {
            System.Xml.Linq.XElement xnext = new System.Xml.Linq.XElement(elementName);
            xSort.Add(xnext);
            return xnext;
        }


        /// <summary>
        /// Takes a snapshot of every child element, whatever its name; elements added or removed
        /// later are not in this list until LoadData runs again.
        /// </summary>
        public override void LoadData()
        {
            List<System.Xml.Linq.XElement> lstEO = new List<System.Xml.Linq.XElement>();

            foreach (var item in xSort.Elements())
                lstEO.Add(item);

            EntityObjectList = lstEO;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool savedOK = base.SaveData(bBypassRequiredCheck);

            if (newItemUserControl != null)
            {
                if (newItemUserControl.SpreadDataObject != null)
                {
                    ((System.Xml.Linq.XElement)newItemUserControl.SpreadDataObject).Remove();
                }

            }

            newItemUserControl = null;

            return savedOK;
        }

        /// <summary>
        /// Removes the element from its parent and always reports success.
        /// </summary>
        protected override bool DeleteDataObject(System.Xml.Linq.XElement o)
        {
            o.Remove();
            return true;
        }

        /// <summary>
        /// Row controls receive no data object from this editor.
        /// </summary>
        protected override void InitUserControlDO(IControlLoadSave cls, System.Xml.Linq.XElement dataObject, bool header)
        {
            
        }

        /// <summary>
        /// The parent element whose children are the rows. It must be set before LoadData or
        /// AddNewDataObject runs.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Xml.Linq.XElement Element
        {
            get { return xSort; }
            set { xSort = value; }
        }

        [Category(" Dralano")]
        [DefaultValue("")]
        public string ElementName
        {
            set { elementName = value; }
            get { return elementName; }
        }






    }


}
