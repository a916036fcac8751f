/*
 * Hosts a page editor built from a thumbnail list, a drawing canvas and a status strip of binder
 * labels, all driven by the MainController held in Tag. Assigning a new controller to Tag, or
 * loading the control, calls SetUpBindings, which subscribes to the controller's page, document
 * and binder events and fills the item context menu. Controller page events then update the
 * thumbnail list and the canvas page. On the canvas, a mouse press records a drag origin in
 * _Origin, mouse moves repaint a rubber band, and release turns the drag into a page rectangle
 * kept in _Bounds. A left-button release raises RubberBandingComplete; a right-button release
 * opens the item menu, whose choices create an item sized from _Bounds and open its editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using FormLibrary.Binding;
using FormLibrary.Creator.Controller;
using FormLibrary.Extensions;
using FormLibrary.Items;
using FormLibrary.UI.Controls.UserControls;
using FormLibrary.UI.Editor;

namespace FormLibrary.Creator.UI.Forms
{
	/// <summary>
	/// Carries one value of type T for the BinderDoubleClicked and RubberBandingComplete events;
	/// the value is set once in the constructor and is read-only through Item.
	/// </summary>
	public class SimpleEventArgs<T> : EventArgs
	{
		T _Item;
		public SimpleEventArgs(T arg)
		{
			_Item = arg;
		}
		public T Item
		{
			get{ return _Item; }
		}
	}
    public partial class FormBuilder : UserControl
    {
		#region Events
		public event SimpleEventHadler<SimpleEventArgs<IBinder>> BinderDoubleClicked;
		/// <summary>
		/// The rectangle's location has already been converted by PointToPageLocation, while its
		/// width and height are still in canvas pixels.
		/// </summary>
		public event SimpleEventHadler<SimpleEventArgs<Rectangle>> RubberBandingComplete;
		#endregion


        #region Data Members
        /// <summary>
        /// Canvas-client point where a qualifying press began; a non-null value marks a drag in
        /// progress, which MouseMove and Paint use to draw the band and MouseUp clears.
        /// </summary>
        Point? _Origin = null;
		/// <summary>
		/// Last completed drag rectangle, read by ItemClicked to size a new item; nothing here sets
		/// it back to null, so a later menu pick reuses the last rectangle.
		/// </summary>
		Rectangle? _Bounds;
		/// <summary>
		/// Page index under the cursor when the page-list menu opened, or -1 over empty space; the
		/// move, remove and add handlers act on this index, not on the current selection.
		/// </summary>
		int _PageListIndex;
		/// <summary>
		/// Controller whose events are already subscribed, so repeated SetUpBindings calls for the
		/// same controller neither subscribe twice nor add the menu items twice.
		/// </summary>
		MainController _BoundController;
        #endregion

        #region Properties
        [Browsable(false)]
        public Canvas Canvas
        {
            get { return canvas1; }
        }
        [Browsable(false)]
        public PageListBox PageList
        {
            get { return pageListBox1; }
        }

        /// <summary>
        /// Forwards to the canvas, where 1 means actual size; the ZoomTo methods below set it from
        /// the page bounds.
        /// </summary>
        public float ZoomAmount
        {
            get
            {
                return canvas1.ZoomAmount;
            }
            set
            {
                canvas1.ZoomAmount = value;
            }
        }

		public Color ThumbnaileSelectedColor
		{
			set { pageListBox1.SelectedColor = value; }
			get { return pageListBox1.SelectedColor; }
		}

		public Color ThumbnailBackgroundColor
		{
			get { return pageListBox1.BackColor; }
			set { pageListBox1.BackColor = value; }
		}
		public Color ViewerBackgroundColor
		{
			get { return canvas1.BackColor; }
			set { canvas1.BackColor = value; }
		}
		/// <summary>
		/// Yields null when Tag holds anything other than a MainController; most handlers below
		/// dereference it without checking.
		/// </summary>
		private MainController Controller
		{
			get{ return Tag as MainController; }
		}

		/// <summary>
		/// This property hides Control.Tag instead of overriding it, so SetUpBindings runs only
		/// when the assignment goes through a FormBuilder-typed reference; an assignment through a
		/// Control reference only changes base.Tag.
		/// </summary>
		public object Tag
		{
			get
			{
				return base.Tag;
			}
			set
			{
				object prev = base.Tag;
				base.Tag = value;

				// if we changed then make a new callback
				if( prev != base.Tag )
					SetUpBindings();
			}
		}
		#endregion

		#region Constructor
		public FormBuilder()
        {
            InitializeComponent();
        }
		#endregion

		#region Private
		/// <summary>
		/// Each menu item keeps its factory delegate in Tag, and every item shares ItemClicked,
		/// which reads the delegate back to build the chosen item.
		/// </summary>
		private void AddMenuItem(ToolStripItemCollection col, 
			                             String title, 
			                             CreateCanvasItem callback)
		{
			var fnc = new EventHandler(ItemClicked);
			var item = new ToolStripMenuItem(title);
			item.Tag = callback;
			item.Click += fnc;
			col.Add(item);
		}

		/// <summary>
		/// Rebuilds the strip with one label per document binder, each label keeping its binder in
		/// Tag for the hover and double-click handlers; nothing changes when there is no controller
		/// or document.
		/// </summary>
		private void UpdateBinderBar()
		{
			if( Controller == null || Controller.Document == null )
				return;

			statusStrip1.SuspendLayout();
			statusStrip1.Items.Clear();

			foreach(var b in Controller.Document.Binders)
			{
				var toolStrip = new ToolStripLabel(b.Name);
				toolStrip.Tag = b;

				statusStrip1.Items.Add(toolStrip);
			}
			statusStrip1.ResumeLayout(true);
		}

		/// <summary>
		/// Looks up inherited attributes too and returns the first match, or default(T), which is
		/// null for attribute classes, when there is none.
		/// </summary>
		T GetCustomAttribute<T>(Type type)
		{
			var array = type.GetCustomAttributes(typeof(T),true) as T[];
			if( array == null || array.Length == 0 )
				return default(T);

			return array[0];
		}

		/// <summary>
		/// Runs from both the Tag setter and OnLoad, and proceeds only for a controller not yet
		/// bound; the menu ends up as Text, Bitmap, a separator, Token, Binary Token and Signature.
		/// </summary>
		private void SetUpBindings()
		{
			if( Controller == null || Controller == _BoundController )
				return;
			_BoundController = Controller;
			Controller.PageChanged += Controller_PageUpdated;
			Controller.DocumentCleared += Controller_DocumentCleared;
			Controller.NewDocumentCreated += Controller_NewDocumentCreated;
			Controller.BinderChanged += Controller_BinderChanged;

            AddMenuItem(cmsItems.Items, "Text", CreateTextItem);
            AddMenuItem(cmsItems.Items, "Bitmap", CreateBitmapItem);
            
            cmsItems.Items.Add(new ToolStripSeparator());

            AddMenuItem(cmsItems.Items, "Token", CreateToken);
            AddMenuItem(cmsItems.Items, "Binary Token", CreateBinaryToken);

            AddMenuItem(cmsItems.Items, "Signature", CreateSignatureItem);
            

            UpdateBinderBar();
		}

		/// <summary>
		/// This is usually called after the form has loaded added the binding
		/// </summary>
		public void ResetForm()
		{
			// Controller must already be set, since it is dereferenced without a null check.
			pageListBox1.Items.Clear();

			if( Controller.Document == null ||
				Controller.Document.Pages == null )
				return;

			// add the pages
			var count = Controller.Document.Pages.Count;
			for( int i = 0; i < count; i++ )
			{
				// Each add call also selects the newest thumbnail, so the loop leaves the last
				// page selected until the selection is set explicitly below.
				GenerateThumb(i, true);
			}

			// enable the canvas or display nothing
			if( count > 0 )
			{
				// this will trigger page changed
				canvas1.Page = Controller.Document.Pages[0];
				pageListBox1.SelectedIndex= 0;
			}
			else
			{
				canvas1.Page = null;
				pageListBox1.SelectedIndex = -1;
			}

			UpdateBinderBar();
		}
        #endregion

        #region Public
		public void AlignSelectedItems(AlignmentType alignType)
        {
            canvas1.AlignObjects(alignType);
        }
				
		public void SetFormState( PageState state )
		{	
			canvas1.CanvasMode = state;			
		}

        #endregion

        #region Item Creation
        /// <summary>
        /// The factories match the CreateCanvasItem delegate and return empty items; ItemClicked
        /// then gives each one its bounds and opens it in its editor.
        /// </summary>
        TextItem CreateTextItem()
        {
			var item = new TextItem("",Font);
            return item;
        }

        ImageItem CreateBitmapItem()
        {
			var item = new ImageItem( null );
			return item;
        }

        TokenItem CreateToken()
        {
            var item = new TokenItem( Font,"");
			return item;
        }

        BinaryDynamicItem CreateBinaryToken()
        {
            var item = new BinaryDynamicItem();
            return item;
        }

        /// <summary>
        /// Makes sure the document has a binder named "Signature" before a signature item exists,
        /// adding a new SignatureBinder when FindBinder returns null.
        /// </summary>
        SignatureItem CreateSignatureItem()
        {
			if( Controller.Document.FindBinder("Signature") == null )
			{
				Controller.Document.AddBinder(new SignatureBinder());
			}

			var item = new SignatureItem() { Font = Font };
            return item;
        }
        #endregion

		#region Overrides
		/// <summary>
		/// Binds a controller that was assigned to Tag before the control loaded; the
		/// _BoundController check makes this a no-op when the Tag setter already did it.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			SetUpBindings();
		}
		#endregion

		#region Events
		/// <summary>
		/// Fills the custom tooltip with the hovered binder's name and description; empty space and
		/// labels that don't carry a binder are ignored.
		/// </summary>
		private void statusStrip1_MouseHover(object sender, EventArgs e)
		{
			var pos = statusStrip1.PointToClient(Control.MousePosition);
			var item = statusStrip1.GetItemAt(pos);
			if( item == null )
				return;
            if (!(item.Tag is IBinder)) return;
            var binder = item.Tag as IBinder;

            creatorToolTip1.Title = binder.Name;
            creatorToolTip1.Message =binder.Description;

            creatorToolTip1.SetToolTip(statusStrip1, "aaa");

		}

		/// <summary>
		/// Mirrors controller page changes in the thumbnail list at the event's index; Modified
		/// needs no list change here.
		/// </summary>
		private void Controller_PageUpdated(object sender, FormLibrary.Creator.Controller.PageEventArgs args)
		{
		  switch (args.Action)
          {

				case PageAction.Added: // this is a new page
                    GenerateThumb(args.Index, true);
				    // The list selection moves to the added page, and the canvas shows the page
				    // carried by the event.
				    pageListBox1.SelectedIndex = args.Index;
					canvas1.Page = args.Page;
					break;

                case PageAction.Removed:
					pageListBox1.Items.RemoveAt(args.Index);
					break;

                case PageAction.MovedDown:
					pageListBox1.Items.MoveItemDown(args.Index);
					break;

                case PageAction.MovedUp:
					pageListBox1.Items.MoveItemUp(args.Index);
					break;

				case PageAction.Modified:
                    break;
			}
		}

        private void canvas1_DoubleClick(object sender, EventArgs e)
        {
            // Raises this control's own DoubleClick event, so subscribers to FormBuilder also see
            // double-clicks on the canvas.
            base.OnDoubleClick(e);

			var items = canvas1.GetItemsUnderPoint(
				canvas1.PointToClient(Control.MousePosition),true);             

			// let the user edit the item that was under the point
			if( items != null && 
				items.Count > 0 && 
				items.First.Value != null )
			{
                // Only item types marked with CanvasItemEditorAttribute that return an editor are
                // edited; others are ignored silently.
                var customEditAttb  = GetCustomAttribute<CanvasItemEditorAttribute>(items.First.Value.GetType());
			 	if (customEditAttb == null)
                    return;
				var form = customEditAttb.GetEditor(items.First.Value);
				if ( form == null )
                    return;
            
                using( var shell = new CanvasItemEditorShell(form) )
                {
                    shell.ShowDialog(this);
                }

			}
			// if it was just blank canvas then modify the page
			else
			{
				// On blank canvas the page itself is edited, and the canvas is repainted after the
				// dialog closes to show any change.
				if (canvas1.Page == null)
                    return;
				using (var pageEditor = new PageEditor())
				{
					pageEditor.Page = canvas1.Page;
					
                    using (var shell = new CanvasItemEditorShell(pageEditor))
						{
							shell.ShowDialog(this);
                            canvas1.Invalidate();
						}
				}

			}
        }

		private void removePageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// -1 means the menu opened over empty space, so there is no page to act on.
			if( _PageListIndex == -1 ) return;
			Controller.RemovePageAt(_PageListIndex);
		}

		private void movePageDownToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			if( _PageListIndex == -1 ) return;
			Controller.MovePageDown(_PageListIndex);
		}

		private void movePageUpToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			if( _PageListIndex == -1 ) return;
			Controller.MovePageUp(_PageListIndex);
		}

		/// <summary>
		/// Cancels the menu when there is no document; otherwise records the page under the cursor
		/// and enables items by position. With three pages, index 0 disables Move Up, index 2
		/// disables Move Down, and -1 disables Remove and Move Up while Move Down stays enabled
		/// because -1 &lt; 2.
		/// </summary>
		private void cmsPageList_Opening(object sender, CancelEventArgs e)
		{
			if( Controller == null || Controller.Document == null )
			{
				e.Cancel = true;
				return;
			}

			_PageListIndex = pageListBox1.GetItemAtPoint(pageListBox1.PointToClient(Control.MousePosition));
			movePageUpToolStripMenuItem.Enabled = _PageListIndex > 0;
			movePageDownToolStripMenuItem.Enabled = _PageListIndex < Controller.Document.Pages.Count-1;
			removePageToolStripMenuItem.Enabled = _PageListIndex != -1;
		}

        /// <summary>
        /// Also drops any drag in progress, so a later mouse release doesn't act on a stale origin.
        /// </summary>
        private void Controller_DocumentCleared( object sender, EventArgs args )
		{
			_Origin = null;
			pageListBox1.Items.Clear();
			canvas1.Page = null;
		}

		/// <summary>
		/// Rebuilds thumbnails for the new document and shows its first page; unlike ResetForm, the
		/// binder bar is not refreshed here.
		/// </summary>
		private void Controller_NewDocumentCreated(object sender, EventArgs args )
		{
			pageListBox1.Items.Clear();

			if( Controller.Document != null && Controller.Document.Pages != null )
			{
				for( int i = 0; i < (Controller != null && Controller.Document != null ? Controller.Document.Pages.Count : 0); i++ )
				{
					GenerateThumb(i, true);
				}

				if( Controller.Document.Pages.Count > 0 )
				{
					pageListBox1.SelectedIndex = 0;
					canvas1.Page = Controller.Document.Pages[0];
				}
			}
		}

        /// <summary>
        /// Divides the stored drag rectangle by the zoom: {X=100, Y=40, W=50, H=30} at zoom 2
        /// becomes {50, 20, 25, 15}. Without a drag the item gets 25×25 at the origin. Each item
        /// type built here must carry CanvasItemEditorAttribute, since the lookup result is used
        /// without a null check. The item is added only when the editor dialog returns OK.
        /// </summary>
        void ItemClicked( object sender, EventArgs e )
        {
            var menuItem = sender as ToolStripMenuItem;
            var c = menuItem.Tag as CreateCanvasItem;
            RectangleF bounds = new RectangleF(0, 0, 25, 25);
            var pos = canvas1.PageStartOffset;
            if( _Bounds != null )
            {
                bounds = _Bounds.Value;
                bounds.X /= canvas1.ZoomAmount;
                bounds.Y  /= canvas1.ZoomAmount;
                bounds.Width /= canvas1.ZoomAmount;
                bounds.Height /= canvas1.ZoomAmount;

            }
            var item = c();
            if( item != null )
            {
                item.Bounds = bounds;
              var editor =   GetCustomAttribute<CanvasItemEditorAttribute>(item.GetType());

              var form = editor.GetEditor(item);
              if( e != null )
              {
                  using(var shell = new CanvasItemEditorShell(form))
                  {
                      if (shell.ShowDialog() == DialogResult.OK)
                      {
                          canvas1.AddItem(item);
						  if( item.GetType() == typeof(SignatureItem) )
						  {
							  // A signature key is registered only when a Signature binder already
							  // exists; CreateSignatureItem normally adds one first.
							  var binder = Controller.Document.FindBinder("Signature") as SignatureBinder;
							  if( binder != null )
							  	binder.AddSignature(((SignatureItem)item).SignatureKey);
						  }
                      }
                  }
              }
            }
        }

        private void addPageToolStripMenuItem_Click( object sender, EventArgs e )
        {
            Controller.AddPage();
        }

        /// <summary>
        /// Shows the page matching the selected thumbnail; -1 means nothing is selected and is
        /// ignored.
        /// </summary>
        private void pageListBox1_SelectedValueChanged( object sender, EventArgs e )
        {
            if( pageListBox1.SelectedIndex == -1 ) return;
			// this will trigger page changed
            canvas1.Page = Controller.Document.Pages[pageListBox1.SelectedIndex];
        }

		/// <summary>
		/// Any release on a page refreshes the selected page's thumbnail so edits appear in the
		/// list. The drag is normalised: from (120,80) to (40,30) gives X=40, Y=30, W=80, H=50. A
		/// right release needs at least 5×5 pixels to open the menu, so a plain right-click doesn't
		/// open it; other buttons only end the drag.
		/// </summary>
		private void canvas1_MouseUp( object sender, MouseEventArgs e)
		{
			var index = pageListBox1.SelectedIndex;

			if( index < 0 || canvas1.Page == null )
				return;
			this.Invalidate();

			GenerateThumb(index, false);

			if( _Origin != null )
			{
				var origin = _Origin.Value;
				Rectangle bounds = new Rectangle(Math.Min(origin.X,e.X),
					Math.Min(origin.Y,e.Y),
					Math.Abs(e.X - origin.X),
					Math.Abs(e.Y - origin.Y));

				bounds.Location = canvas1.PointToPageLocation(bounds.Location);
				_Bounds = bounds;

                if (e.Button == MouseButtons.Left )
			    {
			        var rubberBandHandler = RubberBandingComplete;

                    if (rubberBandHandler != null)
                        rubberBandHandler(this, new SimpleEventArgs<Rectangle>(bounds));
			    } // show the context menu for the user to pick an item
			    else  if (e.Button == MouseButtons.Right && bounds.Width >= 5 && bounds.Height >= 5)
                {
                    cmsItems.Show(Control.MousePosition);
                }
			    
				canvas1.Cursor = Cursors.Default;
				_Origin = null;
				this.Invalidate();
			}
			_Origin = null;
		}

		/// <summary>
		/// A drag starts only for a left press with rubber banding enabled or a right press with
		/// the item menu enabled, and only on an enabled, editable canvas that shows a page.
		/// </summary>
		private void canvas1_MouseDown( object sender, MouseEventArgs e)
		{
                if( (e.Button == MouseButtons.Left && EnableRubberBanding) ||
                  (e.Button == MouseButtons.Right && EnableItemContextMenu))
			        if( canvas1.CanvasMode == PageState.Editable && canvas1.Enabled && canvas1.Page != null ) 
				    {
							_Origin = new Point( e.X, e.Y );
				        canvas1.Cursor = Cursors.Cross;
				    }
		}

		/// <summary>
		/// Repaints on each move during a drag so Paint redraws the band at the current cursor
		/// position.
		/// </summary>
		private void canvas1_MouseMove(object sender, MouseEventArgs e)
		{
			if( _Origin != null )
			{
                if( (EnableRubberBanding) ||
                    (EnableItemContextMenu))
                    if (canvas1.Page != null)
                    {
                        canvas1.Invalidate();
                    }
			}
		}

		/// <summary>
		/// Reads the cursor from Control.MousePosition rather than from event data; taking the
		/// minimum of each coordinate lets the band follow drags up or to the left.
		/// </summary>
		private void canvas1_Paint(object sender, PaintEventArgs e)
		{
			if( _Origin != null )
			{
                if( (EnableRubberBanding) ||
                    (EnableItemContextMenu))
				{
                    var origin = _Origin.Value;
					var focus = canvas1.PointToClient(Control.MousePosition);
					SizeF size = new SizeF( Math.Abs(focus.X - origin.X),
								  Math.Abs(focus.Y - origin.Y) );

					focus.X = Math.Min(focus.X,origin.X);
					focus.Y  = Math.Min(focus.Y,origin.Y);

					e.Graphics.DrawRectangle(Pens.Black, new Rectangle(focus,
						new Size((int)(size.Width), (int)(size.Height) )));
				}
			}

		}
		#endregion

		/// <summary>
		/// Clears the thumbnails and canvas page before the controller closes the document.
		/// </summary>
		private void closeToolStripMenuItem_Click( object sender, EventArgs e )
		{
			pageListBox1.Items.Clear();
			canvas1.Page = null;
			Controller.Close();
		}

		/// <summary>
		/// The form is rebuilt only when NewDocument reports success.
		/// </summary>
		private void newToolStripMenuItem_Click( object sender, EventArgs e )
		{
			if( Controller.NewDocument() )
				ResetForm();
		}

		private void Controller_BinderChanged(object sender, DocumentEventArgs<IBinder> args)
		{
			UpdateBinderBar();
		}

		/// <summary>
		/// Inserts at the page under the cursor when the menu opened over one; otherwise appends at
		/// the end.
		/// </summary>
		private void addPageToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			if( _PageListIndex == -1 )
				Controller.AddPage();
			else
				Controller.InsertPage(_PageListIndex);
		}

		/// <summary>
		/// Only labels carrying a binder raise BinderDoubleClicked; clicks elsewhere on the strip
		/// are ignored.
		/// </summary>
		private void statusStrip1_DoubleClick(object sender, EventArgs e)
		{
			var pos = statusStrip1.PointToClient(Control.MousePosition);
			var item = statusStrip1.GetItemAt(pos);
			// are we on an item?
			if( item == null )
				return;
			var binder = item.Tag as IBinder;
			if( binder == null )
				return;

			// someone needs to handle this event
			if( BinderDoubleClicked != null )
				BinderDoubleClicked(this, new SimpleEventArgs<IBinder>(binder) );
		}

		private bool _EnableItemContextMenu = true;
		public bool EnableItemContextMenu
		{
			get
			{
				return _EnableItemContextMenu;
			}
			set
			{
				_EnableItemContextMenu = value;
			}
		}

		private bool _EnableRubberBanding = true;
		/// <summary>
		/// Turning banding off also cancels any drag in progress, restores the cursor and repaints
		/// to erase the band.
		/// </summary>
		public bool EnableRubberBanding
		{
			get
			{
				return _EnableRubberBanding;
			}
			set
			{
				_EnableRubberBanding = value;
				if( _EnableRubberBanding == false )
				{
					_Origin = null;
					canvas1.Cursor = Cursors.Default;
					this.Invalidate();
				}
			}
		}

		/// <summary>
		/// Adds an item without opening an editor; for signature items it creates the Signature
		/// binder when missing, then registers the item's key with it.
		/// </summary>
		public void AddItemToCurrentPage(CanvasItem item)
		{
			canvas1.AddItem(item);
			if (item.GetType() == typeof(SignatureItem))
			{
				var binder = Controller.Document.FindBinder("Signature") as SignatureBinder;
				if (binder == null)
				{
					var sigBind = new SignatureBinder();
					Controller.Document.AddBinder(binder = sigBind);
				}
				binder.AddSignature(((SignatureItem) item).SignatureKey);
			}
		}

		/// <summary>
		/// Keeps the item menu closed while EnableItemContextMenu is false.
		/// </summary>
		private void cmsItems_Opening(object sender, CancelEventArgs e)
		{
			e.Cancel = !EnableItemContextMenu;
		}

		public int SelectedItemCount
		{
			get { return canvas1.SelectedItemCount; }
		}

		/// <summary>
		/// Fits the page width to the canvas: an 800-pixel-wide canvas and a 400-unit-wide page
		/// give zoom 2.
		/// </summary>
		public void ZoomToWidth()
		{
			if( canvas1.Page == null )
				return;
			float ratio = (float)canvas1.Width / (float)canvas1.Page.Bounds.Width;
			canvas1.ZoomAmount = ratio;
		}

		public void ZoomToHeight()
		{
			if (canvas1.Page == null)
				return;
			float ratio = (float)canvas1.Height / (float)canvas1.Page.Bounds.Height;
			canvas1.ZoomAmount = ratio;
		}

		public void ZoomToActualSize()
		{
			canvas1.ZoomAmount = 1.0f;
		}
        
		/// <summary>
		/// Scales the page to the list width minus 20 pixels: a 205-pixel list and an 850-unit page
		/// give 185/850 ≈ 0.218. Adding inserts at the index but then selects the last thumbnail,
		/// so callers that need another selection set it afterwards. Replacing requires an existing
		/// entry at the index.
		/// </summary>
		private void GenerateThumb(int index, bool add)
		{
			var page = Controller.Document.Pages[index];
			var ratio = (float)(pageListBox1.Width - 20) / (float)page.Bounds.Width;

			var bmp = Controller.RenderToImage(index, ratio);

			if( add )
			{
				pageListBox1.Items.Insert(index, bmp);
				pageListBox1.SelectedIndex = pageListBox1.Items.Count - 1;
			}
			else
			{
				// assume its already here
				pageListBox1.Items[index] = bmp;
			}
		}
	}
}
