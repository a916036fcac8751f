/*
 * Binds a list of data objects to a single-sheet Spread control, with each row keeping its data
 * object in the row's Tag. Assigning EntityList stores the list and immediately calls LoadData,
 * and derived code can raise LoadedData through OnLoadedData. Row-to-object and object-to-row
 * lookups both go through the row Tag. Row lookups by uid or primary key throw unless a derived
 * class overrides them.
 */
namespace cyviRix.Prm.Client.UI.BaseControls
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using FarPoint.Win.Spread;
    using cyviRix.Framework.Exceptions;
    using DataObjects = cyviRix.Prm.Client.Data;

    public class PrmSpreadSingleSheetData : PrmSpreadSingleSheet
    {
        #region Constructors

        public PrmSpreadSingleSheetData()
            : base()
        {
        }

        #endregion Constructors

        #region Fields (5)

        protected IList entityList;
        protected string inactiveColumnName;
        protected bool clearing;
        protected Font italicFont;
        protected GetDataObjectValueDelegate getDataObjectValueMethod;

        #endregion Fields

        #region Events (1)

        [Category(" Vendorline")]
        public event EventHandler LoadedData;

        #endregion Events

        #region Delegates and Events (1)

        // Delegates (1) 

        public delegate object GetDataObjectValueDelegate(object dataSource, string path, string datatype, ref bool handled);

        #endregion Delegates and Events

        #region Methods (5)

        // Public Methods (5) 

        protected override void Dispose( bool disposing )
        {
            // The italic font may never have been created, so it is only disposed when present.
            if ( italicFont != null )
            {
                italicFont.Dispose();
            }
            
            entityList = null;
            clearing = true;
            base.Dispose( disposing );
        }

        public virtual int GetRowByUid( Guid uid )
        {
            // This base version always throws, so callers need a derived class that overrides it.
            throw new DeveloperException();
        }

        public virtual int GetRowByPrimaryKey( object[] keyValues )
        {
            throw new DeveloperException();
        }

        public TDataObject GetDataObjectForRow<TDataObject>( int row )
        {
            // A row index at or past the row count, or a Tag of another type or null, falls
            // through to the default value: null for reference types, 0 for int.
            if ( row < this.Sheet.Rows.Count && this.Sheet.Rows[row].Tag is TDataObject )
            {
                return ( TDataObject ) this.Sheet.Rows[row].Tag;
            }
            return default(TDataObject);
        }

        /// <summary>
        /// The row whose Tag is the data object, or null when no row shows it.
        /// </summary>
        public Row GetRowForDataObject( object dataObject )
        {
            // The scan is linear and returns the first row whose Tag equals the object, so when
            // several rows hold equal objects the earliest one wins.
            foreach ( Row row in this.Sheet.Rows )
            {
                if ( row.Tag != null && row.Tag.Equals( dataObject ) )
                {
                    return row;
                }
            }
            return null;
        }

        protected void OnLoadedData()
        {
            // With no subscribers the event is null, so it is checked before invoking.
            if ( this.LoadedData != null )
            {
                this.LoadedData( this, EventArgs.Empty );
            }
        }
        #endregion Methods

        #region Properties (4)

        // Public Properties (4) 

        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public virtual IList EntityList
        {
            get { return entityList;}
            set
            {
                // The field is set before LoadData runs so that the load sees the new list.
                this.entityList = value;
                this.LoadData();
            }
        }

        public virtual void SetDefaultSort()
        {
        }

        [Category(" Vendorline")]
        [DefaultValue( null )]
        public string InactiveColumnName
        {
            get { return inactiveColumnName; }
            set
            {
                inactiveColumnName = value;
            }
        }

        public GetDataObjectValueDelegate GetDataObjectValueMethod
        {
            // The property is write-only; the delegate is only stored in the protected field.
            set{ this.getDataObjectValueMethod = value; }
        }

        #endregion Properties
    }
}
