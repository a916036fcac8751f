/*
 * Shows a PrmSelectListBoxItemCollection as a single-column details list view, where each
 * ListViewItem carries its PrmSelectListBoxItem in Tag. Changes flow one way. The collection's
 * events (added, removed, modified, swapped, cleared, refreshed, sorted) rebuild or patch the
 * rows. User actions such as checking, sorting, up/down moves, drag reordering and Select
 * All/Clear All are applied to the collection, and its events then update the view. The flags
 * suspendActiveItemEvent, manuallySetCheckbox and suspendItemCheckedEvent are set around
 * code-driven row changes so that those changes do not trigger ActiveItemChanged, are not blocked
 * by read-only checkboxes, or are not written back to the items. SuspendActiveItem and
 * SuspendUpdate are meant to be used in using blocks around bulk changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;

using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public partial class PrmSelectListView : UserControl
	{
		#region Events

		/// <summary>
		/// Passed to ItemDrag subscribers, who set Effect to allow a drag. Effect starts as
		/// DragDropEffects.None, so no drag starts unless a subscriber or AllowOrdering adds an
		/// effect.
		/// </summary>
		public class DragDropEffectsEventArgs : EventArgs
		{
			#region Fields

			protected DragDropEffects effect;

			#endregion

			#region Constructors

			public DragDropEffectsEventArgs()
				: base()
			{
			}

			#endregion

			#region Properties

			public DragDropEffects Effect
			{
				get { return effect; }
				set { effect = value; }
			}

			#endregion
		}

		/// <summary>
		/// The data object put on the drag. It carries the dragged row, the item from that row's
		/// Tag, and the control the drag started in. Drop targets use it to tell a reorder within
		/// the same list from a drop coming from another list.
		/// </summary>
		public class DragDropItem
		{
			#region Fields

			protected ListViewItem lvi;
			protected object item;
			protected PrmSelectListView source;

			#endregion

			#region Constructors

			public DragDropItem( ListViewItem lvi, object item, PrmSelectListView source )
			{
				this.lvi = lvi;
				this.item = item;
				this.source = source;
			}

			#endregion

			#region Properties

			public ListViewItem ListViewItem
			{
				get { return lvi; }
			}

			public object Item
			{
				get { return item; }
			}

			public PrmSelectListView Source
			{
				get { return source; }
			}

			#endregion
		}

		/// <summary>
		/// Drag event data that also names the PrmSelectListView the drag started from. Drops of a
		/// DragDropItem are forwarded to subscribers in this form.
		/// </summary>
		public class DragSourceEventArgs : DragEventArgs
		{
			private PrmSelectListView source;

			public DragSourceEventArgs( PrmSelectListView source, IDataObject data, int keyState, int x, int y, DragDropEffects allowedEffect, DragDropEffects effect )
				: base( data, keyState, x, y, allowedEffect, effect )
			{
				this.source = source;
			}

			public PrmSelectListView Source
			{
				get { return source; }
			}
		}

		/// <summary>
		/// Adds the collection item under the cursor to the drag arguments. It is null when the
		/// cursor is over no row, or when the row's Tag is not a PrmSelectListBoxItem.
		/// </summary>
		public class DragDestinationSourceEventArgs : DragSourceEventArgs
		{
			protected PrmSelectListBoxItem dragDropDestinationItem;

			public DragDestinationSourceEventArgs( PrmSelectListBoxItem dragDropDestinationItem,
				PrmSelectListView source, IDataObject data, int keyState, int x, int y,
				DragDropEffects allowedEffect, DragDropEffects effect )
				: base( source, data, keyState, x, y, allowedEffect, effect )
			{
				this.dragDropDestinationItem = dragDropDestinationItem;
			}

			public PrmSelectListBoxItem DragDropDestinationItem
			{
				get { return dragDropDestinationItem; }
			}
		}

		public delegate void ListViewItemCreatedHandler(PrmSelectListBoxItem item, ListViewItem lvi);

		#endregion

		#region Sub-Classes
		/// <summary>
		/// hidden turns checkboxes off. With selection, SetSelectedColor keeps each checkbox in
		/// step with the item's IsSelected. With independent, checkboxes are shown without that
		/// syncing.
		/// </summary>
		public enum CheckColumn
		{
			hidden,
			selection,
			independent
		};



		/// <summary>
		/// Meant to be used in a using block. The outermost instance remembers the active item,
		/// suspends ActiveItemChanged, and on Dispose reselects that item and fires the event once.
		/// If the list is already suspended, the instance only suspends and resumes layout, so
		/// nested scopes leave the outer state alone.
		/// </summary>
		public class SuspendActiveItem : IDisposable
		{
			#region Fields

			protected Guid activeItemUid;
			protected PrmSelectListView listBox;
			protected PrmSelectListView layoutListBox;

			#endregion

			#region Constructors

			public SuspendActiveItem( PrmSelectListView listBox )
			{
				// Only the instance that turns the suspension on sets listBox. Because of this,
				// Dispose resumes the event exactly once for the outermost scope.
				if( !listBox.suspendActiveItemEvent )
				{
					this.listBox = listBox;
					activeItemUid = listBox.ActiveItemUid;
					listBox.SuspendActiveItemEvent();
				}
				else
				{
					layoutListBox = listBox;
					listBox.SuspendLayout();
				}
			}


			/// <summary>
			/// Lets the caller choose which item becomes active on resume. Guid.Empty keeps the uid
			/// captured by the base constructor. In the nested case the uid is stored but never
			/// used, because listBox stays null.
			/// </summary>
			public SuspendActiveItem( PrmSelectListView listBox, Guid activeItemUid )
				: this( listBox )
			{
				if( activeItemUid != Guid.Empty )
				{
					this.activeItemUid = activeItemUid;
				}
			} 
			#endregion

			#region IDisposable Members

			public virtual void Dispose()
			{
				if( listBox != null )
				{
					listBox.ResumeActiveItemEvent( activeItemUid );
				}
				else if( layoutListBox != null )
				{
					layoutListBox.ResumeLayout();
				}
			}

			#endregion
		}

		/// <summary>
		/// Wraps BeginUpdate/EndUpdate on the inner list view so that many row changes repaint only
		/// once, when the block is disposed.
		/// </summary>
		public class SuspendUpdate : IDisposable
		{
			#region Fields

			protected PrmSelectListView list;

			#endregion

			#region Constructors

			public SuspendUpdate( PrmSelectListView list )
			{
				this.list = list;
				list.listView.BeginUpdate();
			}

			#endregion

			#region IDisposable Members

			public void Dispose()
			{
				list.listView.EndUpdate();
			}

			#endregion
		}

		#endregion

		#region Constructors

		/// <summary>
		/// The collection and its event wiring are created only outside design mode. Until then,
		/// items is null and every member that reads it depends on that setup.
		/// </summary>
		public PrmSelectListView()
		{
			InitializeComponent();
			if( !DesignMode )
			{
				items = new PrmSelectListBoxItemCollection();
				items.ItemAdded += new EventHandler<PrmSelectListBoxItemCollection.ItemEventArgs>( items_ItemAdded );
				items.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler( items_ItemModified );
				items.ItemRemoved += new EventHandler<PrmSelectListBoxItemCollection.ItemEventArgs>( items_ItemRemoved );
				items.ItemsSwapped += new EventHandler<PrmSelectListBoxItemCollection.ItemSwapEventArgs>( items_ItemsSwapped );
				items.Cleared += new EventHandler( items_Cleared );
				items.Refreshed += new EventHandler( items_Refreshed );
				items.ItemsSorted += new EventHandler( items_ItemsSorted );
				// Wired here rather than in the designer. It lets listView_ItemCheck undo user
				// clicks when ReadOnlyCheckBoxes is set.
				listView.ItemCheck += new ItemCheckEventHandler( listView_ItemCheck );
			}
		}

		#endregion

		#region Properties

		#region Hidden

		protected static NeoTracing trace = new NeoTracing( "PrmSelectListView" );

		/// <summary>
		/// While true, OnActiveItemChanged raises nothing. It is set around code-driven row
		/// inserts, swaps and reselection so that only the final state is reported.
		/// </summary>
		protected bool suspendActiveItemEvent = false;
		/// <summary>
		/// Set just before the code itself changes a row's Checked state. It makes
		/// listView_ItemCheck let the change through even when checkboxes are read-only.
		/// </summary>
		protected bool manuallySetCheckbox = false;
		protected bool hasLabelSearchBox = false;
		protected bool allowOrdering = false;
		protected CheckColumn showCheckColumn = CheckColumn.hidden;
		protected PrmSelectListBoxItemCollection items;
		/// <summary>
		/// Records whether the current drag started with the right mouse button. It is set at the
		/// start of each drag.
		/// </summary>
		protected bool dragDropRightButton = false;
		/// <summary>
		/// The row currently highlighted as the drop target. The drag handlers restore its item's
		/// colours when the cursor leaves it or the drop ends.
		/// </summary>
		protected ListViewItem dragDropDestinationItem = null;
		protected bool readOnlyCheckBoxes = false;
		[Category( " Dralano" )]
		[DefaultValue( false )]
		protected bool useExpandButton = false;
		/// <summary>
		/// While true, listView_ItemChecked neither writes the check state back to the item nor
		/// raises ItemChecked. It is used while rows are rebuilt or swapped.
		/// </summary>
		private bool suspendItemCheckedEvent = false;
		#endregion

		#region Public

		#region Dralano

		/// <summary>
		/// Turns on both the side panel of sort and up/down buttons and drag reordering inside this
		/// list.
		/// </summary>
		[Category( " Dralano" )]
		[DefaultValue( false )]
		public bool AllowOrdering
		{
			get { return allowOrdering; }
			set
			{
				if( allowOrdering != value )
				{
					allowOrdering = value;
					panelSort.Visible = allowOrdering;
				}
			}
		}

		/// <summary>
		/// The column header keeps the caption. The link label shows it only while LabelIsHyperlink
		/// is true, and ResizeCaption then fits the label's width to the new text.
		/// </summary>
		[Category( "Appearance" )]
		[DefaultValue( "" ), Description( "Gets or sets the text value. This text value will be assigned to the link label text value." )]
		[Bindable( true ), EditorBrowsable( EditorBrowsableState.Always ), Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public new string Text
		{
			get
			{
				return columnName.Text;
			}
			set
			{
				columnName.Text = value;
				base.Text = value;
				if( labelIsHyperlink )
					labelLink.Text = value;
				else
					labelLink.Text = string.Empty;
				ResizeCaption();
			}
		}

		[Category( " Dralano" )]
		[DefaultValue( false )]
		public bool UseFNCFontSize
		{
			get { return listView.UseFNCFontSize; }
			set { listView.UseFNCFontSize = value; }
		}

		[DefaultValue( false )]
		public override bool AllowDrop
		{
			get { return listView.AllowDrop; }
			set { listView.AllowDrop = value; }
		}

		[DefaultValue( false )]
		public bool HideSelection
		{
			get { return listView.HideSelection; }
			set { listView.HideSelection = value; }
		}

		/// <summary>
		/// Checkboxes are shown for every mode except hidden. The Select All/Clear All panel
		/// appears only when it is enabled, checkboxes are shown, and they are not read-only.
		/// </summary>
		[Category( " Dralano" )]
		[DefaultValue( PrmSelectListView.CheckColumn.hidden )]
		public PrmSelectListView.CheckColumn ShowCheckColumn
		{
			get { return showCheckColumn; }
			set
			{
				showCheckColumn = value;
				listView.CheckBoxes = ( showCheckColumn != CheckColumn.hidden );
				panelSelectClearAll.Visible = hasSelectClearAll && listView.CheckBoxes && !readOnlyCheckBoxes;
			}
		}

		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public PrmSelectListBoxItem TopItem
		{
			get
			{
				if( listView.TopItem != null )
				{
					Debug.Assert( listView.TopItem.Tag is PrmSelectListBoxItem );
					return (PrmSelectListBoxItem)listView.TopItem.Tag;
				}
				return null;
			}
			// Does nothing when the item has no row in the view.
			set
			{
				ListViewItem lvi = GetItem( value );
				if( lvi != null )
					listView.TopItem = lvi;
			}
		}

		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public PrmSelectListBoxItemCollection Items
		{
			get { return items; }
		}

		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool DragDropRightButton
		{
			get { return dragDropRightButton; }
		}

		/// <summary>
		/// The collection item under the cursor during the drag, taken from the highlighted row's
		/// Tag. It is null when no row is highlighted.
		/// </summary>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public PrmSelectListBoxItem DragDropDestinationItem
		{
			get
			{
				if( dragDropDestinationItem != null )
					return (PrmSelectListBoxItem)dragDropDestinationItem.Tag;
				else
					return null;
			}
		}

		/// <summary>
		/// Only the first selected row counts, so with MultiSelect the other selected rows are
		/// ignored here.
		/// </summary>
		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public PrmSelectListBoxItem ActiveItem
		{
			get
			{
				if( listView.SelectedItems.Count != 0 )
				{
					Debug.Assert( listView.SelectedItems[0].Tag is PrmSelectListBoxItem );
					return (PrmSelectListBoxItem)listView.SelectedItems[0].Tag;
				}
				else
					return null;
			}
		}

		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Guid ActiveItemUid
		{
			get
			{
				PrmSelectListBoxItem item = ActiveItem;
				if( item != null )
                    return item.Uid;
				else
					return Guid.Empty;
			}
		}

		[Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public ImageList SmallImageList
		{
			get { return listView.SmallImageList; }
			set { listView.SmallImageList = value; }
		}

		[Category( " Dralano" )]
		public bool MultiSelect
		{
			get { return listView.MultiSelect; }
			set { listView.MultiSelect = value; }
		}

		/// <summary>
		/// Read-only checkboxes still change when the code sets them, through manuallySetCheckbox.
		/// They also hide the Select All/Clear All panel.
		/// </summary>
		[Category( " Dralano" )]
		public bool ReadOnlyCheckBoxes
		{
			get { return readOnlyCheckBoxes; }
			set 
			
			{
				readOnlyCheckBoxes = value;
				panelSelectClearAll.Visible = hasSelectClearAll && listView.CheckBoxes && !readOnlyCheckBoxes;
			}
		}

		[Browsable( false )]
		public bool HasSelectedItems
		{
			get { return items.HasSelectedItems; }
		}

		[Browsable( false )]
		public bool HasCheckedItems
		{
			get { return items.HasCheckedItems; }
		}

		/// <summary>
		/// Turns the typed-search box and the caption link on or off together, and shows or hides
		/// the header panel with them.
		/// </summary>
		[Category( " Dralano" )]
		[DefaultValue( false )]
		public bool HasLabelSearchBox
		{
			get { return hasLabelSearchBox; }
			set
			{
				hasLabelSearchBox = value;
				textSelect.Visible = value;
				labelLink.Visible = value;
				panelLabel.Visible = value | labelLink.Visible;
			}
		}
		protected bool labelIsHyperlink = true;

		/// <summary>
		/// Switching on makes the whole caption text the link and copies the control's Text into
		/// the label. Switching off removes the links and blanks the label. ResizeCaption then
		/// resizes the label.
		/// </summary>
		[Category( " Dralano" )]
		[DefaultValue( true )]
		public bool LabelIsHyperlink
		{
			get { return labelIsHyperlink; }
			set
			{
				labelIsHyperlink = value;
				if( !labelIsHyperlink )
					labelLink.Links.Clear();
				else
					labelLink.LinkArea = new LinkArea( 0, labelLink.Text.Length );
				if( value )
					labelLink.Text = base.Text;
				else
					labelLink.Text = string.Empty;

				ResizeCaption();
			}
		}

		public bool UseExpandButton
		{
			get { return useExpandButton; }
			set
			{
				useExpandButton = value;
				buttonExpandContract.Visible = value;
			}
		}
		protected bool hasSelectClearAll = true;

		/// <summary>
		/// Showing the panel also needs checkboxes that are not read-only. The header panel stays
		/// visible if any of its parts still needs it.
		/// </summary>
		[Category( " Dralano" )]
		[DefaultValue( true )]
		public bool HasSelectClearAll
		{
			get { return hasSelectClearAll; }
			set
			{
				hasSelectClearAll = value;
				panelSelectClearAll.Visible = value && listView.CheckBoxes && !readOnlyCheckBoxes;
				panelLabel.Visible = value | labelLink.Visible | panelSelectClearAll.Visible;
			}
		}

		#endregion

		#endregion

		#endregion

		#region Methods

		#region Private

		/// <summary>
		/// Finds a row by scanning for a Tag that refers to the same item. The cost is linear in
		/// the row count, and the result is null when the item has no row.
		/// </summary>
		protected ListViewItem GetItem( PrmSelectListBoxItem item )
		{
			foreach( ListViewItem lvi in listView.Items )
			{
				if( lvi.Tag == item )
					return lvi;
			}

			return null;
		}

		/// <summary>
		/// Returns the row index of the item, or -1 when the item is not shown.
		/// </summary>
		protected int GetIndex( PrmSelectListBoxItem item )
		{
			ListViewItem lvi = GetItem( item );
			if( lvi != null )
				return lvi.Index;
			else
				return -1;
		}

		/// <summary>
		/// Guid.Empty always returns null, so the resume code treats "no remembered item" as "not
		/// found".
		/// </summary>
		protected PrmSelectListBoxItem GetItem( Guid uid )
		{
			if( uid == Guid.Empty )
				return null;

			foreach( PrmSelectListBoxItem item in items )
			{
				if( item.Uid == uid )
					return item;
			}

			return null;
		}

		/// <summary>
		/// Builds a row from the item's caption, font, check state and selection colours.
		/// ListViewItemCreated is raised last, so subscribers can override any of these.
		/// </summary>
		protected ListViewItem CreateListViewItem( PrmSelectListBoxItem item )
		{
			ListViewItem lvi = new ListViewItem( item.Caption );
			lvi.Tag = item;
			lvi.Font = GetFont( item );
			lvi.Checked = item.IsChecked;
			SetSelectedColor( lvi, item );
			OnListViewItemCreated( item, lvi );
			return lvi;
		}

		/// <summary>
		/// Up is enabled unless the first row is selected, and Down unless the last row is. For
		/// example, with 5 rows and index 4 selected, only Up is enabled.
		/// </summary>
		protected void SetButtonEnabled()
		{
			if( listView.SelectedIndices.Count == 0 )
			{
				buttonUp.Enabled = false;
				buttonDown.Enabled = false;
			}
			else
			{
				int index = listView.SelectedIndices[0];
				buttonUp.Enabled = ( index > 0 );
				buttonDown.Enabled = ( index < listView.Items.Count - 1 );
			}
		}

		/// <summary>
		/// Gives srcItem a DisplayOrder that places it next to dstItem, renumbers the items after
		/// it, then re-sorts the collection and reselects srcItem. With orders 1 to 5, dragging
		/// index 4 onto index 2 gives destinationIndex 1, so src gets 3 and indices 2 and 3 become
		/// 4 and 5. Dragging index 1 onto index 3 gives src the order 5 and moves index 4 to 6,
		/// which places src after dst.
		/// </summary>
		protected void MoveItem( PrmSelectListBoxItem srcItem, PrmSelectListBoxItem dstItem )
		{
			int dstIndex = items.IndexOf( dstItem );
			int srcIndex = items.IndexOf( srcItem );

			int destinationIndex;
			if( dstIndex < srcIndex )
				destinationIndex = dstIndex - 1;
			else
				destinationIndex = dstIndex;

			if( destinationIndex < 0 )
				destinationIndex = 0;

			int newDisplayOrder = items[destinationIndex].DisplayOrder;
			// When the target slot is the first row, src takes order 1 and renumbering starts from
			// index 0, so every other item moves up by one.
			if( destinationIndex == 0 )
			{
				newDisplayOrder = 1;
				srcItem.DisplayOrder = newDisplayOrder;
			}
			else
			{
				srcItem.DisplayOrder = newDisplayOrder = ( items[destinationIndex].DisplayOrder + 1 );
			}

			destinationIndex = ( destinationIndex == 0 ) ? 0 : destinationIndex + 1;
			for( ; destinationIndex < items.Count; destinationIndex++ )
			{
				PrmSelectListBoxItem item = items[destinationIndex];
				if( item != srcItem )
					item.DisplayOrder = newDisplayOrder = ( newDisplayOrder + 1 );
			}

			// Sorting by DisplayOrder reorders the collection, and the rows follow through its
			// events. The row is looked up again afterwards, because the index of srcItem has
			// changed.
			items.Sort( new PrmSelectListBoxItemCollection.ComparerDisplayOrder(), false );
			int newIndex = GetIndex( srcItem );
			if( newIndex != -1 )
				listView.Items[newIndex].Selected = true;
		}

		/// <summary>
		/// Selected items use the current user's list selection colours, and other items use their
		/// own colours. In selection check mode the checkbox mirrors IsSelected, with
		/// manuallySetCheckbox set so that read-only checkboxes do not undo it.
		/// </summary>
		protected void SetSelectedColor( ListViewItem lvi, PrmSelectListBoxItem item )
		{
			if( item.IsSelected )
			{
				lvi.BackColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionBackColor;
				lvi.ForeColor = PrmApplication.ApplicationContext.CurrentUser.ListSelectionForeColor;
				if( listView.CheckBoxes && showCheckColumn == CheckColumn.selection )
				{
					manuallySetCheckbox = true;
					lvi.Checked = true;
					manuallySetCheckbox = false;
				}
			}
			else
			{
				lvi.BackColor = item.BackColor;
				lvi.ForeColor = item.ForeColor;
				if( listView.CheckBoxes && showCheckColumn == CheckColumn.selection )
				{
					manuallySetCheckbox = true;
					lvi.Checked = false;
					manuallySetCheckbox = false;
				}
				// Raised again so that subscribers can reapply their own styling once the default
				// colours are restored.
				OnListViewItemCreated( item, lvi );
			}
		}

		/// <summary>
		/// The font family comes from the list view. The size is the current user's FNCFontSize
		/// when an application context exists and UseFNCFontSize is on, and 8.25 otherwise. The
		/// style follows the item's bold and italic flags. A new Font is created on every call.
		/// </summary>
		protected Font GetFont( PrmSelectListBoxItem item )
		{
			Font font;
			if( item.IsBold && item.IsItalic )
				font = new Font( listView.Font.FontFamily, PrmApplication.ApplicationContext != null && UseFNCFontSize ? PrmApplication.ApplicationContext.CurrentUser.FNCFontSize : 8.25f, FontStyle.Bold | FontStyle.Italic );
			else if( item.IsBold )
				font = new Font( listView.Font.FontFamily, PrmApplication.ApplicationContext != null && UseFNCFontSize ? PrmApplication.ApplicationContext.CurrentUser.FNCFontSize : 8.25f, FontStyle.Bold );
			else if( item.IsItalic )
				font = new Font( listView.Font.FontFamily, PrmApplication.ApplicationContext != null && UseFNCFontSize ? PrmApplication.ApplicationContext.CurrentUser.FNCFontSize : 8.25f, FontStyle.Italic );
			else
				font = new Font( listView.Font.FontFamily, PrmApplication.ApplicationContext != null && UseFNCFontSize ? PrmApplication.ApplicationContext.CurrentUser.FNCFontSize : 8.25f, FontStyle.Regular );
			return font;
		}

		/// <summary>
		/// Does nothing without the search box. Otherwise it hides the label when the text is
		/// empty, sizes it to the text width plus 8, and resets the link area to cover the whole
		/// text.
		/// </summary>
		protected void ResizeCaption()
		{
			if( !hasLabelSearchBox )
				return;
			labelLink.Visible = !string.IsNullOrEmpty( labelLink.Text );
			labelLink.Width = labelLink.TextWidth + 8;
			if( labelIsHyperlink )
				labelLink.LinkArea = new LinkArea( 0, labelLink.Text.Length );
			else
				labelLink.Links.Clear();

		}

		#endregion

		#region Public

		public void SuspendActiveItemEvent()
		{
			suspendActiveItemEvent = true;
		}

		/// <summary>
		/// Clears the suspension. If fireEvent is true and no row is selected, it selects the first
		/// row instead, and the resulting SelectedIndexChanged reports it now that the flag is off.
		/// An empty list reports index -1 with a null item. The column is always re-fitted at the
		/// end, since rows may have changed while suspended.
		/// </summary>
		public void ResumeActiveItemEvent( bool fireEvent )
		{
			suspendActiveItemEvent = false;
			if( fireEvent )
			{
				if( listView.Items.Count == 0 )
					OnActiveItemChanged( -1, null );
				else if( listView.SelectedIndices.Count == 0 )
					listView.Items[0].Selected = true;
				else
				{
					Debug.Assert( listView.SelectedItems[0].Tag is PrmSelectListBoxItem );
					OnActiveItemChanged( listView.SelectedIndices[0], (PrmSelectListBoxItem)listView.SelectedItems[0].Tag );
				}
			}

			listView_SizeChanged( listView, EventArgs.Empty );
		}

		/// <summary>
		/// Reselects the item with the given uid, scrolls it into view, and then fires
		/// ActiveItemChanged once. An unknown uid or Guid.Empty falls back to the plain resume,
		/// which selects the first row.
		/// </summary>
		public void ResumeActiveItemEvent( Guid uid )
		{
			PrmSelectListBoxItem item = GetItem( uid );
			if( item == null )
			{
				ResumeActiveItemEvent( true );
				return;
			}
			// Kept suspended while the selection is cleared and reset, so the intermediate changes
			// report nothing.
			if( !suspendActiveItemEvent )
				suspendActiveItemEvent = true;
			listView.SelectedItems.Clear();
			int newIndex = GetIndex( item );
			if( newIndex != -1 )
			{
				listView.Items[newIndex].Selected = true;
				listView.EnsureVisible( newIndex );
			}
			ResumeActiveItemEvent( true );
		}

		public void EnsureVisible( PrmSelectListBoxItem item )
		{
			int index = GetIndex( item );
			if( index != -1 )
				listView.EnsureVisible( index );
		}

		/// <summary>
		/// Unlike GetItem(Guid), this does not special-case Guid.Empty and simply compares every
		/// uid.
		/// </summary>
		public bool HasItem( Guid uid )
		{
			foreach( PrmSelectListBoxItem item in items )
			{
				if( item.Uid == uid )
					return true;
			}

			return false;
		}

		/// <summary>
		/// A null item appends newItem after the last item's DisplayOrder, or with order 1 if the
		/// list is empty. Otherwise newItem takes item's order and slot, and item and everything
		/// after it shift up by one. For example, with orders 1, 2, 3, inserting before order 2
		/// gives 1, new 2, 3, 4.
		/// </summary>
		public void InsertItem( PrmSelectListBoxItem item, PrmSelectListBoxItem newItem )
		{
			int displayOrder;
			if( item == null )
			{
				if( Items.Count > 0 )
					displayOrder = Items[Items.Count - 1].DisplayOrder + 1;
				else
					displayOrder = 1;
				Items.Add( newItem );
				newItem.DisplayOrder = displayOrder;
				return;
			}

			displayOrder = item.DisplayOrder;

			int index = Items.IndexOf( item );
			for( int i = index; i < Items.Count; i++ )
				Items[i].DisplayOrder += 1;
			Items.Insert( index, newItem );
			newItem.DisplayOrder = displayOrder;
		}

		public ListViewItem GetItemAt( int x, int y )
		{
			return listView.GetItemAt( x, y );
		}

		#endregion

		#region Events

		/// <summary>
		/// Besides removing all rows, it reports that no item is active.
		/// </summary>
		private void items_Cleared(object sender, EventArgs e)
		{
			listView.Items.Clear();
			OnActiveItemChanged( -1, null );
		}

		/// <summary>
		/// Removes the rows of removed items and skips items that have no row.
		/// </summary>
		protected virtual void items_ItemRemoved(object sender, PrmSelectListBoxItemCollection.ItemEventArgs e)
		{
			foreach( PrmSelectListBoxItem item in e.Items )
			{
				int index = GetIndex( item );
				if( index != -1 )
					listView.Items.RemoveAt( index );
			}
		}

		/// <summary>
		/// Applies only the properties flagged as changed to the item's row, and then passes the
		/// notification on through ItemModified. The check state is set with manuallySetCheckbox so
		/// that read-only checkboxes do not revert it.
		/// </summary>
		protected virtual void items_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
		{
			ListViewItem lvi = GetItem( sender );
			if( ( e.ModifiedProperties & PrmSelectListBoxItem.ModifiedProperties.Checked ) ==
				PrmSelectListBoxItem.ModifiedProperties.Checked )
			{
				manuallySetCheckbox = true;
				lvi.Checked = sender.IsChecked;
				manuallySetCheckbox = false;
			}
			if( ( e.ModifiedProperties & PrmSelectListBoxItem.ModifiedProperties.Caption ) != 0 )
				lvi.Text = sender.Caption;
			if( ( e.ModifiedProperties & ( PrmSelectListBoxItem.ModifiedProperties.Bold | PrmSelectListBoxItem.ModifiedProperties.Italic ) ) != 0 )
				lvi.Font = GetFont( sender );
			if( ( e.ModifiedProperties & PrmSelectListBoxItem.ModifiedProperties.Selected ) ==
				PrmSelectListBoxItem.ModifiedProperties.Selected )
				SetSelectedColor( lvi, sender );
			if( ( e.ModifiedProperties & PrmSelectListBoxItem.ModifiedProperties.BackColor ) ==
				PrmSelectListBoxItem.ModifiedProperties.BackColor )
				lvi.BackColor = sender.BackColor;
			if( ( e.ModifiedProperties & PrmSelectListBoxItem.ModifiedProperties.ForeColor ) ==
				PrmSelectListBoxItem.ModifiedProperties.ForeColor )
				lvi.ForeColor = sender.ForeColor;

			OnItemsModified( sender, e );
		}

		/// <summary>
		/// An index of -1 appends the row, and any other value inserts it at that position. The
		/// flags are raised around each insert so that the Checked value copied from the item is
		/// not reverted and no active-item event fires.
		/// </summary>
		protected virtual void items_ItemAdded(object sender, PrmSelectListBoxItemCollection.ItemEventArgs e)
		{
			foreach( PrmSelectListBoxItem item in e.Items )
			{
				ListViewItem lvi = CreateListViewItem( item );
				suspendActiveItemEvent = true;
				manuallySetCheckbox = true;
				if( e.Index == -1 )
					listView.Items.Add( lvi );
				else
					listView.Items.Insert( e.Index, lvi );
				suspendActiveItemEvent = false;
				manuallySetCheckbox = false;
			}
		}

		/// <summary>
		/// Rebuilds every row from the collection inside a SuspendActiveItem scope. The previously
		/// active item is therefore reselected and reported once at the end, and
		/// suspendItemCheckedEvent stops the rebuild from writing check states back.
		/// </summary>
		private void items_Refreshed(object sender, EventArgs e)
		{
			using( new SuspendActiveItem( this, ActiveItemUid ) )
			{
				listView.Items.Clear();
				foreach( PrmSelectListBoxItem item in items )
				{
					ListViewItem lvi = CreateListViewItem( item );
					manuallySetCheckbox = suspendItemCheckedEvent = true;
					listView.Items.Add( lvi );
					manuallySetCheckbox = suspendItemCheckedEvent = false;
				}
			}
		}

		private void items_ItemsSwapped(object sender, PrmSelectListBoxItemCollection.ItemSwapEventArgs e)
		{
			// Handles two neighbouring rows. Both are removed from the lower index, then lvi1 and
			// lvi2 are inserted there in turn, so lvi2 ends up first. For example, with indices 3
			// and 4 the two rows exchange places.
			int index = Math.Min( e.Index1, e.Index2 );
			ListViewItem lvi1 = listView.Items[index];
			ListViewItem lvi2 = listView.Items[index + 1];
			manuallySetCheckbox = suspendItemCheckedEvent = suspendActiveItemEvent = true;
			listView.Items.RemoveAt( index );
			listView.Items.RemoveAt( index );
			listView.Items.Insert( index, lvi1 );
			listView.Items.Insert( index, lvi2 );
			listView.Focus();
			manuallySetCheckbox = suspendItemCheckedEvent = suspendActiveItemEvent = false;
			OnItemsSwapped( e );
		}

		private void items_ItemsSorted(object sender, System.EventArgs e)
		{
			OnItemsSorted();
		}

		/// <summary>
		/// Subscribers choose the drag effects first, and AllowOrdering adds Move and Scroll for
		/// reordering. If the effect is still None, no drag begins.
		/// </summary>
		private void listView_ItemDrag( object sender, ItemDragEventArgs e )
		{
			dragDropRightButton = ( e.Button == MouseButtons.Right );
			ListViewItem lvi = (ListViewItem)e.Item;
			DragDropEffectsEventArgs args = new DragDropEffectsEventArgs();
			OnItemDrag( args );
			if( allowOrdering )
				args.Effect |= DragDropEffects.Move | DragDropEffects.Scroll;

			if( args.Effect != DragDropEffects.None )
				DoDragDrop( new DragDropItem( lvi, lvi.Tag, this ), args.Effect );
		}

		/// <summary>
		/// A DragDropItem dropped on a row of its own list while ordering is on is treated as a
		/// reorder. Any other DragDropItem is forwarded with its item and its source list. Foreign
		/// data is forwarded unchanged. In every case the highlighted target row gets its item's
		/// colours back afterwards.
		/// </summary>
		private void listView_DragDrop( object sender, DragEventArgs e )
		{
			if( e.Data.GetDataPresent( typeof( DragDropItem ) ) )
			{
				DragDropItem dragDropItem = ( DragDropItem )e.Data.GetData( typeof( DragDropItem ) );
				if( dragDropItem.ListViewItem.ListView == listView &&
					dragDropDestinationItem != null &&
					allowOrdering )
				{
                    MoveItem( (PrmSelectListBoxItem)dragDropItem.Item,
                        (PrmSelectListBoxItem)dragDropDestinationItem.Tag );
				}
				else
				{
					OnDragDrop( new DragSourceEventArgs( dragDropItem.Source,
						new DataObject( dragDropItem.Item ),
						e.KeyState,
						e.X,
						e.Y,
						e.AllowedEffect,
						e.Effect ) );
				}
			}
			else
				OnDragDrop( e );

			if( dragDropDestinationItem != null )
			{
				trace.TraceInformation( "The destination item " + dragDropDestinationItem.Text + " is being cleared" );

				PrmSelectListBoxItem item = (PrmSelectListBoxItem)dragDropDestinationItem.Tag;
				dragDropDestinationItem.BackColor = ( item == null ) ? SystemColors.Window : item.BackColor;
				dragDropDestinationItem.ForeColor = ( item == null ) ? SystemColors.WindowText : item.ForeColor;
				dragDropDestinationItem = null;
			}
		}

		/// <summary>
		/// The cursor position is given in screen coordinates, so it is converted to list
		/// coordinates before finding the row under it. Subscribers set args.Effect, which starts
		/// from e.Effect. Move is added for a same-list drag when Move is allowed and ordering is
		/// on, and the result goes back to e.Effect.
		/// </summary>
		private void listView_DragEnter( object sender, DragEventArgs e )
		{
			if( e.Data.GetDataPresent( typeof( DragDropItem ) ) )
			{

				Point point = listView.PointToClient( new Point( e.X, e.Y ) );
				ListViewItem destinationItem = listView.GetItemAt( point.X, point.Y );

				DragDropItem dragDropItem = ( DragDropItem )e.Data.GetData( typeof( DragDropItem ) );
				DragDestinationSourceEventArgs args = new DragDestinationSourceEventArgs( destinationItem == null ? null : destinationItem.Tag as PrmSelectListBoxItem,
					dragDropItem.Source,
					new DataObject( dragDropItem.Item ),
					e.KeyState,
					e.X,
					e.Y,
					e.AllowedEffect,
					e.Effect );

				OnDragEnter( args );

				if( dragDropItem.ListViewItem.ListView == listView &&
					( e.AllowedEffect & DragDropEffects.Move ) == DragDropEffects.Move &&
					allowOrdering )
				{
					args.Effect |= DragDropEffects.Move;
				}

				e.Effect = args.Effect;
			}
			else
				OnDragEnter( e );
		}

		/// <summary>
		/// Restores the highlighted row's colours when the drag leaves the control without a drop.
		/// </summary>
		private void listView_DragLeave(object sender, System.EventArgs e)
		{
			if( dragDropDestinationItem != null )
			{
				trace.TraceInformation( "The destination item " + dragDropDestinationItem.Text + " is being cleared" );

				PrmSelectListBoxItem item = (PrmSelectListBoxItem)dragDropDestinationItem.Tag;
				dragDropDestinationItem.BackColor = ( item == null ) ? SystemColors.Window : item.BackColor;
				dragDropDestinationItem.ForeColor = ( item == null ) ? SystemColors.WindowText : item.ForeColor;
				dragDropDestinationItem = null;
			}
			OnDragLeave( e );
		}

		/// <summary>
		/// Works out the drop effect the same way as listView_DragEnter, then handles auto-scroll
		/// and moves the target highlight. When the effect is None, the highlighted row gets its
		/// colours back and nothing more happens.
		/// </summary>
		private void listView_DragOver( object sender, DragEventArgs e )
		{
			Point point = listView.PointToClient( new Point( e.X, e.Y ) );
			ListViewItem destinationItem = listView.GetItemAt( point.X, point.Y );

			if( e.Data.GetDataPresent( typeof( DragDropItem ) ) )
			{
				DragDropItem dragDropItem = ( DragDropItem )e.Data.GetData( typeof( DragDropItem ) );
				DragDestinationSourceEventArgs args = new DragDestinationSourceEventArgs( destinationItem == null ? null : destinationItem.Tag as PrmSelectListBoxItem,
					dragDropItem.Source,
					new DataObject( dragDropItem.Item ),
					e.KeyState,
					e.X,
					e.Y,
					e.AllowedEffect,
					e.Effect );

				OnDragOver( args );

				if( dragDropItem.ListViewItem.ListView == listView &&
					( e.AllowedEffect & DragDropEffects.Move ) == DragDropEffects.Move &&
					allowOrdering )
				{
					args.Effect |= DragDropEffects.Move;
				}

				e.Effect = args.Effect;
			}
			else
				OnDragOver( e );

			trace.TraceInformation( "The item " + ( destinationItem == null ? "(none)" : destinationItem.Text ) + " has effect of " + e.Effect.ToString() );

			if( e.Effect == DragDropEffects.None )
			{
				if( dragDropDestinationItem != null )
				{
					PrmSelectListBoxItem item = (PrmSelectListBoxItem)dragDropDestinationItem.Tag;
					dragDropDestinationItem.BackColor = ( item == null ) ? SystemColors.Window : item.BackColor;
					dragDropDestinationItem.ForeColor = ( item == null ) ? SystemColors.WindowText : item.ForeColor;
				}
				return;
			}

			// scroll
			int topPosition = ( listView.TopItem == null ) ? 2 : listView.TopItem.Position.Y;

			//If	the	mouse	is	moving	over	the	top	2 pixels of the first visible item, scroll up.
			if( point.Y < topPosition + 2 && point.Y > topPosition - 2 )
			{
				Uty.ScrollControl( listView, true );
				e.Effect = DragDropEffects.Scroll;
			}
			//If	the	mouse	is	moving	over	the	bottom	4 pixels	of	the	control, scroll down.
			if( point.Y > Height - 4 )
			{
				Uty.ScrollControl( listView, false );
				e.Effect = DragDropEffects.Scroll;
			}

			// Moving from row A to row B takes two calls. The first restores A and clears the
			// field, and the next call over B highlights B.
			if( destinationItem != dragDropDestinationItem && dragDropDestinationItem != null )
			{
				trace.TraceInformation( "The destination item " + dragDropDestinationItem.Text + " is being cleared" );

				PrmSelectListBoxItem item = (PrmSelectListBoxItem)dragDropDestinationItem.Tag;
				dragDropDestinationItem.BackColor = ( item == null ) ? SystemColors.Window : item.BackColor;
				dragDropDestinationItem.ForeColor = ( item == null ) ? SystemColors.WindowText : item.ForeColor;
				dragDropDestinationItem = null;
			}
			else if( destinationItem != null )
			{
				dragDropDestinationItem = destinationItem;
				dragDropDestinationItem.BackColor = SystemColors.ControlLight;
				dragDropDestinationItem.ForeColor = SystemColors.ControlDarkDark;

				trace.TraceInformation( "The destination item " + dragDropDestinationItem.Text + " is being set" );
			}
		}

		/// <summary>
		/// Reports the first selected row. The up/down buttons are updated only when something is
		/// selected.
		/// </summary>
		private void listView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int index = ( listView.SelectedIndices.Count == 0 ) ? -1 : listView.SelectedIndices[0];
			if( index == -1 )
				OnActiveItemChanged( -1, null );
			else
			{
				SetButtonEnabled();
				ListViewItem lvi = listView.Items[index];
				Debug.Assert( lvi.Tag is PrmSelectListBoxItem );
				OnActiveItemChanged( index, (PrmSelectListBoxItem)lvi.Tag );
			}
		}

		private void listView_SizeChanged( object sender, EventArgs e )
		{
			// Fits the single column to the visible width. For example, a list 407 wide with a
			// 17-pixel vertical scrollbar gives 407 - 17 - 4 = 386.
			int currentWidth = listView.Width
				- ( Uty.HasVerticalScrollbar( listView ) ? SystemInformation.VerticalScrollBarWidth : 0 )
				- 4; //SUPPRESS: Suppress the magic number 4 warning.  //SUPPRESS: Suppress the magic number 4 warning.
			if( currentWidth != columnName.Width )
				columnName.Width = currentWidth;
		}

		/// <summary>
		/// Sorts the collection by caption, passing true for this button and false for the
		/// descending one. The rows follow through the collection's events.
		/// </summary>
		private void buttonAscending_Click(object sender, EventArgs e)
		{
			using( new PrmCursor( this ) )
			{
				items.Sort( new PrmSelectListBoxItemCollection.ComparerCaption(true), false );
			}
		}

		private void buttonDescending_Click(object sender, EventArgs e)
		{
			using( new PrmCursor( this ) )
			{
				items.Sort( new PrmSelectListBoxItemCollection.ComparerCaption(false), false );
			}
		}

		/// <summary>
		/// The button is disabled before the swap, and SetButtonEnabled re-enables it from the
		/// selection afterwards. The rows are reordered by items_ItemsSwapped.
		/// </summary>
		private void buttonUp_Click(object sender, EventArgs e)
		{
			using( new PrmCursor( this ) )
			{
				buttonUp.Enabled = false;
				if( listView.SelectedIndices.Count > 0 )
					items.Swap( listView.SelectedIndices[0], false );
				SetButtonEnabled();
			}
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			using( new PrmCursor( this ) )
			{
				buttonDown.Enabled = false;
				if( listView.SelectedIndices.Count > 0 )
					items.Swap( listView.SelectedIndices[0], true );
				SetButtonEnabled();
			}
		}

		/// <summary>
		/// Copies a user's check change back to the item and raises ItemChecked, unless a rebuild
		/// or swap has suspended this.
		/// </summary>
		private void listView_ItemChecked( object sender, ItemCheckedEventArgs e )
		{
			if( ! suspendItemCheckedEvent )
			{
				PrmSelectListBoxItem item = (PrmSelectListBoxItem)e.Item.Tag;
				item.IsChecked = e.Item.Checked;
				OnItemChecked( e );
			}
		}

		/// <summary>
		/// Undoes user clicks on read-only checkboxes by keeping the current value. Code-driven
		/// changes pass because manuallySetCheckbox is set.
		/// </summary>
		private void listView_ItemCheck( object sender, ItemCheckEventArgs e )
		{
			if( readOnlyCheckBoxes && !manuallySetCheckbox )
				e.NewValue = e.CurrentValue;
		}

		/// <summary>
		/// Type-ahead search that matches the typed text as a case-insensitive prefix of item
		/// captions. It searches from the active item's index to the end, then wraps from index 0.
		/// An empty box changes nothing. Collection indices are used as row indices, so this relies
		/// on both having the same order.
		/// </summary>
		private void textSelect_TextBoxChanged(object sender, System.EventArgs e)
		{
			using( new PrmCursor( this ) )
			{
				string newText = textSelect.Text;
				if( newText.Length == 0 )
					return;

				PrmSelectListBoxItem activeItem = ActiveItem;
				int startAt = ( activeItem == null ) ? 0 : items.IndexOf( activeItem );
				for( int i = startAt ; i < items.Count; i++ )
				{
					if( string.Compare( newText, 0, items[i].Caption, 0, newText.Length, true ) == 0 )
					{
						listView.SelectedIndices.Clear();
						listView.SelectedIndices.Add( i );
						EnsureVisible( items[i] );
						return;
					}
				}

				for( int i = 0; i < startAt; i++ )
				{
					if( string.Compare( newText, 0, items[i].Caption, 0, newText.Length, true ) == 0 )
					{
						listView.SelectedIndices.Clear();
						listView.SelectedIndices.Add( i );
						EnsureVisible( items[i] );
						return;
					}
				}
			}
		}

		private void labelLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			using( new PrmCursor( this ) )
			{
				OnLinkClicked( e );
			}
		}

		/// <summary>
		/// Only item check states are changed here. Each row's checkbox updates through the
		/// ItemModified handler.
		/// </summary>
		private void buttonSelectAll_Click(object sender, EventArgs e)
		{
				using( new PrmCursor( this ) )
				{
					foreach( PrmSelectListBoxItem item in items )
					{
						item.IsChecked = true;
					}
				}
		}

		private void buttonClearAll_Click(object sender, EventArgs e)
		{
				using( new PrmCursor( this ) )
				{
					foreach( PrmSelectListBoxItem item in items )
					{
						item.IsChecked = false;
					}
				}
		}
		#endregion

		#region Protected

		/// <summary>
		/// F3 toggles the active item's check state. Other keys, or F3 with no active item, are
		/// passed to the base class.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if( keyData == Keys.F3 )
			{
				PrmSelectListBoxItem item = ActiveItem;
				if( item != null )
				{
					item.IsChecked = ! item.IsChecked;
					return true;
				}
			}
			
			return base.ProcessDialogKey( keyData );
		}

		#endregion
		#endregion

		#region Events

		public event EventHandler< DragDropEffectsEventArgs > ItemDrag;
		protected virtual void OnItemDrag(DragDropEffectsEventArgs e)
		{
			if(ItemDrag != null)
				ItemDrag(this, e);
		}

		[Category( " Dralano" )]
		public event EventHandler< SelectListBoxItemEventArgs > ActiveItemChanged;
		/// <summary>
		/// Raises nothing while suspendActiveItemEvent is set. The event arguments carry the index,
		/// a count of 1, and the item, which is null when nothing is active.
		/// </summary>
		protected virtual void OnActiveItemChanged( int index, PrmSelectListBoxItem item )
		{
			if( suspendActiveItemEvent )
				return;
			if( ActiveItemChanged != null )
				ActiveItemChanged( this, new SelectListBoxItemEventArgs( index, 1, item ) );
		}

		[Category( " Dralano" )]
		public event EventHandler ItemsSorted;
		protected virtual void OnItemsSorted()
		{
			if( ItemsSorted != null )
				ItemsSorted( this, EventArgs.Empty );
		}

		[Category( " Dralano" )]
		public event EventHandler< PrmSelectListBoxItemCollection.ItemSwapEventArgs >  ItemsSwapped;
		protected virtual void OnItemsSwapped(PrmSelectListBoxItemCollection.ItemSwapEventArgs e)
		{
			if( ItemsSwapped != null )
				ItemsSwapped( this, e );
		}

		[Category( " Dralano" )]
		public event EventHandler< PrmSelectListBoxItemEventArgs > ItemChecked;
		/// <summary>
		/// Converts the list view's check event into one that carries the collection item from the
		/// row's Tag.
		/// </summary>
		protected virtual void OnItemChecked(ItemCheckedEventArgs e)
		{
			if( ItemChecked != null )
			{
				Debug.Assert( e.Item.Tag is PrmSelectListBoxItem );
				ItemChecked( this, new PrmSelectListBoxItemEventArgs( (PrmSelectListBoxItem)e.Item.Tag ) );
			}
		}

		[Category( " Dralano" )]
		public event PrmSelectListBoxItem.ItemModifiedEventHandler ItemModified;
		/// <summary>
		/// The event is raised with the modified item as sender, not with this control.
		/// </summary>
		protected virtual void OnItemsModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
		{
			if( ItemModified != null )
				ItemModified( sender, e );
		}

		[Category( " Dralano" )]
		public event LinkLabelLinkClickedEventHandler LinkClicked;
		protected virtual void OnLinkClicked(System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if( LinkClicked != null )
				LinkClicked( this, e );
		}

		[Category( " Dralano" )]
		public event ScrollEventHandler ListViewScroll;
		/// <summary>
		/// Wired to the inner list view's Scroll event, and passes the list view on as sender.
		/// </summary>
		protected virtual void OnListViewScroll(object sender, ScrollEventArgs e)
		{
			if( ListViewScroll != null )
				ListViewScroll( sender, e );
		}

		[Category( " Dralano" )]
		public event ListViewItemCreatedHandler ListViewItemCreated;
		/// <summary>
		/// Raised for each new row, and again from SetSelectedColor for unselected items, so
		/// handlers should be able to run more than once per row.
		/// </summary>
		protected virtual void OnListViewItemCreated(PrmSelectListBoxItem item, ListViewItem lvi)
		{
			if(ListViewItemCreated != null)
				ListViewItemCreated(item, lvi);
		}

		#endregion
	}
}
