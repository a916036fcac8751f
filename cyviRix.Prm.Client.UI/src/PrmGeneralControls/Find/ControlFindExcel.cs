/*
 * Searches the header row of an imported spreadsheet instead of a database, and filters entity
 * objects in two text find controls by a context value. FindDBAccessExcel turns a qualifier into a
 * name prefix and a Guid, scans row 0 of excelImport.Sheet, and puts the matching Cell objects
 * into EntityObjectResultList. ControlFindExcel.Init wires GetProperty and GetRowByUid into the
 * spread so it can read a name and a uid from those cells. ExcelImport must be set before any
 * search runs, because every scan reads excelImport.Sheet. FindPatientInstruction and FindRelation
 * subscribe to load, save, add and remove events, and either cancel an object or stamp a value
 * onto it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.Data;

using cyviRix.Prm.Client.UtilityLibrary;
using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	[DesignTimeVisible(false)]
	public class ControlFindExcel : PrmGeneralControls.Find.ControlFindGeneric
	{
		#region Private Members
		
		private IContainer components;

		#endregion

		#region Public Members
		public ControlFindExcel()
		{
			// This call is required by the Win.Forms Designer.
			InitializeComponent();
		}
		public ControlFindExcel(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess) : base(findDBAccess)
		{
			// This call is required by the Win.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Handles the spread's value lookups for result cells: "name" returns the cell text and
		/// "uid" returns the Guid in its Tag, both setting handled. Any other name returns null and
		/// leaves handled as the caller passed it.
		/// </summary>
		public object GetProperty(object o, string name, string datatype, ref bool handled)
		{
			Cell c = (Cell)o;

			if (name == "name")
			{
				handled = true;
				return c.Text;
			}
			else if (name == "uid")
			{
				handled = true;
				// The unboxing cast requires every result cell's Tag to hold a Guid; a null or
				// other Tag throws.
				return (Guid)c.Tag;
			}
			return null;			
		}

		/// <summary>
		/// Linear search over all rows; each row's Tag must hold a Cell whose own Tag is a Guid.
		/// Returns -1 when no row carries the uid.
		/// </summary>
		protected int GetRowByUid(System.Guid uid)
		{
			for (int i = 0; i < this.Spread.Sheet.RowCount; i++)
			{
				Cell c = (Cell)this.Spread.Rows[i].Tag;
				if ((System.Guid)c.Tag == uid)
					return i;
			}
			return -1;
		}

		public override void Init(Client.UI.BaseControls.PrmSpreadSingleSheetData spread)
		{
			base.Init(spread);
			// The spread gets its values through GetProperty, so the cell texts and tags act as
			// the row's columns.
			spread.GetDataObjectValueMethod = new Client.UI.BaseControls.PrmSpreadSingleSheetData.GetDataObjectValueDelegate(GetProperty);
			((PrmSpreadSingleSheetDataTemplate<Cell>)(object)this.Spread).SetDelegateGetRowByUid(new PrmSpreadSingleSheetDataTemplate<Cell>.GetRowByUidDelegate(GetRowByUid));
		}

		public override Type SpreadType
		{
			get
			{
				// The spread is typed on Cell because FindDBAccessExcel returns spreadsheet cells
				// as results.
				return typeof(PrmSpreadSingleSheetDataTemplate<FarPoint.Win.Spread.Cell>);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// labelExternalId
			// 
			this.labelExternalId.Visible = false;
			// 
			// textExternalId
			// 
			this.textExternalId.Visible = false;
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(6, 4);
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(56, 4);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(9, 32);
			this.checkIncludeInactive.Visible = false;
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(163, 30);
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(163, 52);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(9, 52);
			// 
			// ControlFindExcel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ControlFindExcel";
			this.Size = new System.Drawing.Size(348, 30);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	} // end of class

	public class FindDBAccessExcel : FindDBAccess
	{
		#region Private Member(s)
		
		/// <summary>
		/// Source form; each column of its row 0 is a candidate result, and its cell Tag holds that
		/// column's Guid.
		/// </summary>
		private FormExcelImport excelImport;

		#endregion
		public FindDBAccessExcel(Neo.Core.ObjectContext objectContext, cyviRix.Prm.Client.Data.SelectedItemsCollection selectedItemsCollection, string findTableName, Client.UI.BaseControls.ReadXmlFindAttributes xmlFindAttributes) : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
		{

		}

		public override void Prepopulate()
		{
			// Null name and Guid.Empty pass through Find(qualifier) as "no filter", so every
			// header cell with a Tag is listed.
			this.Find(null, null, Guid.Empty, null);
		}

		/// <summary>
		/// Clears the results, then adds at most the first header cell whose Tag equals guid. Every
		/// header cell scanned before the match must carry a Guid Tag, because this loop casts
		/// without a null check.
		/// </summary>
		protected override void Find(Guid guid)
		{
			this.EntityObjectResultList.Clear();

			string s = guid.ToString();
			for (int i = 0; i < this.excelImport.Sheet.ColumnCount; i++)
			{
				Guid sGuid = (System.Guid)this.excelImport.Sheet.Cells[0, i].Tag;
				if (sGuid == guid)
				{
					this.EntityObjectResultList.Add(this.excelImport.Sheet.Cells[0, i]);
					break;
				}
			}
		}


		protected override void Find(string externalId, string name, Guid guid, string tag)
		{
			DynamicQualifier qualifier = new DynamicQualifier();
			qualifier.AppendCondition("Name", name);
			qualifier.AppendCondition("Guid", guid);
			this.Find(qualifier, null, false);
		}

		public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
		{
			this.EntityObjectResultList.Clear();

			// Predicate i is paired with parameter i, so both sequences must be in the same order.
			ArrayList predicates = ConvertQualifierToArray(qualifier.QualifierFormat);
			string name = null;
			Guid guid = Guid.Empty;

			for (int i = 0; i < predicates.Count; i++)
			{
				string predicate = (string)predicates[i];
				if (((object[])qualifier.Parameters)[i] != null)
				{
					if (String.Equals(predicate, "Name", StringComparison.OrdinalIgnoreCase))
					{
						// Removing "%" turns a wildcard pattern into a prefix: "Ab%" becomes "Ab",
						// and Compare then matches it against the start of each cell text.
						name = ((string)((object[])qualifier.Parameters)[i]).Replace("%", "");
					}
					if (String.Equals(predicate, "Guid", StringComparison.OrdinalIgnoreCase))
					{
						guid = (Guid)((object[])qualifier.Parameters)[i];
					}
				}
			}

			for (int i = 0; i < this.excelImport.Sheet.ColumnCount; i++)
			{
				Cell c = this.excelImport.Sheet.Cells[0, i];
                // Header cells without a Tag are skipped, so untagged columns never appear as
                // results.
                if (c.Tag != null)
                {
					System.Guid g = (System.Guid)c.Tag;
					// Guid.Empty means no Guid filter. Otherwise only the cell with that exact
					// Guid goes on to the name check, and it must still pass that check.
					if ((guid != Guid.Empty && g != guid))
						continue;
                 
				  if (Compare(name, c.Text))
				  {
					 this.EntityObjectResultList.Add(c);
					
				  }
                }
			}
		}

		/// <summary>
		/// Case-insensitive prefix match of a against b. For a "ab" and b "Abc", b is cut to "Ab"
		/// and the comparison returns true. For a "abcd" and b "Abc", the length test returns
		/// false. An empty a matches anything; an empty b matches only an empty a.
		/// </summary>
		public bool Compare(string a, string b)
		{
			if (Uty.IsStringEmpty(a))
				return true;
			if (Uty.IsStringEmpty(b))
				return false;

			if (a.Length > b.Length)
				return false;
			else
			{
				b = b.Substring(0, a.Length);
				return String.Compare(a, b, true) == 0;
			}
		}

		/// <summary>
		/// Copies the cell's Guid and text into the item and keeps the cell itself as OtherObject,
		/// which later lookups cast back to Cell.
		/// </summary>
		public override void SetSelectedItem(SelectedItem item, object o)
		{
			FarPoint.Win.Spread.Cell c = (FarPoint.Win.Spread.Cell)o;
			item.GuidKey = (System.Guid)c.Tag;
			item.Name = c.Text;
			item.OtherObject = o;
		}

		/// <summary>
		/// Searches only the current results; if no result cell has the guid, it returns null
		/// without scanning the sheet. On a match the cell is removed and reinserted at the same
		/// index, so the list order is unchanged.
		/// </summary>
		public override object RequeryGuid(Guid guid)
		{
			foreach (FarPoint.Win.Spread.Cell c in EntityObjectResultList)
			{
				Guid cGuid = (System.Guid)c.Tag;
				if (cGuid == guid)
				{
					int i = this.EntityObjectResultList.IndexOf(c);
					if (i == -1)
						return this.AppendGuid(guid);

					EntityObjectResultList.RemoveAt(i);
					EntityObjectResultList.Insert(i, c);
					return c;
				}
			}
			return null;
		}

		public override PrmDataObject GetObjectToBeModified(Neo.Core.ObjectContext oc, Guid uid)
		{
			return base.GetObjectToBeModified (oc, uid);
		}

		/// <summary>
		/// Scans the header row for the first tagged cell with this Guid, then appends it to the
		/// results and returns it. It does not check whether the cell is already in the results.
		/// </summary>
		public object AppendGuid(Guid guid)
		{
			string s = guid.ToString();
			for (int i = 0; i < this.excelImport.Sheet.ColumnCount; i++)
			{
				Cell c = this.excelImport.Sheet.Cells[0, i];
				if (c.Tag != null && guid == (System.Guid)c.Tag)
				{
					this.EntityObjectResultList.Add(c);
					return c;
				}
			}
			return null;
		}

		public FormExcelImport ExcelImport
		{
			get {return this.excelImport;}
			set {this.excelImport = value;}
		}

	} // end of class

	#region FindPatientInstructions
	/// <summary>
	/// Summary description for FindPatientInstruction.
	/// </summary>
	[DesignTimeVisible(false)]
	public class FindPatientInstruction : Client.UI.BaseControls.FindTextControl
	{
		#region Private Members
		protected string attributeColumn = null;
		protected Guid attributeValue = Guid.Empty;
		#endregion

		#region Public Methods
		/// <summary>
		/// The handlers keep this control to one record type: loads and removes of other types are
		/// cancelled, and saves and adds are stamped with the current type.
		/// </summary>
		public FindPatientInstruction()
		{
			this.LoadDataEntityObject +=new cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventHandler(FindPatientInstruction_LoadDataEntityObject);
			this.SaveDataEntityObject +=new cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventHandler(FindPatientInstruction_SaveDataEntityObject);
			this.AddRelationEntityObject +=new cyviRix.Prm.Client.UI.BaseControls.EntityObjectEventHandler(FindPatientInstruction_AddRelationEntityObject);
			this.RemoveEntityObject +=new cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventHandler(FindPatientInstruction_RemoveEntityObject);
		}

		private void FindPatientInstruction_LoadDataEntityObject(object sender, cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventArgs e)
		{
			// With no "ControlContextKey" entry in the context the record type stays 0, so only
			// objects with RecordTypeID 0 load. For a key of "3", Convert.ToInt16 gives 3, and
			// objects with any other ID are cancelled. A non-numeric key throws a FormatException;
			// a value outside the short range throws an OverflowException.
			short recordTypeID = 0;
			if (this.ControlContext.Contains("ControlContextKey"))
			{
				recordTypeID = System.Convert.ToInt16(this.ControlContextKey);
			}

			CppPatientInstruction c = (CppPatientInstruction)e.EntityObject;
			if (c.RecordTypeID != recordTypeID)
			{
				e.Cancel = true;
			}
		}

		private void FindPatientInstruction_SaveDataEntityObject(object sender, cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventArgs e)
		{
			short recordTypeID = 0;
			if (this.ControlContext.Contains("ControlContextKey"))
			{
				recordTypeID = System.Convert.ToInt16(this.ControlContextKey);
			}

			CppPatientInstruction c = (CppPatientInstruction)e.EntityObject;
			// Stamping the type on save keeps the object visible to the load filter afterwards.
			c.RecordTypeID = System.Convert.ToInt16(recordTypeID);
		}

		private void FindPatientInstruction_AddRelationEntityObject(object sender, Neo.Framework.EntityObjectEventArgs e)
		{
			short recordTypeID = 0;
			if (this.ControlContext.Contains("ControlContextKey"))
			{
				recordTypeID = System.Convert.ToInt16(this.ControlContextKey);
			}

			CppPatientInstruction c = (CppPatientInstruction)e.EntityObject;
			c.RecordTypeID = System.Convert.ToInt16(recordTypeID);
		}

		private void FindPatientInstruction_RemoveEntityObject(object sender, cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventArgs e)
		{
			short recordTypeID = 0;
			if (this.ControlContext.Contains("ControlContextKey"))
			{
				recordTypeID = System.Convert.ToInt16(this.ControlContextKey);
			}

			CppPatientInstruction c = (CppPatientInstruction)e.EntityObject;
			if (c.RecordTypeID != System.Convert.ToInt16(recordTypeID))
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Stores the column and value and adds them to ControlContext. The handlers in this class
		/// filter on ControlContextKey, not on these fields.
		/// </summary>
		public void SetAttributeInformation(string attributeColumn, Guid attributeValue)
		{
			this.attributeColumn = attributeColumn;
			this.attributeValue = attributeValue;

			this.ControlContext.Add(attributeColumn, attributeValue, true, false);
		}
		#endregion
	} // end of class
	#endregion

	#region FindRelation
	/// <summary>
	/// Summary description for FindRelation.
	/// </summary>
	[DesignTimeVisible(false)]
	public class FindRelation : Client.UI.BaseControls.FindTextControl
	{
		#region Private Members
		protected string attributeColumn = null;
		protected Guid attributeValue = Guid.Empty;
		#endregion

		#region Public Methods
		/// <summary>
		/// Same event wiring as FindPatientInstruction, but it filters on the value in
		/// attributeColumn rather than on a record type. SetAttributeInformation must run before
		/// any data loads, because every handler reads attributeColumn.
		/// </summary>
		public FindRelation()
		{
			this.LoadDataEntityObject +=new cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventHandler(FindRelation_LoadDataEntityObject);
			this.SaveDataEntityObject +=new cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventHandler(FindRelation_SaveDataEntityObject);
			this.AddRelationEntityObject +=new cyviRix.Prm.Client.UI.BaseControls.EntityObjectEventHandler(FindRelation_AddRelationEntityObject);
			this.RemoveEntityObject +=new cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventHandler(FindRelation_RemoveEntityObject);
		}

		private void FindRelation_LoadDataEntityObject(object sender, cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventArgs e)
		{
			// The column's value must be a Guid for this cast. Objects whose value differs from
			// attributeValue are cancelled and stay hidden.
			Guid value = (Guid)e.EntityObject.GetProperty(this.attributeColumn);
			if (value != this.attributeValue)
				e.Cancel = true;
		}

		private void FindRelation_SaveDataEntityObject(object sender, cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventArgs e)
		{
			// Saves and adds overwrite the column with attributeValue, so new or edited objects
			// pass the load and remove filters.
			e.EntityObject.SetProperty(this.attributeColumn, this.attributeValue);
		}

		private void FindRelation_AddRelationEntityObject(object sender, Neo.Framework.EntityObjectEventArgs e)
		{
			e.EntityObject.SetProperty(this.attributeColumn, this.attributeValue);
		}

		private void FindRelation_RemoveEntityObject(object sender, cyviRix.Prm.Client.UI.BaseControls.EntityObjectCancelEventArgs e)
		{
			Guid value = (Guid)e.EntityObject.GetProperty(this.attributeColumn);
			if (value != this.attributeValue)
				e.Cancel = true;
		}

		public void SetAttributeInformation(string attributeColumn, Guid attributeValue)
		{
			this.attributeColumn = attributeColumn;
			this.attributeValue = attributeValue;

			// Stores the column and value for the handlers and adds the pair to ControlContext.
			this.ControlContext.Add(attributeColumn, attributeValue, true, false);
		}
		#endregion
	} // end of class
	#endregion
} // end of namespace
