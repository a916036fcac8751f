/*
 * Provides a read-only find control for drug classes listed in a Spread grid. A normal search
 * matches the name text against descsearch after PrepareFDBSearchString. It also requires
 * directdruglinkind = 1 unless the context holds AllowSelectNonLinked or "Show All Parent Classes"
 * is checked. After each load, parent and child name cells become hyperlinks. A click puts a
 * temporary ParentName or ChildName key in ControlContext and runs OnSearch, and
 * AppendFindQualifier then filters by ClassID or ParentID instead of the name. New, modify and
 * delete all return false. The FindDBAccess subclass attaches the ViewFindDrugClass row to each
 * selected item.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
	/// <summary>
	/// Summary description for ControlFindDrugClass.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControlFindDrugClass : ControlFindBase
	{
		/// <summary>
		/// Column indexes used to read and format cells of the result grid; colClassName,
		/// colClassUid and colDirectDrugLinkInd are not read in this class.
		/// </summary>
		private const int colClassName = 0;
		private const int colParentName = 1;
		private const int colChildName = 2;
		private const int colClassID = 3;
		private const int colParentID = 4;
		private const int colClassUid = 5;
		private const int colDirectDrugLinkInd = 6;

		private PrmLabel labelName;
		private PrmTextBox textName;

		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox showAllClassesCheckBox;

		private System.ComponentModel.Container components = null;

		protected ControlFindDrugClass()
		{
			InitializeComponent();
		}

		public ControlFindDrugClass(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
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
			this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.showAllClassesCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(8, 5);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(37, 24);
			this.labelName.TabIndex = 12;
			this.labelName.Text = "Name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(51, 8);
			this.textName.Mask = null;
			this.textName.MaxLength = 200;
			this.textName.Name = "textName";
			this.textName.OnEnterValue = null;
			this.textName.Size = new System.Drawing.Size(317, 20);
			this.textName.TabIndex = 11;
			// 
			// showAllClassesCheckBox
			// 
			this.showAllClassesCheckBox.Actions = null;
			this.showAllClassesCheckBox.AutoSize = true;
			this.showAllClassesCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.showAllClassesCheckBox.Location = new System.Drawing.Point(395, 11);
			this.showAllClassesCheckBox.Name = "showAllClassesCheckBox";
			this.showAllClassesCheckBox.Size = new System.Drawing.Size(140, 17);
			this.showAllClassesCheckBox.TabIndex = 14;
			this.showAllClassesCheckBox.Text = "Show All Parent Classes";
			this.showAllClassesCheckBox.UseVisualStyleBackColor = true;
			// 
			// ControlFindDrugClass
			// 
			this.Controls.Add(this.showAllClassesCheckBox);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.textName);
			this.Name = "ControlFindDrugClass";
			this.Size = new System.Drawing.Size(540, 41);
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Clears leftover keys first, so only the clicked link's key is present while OnSearch
		/// builds its qualifier. It removes them again afterwards, so later searches fall back to
		/// the name search. For example, on a row with ClassID 40 and ParentID 12, the parent link
		/// searches ClassID = 12 and the child link searches ParentID = 40.
		/// </summary>
		private void Spread_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{

			// in this point first removing if parent classname OR child classname exists before

			if (ControlContext.Contains("ParentName"))
			{
				ControlContext.Remove("ParentName");
			}
			if (ControlContext.Contains("ChildName"))
			{
				ControlContext.Remove("ChildName");
			}
			// in this point start working with cell click events
			if (e.ColumnHeader == false)
			{
				// The parent link acts only when that cell holds a non-empty string; the child
				// link has no such check.
				if (e.Column == colParentName && !string.IsNullOrEmpty(Spread.Cells[e.Row, colParentName].Value as string))
				{
					// Convert.ToInt32 turns the cell's boxed id into the int that
					// AppendFindQualifier later unboxes with a plain cast.
					int parent = Convert.ToInt32(Spread.Cells[e.Row, colParentID].Value);
					ControlContext.Add("ParentName", parent);
					OnSearch();
				}
				if (e.Column == colChildName)
				{
					int child = Convert.ToInt32(Spread.Cells[e.Row, colClassID].Value);
					ControlContext.Add("ChildName", child);
					OnSearch();
				}

			}

			// after actions with clicked cells, remove all contexlcontrol items again before
			// onload methods do their jobs

			if (ControlContext.Contains("ParentName"))
			{
				ControlContext.Remove("ParentName");
			}
			if (ControlContext.Contains("ChildName"))
			{
				ControlContext.Remove("ChildName");
			}
		}

		/// <summary>
		/// There is no external id field: the getter always returns an empty string and the setter
		/// discards its value.
		/// </summary>
		public override string ExternalIdText
		{
			get { return string.Empty; }
			set { }
		}

		public override string NameText
		{
			get { return textName.Text; }
			set { textName.Text = value; }
		}

		protected override Control NameControl
		{
			get { return textName; }
		}

		protected override Control ExternalIDControl
		{
			get { return null; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// A handler is added each time OnLoad runs.
			Spread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(Spread_CellClick);
		}

		/// <summary>
		/// Shows both name columns and turns each non-empty parent or child name into a hyperlink
		/// cell whose link spans the whole text, so "Analgesics" gets LinkArea(0, 10).
		/// </summary>
		public override void LoadedData()
		{
			base.LoadedData();
			Spread.Columns[colParentName].Visible = true;
			Spread.Columns[colChildName].Visible = true;

			for (int row = 0; row < Spread.RowCount; row++)
			{
				string parentName = (string) Spread.Cells[row, colParentName].Value;
				string childName = (string) Spread.Cells[row, colChildName].Value;

				if (!string.IsNullOrEmpty(parentName))
				{
					PrmHyperLinkCellType linkCell = new PrmHyperLinkCellType();
					linkCell.Text = parentName;
					linkCell.LinkArea = new LinkArea(0, linkCell.Text.Length);
					Spread.Cells[row, colParentName].CellType = linkCell;
				}

				if (!string.IsNullOrEmpty(childName))
				{
					PrmHyperLinkCellType linkCell = new PrmHyperLinkCellType();
					linkCell.Text = childName;
					linkCell.LinkArea = new LinkArea(0, linkCell.Text.Length);
					Spread.Cells[row, colChildName].CellType = linkCell;
				}
			}
		}
		
		/// <summary>
		/// Ignores the base result and always returns true. The as-cast leaves OtherObject null if
		/// the table lookup yields something other than a ViewFindDrugClass.
		/// </summary>
		public override bool SetSelectedItem(SelectedItem item, Guid guid, Cells cells, int row)
		{
			base.SetSelectedItem(item, guid, cells, row);
			ViewFindDrugClass viewFindDrugClass = DataObject.Context.GetObjectFromTable("ViewFindDrugClass", item.GuidKey) as ViewFindDrugClass;
			item.OtherObject = viewFindDrugClass;
			return true;
		}

		public override bool OnDeleteOrMerge(Guid selectedGuid)
		{
			// read only - no stuff to respond to.
			return false;
		}

		public override bool OnModify(Guid selectedGuid)
		{
			// read only - no stuff to respond to.
			return false;
		}

		public override bool OnNew()
		{
			// read only - no stuff to respond to.
			return false;
		}

		public override void OnClear()
		{
			textName.Text = "";
		}

		/// <summary>
		/// Precedence is ParentName, then ChildName, then the text search; the checkbox and
		/// AllowSelectNonLinked apply only to the text search, and the base conditions are appended
		/// last in every case.
		/// </summary>
		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			if (ControlContext.Contains("ParentName"))
			{
				int parent = (int) ControlContext["ParentName"];
				qualifier.AppendCondition("ClassID", parent);
			}
			else if (ControlContext.Contains("ChildName"))
			{
				int child = (int) ControlContext["ChildName"];
				qualifier.AppendCondition("ParentID", child);
			}
			else
			{
				string descSearchString = ControlFindDrugBase.PrepareFDBSearchString(textName.Text);
				qualifier.AppendConditionLike("descsearch", descSearchString);
				if (!ControlContext.Contains("AllowSelectNonLinked") && !showAllClassesCheckBox.Checked)
				{
					qualifier.AppendCondition("directdruglinkind", 1);
				}
			}
			base.AppendFindQualifier(qualifier, udfParameters);
		}

		#region Static Interfaces

		/// <summary>
		/// Rewrites the qualifier only when it is not called from ControlFindBase and it carries
		/// exactly one parameter, which must be a string. That parameter becomes the prepared
		/// descsearch text. The checkbox is not consulted, so only AllowSelectNonLinked lifts the
		/// directdruglinkind filter here.
		/// </summary>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			if (!fromControlFindBase)
			{
				if (qualifier.Parameters.Length == 1)
				{
					string descSearchString = ControlFindDrugBase.PrepareFDBSearchString((string) qualifier.Parameters[0]);
					qualifier.Clear();
					qualifier.AppendConditionLike("descsearch", descSearchString);
					if (!controlContext.Contains("AllowSelectNonLinked"))
					{
						qualifier.AppendCondition("directdruglinkind", 1);
					}
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Summary description for ControlFindDrugClassFindDBAccess.
	/// </summary>
	public class ControlFindDrugClassFindDBAccess : FindDBAccess
	{
		public ControlFindDrugClassFindDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes) : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
		{
		}

		public override void SetSelectedItem(SelectedItem item, object o)
		{
			base.SetSelectedItem(item, o);
			// The cast throws InvalidCastException when o is not a ViewFindDrugClass.
			item.OtherObject = (ViewFindDrugClass)o;
		}
	}
}
