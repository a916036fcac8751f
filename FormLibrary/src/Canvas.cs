using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using FormLibrary.Items;

namespace FormLibrary
{
	/// <summary>
	/// Canvas
	/// </summary>
	public class Canvas : Control
	{
		#region fields

		/// <summary>
		/// padding around selected item
		/// </summary>
		private const int PADDING = 5;
		/// <summary>
		/// style in editable state
		/// </summary>
		private const ControlStyles EDITINGSTYLE = ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.StandardClick
			| ControlStyles.StandardDoubleClick | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer;
		/// <summary>
		/// style in interactive state
		/// </summary>
		private const ControlStyles INTERACTIVESTYLE = ControlStyles.StandardClick | ControlStyles.StandardDoubleClick
			| ControlStyles.OptimizedDoubleBuffer;
		/// <summary>
		/// style in final state
		/// </summary>
		private const ControlStyles FINALSTYLE = ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.StandardClick
			| ControlStyles.StandardDoubleClick | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer;
		/// <summary>
		/// Page
		/// </summary>
		private Page _Page;
		/// <summary>
		/// Selected item
		/// </summary>
		private CanvasItem _SelectedItem;
		/// <summary>
		/// Vertical scrollbar
		/// </summary>
		private VScrollBar vScrollBar1;
		/// <summary>
		/// Horizontal scrollbar
		/// </summary>
		private HScrollBar hScrollBar1;
		/// <summary>
		/// Point of origin
		/// </summary>
		private Point _Origin;
		/// <summary>
		/// Selection pen
		/// </summary>
		private Pen _SelectionPen;
		/// <summary>
		/// Zoom amount
		/// </summary>
		private float _ZoomAmount = 1.0f;
		/// <summary>
		/// Selected items
		/// </summary>
		private LinkedList<CanvasItem> _SelectedItems;
		/// <summary>
		/// cut or copied items
		/// </summary>
		private LinkedList<CanvasItem> _CopiedItems;
		/// <summary>
		/// page display mode
		/// </summary>
		private PageState _CanvasMode;
		/// <summary>
		/// don't animate or resend UI response
		/// </summary>
		private bool _SuppressUpdate;
		/// <summary>
		/// current action for active mouse movements
		/// </summary>
		private MouseAction _MouseAction;

		#endregion

		#region constructor

		/// <summary>
		/// Initialize a new instance of the <see cref="FormLibrary.Canvas"/> class.
		/// </summary>
		public Canvas() : base()
		{
			_SelectedItems = new LinkedList<CanvasItem>();
			_CopiedItems = new LinkedList<CanvasItem>();
			SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.StandardClick
				| ControlStyles.StandardDoubleClick | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer,
				true);
			this.CanvasMode = PageState.Final;
		}

		#endregion

