/*
 * Keeps three sets in step: the rows in userControls, the data list in EntityObjectList and the
 * child controls. Setting EntityObjectList rebuilds everything through BuildRows. AddControl,
 * RemoveControl, DeleteRow and OnControlModified each change one row and then call RedrawLayout,
 * which places every row by the summed height of the rows above it. Subclasses give the
 * data-object behaviour through the virtual hooks. With the default AddNewDataObject returning
 * null, no blank row is made. LoadData and SaveData pass through to the rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Framework.Activation;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A list of row controls, one per data object of EntityObjectList, stacked top down: an optional
    /// header row, a delete button beside each row and, when EnableNew, a blank row at the bottom that
    /// becomes a real row as soon as it is edited. The rows are UserControlType (or the type named by
    /// UserControlFQN) and take their data object through ISpreadable.Init.
    /// </summary>
    public class PrmUserControlSpreadTemplate<TDataObject> : PrmDOUserControl, IUserSpreadControl where TDataObject : class
    {
        public class ControlEventArgs : EventArgs
        {
            public ControlEventArgs(Control control)
            {
                Control = control;
            }

            public Control Control { get; }
        }

        /// <summary>
        /// Used for both sides of the square delete button and as the space kept free at the right
        /// when rows fill the container.
        /// </summary>
        private const int DeleteButtonWidth = 22;

        /// <summary>
        /// The blank row; it is in neither userControls nor the data list until it is edited.
        /// </summary>
        protected ISpreadable newItemUserControl;
        protected string _displayOrderColumnName;
        protected string _relationColumnName;
        protected Type _dataObjectType;

        /// <summary>
        /// Only the real rows, in display order, without the header or the blank row; SaveData
        /// numbers the display order in this order.
        /// </summary>
        private readonly List<ISpreadable> userControls = new List<ISpreadable>();
        private ISpreadable header;
        private IList entityObjectList;
        private Type userControlType;
        private bool enableNew = true;
        private bool enableDelete = true;
        private bool panelNewDeleteVisible = true;

        public event EventHandler<ControlEventArgs> NewControl;
        public event EventHandler<ControlEventArgs> ControlDeleted;

        public PrmUserControlSpreadTemplate()
        {
            AutoScroll = true;
        }

        #region properties

        /// <summary>
        /// The data objects shown; setting it builds the rows.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList EntityObjectList
        {
            get { return entityObjectList; }
            set
            {
                entityObjectList = value;
                // Runs on every set, even for null or the same list; a null list still gets a
                // header and a blank row.
                BuildRows();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Type UserControlType
        {
            // An explicitly set type wins; otherwise UserControlFQN is resolved on every read, and
            // CreateRow reads this once per row.
            get { return userControlType ?? (string.IsNullOrEmpty(UserControlFQN) ? null : TypeResolver.GetTypeWithPartialName(UserControlFQN, true)); }
            set { userControlType = value; }
        }

        [Category(" Dralano")]
        public string UserControlFQN { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Type EntityObjectType
        {
            get { return _dataObjectType; }
            set { _dataObjectType = value; }
        }

        [Category(" Dralano"), DefaultValue(true)]
        public bool EnableNew
        {
            get { return enableNew; }
            set { enableNew = value; }
        }

        [Category(" Dralano"), DefaultValue(true)]
        public bool EnableDelete
        {
            get { return enableDelete; }
            set { enableDelete = value; }
        }

        [Category(" Dralano"), DefaultValue(false)]
        public bool IncludeHeader { get; set; }

        [Category(" Dralano"), DefaultValue(null)]
        public string DisplayOrderColumnName
        {
            get { return _displayOrderColumnName; }
            set { _displayOrderColumnName = value; }
        }

        [Category(" Dralano"), DefaultValue(null)]
        public string RelationColumnName
        {
            get { return _relationColumnName; }
            set { _relationColumnName = value; }
        }

        [Category(" Dralano"), DefaultValue(false)]
        public bool VaryRowBackground { get; set; }

        [Category(" Dralano")]
        public Color VaryRowBackgroundColorOddRows { get; set; }

        [Category(" Dralano")]
        public Color VaryRowBackgroundColorEvenRows { get; set; }

        /// <summary>
        /// How far down a row its delete button sits.
        /// </summary>
        [Category(" Dralano")]
        public int DeleteButtonYOffset { get; set; }

        /// <summary>
        /// False hides the delete buttons and the blank row.
        /// </summary>
        [Category(" Dralano"), DefaultValue(true)]
        public bool PanelNewDeleteVisible
        {
            get { return panelNewDeleteVisible; }
            // Only this property lays the rows out again at once; EnableDelete and the others take
            // effect at the next RedrawLayout.
            set { panelNewDeleteVisible = value; RedrawLayout(); }
        }

        /// <summary>
        /// Rows are as wide as the spread instead of their own width.
        /// </summary>
        [Category(" Dralano"), DefaultValue(false)]
        public bool FlowUserControlToFillContainer { get; set; }

        [Browsable(false)]
        public List<ISpreadable> UserControls
        {
            get { return userControls; }
        }

        [Browsable(false)]
        public List<PrmDOUserControl> PrmDOUserControls
        {
            // A new list is built on each read, so changes to it do not reach the spread.
            get { return userControls.OfType<PrmDOUserControl>().ToList(); }
        }

        [Browsable(false)]
        public ISpreadable BlankLineUserControl
        {
            get { return newItemUserControl; }
        }

        IList IUserSpreadControl.EntityObjectList
        {
            get { return entityObjectList; }
        }

        #endregion

        #region what a kind of data object does

        /// <summary>
        /// A new data object for the blank row.
        /// </summary>
        protected virtual TDataObject AddNewDataObject()
        {
            // The default null means AddBlankRow adds no blank row.
            return null;
        }

        /// <summary>
        /// Deletes the data object of a deleted row; false keeps the row.
        /// </summary>
        protected virtual bool DeleteDataObject(TDataObject dataObject)
        {
            return true;
        }

        protected virtual void InitUserControlDO(IControlLoadSave cls, TDataObject dataObject, bool header)
        {
        }

        protected virtual void SwapDisplayOrder(TDataObject eo1, TDataObject eo2)
        {
        }

        #endregion

        #region rows

        /// <summary>
        /// Adds a row for dataObject; modified marks the spread modified, focus moves the focus to the row.
        /// </summary>
        public Control AddControl(TDataObject dataObject, bool modified = false, bool focus = false)
        {
            // The object joins the list only if the list does not already contain it. The new row
            // goes after the existing rows and before the blank row.
            if (entityObjectList != null && !entityObjectList.Contains(dataObject)) entityObjectList.Add(dataObject);
            ISpreadable row = CreateRow(dataObject, false);
            userControls.Add(row);
            RedrawLayout();
            if (modified) Modified = true;
            // The focus is moved after RedrawLayout, so the row already has its place.
            if (focus) ((Control)row).Focus();
            OnNewControl((Control)row);
            return (Control)row;
        }

        /// <summary>
        /// Takes the row of dataObject out of the spread, leaving the data object as it is.
        /// </summary>
        public void RemoveControl(TDataObject dataObject)
        {
            // Only the first row holding the object is removed. Unlike DeleteRow, this does not
            // call DeleteDataObject, set Modified or raise ControlDeleted.
            ISpreadable row = userControls.FirstOrDefault(c => c.SpreadDataObject == dataObject);
            if (row == null) return;
            userControls.Remove(row);
            if (entityObjectList != null) entityObjectList.Remove(dataObject);
            DisposeRow(row);
            RedrawLayout();
        }

        /// <summary>
        /// Takes every row out.
        /// </summary>
        public void Clear()
        {
            // Works on a copy because the rows are disposed while being walked. The header is
            // kept; BuildRows disposes it itself.
            foreach (ISpreadable row in userControls.ToList()) DisposeRow(row);
            userControls.Clear();
            if (newItemUserControl != null) DisposeRow(newItemUserControl);
            newItemUserControl = null;
            RedrawLayout();
        }

        /// <summary>
        /// Sets the property of that name on every row that has it.
        /// </summary>
        public void SetDOProperty(string propertyName, object value)
        {
            foreach (ISpreadable row in userControls)
            {
                PropertyInfo pi = row.GetType().GetProperty(propertyName);
                // Rows without a writable property of that name are skipped; a value of the wrong
                // type makes SetValue throw.
                if (pi != null && pi.CanWrite) pi.SetValue(row, value, null);
            }
        }

        public void OnControlModified(ISpreadable spreadable)
        {
            Modified = true;
            // Any edit marks the spread modified, but only an edit of the blank row goes on. A
            // null argument also returns here, even when there is no blank row.
            if (spreadable != newItemUserControl || spreadable == null) return;
            // The blank row was edited: it becomes a row of the list and a new blank row follows.
            userControls.Add(spreadable);
            // Only now does the blank row's data object enter the list, so a blank row that is
            // never edited never adds one.
            if (entityObjectList != null && spreadable.SpreadDataObject != null) entityObjectList.Add(spreadable.SpreadDataObject);
            newItemUserControl = null;
            // The new blank row is made before the layout, so RedrawLayout puts it below the
            // promoted row.
            AddBlankRow();
            RedrawLayout();
            OnNewControl((Control)spreadable);
        }

        public void OnControlRequestsAddAdditionalObjects(ISpreadable control, IList<IEntityObject> addRequestList)
        {
            foreach (IEntityObject eo in addRequestList)
            {
                var dataObject = eo as TDataObject;
                // Objects that are not TDataObject are skipped; each one added marks the spread
                // modified.
                if (dataObject != null) AddControl(dataObject, true);
            }
        }

        /// <summary>
        /// Places the rows again: top down, the delete button beside each, colours alternating when
        /// VaryRowBackground.
        /// </summary>
        public void RedrawLayout()
        {
            SuspendLayout();
            // Starts above the top by the scroll offset, since child locations are relative to the
            // visible area. Scrolled down 50 pixels, the first row goes to y = -50.
            int y = -VerticalScroll.Value;
            int i = 0;
            foreach (ISpreadable row in AllRows())
            {
                var c = (Control)row;
                c.Location = new Point(0, y);
                // With a client width of 400 and delete on, rows are 400 - 22 = 378 wide.
                if (FlowUserControlToFillContainer) c.Width = ClientSize.Width - (enableDelete ? DeleteButtonWidth : 0);
                if (VaryRowBackground && row != header)
                    c.BackColor = i++ % 2 == 0 ? VaryRowBackgroundColorEvenRows : VaryRowBackgroundColorOddRows;
                Button delete = c.Tag as Button;
                if (delete != null)
                {
                    delete.Location = new Point(c.Right, y + DeleteButtonYOffset);
                    // The blank row's delete button is never shown.
                    delete.Visible = enableDelete && panelNewDeleteVisible && row != newItemUserControl;
                }
                // The blank row is hidden when PanelNewDeleteVisible is off; its height is still
                // added to y.
                c.Visible = row != newItemUserControl || panelNewDeleteVisible;
                y += c.Height;
            }
            ResumeLayout();
        }

        private IEnumerable<ISpreadable> AllRows()
        {
            // The order is header, then the rows, then the blank row.
            if (header != null) yield return header;
            foreach (ISpreadable row in userControls) yield return row;
            if (newItemUserControl != null) yield return newItemUserControl;
        }

        private void BuildRows()
        {
            SuspendLayout();
            // Clear keeps the header, so the old header is disposed separately next.
            Clear();
            if (header != null) DisposeRow(header);
            header = IncludeHeader ? CreateRow(null, true) : null;
            if (entityObjectList != null)
            {
                foreach (object o in entityObjectList)
                    userControls.Add(CreateRow((TDataObject)o, false));
            }
            AddBlankRow();
            // The layout is resumed before RedrawLayout so the placement is done in one pass.
            ResumeLayout();
            RedrawLayout();
        }

        private void AddBlankRow()
        {
            // There is no blank row when EnableNew is off or the parent form is read-only.
            if (!enableNew || IsReadOnlyParent()) return;
            TDataObject dataObject = AddNewDataObject();
            if (dataObject != null) newItemUserControl = CreateRow(dataObject, false);
        }

        private bool IsReadOnlyParent()
        {
            return ParentDOForm != null && ParentDOForm.IsReadOnly;
        }

        private ISpreadable CreateRow(TDataObject dataObject, bool isHeader)
        {
            Type type = UserControlType;
            // The message names this control, so it shows which spread has no row type.
            if (type == null) throw new InvalidOperationException(Name + ": UserControlType is not set.");
            var control = (Control)Activator.CreateInstance(type);
            var row = (ISpreadable)control;
            // Init hands the row its data object before InitUserControlDO and LoadData, so loading
            // reads from that object.
            row.Init(isHeader, this, dataObject);
            InitUserControlDO(control as IControlLoadSave, dataObject, isHeader);
            if (!isHeader && control is IControlLoadSave) ((IControlLoadSave)control).LoadData();
            // A header row has no data object and takes none from the spread's, so its editors never save into it.
            else if (isHeader && control is IDOControl) ((IDOControl)control).AutoUseParentDataObject = false;
            if (!isHeader)
            {
                // Only data rows get a delete button; the header has none, so RedrawLayout and
                // DisposeRow find none on it.
                var delete = new Button { Text = "X", Width = DeleteButtonWidth, Height = DeleteButtonWidth, FlatStyle = FlatStyle.Flat };
                // The handler keeps this row, so a click deletes the row the button was made with.
                delete.Click += (s, e) => DeleteRow(row);
                // The button is kept on the row so that layout and disposal can place and remove
                // it together with the row.
                row.Tag = delete;
                Controls.Add(delete);
            }
            Controls.Add(control);
            return row;
        }

        private void DeleteRow(ISpreadable row)
        {
            // A row whose data object is null or not a TDataObject skips DeleteDataObject and is
            // removed anyway.
            var dataObject = row.SpreadDataObject as TDataObject;
            // When DeleteDataObject returns false, the row, the list and Modified all stay as they
            // were.
            if (dataObject != null && !DeleteDataObject(dataObject)) return;
            userControls.Remove(row);
            if (entityObjectList != null && dataObject != null) entityObjectList.Remove(dataObject);
            Modified = true;
            // The event is raised before disposal, so handlers still get a live control.
            if (ControlDeleted != null) ControlDeleted(this, new ControlEventArgs((Control)row));
            DisposeRow(row);
            RedrawLayout();
        }

        private void DisposeRow(ISpreadable row)
        {
            var c = (Control)row;
            Button delete = c.Tag as Button;
            if (delete != null)
            {
                // The button is removed from the controls and disposed along with its row.
                Controls.Remove(delete);
                delete.Dispose();
            }
            Controls.Remove(c);
            c.Dispose();
        }

        protected virtual void OnNewControl(Control control)
        {
            if (NewControl != null) NewControl(this, new ControlEventArgs(control));
        }

        #endregion

        #region load and save

        public override void LoadData()
        {
            // The header and the blank row are not loaded again.
            foreach (IControlLoadSave row in userControls.OfType<IControlLoadSave>()) row.LoadData();
            // The field is set directly, so no ModifiedChanged is raised for this reset.
            modified = false;
        }

        /// <summary>
        /// Saves each row; with DisplayOrderColumnName the rows' data objects are numbered 1..n in the
        /// order shown.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool ok = true;
            // The &= operator does not short-circuit, so every row saves even after one has
            // failed.
            foreach (IControlLoadSave row in userControls.OfType<IControlLoadSave>())
                ok &= row.SaveData(bBypassRequiredCheck);
            if (!Uty.IsStringEmpty(_displayOrderColumnName))
            {
                // Three rows are numbered 1, 2 and 3. A row whose data object is not an
                // IGeneralObject is skipped and uses up no number, and the blank row is not
                // numbered.
                int order = 1;
                foreach (ISpreadable row in userControls)
                {
                    var go = row.SpreadDataObject as IGeneralObject;
                    if (go != null) go.SetProperty(_displayOrderColumnName, order++);
                }
            }
            // The result is false if any row failed, but the display order has been numbered
            // either way.
            return ok;
        }

        #endregion
    }
}
