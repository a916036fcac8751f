/*
 * Fills a check-select list box with entity rows loaded through Neo from one of three sources,
 * chosen in this order: a stored procedure when SPName is set, a fetch built from Qualifier when
 * that is set, or an XML find-table definition otherwise. Init or the designer properties set the
 * table and the source, and the Guid properties supply parameters. LoadData runs DoLoad before the
 * base LoadData. An ObjectContext is created on the first load and reused, and only a context this
 * control created is disposed with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Framework.Activation;
using Neo.Core;
using Neo.Framework;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	public class ControlSelectList : PrmCheckSelectListBox
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Find-table definition used by the XML path; it supplies the Guid column and the row
        /// limit.
        /// </summary>
        private IReadXmlFindAttributes xmlFindAttributes = null;
        private PrmDataObject dataObject = null;
        /// <summary>
        /// Result of the last load, exposed through EntityResultList and dropped by Clear.
        /// </summary>
        private IList entityObjectResultList = null;
        private string tableName = string.Empty;
        private string spName = string.Empty;
        /// <summary>
        /// Neo qualifier text; a {0} placeholder is filled with ParentUid.
        /// </summary>
        private string qualifier = null;
        private Guid providerUid = Guid.Empty;
        private Guid clinicCenterUid = Guid.Empty;
        private Guid parentUid = Guid.Empty;
        private bool editMode = false;
        private bool _displayHeader = false;
        private string guidCol;
        /// <summary>
        /// When set, each row's NormalFlag decides the item flag; when clear, every row is treated
        /// as having it.
        /// </summary>
        private bool bHasNormalFlag = false;
        private ObjectContext context = null;
        /// <summary>
        /// True only when DoLoad created the context, which makes Dispose responsible for releasing
        /// it.
        /// </summary>
        private bool myContext = false;
        private bool _clearBeforeFetch = false;

        public ControlSelectList()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
                // Only a context this control created is disposed, and the IsDisposed check keeps
                // it from being disposed twice.
                if (myContext && context != null && !context.IsDisposed)
                {
                    context.Dispose();
                    context = null;
                }
				if(components != null)
				{
					components.Dispose();
				}
                dataObject = null;
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Name = "ControlSelectList";
			this.Size=new System.Drawing.Size(408, 376);
		}
#endregion used to LoadData() (DataObject can not be used in Design Mode!)
        /// <summary>
        /// DoLoad rebuilds the items before the base class runs its own loading.
        /// </summary>
        public override void LoadData()
        {
            DoLoad();
            base.LoadData();
        }

        public void Init(string TableName, bool displayHeader)
        {
            Init(TableName, string.Empty, displayHeader);
        }
        /// <summary>
        /// Only stores settings, and nothing is fetched until LoadData. An empty SPName leaves the
        /// choice to the qualifier and XML sources.
        /// </summary>
        public void Init(string TableName, string SPName, bool displayHeader)
        {
            _displayHeader = displayHeader;
            this.tableName = TableName;
            this.spName = SPName;
        }

        /// <summary>
        /// Reads the table's find definition through the base class service and records its Guid
        /// column.
        /// </summary>
        private void DoLoadXML(string tableName)
        {
            this.tableName = TableName;
            xmlFindAttributes = this._readXmlFindAttributesService.GetFindTable(tableName); // Neo ReadXmlServices
            guidCol = xmlFindAttributes.GuidColumn;
        }

        private void DoLoad()
        {
            // A null table stops the load before the list is cleared; an empty name continues.
            if (tableName == null) { return; }

            // Existing items are removed first, so a load that finds nothing leaves the list
            // empty.
            base.Items.Clear();

            // The context is created once and reused by later loads.
            if (context == null)
            {
                context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                myContext = true;
            }

            if (string.IsNullOrEmpty(this.spName) == false)
            {
                // The entity type is resolved by appending the table name to the business-object
                // namespace, so TableName must match a class name there.
                System.Type type = TypeResolver.GetTypeWithPartialName("cyviRix.Prm.BusinessObject." + tableName,true); 
                ObjectFactory fnc = new ObjectFactory(context, type);
                // Parameters are passed as alternating name/value pairs; any Guid that was never
                // set goes as Guid.Empty.
                entityObjectResultList = fnc.FindStoredProcedure(this.spName, new object[] { "@ClinicCenterUid", this.clinicCenterUid, "@ProviderUid", this.providerUid, "@ParentUid", this.parentUid });
            }
            else if (string.IsNullOrEmpty(qualifier) == false)
            {
                FetchSpecification tableFetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(tableName)); // Neo ObjectContext
                // With a {0} placeholder, ParentUid is formatted into the qualifier; otherwise the
                // text is used as is.
                if (qualifier.Contains("{0}"))
                {
                    tableFetchSpecification.Qualifier = Neo.Core.Qualifier.Format(qualifier, this.parentUid);
                }
                else
                {
                    tableFetchSpecification.Qualifier = Neo.Core.Qualifier.Format(qualifier);
                }
                // View types sort by EffectiveDisplayOrder, then EffectiveName. Other entities
                // sort by Name only if they have that column, and otherwise get no sort ordering.
                if (typeof(IKdbView).IsAssignableFrom(tableFetchSpecification.EntityMap.ConcreteObjectType))
                {
                    tableFetchSpecification.SortOrderings = new PropertyComparer[] { new PropertyComparer("EffectiveDisplayOrder", SortDirection.Ascending), new PropertyComparer("EffectiveName", SortDirection.Ascending) };
                }
                else if (tableFetchSpecification.EntityMap.HasColumn("Name"))
                {
                    tableFetchSpecification.SortOrderings = new PropertyComparer[] { new PropertyComparer("Name", SortDirection.Ascending) };
                }

                // Keys are removed before adding, so the Add calls never meet a key left by an
                // earlier load and the context carries the current provider and clinic center.
                if (context.ExtendedProperties.Contains("ProviderUid")) {
                    context.ExtendedProperties.Remove("ProviderUid");
                }
                if (context.ExtendedProperties.Contains("ClinicCenterUid"))
                {
                    context.ExtendedProperties.Remove("ClinicCenterUid");
                }

                context.ExtendedProperties.Add("ProviderUid", this.providerUid);
                context.ExtendedProperties.Add("ClinicCenterUid", this.clinicCenterUid);

                // With ClearBeforeFetch on, the context is emptied before the fetch.
                if (_clearBeforeFetch)
                {
                    context.Clear();
                }
                entityObjectResultList = context.GetObjects(tableFetchSpecification);
            }
            else
            {   // Neo ReadXmlFindAttributes
                DoLoadXML(tableName);
                if (this.xmlFindAttributes == null) { return; }
                entityObjectResultList = dataObject.FetchAllRows(this.xmlFindAttributes.MaxRows);
            }

            if (entityObjectResultList == null || entityObjectResultList.Count == 0)
            {
                return;
            }

            // Active-item events are held back while the list is filled and resumed after the last
            // row.
            base.SuspendActiveItemEvent();
            foreach (IEntityObject dataRow in entityObjectResultList)
            {
                PrmSelectListBoxItem item = null;
                // Edit mode lists every row by name, with no hidden, inactive or flag filtering
                // and without a Guid key.
                if (this.editMode)
                {
                    item = new PrmSelectListBoxItem(dataRow.GetProperty("Name") as string, false, false, dataRow);
                }
                else
                {
                    IKdbView kdbView = dataRow as IKdbView;
                    bool hide = kdbView != null ? kdbView.Hide : false;
                    // Rows hidden through IKdbView, or whose Inactive column is true, are left
                    // out; the cast expects a bool in that column.
                    if (!hide && !((bool)dataRow.Row["Inactive"]))
                    {
                        // With HasNormalFlag off, hasFlag is true for every row, so the !hasFlag
                        // argument below is false.
                        bool hasFlag = this.bHasNormalFlag ? (bool)dataRow.GetProperty("NormalFlag") : true;
                        if(this._displayHeader)
                        {
                            // The key is the first primary-key value cast to Guid. The text is
                            // Name followed by Header in parentheses, so Name "X" and Header "Y"
                            // give "X (Y)".
                            item = new PrmSelectListBoxItem((Guid)((object[])dataRow.PrimaryKeyValues)[0], (string)dataRow.GetProperty("Name") + " (" + (string)dataRow.GetProperty("Header") + ")", false, false, dataRow, !hasFlag, false);
                        }
                        else
                        {
                            item = new PrmSelectListBoxItem((Guid)((object[])dataRow.PrimaryKeyValues)[0], dataRow.GetProperty("Name") as string, false, false, dataRow, !hasFlag, false);
                        }
                    }
                }
                if (item != null)
                {
                    base.Items.Add(item);
                }
            }
            base.ResumeActiveItemEvent();
        }

        /// <summary>
        /// Drops the loaded results and the items, leaving the context untouched.
        /// </summary>
        public void Clear()
        {
            this.entityObjectResultList = null;
            base.Items.Clear();
        }

        public void SetTopRow()
        {
            // Scrolls so the currently active row is at the top of the view.
            this.SetTopRow(spread.ActiveSheet.ActiveRowIndex);
        }

        public void SetTopRow(int row)
        {
            // Caps row at the last item index, or at 0 when the list is empty; row 10 with 4 items
            // becomes 3.
            row = System.Math.Min(row, System.Math.Max(0, items.Count - 1));
            spread.SetViewportTopRow(0, row);
        }

        public int GetTopRow()
        {
            // Reads the top row of the first viewport.
            return spread.GetViewportTopRow(0);
        }

        #region Design-time properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid ProviderUid
		{
			get { return providerUid; }
			set { providerUid = value; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Guid ClinicCenterUid
		{
			get { return clinicCenterUid; }
			set { clinicCenterUid = value; }
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid ParentUid
        {
            get { return parentUid; }
            set { parentUid = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(null)]
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(null)]
        public string Qualifier
        {
            get { return qualifier; }
            set { qualifier = value; }
        }
        
        [Category(" Dralano")]
        [DefaultValue(null)]
        public string SPName
        {
            get { return spName; }
            set { spName = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(false)]
        public bool EditMode
        {
            get { return editMode; }
            set { editMode = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(false)]
        public bool DisplayHeader
        {
            get { return this._displayHeader; }
            set { this._displayHeader = value; }
        }

        [Category(" Dralano")]
        [DefaultValue(false)]
        public bool ClearBeforeFetch
        {
            get { return this._clearBeforeFetch; }
            set { this._clearBeforeFetch = value; }
        }

		/// <summary>
		/// Null until a load fetches something; after that it holds every fetched row, including
		/// those filtered out of the list.
		/// </summary>
		public System.Collections.IList EntityResultList
		{
			get {return entityObjectResultList;}
		}

        [Category(" Dralano")]
        [DefaultValue(false)]
        public bool HasNormalFlag
        {
            get { return this.bHasNormalFlag; }
            set { this.bHasNormalFlag = value; }
        }
		#endregion

	}
}