		#region methods

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (!this.DesignMode)
			{
				// The pen gets its own brush from the hatch brush, so the brush can be disposed at
				// once. The pen itself is released in Dispose.
				using (HatchBrush brush = new HatchBrush(HatchStyle.SmallCheckerBoard, Color.LightGray))
					_SelectionPen = new Pen(brush, 5.0f);

#pragma warning disable
				// The scrollbars exist only outside design mode. Code that may run before creation
				// or in the designer checks them for null.
				hScrollBar1 = new HScrollBar();
				vScrollBar1 = new VScrollBar();
				hScrollBar1.Visible = vScrollBar1.Visible = false;
				hScrollBar1.Dock = DockStyle.Bottom;
				vScrollBar1.Dock = DockStyle.Right;
#pragma warning restore
				hScrollBar1.Scroll += Scrollbar_Scroll;
				vScrollBar1.Scroll += Scrollbar_Scroll;
				this.Controls.AddRange(new Control[] { hScrollBar1, vScrollBar1 });
			}
		}
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (_SelectionPen != null)
				_SelectionPen.Dispose();
			_SelectionPen = null;
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(this.BackColor);
			// no page or items (or disabled?) don't paint any content
			if (this.Page == null || this.Page.Items == null || !this.Enabled) return;

			// start of page	
			Point start = this.PageStartOffset;
			// offset (scrollbars + page start location + smaller page)
			int x = this.hScrollBar1 != null && this.hScrollBar1.Visible ? -this.hScrollBar1.Value : 0;
			// Scroll offsets are in screen pixels. They are divided by the zoom because this
			// translation is applied after ScaleTransform.
			int y = this.vScrollBar1 != null && this.vScrollBar1.Visible ? -this.vScrollBar1.Value : 0;
			x = Convert.ToInt32(x / _ZoomAmount);
			y = Convert.ToInt32(y / _ZoomAmount);

			// location for page border drawing
			e.Graphics.TranslateTransform(start.X, start.Y);
			// account for zoom
			PointF loc = start;
			// loc and the inflated pageRect only feed Width and Height. The border is drawn at 0,0
			// after TranslateTransform(start).
			loc.X /= _ZoomAmount;
			loc.Y /= _ZoomAmount;
			SizeF size = _Page.Bounds.Size;
			RectangleF pageRect = new RectangleF(loc, size);
			// zoom
			e.Graphics.ScaleTransform(_ZoomAmount, _ZoomAmount);

			// page border
			using (Pen p = new Pen(Color.Gray, 5.0f))
				e.Graphics.DrawRectangle(p, 0.0f, 0.0f, pageRect.Width, pageRect.Height);
			// page outline
			pageRect.Inflate(1, 1);
			pageRect.Offset(-1, -1);
			e.Graphics.DrawRectangle(Pens.Black, 0.0f, 0.0f, pageRect.Width, pageRect.Height);

			// create page render arguments
			RenderPageArgs args = new RenderPageArgs(e.Graphics, RenderSelectedItem, CanvasMode, true);
			// translate for item drawing (page start hasn't been moved as we needed base 0 for page outline)
			e.Graphics.TranslateTransform(x, y);
			// perform this only if the page is loaded
			this.Page.RenderPage(args);
			// selection rectangles are painted in RenderSelectedItem handler

			// translate graphics back
			e.Graphics.TranslateTransform(-(x + start.X), -(y + start.Y));
			// ResetTransform clears everything, whatever the manual back-translation above left in
			// place.
			e.Graphics.ResetTransform();
			base.OnPaint(e);
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Releasing capture and clearing _Origin ends any drag, because OnMouseMove skips move
			// and resize while _Origin is empty.
			this.Capture = false;
			_Origin = Point.Empty;
			this.Cursor = Cursors.Default;
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.Focus();
			// no page or items (or disabled?) don't do anything
			if (this.Page == null || this.Page.Items == null || !this.Enabled || this.CanvasMode == PageState.Final) return;

			// only primary mouse button clicks trigger any sort of behavior
			if (e.Button != MouseButtons.Left)
			{
				// Any button other than left clears the whole selection.
				_SelectedItems.Clear();
				_SelectedItem = null;
				Invalidate();
				return;
			}

			// offset (scrollbars + page start location + smaller page)
			Point start = this.PageStartOffset;
			int x = e.X;
			int y = e.Y;

			// offsets for true page location
			x = ((this.hScrollBar1.Visible ? this.hScrollBar1.Value : 0) + x);
			y = ((this.vScrollBar1.Visible ? this.vScrollBar1.Value : 0) + y);
			// move origin for item moving
			_Origin = new Point(x, y);

			// adjust for page and zoom
			x = Convert.ToInt32((x - start.X) / _ZoomAmount);
			y = Convert.ToInt32((y - start.Y) / _ZoomAmount);

			// check to see if we're clicking on the line clamp
			foreach (CanvasItem item in _SelectedItems)
			{
				// The hit area grows by PADDING on every side: 5 left plus 10 wide gives 5 on each
				// side.
				RectangleF outlines = item.Bounds;
				outlines.X -= PADDING;
				outlines.Y -= PADDING;
				outlines.Width += 10;
				outlines.Height += 10;

				// within some of the selection rectangle
				if (outlines.Contains(x, y))
				{
					// determine type of mouse movement
					MouseAction action = MouseAction.None;
					RectangleF rect = item.Bounds;
					// main rect (move)
					if (rect.Contains(x, y))
					{
						action = MouseAction.Move;
					}
					else
					{
						// transparent area so check corners/sides using mouse action enumerations
						// left side
						if (IsInLeftBound(x, (int)rect.Left))
							action |= MouseAction.LeftSide;
						else if (IsInRightBound(x, (int)rect.Right))
							action |= MouseAction.RightSide;
						// top
						if (IsInTopBound(y, (int)rect.Top))
							action |= MouseAction.TopSide;
						else if (IsInBottomBound(y, (int)rect.Bottom))
							action |= MouseAction.BottomSide;
					}
					// bind operation value
					_MouseAction = action;
					// found item clamp, no sense checking more
					if (_MouseAction != MouseAction.None)
						return;
				}
			}
			// fall through to check page items

			// loop through every drawable item and check to see if the mouse clicked in its rect
			for(int i = 0; i < this.Page.Items.Count; i++)
			{
				CanvasItem item = this.Page.Items[i];
				if (item.Bounds.Contains(x, y))
				{
					// capture mouse
					this.Capture = true;
					// select item
					_SelectedItem = item;
					// get mouse pointer ready
					_MouseAction = MouseAction.Move;
					this.Cursor = Cursors.Hand;

					// don't add duplicates
					if (_SelectedItems.Contains(item))
					{
						// turn unselect for single item w/control key
						if ((ModifierKeys & Keys.Control) == Keys.Control)
						{
							_SelectedItems.Remove(item);
							Invalidate();
						}
					}
					// don't add more than one for single item
					else
					{
						// Without Ctrl a click replaces the selection. With Ctrl it extends it.
						if ((ModifierKeys & Keys.Control) != Keys.Control)
							_SelectedItems.Clear();
						// add this item
						_SelectedItems.AddLast(item);
						Invalidate();
					}

					return;
				}
			}
			// no item was clicked, clear selected items
			_SelectedItems.Clear();
			_SelectedItem = null;
			Invalidate();
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// no page or items (or disabled?) don't do anything
			if (this.Page == null || this.Page.Items == null || !this.Enabled || this.CanvasMode != PageState.Editable
				|| _SelectedItems == null || _SelectedItems.Count == 0) return;

			// check for moving selected item
			int hOff = this.hScrollBar1.Visible ? this.hScrollBar1.Value : 0;
			int vOff = this.vScrollBar1.Visible ? this.vScrollBar1.Value : 0;

			// move or resize
			if (e.Button == MouseButtons.Left)
			{
				// mouse dragging
				float dx = (e.X + hOff - _Origin.X);
				float dy = (e.Y + vOff - _Origin.Y);
				// zoom the offset as well
				dx /= _ZoomAmount;
				dy /= _ZoomAmount;

				SizeF sizeOffset = new SizeF();

				// move or resize selected item
				if (_Origin != Point.Empty)
				{
					// whole item move
					if (_MouseAction == MouseAction.Move)
					{
						MoveSelectedItems(dx, dy);
					}
					// to allow resizing from both right and bottom on same operation
					else if (_MouseAction != MouseAction.None)
					{
						// A left or top drag moves the edge with the mouse, so the size shrinks by
						// dx and X shifts by dx. Right and bottom negate the delta so the size
						// grows by dx.
						if ((_MouseAction & MouseAction.LeftSide) == MouseAction.LeftSide)
							sizeOffset.Width = dx;
						else if ((_MouseAction & MouseAction.RightSide) == MouseAction.RightSide)
							sizeOffset.Width = -dx;

						if ((_MouseAction & MouseAction.TopSide) == MouseAction.TopSide)
							sizeOffset.Height = dy;
						else if ((_MouseAction & MouseAction.BottomSide) == MouseAction.BottomSide)
							sizeOffset.Height = -dy;

						// resize selected items
						ResizeSelectedItems(sizeOffset, (_MouseAction & MouseAction.LeftSide) == MouseAction.LeftSide,
							(_MouseAction & MouseAction.TopSide) == MouseAction.TopSide);
					}
				}

				// always mark new point as origin
				_Origin = new Point(e.X + hOff, e.Y + vOff);
			}
			// changing cursor
			else if (e.Button == MouseButtons.None)
			{
				// offset (scrollbars + page start location + smaller page)
				Point start = this.PageStartOffset;

				// adjust for exact page location
				Point pt = new Point(e.X, e.Y);
				// Same page conversion as OnMouseDown, with the scroll added before subtracting
				// the start.
				pt.X = Convert.ToInt32(((pt.X - start.X + hOff) / _ZoomAmount));
				pt.Y = Convert.ToInt32(((pt.Y - start.Y + vOff) / _ZoomAmount));

				// check to see if we're clicking on the line clamp
				foreach (CanvasItem item in _SelectedItems)
				{
					// move fingers on selection rectangle
					RectangleF rect = item.Bounds;
					if (rect.Contains(pt))
					{
						this.Cursor = Cursors.Hand;
						return;
					}
					else
					{
						// check bounds of selection rectangle

						// determine mouse action, in case they're on a corner
						int ma = 0;
						// left side
						if (IsInLeftBound(pt.X, (int)item.Bounds.Left))
							ma = 1;
						else if (IsInRightBound(pt.X, (int)item.Bounds.Right))
							ma = 2;
						// top
						if (IsInTopBound(pt.Y, (int)item.Bounds.Top))
							ma |= 4;
						else if (IsInBottomBound(pt.Y, (int)item.Bounds.Bottom))
							ma |= 8;

						// determine (single) operation
						if ((ma == 1 || ma == 2) && pt.Y >= item.Bounds.Y && pt.Y <= item.Bounds.Bottom)
						{
							this.Cursor = Cursors.SizeWE;
						}
						else if ((ma == 4 || ma == 8) && pt.X >= item.Bounds.X && pt.X <= item.Bounds.Right)
						{
							this.Cursor = Cursors.SizeNS;
						}
						// determine corner operation
						else if (ma == (1|4) || ma == (2|8)) // diagonals
						{
							this.Cursor = Cursors.SizeNWSE;
						}
						else if (ma == (2|4) || ma == (1|8)) // diagonals
						{
							this.Cursor = Cursors.SizeNESW;
						}

						// if in this clamp stop checking, else reset and keep going
						if (ma != 0)
							return;
						else if (ma == 0)
							this.Cursor = Cursors.Default;
					}
				}
			}
		}
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			SetScrollbars();
		}
		/// <summary>
		/// Add item to page
		/// </summary>
		/// <param name="item">item to add</param>
		public void AddItem(CanvasItem item)
		{
			if (this.Page == null)
				return;
			if (this.Page.AddItem(item))
				Invalidate();
		}
		/// <summary>
		/// Remove item from page
		/// </summary>
		/// <param name="item">item to remove</param>
		public void RemoveItem(CanvasItem item)
		{
			if (this.Page == null)
				return;
			if (this.Page.RemoveItem(item))
			{
				// used internally to selection rectangles and mouse operations
				if (_SelectedItem == item)
					_SelectedItem = null;
				// remove item from selected items list
				if (_SelectedItems.Contains(item))
					_SelectedItems.Remove(item);

				Invalidate();
			}
		}
		/// <summary>
		/// Move the items over to be aligned with the outermost edge of the selection
		/// </summary>
		/// <param name="type">Direction to move in...</param>
		public void AlignObjects(AlignmentType type)
		{
			if (_Page == null || _SelectedItems == null || _SelectedItems.Count == 0)
				return;

			// track the most extremes...
			float top, left, bottom, right;
			top = left = float.MaxValue;
			bottom = right = float.MinValue;

			// find the extremes....
			RectangleF rect;
			foreach (CanvasItem item in _SelectedItems)
			{
				rect = item.Bounds;
				// find the extremes...

				if (rect.Top < top)
					top = rect.Top;
				if (rect.Left < left)
					left = rect.Left;
				if (rect.Bottom > bottom)
					bottom = rect.Bottom;
				if (rect.Right > right)
					right = rect.Right;
			}

			// Suppressing ItemsChanged repaints while each bounds is set, so only one Invalidate
			// happens at the end.
			_SuppressUpdate = true;
			// move the items to align with the edge to extreme
			foreach (CanvasItem item in _SelectedItems)
			{
				// cache the bounds (the value not the reference...)
				rect = item.Bounds;

				// align all the items with the needed edge...
				if (type == AlignmentType.Top)
				{
					rect.Y = top;
				}
				else if (type == AlignmentType.Left)
				{
					rect.X = left;
				}
				else if (type == AlignmentType.Bottom)
				{
					// Shifts the item so its bottom meets the lowest bottom, keeping its height.
					rect.Y += (bottom - rect.Bottom);
				}
				else if (type == AlignmentType.Right)
				{
					rect.X += (right - rect.Right);
				}

				// reset the bounds for the object
				item.Bounds = rect;
			}
			_SuppressUpdate = false;
			Invalidate();
		}
		/// <summary>
		/// Get items under a specified point
		/// </summary>
		/// <param name="pt">point</param>
		/// <param name="stopAtFirst">stop at first found item</param>
		/// <returns>list of items</returns>
		public LinkedList<CanvasItem> GetItemsUnderPoint(Point pt, bool stopAtFirst)
		{
			LinkedList<CanvasItem> items = new LinkedList<CanvasItem>();
			// nothing to search
			if (this.Page == null || this.Page.Items == null) return items;

			// make base 0
			Point pageStart = this.PageStartOffset;

			// convert coordinate to base 0 (same as internal rendering)
			int vOff = this.vScrollBar1 != null && this.vScrollBar1.Visible ? this.vScrollBar1.Value : 0;
			int hOff = this.hScrollBar1 != null && this.hScrollBar1.Visible ? this.hScrollBar1.Value : 0;
			// Same base-0 conversion as painting. The scroll offset is taken off the page start
			// before dividing by zoom.
			pageStart.X = pageStart.X - hOff;
			pageStart.Y = pageStart.Y - vOff;

			// x location
			pt.X -= pageStart.X;
			pt.X = (int)(pt.X / _ZoomAmount);
			// y location
			pt.Y -= pageStart.Y;
			pt.Y = (int)(pt.Y / _ZoomAmount);

			// loop through every drawable item and check to see if the point is within its rect
			for(int i = 0; i < this.Page.Items.Count; i++)
			{
				CanvasItem item = this.Page.Items[i];
				if (item.Bounds.Contains(pt.X, pt.Y))
				{
					// add to items found
					items.AddLast(item);
					if (stopAtFirst)
						return items;
				}
			}
			return items;
		}
		/// <summary>
		/// Convert a point on the control to what it would be on the page adjusted for offsets
		/// </summary>
		/// <param name="pt">point</param>
		/// <returns>point relative to the page</returns>
		public Point PointToPageLocation(Point pt)
		{
			if (_Page == null) return Point.Empty;

			// offset (scrollbars + page start location)
			Point start = this.PageStartOffset;
			// Unlike GetItemsUnderPoint, this result is not divided by zoom.
			start.X = start.X - (this.hScrollBar1 != null && this.hScrollBar1.Visible ? this.hScrollBar1.Value : 0);
			start.Y = start.Y - (this.vScrollBar1 != null && this.vScrollBar1.Visible ? this.vScrollBar1.Value : 0);

			// location on actual canvas
			pt.Offset(-start.X, -start.Y);
			return pt;
		}
		/// <summary>
		/// Cut selected items (no history recorded... call copy and delete)
		/// </summary>
		/// <returns>number of items moved</returns>
		public int CutSelectedItems()
		{
			if (_Page == null)
				return 0;

			this._CopiedItems = new LinkedList<CanvasItem>();

			_SuppressUpdate = true;
			// Items are cloned before removal, so paste works on copies that are independent of
			// the removed items.
			foreach (CanvasItem item in _SelectedItems)
			{
				this._CopiedItems.AddLast(item.Clone());
				_Page.RemoveItem(item);
			}
			_SuppressUpdate = false;
			Invalidate();

			_SelectedItems.Clear();

			return this._CopiedItems.Count;
		}
		/// <summary>
		/// Copy selected items (no history recorded)
		/// </summary>
		/// <returns>number of items moved</returns>
		public int CopySelectedItems()
		{
			if (_Page == null)
				return 0;
			this._CopiedItems = new LinkedList<CanvasItem>();

			foreach (CanvasItem item in _SelectedItems)
				this._CopiedItems.AddLast(item.Clone());

			return this._CopiedItems.Count;
		}
		/// <summary>
		/// Paste previously stored (cut/copied) selected items (no history recorded)
		/// </summary>
		/// <returns>number of items moved</returns>
		public int PasteSelectedItems()
		{
			if (_Page == null)
				return 0;

			if (_CopiedItems.Count != 0)
				foreach (CanvasItem item in _CopiedItems)
					_Page.AddItem(item);

			return _CopiedItems.Count;
		}
		/// <summary>
		/// Select all items (no history recorded)
		/// </summary>
		/// <returns>number of items selected</returns>
		public int SelectAll()
		{
			if (_Page == null)
				return 0;

			_SelectedItems.Clear();
			// The selection holds the page's own item references, not copies.
			foreach (CanvasItem item in _Page.Items)
				_SelectedItems.AddLast(item);
			Invalidate();

			return _SelectedItems.Count;
		}
		/// <summary>
		/// Delete selected items (no history recorded)
		/// </summary>
		/// <returns>number of items removed</returns>
		public int DeleteSelectedItems()
		{
			if (_Page == null)
				return 0;

			// The count is taken before removal, so it reports the items that were selected
			// whatever RemoveItem returns.
			int count = _SelectedItems.Count;
			foreach (CanvasItem item in _SelectedItems)
				_Page.RemoveItem(item);
			_SelectedItems.Clear();

			return count;
		}

		#region event invokers

		protected void InvokeEvent<T>(CanvasEventhandler<T> handler, T args) where T : EventArgs
		{
			if (handler == null) return;
			handler(this, args);
		}

		#endregion

		#region event absorbers

		private bool RenderSelectedItem(object sender, RenderItemArgs item)
		{
			// don't do anything if not editable, or the item (on a surface) doesn't exist for some reason
			if (this.CanvasMode != PageState.Editable || item.Item == null) return false;

			if (_SelectedItems.Contains(item.Item))
			{
				// The pen is drawn under the zoom transform, so its width is divided by zoom to
				// keep a constant 5 screen pixels.
				_SelectionPen.Width = PADDING / _ZoomAmount;
				// includes padding to round out rect (5 points around whole object)
				RectangleF rect = item.Item.Bounds;
				rect.Width += PADDING;
				rect.Height += PADDING;
				// The rectangle starts 4 units left and up and widens by 5, so the wide pen sits
				// around the item's edge.
				rect.X -= (PADDING - 1);
				rect.Y -= (PADDING - 1);
				item.Graphics.DrawRectangle(_SelectionPen, rect.X, rect.Y, rect.Width, rect.Height);
			}
			else
			{
				// drop in black box around/for each item
				RectangleF rect = item.Item.Bounds;
				item.Graphics.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
			}
			// Always returns false after drawing the outline.
			return false;
		}
		/// <summary>
		/// Refresh, only if update isn't suppressed
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">arguments</param>
		private void Page_ItemsChanged(object sender, PageEventArgs e)
		{
			if (!_SuppressUpdate)
				Invalidate();
		}
		private void Scrollbar_Scroll(object sender, ScrollEventArgs e)
		{
			// repaint for the new scroll position
			Invalidate();
		}

		#endregion

		#region private methods

		/// <summary>
		/// Determine if mouse x position is in the left border
		/// </summary>
		/// <param name="x">mouse x position</param>
		/// <returns>true if left border contains x</returns>
		private bool IsInLeftBound(int x)
		{
			if (_SelectedItem == null) return false;
			return IsInLeftBound(x, (int)_SelectedItem.Bounds.X);
		}
		/// <summary>
		/// Determine if mouse x position is in the right border
		/// </summary>
		/// <param name="x">mouse x position</param>
		/// <returns>true if right border contains x</returns>
		private bool IsInRightBound(int x)
		{
			if (_SelectedItem == null) return false;
			return IsInRightBound(x, (int)_SelectedItem.Bounds.Right);

		}
		/// <summary>
		/// Determine if mouse y position is in the top border
		/// </summary>
		/// <param name="y">mouse y position</param>
		/// <returns>true if top border contains y</returns>
		private bool IsInTopBound(int y)
		{
			if (_SelectedItem == null) return false;
			return IsInTopBound(y, (int)_SelectedItem.Bounds.Y);
		}
		/// <summary>
		/// Determine if mouse y position is in the bottom border
		/// </summary>
		/// <param name="y">mouse y position</param>
		/// <returns>true if bottom border contains y</returns>
		private bool IsInBottomBound(int y)
		{
			if (_SelectedItem == null) return false;
			return IsInBottomBound(y, (int)_SelectedItem.Bounds.Bottom);
		}
		private bool IsInLeftBound(int x, int xBound)
		{
			// Edge bands are PADDING units wide and lie just outside the bound, with the bound
			// itself included.
			return x >= (xBound - PADDING) && x <= xBound;
		}
		private bool IsInRightBound(int x, int xBound)
		{
			return x <= (xBound + PADDING) && x >= xBound;
		}
		private bool IsInTopBound(int y, int yBound)
		{
			return y >= (yBound - PADDING) && y <= yBound;
		}
		private bool IsInBottomBound(int y, int yBound)
		{
			return y <= (yBound + PADDING) && y >= yBound;
		}
		private void InitializeComponent()
		{
			this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.SuspendLayout();

			this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar1.Location = new System.Drawing.Point(0, 0);
			this.vScrollBar1.Name = "vScrollBar1";
			this.vScrollBar1.Size = new System.Drawing.Size(17, 80);
			this.vScrollBar1.TabIndex = 0;
			this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Scrollbar_Scroll);
			
			this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hScrollBar1.Location = new System.Drawing.Point(0, 0);
			this.hScrollBar1.Name = "hScrollBar1";
			this.hScrollBar1.Size = new System.Drawing.Size(80, 17);
			this.hScrollBar1.TabIndex = 0;
			this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Scrollbar_Scroll);

			this.ResumeLayout(false);
		}
		/// <summary>
		/// Determine visibility and size for scrollbars based on item/page sizes and arbitrary zoom amount
		/// </summary>
		private void SetScrollbars()
		{
			if (this.Page == null || hScrollBar1 == null || vScrollBar1 == null) return;

			int width, height;
			Rectangle bounds = this.Page.Bounds;
			width = Convert.ToInt32(bounds.Width * _ZoomAmount);
			height = Convert.ToInt32(this.Page.Bounds.Height * _ZoomAmount);

			// determine if need to adjust for horizontal scrollbar
			if (width > Width)
			{
				// The scroll range is the overflow in pixels. Example: page 1000 at zoom 1.5 is
				// 1500 wide, control 800, so Maximum 700 and LargeChange 70. Maximum then grows to
				// 770, since a scrollbar's top Value is Maximum - LargeChange + 1.
				hScrollBar1.Maximum = ((int)width - Width);
				// 10% increments
				hScrollBar1.LargeChange = Convert.ToInt32(hScrollBar1.Maximum * .10f);
				// range fix
				hScrollBar1.Maximum += hScrollBar1.LargeChange;
				// make sure visible as needed
				hScrollBar1.Visible = true;
			}
			else
				hScrollBar1.Visible = false;

			// determine if need to adjust for vertical scrollbar
			if (height > Height)
			{
				vScrollBar1.Maximum = ((int)height - Height);
				// 10% increments
				vScrollBar1.LargeChange = Convert.ToInt32(vScrollBar1.Maximum * .10f);
				// range fix
				vScrollBar1.Maximum += vScrollBar1.LargeChange;
				// make sure visible as needed
				vScrollBar1.Visible = true;
			}
			else
				vScrollBar1.Visible = false;

			// only if both bars are visible
			if (vScrollBar1.Visible && hScrollBar1.Visible)
			{
				// extra range for both bars
				hScrollBar1.Maximum += vScrollBar1.Width;
				// With both bars shown, each one covers part of the client area, so each range
				// grows by the other bar's thickness.
				vScrollBar1.Maximum += hScrollBar1.Height;
			}

			Invalidate();
		}
		/// <summary>
		/// Resize all selected items
		/// </summary>
		/// <param name="size">size of resizing operation</param>
		/// <param name="offsetLeft">true if offset moves to left from initial left</param>
		/// <param name="offsetTop">true if offset moves to top from initial top</param>
		private void ResizeSelectedItems(SizeF size, bool offsetLeft, bool offsetTop)
		{
			_SuppressUpdate = true;
			RectangleF rect;
			foreach (CanvasItem item in _SelectedItems)
			{
				rect = item.Bounds;
				rect.Width -= size.Width;
				rect.Height -= size.Height;
				// adjust for resize size (move (offset) opposite of size diff)
				if (offsetLeft)
					rect.X += size.Width;
				if (offsetTop)
					rect.Y += size.Height;

				item.Bounds = rect;
			}
			_SuppressUpdate = false;
			Invalidate();
		}
		/// <summary>
		/// Move selected items
		/// </summary>
		/// <param name="x">directional x movement</param>
		/// <param name="y">directional y movement</param>
		private void MoveSelectedItems(float x, float y)
		{
			_SuppressUpdate = true;
			RectangleF rect;
			foreach (CanvasItem item in _SelectedItems)
			{
				rect = item.Bounds;
				rect.X += x;
				rect.Y += y;
				item.Bounds = rect;
			}
			_SuppressUpdate = false;
			Invalidate();
		}

		#endregion

		#endregion

		#region properties

		/// <summary>
		/// Page to display
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(null)]
		public Page Page
		{
			get { return _Page; }
			set
			{
				// unhook events
				if (_Page != null)
					_Page.ItemsChanged -= Page_ItemsChanged;
				_Page = value;
				// Enabled follows whether there is a page. The Enabled getter also reports false
				// without a page.
				this.Enabled = (_Page != null);
				
				// clear selection
				if (_SelectedItems != null)
					_SelectedItems.Clear();

				// hookup events
				if (_Page != null)
				{
					_Page.ItemsChanged += Page_ItemsChanged;
					this.SetScrollbars();
				}
				// shut things down if there's no page to fill
				else if (vScrollBar1 != null && hScrollBar1 != null)
				{
					vScrollBar1.Visible = hScrollBar1.Visible = false;
				}
				Invalidate();
			}
		}
		/// <summary>
		/// Current page mode
		/// </summary>
		[DefaultValue(PageState.Final)]
		public PageState CanvasMode
		{
			get { return _CanvasMode; }
			set
			{
				// In the designer only the value is stored. Styles are left alone.
				if (this.DesignMode)
				{
					_CanvasMode = value;
					return;
				}

				// nothing to do if unchanged
				if (_CanvasMode == value) return;
				_CanvasMode = value;

				if (this.DesignMode) return;

				ControlStyles style;
				switch (value)
				{
					// visible and resizable
					case PageState.Editable:
						style = ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.StandardClick
							| ControlStyles.StandardDoubleClick | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer;
						break;
					// no longer resizable, translations, or scalable
					case PageState.Final:
						style = ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.StandardClick
							| ControlStyles.StandardDoubleClick | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer;
						break;
					default:
						return;
				}
				// turning on/off is same operation bit wise (styles won't adjust if the same)
				this.SetStyle(style, true);
				this.SetStyle((ControlStyles)(~style), false);
				this.Invalidate();
			}
		}
		/// <summary>
		/// Enabled
		/// </summary>
		public new bool Enabled
		{
			get
			{
				// always disabled when no page
				if (_Page == null) return false;
				return base.Enabled;
			}
			set
			{
				base.Enabled = value;
			}
		}
		/// <summary>
		/// Selected item count
		/// </summary>
		public int SelectedItemCount
		{
			get
			{
				if (_SelectedItems != null)
					return _SelectedItems.Count;
				return 0;
			}
		}
		/// <summary>
		/// Start of page (for mouse offsetting)
		/// </summary>
		internal Point PageStartOffset
		{
			get
			{
				if (_Page == null)
					return Point.Empty;

				// get zoom modified page size
				float width = _ZoomAmount * _Page.Bounds.Width;
				float height = _ZoomAmount * _Page.Bounds.Height;

				// halve the difference for center positioning
				int x = (int)width >= Width ? 0 : Convert.ToInt32((Width - width) / 2);
				int y = (int)height >= Height ? 0 : Convert.ToInt32((Height - height) / 2);
				return new Point(x, y);
			}
		}
		/// <summary>
		/// Amount to zoom canvas
		/// </summary>
		public float ZoomAmount
		{
			get { return _ZoomAmount; }
			set
			{
				// stay within bounds
				if (value < 0.5f)
					value = 0.5f;
				else if (value > 3.0f)
					value = 3.0f;
				_ZoomAmount = value;
				// Scroll ranges depend on the zoomed page size, so they must be recomputed before
				// the repaint.
				this.SetScrollbars();// refresh scrolling action for new sizes...
				Invalidate();
			}
		}

		#endregion
	}
}
