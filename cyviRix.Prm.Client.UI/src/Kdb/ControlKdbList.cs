/*
 * Wraps a selectable list view and a panel of New, Modify and Delete buttons, and re-raises the
 * list's events and the button clicks as this control's own events. Subscribers do the actual
 * creating, editing, deleting and drop handling. During drag and drop, the control reports the
 * configured effect when a drag starts from the list. On enter, over and drop it checks the
 * dragged PrmSelectListBoxItem against the allowed tag types and the state of the buttons before
 * raising ListItemDragEnterOver or ListItemDrop. After the list is sorted, items whose position no
 * longer matches their stored order are reported through ItemModified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;


#pragma warning disable 1591 // ignore missing xml comments

namespace cyviRix.Prm.Client.UI.Kdb
    {
    public partial class ControlKdbList : PrmUserControl
        {
        #region Delegates, Events, & Nested Classes

        #region Drag & Drop

        /// <summary>
        /// onEnter is true when raised from DragEnter and false when raised from DragOver; the
        /// handler receives the live DragEventArgs, so an effect it sets stays in place.
        /// </summary>
        public delegate void ListItemDragEventHandler( ControlKdbList sender, PrmSelectListBoxItem item,
                                                        bool onEnter, DragEventArgs e );

        public delegate void ListItemDropEventHandler( ControlKdbList sender, PrmSelectListBoxItem item, DragEventArgs e );

        [Category( " Dralano" )]
        public event EventHandler<SelectListBoxItemEventArgs> ActiveItemChanged;

        protected virtual void OnActiveItemChanged( SelectListBoxItemEventArgs e )
            {
            if( ActiveItemChanged != null )
                ActiveItemChanged( this, e );
            }

        [Category( " Dralano" )]
        public event PrmSelectListBoxItem.ItemModifiedEventHandler ItemModified;

        /// <summary>
        /// Unlike the other raisers, this passes the modified item itself as sender rather than
        /// this control.
        /// </summary>
        protected virtual void OnItemsModified( PrmSelectListBoxItem sender,
                                                PrmSelectListBoxItem.ItemModifiedEventArgs e )
            {
            if( ItemModified != null )
                ItemModified( sender, e );
            }

        [Category( " Dralano" )]
        public event ListItemDragEventHandler ListItemDragEnterOver;

        protected virtual void OnListItemDragEnterOver( PrmSelectListBoxItem item, bool onEnter, DragEventArgs e )
            {
            if( ListItemDragEnterOver != null )
                ListItemDragEnterOver( this, item, onEnter, e );
            }

        [Category( " Dralano" )]
        public event ListItemDropEventHandler ListItemDrop;

        /// <summary>
        /// The sender is passed through, and the only call site passes this control.
        /// </summary>
        protected virtual void OnListItemDrop( ControlKdbList sender, PrmSelectListBoxItem item, DragEventArgs e )
            {
            if( ListItemDrop != null )
                ListItemDrop( sender, item, e );
            }

        #endregion Drag & Drop

        [Category( " Dralano" )]
        public event EventHandler NewItem;

        protected virtual void OnNewItem()
            {
            if( NewItem != null )
                NewItem( this, EventArgs.Empty );
            }

        [Category( " Dralano" )]
        public event EventHandler ModifyItem;

        protected virtual void OnModifyItem()
            {
            if( ModifyItem != null )
                ModifyItem( this, EventArgs.Empty );
            }

        [Category( " Dralano" )]
        public event EventHandler DeleteItem;

        protected virtual void OnDeleteItem()
            {
            if( DeleteItem != null )
                DeleteItem( this, EventArgs.Empty );
            }

        #endregion Delegates, Events, & Nested Classes

        #region Fields

        /// <summary>
        /// Returned to the list when a drag begins from it; an unset field is DragDropEffects.None,
        /// so the list's items cannot be dragged out until this is set.
        /// </summary>
        protected DragDropEffects supportedDragDropEffects;
        /// <summary>
        /// Null accepts a dragged item of any tag type; otherwise the item's Tag must be an
        /// instance of at least one listed type, or DragEnter and DragDrop reject it.
        /// </summary>
        protected Type[] supportedItemTagTypesForDragDrop;
        protected Type businessObject;
        protected string findTableName;

        #endregion Fields

        #region Constructors & Destructor

        public ControlKdbList()
            {
            InitializeComponent();
            }

        #endregion Constructors & Destructor

        #region Properties

        /// <summary>
        /// Hiding the panel also makes the buttons report Visible as false, so with AllowEdit false
        /// every drag check below that tests a button sets the effect to None.
        /// </summary>
        [Category( " Dralano" )]
        [DefaultValue( true )]
        public bool AllowEdit
            {
            get
                {
                return panelButtons.Visible;
                }

            set
                {
                panelButtons.Visible = value;
                }
            }

        [Category( " Dralano" )]
        [DefaultValue( DragDropEffects.None )]
        public DragDropEffects SupportedDragDropEffects
            {
            get
                {
                return supportedDragDropEffects;
                }

            set
                {
                supportedDragDropEffects = value;
                }
            }

        /// <summary>
        /// Delegates to the inner list's Text.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        public override string Text
            {
            get
                {
                return list.Text;
                }

            set
                {
                list.Text = value;
                }
            }

        #region CHILD CONTROLS

        [Browsable( false )]
        public PrmSelectListView List
            {
            get
                {
                return list;
                }
            }

        [Browsable( false )]
        public PrmButton ButtonNew
            {
            get
                {
                return buttonNew;
                }
            }

        [Browsable( false )]
        public PrmButton ButtonModify
            {
            get
                {
                return buttonModify;
                }
            }

        [Browsable( false )]
        public PrmButton ButtonDelete
            {
            get
                {
                return buttonDelete;
                }
            }

        #endregion CHILD CONTROLS

        #region NON INTITIALIZED FIELDS

        [Browsable( false )]
        public Type[] SupportedItemTagTypesForDragDrop
            {
            get
                {
                return supportedItemTagTypesForDragDrop;
                }

            set
                {
                supportedItemTagTypesForDragDrop = value;
                }
            }

        public string FindTableName
            {
            get
                {
                return findTableName;
                }

            set
                {
                findTableName = value;
                }
            }

        [Browsable( false )]
        public Type BusinessObject
            {
            get
                {
                return businessObject;
                }

            set
                {
                businessObject = value;
                }
            }

        #endregion NON INTITIALIZED FIELDS

        #endregion Properties

        #region Widget Event Handlers

        private void list_ActiveItemChanged( object sender, SelectListBoxItemEventArgs e )
            {
            OnActiveItemChanged( e );
            }

        private void list_ItemModified( PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e )
            {
            OnItemsModified( sender, e );
            }

        /// <summary>
        /// Tells the list which effects a drag starting from it may use.
        /// </summary>
        private void list_ItemDrag( object sender, PrmSelectListView.DragDropEffectsEventArgs e )
            {
            e.Effect = SupportedDragDropEffects;
            }

        /// <summary>
        /// Only PrmSelectListBoxItem payloads are handled; other data leaves the effect as the
        /// framework set it.
        /// </summary>
        private void list_DragEnter( object sender, DragEventArgs e )
            {
            if( !e.Data.GetDataPresent( typeof( PrmSelectListBoxItem ) ) )
                return;

            PrmSelectListBoxItem item = ( PrmSelectListBoxItem )e.Data.GetData( typeof( PrmSelectListBoxItem ) );

            // Tag types are filtered here on entry and again on drop, but not in DragOver.
            if( ( SupportedItemTagTypesForDragDrop != null )
                    && !SupportedItemTagTypesForDragDrop.Any( t => t.IsInstanceOfType( item.Tag ) ) )
                {
                e.Effect = DragDropEffects.None;
                return;
                }

            // Only PrmSelectListView.DragSourceEventArgs identify the source list, and args stays
            // null for any other drag.
            PrmSelectListView.DragSourceEventArgs args = e as PrmSelectListView.DragSourceEventArgs;
            // Example: dragging from a list named "listCopy" with Ctrl held gives Copy, and
            // without Ctrl it gives Move; drags from every other source start as Move.
            if( ( args != null ) && ( args.Source.Name == "listCopy" ) )
                e.Effect = ( Uty.IsKeyDown( e.KeyState, Uty.KeyState.Control ) ? DragDropEffects.Copy : DragDropEffects.Move );
            else
                e.Effect = DragDropEffects.Move;

            // An item coming from another list, or from an unknown source, counts as a new item
            // and needs a usable New button.
            if( ( args == null ) || ( args.Source != list ) )
                {
                if( !buttonNew.Enabled || !buttonNew.Visible )
                    e.Effect = DragDropEffects.None;
                }

            // An item dragged within this list, or from an unknown source, needs a usable Modify
            // button, so an unknown source must pass both checks.
            if( ( args == null ) || ( args.Source == list ) )
                {
                if( !buttonModify.Enabled || !buttonModify.Visible )
                    e.Effect = DragDropEffects.None;
                }

            // Subscribers hear about the entry only when the drag is still accepted.
            if( e.Effect != DragDropEffects.None )
                OnListItemDragEnterOver( item, true, e );
            }

        /// <summary>
        /// Only the New button is checked here, for drags from any source. Otherwise the effect
        /// chosen in DragEnter, or by a subscriber, is kept while the pointer moves.
        /// </summary>
        private void list_DragOver( object sender, DragEventArgs e )
            {
            if( !e.Data.GetDataPresent( typeof( PrmSelectListBoxItem ) ) )
                return;

            if( !buttonNew.Enabled || !buttonNew.Visible )
                {
                e.Effect = DragDropEffects.None;
                return;
                }

            PrmSelectListBoxItem item = ( PrmSelectListBoxItem )e.Data.GetData( typeof( PrmSelectListBoxItem ) );
            OnListItemDragEnterOver( item, false, e );
            }

        private void list_DragDrop( object sender, DragEventArgs e )
            {
            if( !e.Data.GetDataPresent( typeof( PrmSelectListBoxItem ) ) )
                return;

            // A drag already rejected during enter or over never reaches the subscriber.
            if( e.Effect == DragDropEffects.None )
                return;

            PrmSelectListView.DragSourceEventArgs args = e as PrmSelectListView.DragSourceEventArgs;
            // A drop whose source has the same hash code as the receiving list is ignored, so
            // dropping an item back onto its own list raises no ListItemDrop.
            if( ( args != null ) && ( args.Source.GetHashCode() == sender.GetHashCode() ) )
                return;

            PrmSelectListBoxItem item = ( PrmSelectListBoxItem )e.Data.GetData( typeof( PrmSelectListBoxItem ) );

            // The type filter is repeated because the effect may have been changed by a subscriber
            // since DragEnter.
            if( ( SupportedItemTagTypesForDragDrop != null )
                    && !SupportedItemTagTypesForDragDrop.Any( t => t.IsInstanceOfType( item.Tag ) ) )
                {
                return;
                }

            // The subscriber runs inside a PrmCursor scope that is disposed even if the handler
            // throws.
            using( PrmCursor c = new PrmCursor( this ) )
                {
                OnListItemDrop( this, item, e );
                }
            }

        /// <summary>
        /// Expects every item's Tag to implement IKdb. Each item whose new DisplayOrder differs
        /// from its object's EffectiveDisplayOrder gets one DisplayOrder-modified event. For
        /// example, after a sort, an item at DisplayOrder 2 whose object still reports 3 is raised,
        /// and unchanged items are skipped.
        /// </summary>
        private void List_ItemsSorted( object sender, EventArgs e )
            {
            foreach( PrmSelectListBoxItem item in list.Items )
                {
                IKdb k = item.Tag as IKdb;
                if( k.EffectiveDisplayOrder != item.DisplayOrder )
                    {
                    OnItemsModified( item,
                                            new PrmSelectListBoxItem.ItemModifiedEventArgs( PrmSelectListBoxItem.ModifiedProperties.DisplayOrder ) );
                    }
                }
            }

        /// <summary>
        /// Each button click raises its matching event inside a PrmCursor scope, and the scope is
        /// released when the subscriber returns or throws.
        /// </summary>
        private void buttonNew_Click( object sender, EventArgs e )
            {
            using( PrmCursor c = new PrmCursor( this ) )
                {
                OnNewItem();
                }
            }

        private void buttonModify_Click( object sender, EventArgs e )
            {
            using( PrmCursor c = new PrmCursor( this ) )
                {
                OnModifyItem();
                }
            }

        private void buttonDelete_Click( object sender, EventArgs e )
            {
            using( PrmCursor c = new PrmCursor( this ) )
                {
                OnDeleteItem();
                }
            }

        #endregion Widget Event Handlers
        }
    }
#pragma warning restore 1591 // ignore missing xml comments
