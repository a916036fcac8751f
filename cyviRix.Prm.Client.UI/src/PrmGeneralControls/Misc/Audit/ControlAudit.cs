/*
 * Shows an audit-trail XML string as a read-only, sortable grid with six columns: table, column,
 * action, new value, old value and primary key. The constructor formats the sheet, then
 * mFillViewAudit makes two passes over the same XML. mGetRowCount sizes the sheet and a fresh data
 * model, and mFillOneViewAudit walks each table element and its inserted, deleted, modified or
 * audited children, writing rows through mFillOneRowToSpread. Both passes escape the text with
 * mEncode before parsing, and the display helpers undo that with mDecode. Guid columns are
 * resolved through the ObjectContext to readable names, or become hyperlink cells that
 * spdMain_CellClick resolves on demand into a message box.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Audit
{
    /// <summary>
    /// Every entity, map and find-table lookup goes through the ObjectContext given to the
    /// constructor. Without changes text the control stays an empty, formatted grid.
    /// </summary>
    public class ControlAudit : PrmDOUserControl
    {
		#region Private Constants

		/// <summary>
		/// Must equal the number of cCOLUMN_ indexes below (0 to 5), because it sets the sheet's
		/// ColumnCount and, through it, the width of each data model.
		/// </summary>
		private const int	cMAX_COLUMN_COUNT	= 6;

		/// <summary>
		/// Grid column indexes used both for formatting the sheet and for model.SetValue, so cell
		/// styles and data land in the same columns.
		/// </summary>
		private const int	cCOLUMN_TABLE		= 0;
		private const int	cCOLUMN_COLUMN		= 1;
		private const int	cCOLUMN_ACTION		= 2;
		private const int	cCOLUMN_NEW			= 3;
		private const int	cCOLUMN_OLD			= 4;
		private const int	cCOLUMN_PRIMARYKEY	= 5;

		/// <summary>
		/// Action element names exactly as they appear under each table element in the XML; every
		/// comparison against them is case-sensitive.
		/// </summary>
		private const string	cACTION_INSERTED	= "inserted";
		private const string	cACTION_MODIFIED	= "modified";
		private const string	cACTION_DELETED		= "deleted";
		private const string	cACTION_AUDITED		= "audited";
		#endregion
		#region Private Controls
		private System.ComponentModel.IContainer components;
		private PrmPanel pnlMain;
		private PrmSpread spdMain;
		private FarPoint.Win.Spread.SheetView spdMain_Sheet1;
		#endregion
		#region Private Fields
		/// <summary>
		/// Gates spdMain_Resize, which returns at once while this is false.
		/// </summary>
		private	bool				mblnLoaded			= false;
		/// <summary>
		/// Used for every entity lookup in filling and clicking; it stays null when the constructor
		/// receives null changes.
		/// </summary>
		private ObjectContext		mobjContext;
		/// <summary>
		/// Row band color, flipped between White and UIStandard.SpreadAlternatingColor whenever the
		/// table or key changes. Because it starts at White, the first group gets the alternating
		/// color.
		/// </summary>
		private	System.Drawing.Color	mRowColor				= System.Drawing.Color.White;
		/// <summary>
		/// Raw audit XML; the empty default makes mFillViewAudit return without touching the grid.
		/// </summary>
		private string				mstrChanges				= "";
        #endregion
        #region Constuctor

        /// <summary>
        /// The grid is formatted before any data is loaded because mFillViewAudit sizes its model
        /// from the column count set in mInitializeControl. A null Changes leaves the grid empty
        /// and mobjContext unset.
        /// </summary>
        public ControlAudit(string Changes, ObjectContext objContext)
		{
			InitializeComponent();
			this.mInitializeControl();

			if (Changes == null)
			{
				return;
			}

			this.mstrChanges	= Changes;
			this.mobjContext	= objContext;
            this.mFillViewAudit();
        }
		#endregion
		#region Dispose
		protected override void Dispose( bool disposing)
		{
			if( disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.TipAppearance tipAppearance1 = new FarPoint.Win.Spread.TipAppearance();
            this.pnlMain = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.spdMain = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spdMain_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AllowModifiedEvent = true;
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.AutoUseParentDataObject = true;
            this.pnlMain.ColumnName = null;
            this.pnlMain.ControlContextKey = null;
            this.pnlMain.Controls.Add(this.spdMain);
            this.pnlMain.Location = new System.Drawing.Point(3, 3);
            this.pnlMain.Modified = false;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.SaveWhenModified = false;
            this.pnlMain.Size = new System.Drawing.Size(784, 520);
            this.pnlMain.TabIndex = 2;
            // 
            // spdMain
            // 
            this.spdMain.AccessibleDescription = "";
            this.spdMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spdMain.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdMain.Location = new System.Drawing.Point(3, 3);
            this.spdMain.Name = "spdMain";
            this.spdMain.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spdMain.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSpread.SelectionStyleType.None;
            this.spdMain.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdMain_Sheet1});
            this.spdMain.Size = new System.Drawing.Size(778, 514);
            this.spdMain.TabIndex = 0;
            tipAppearance1.BackColor = System.Drawing.SystemColors.Info;
            tipAppearance1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tipAppearance1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.spdMain.TextTipAppearance = tipAppearance1;
            this.spdMain.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            this.spdMain.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spdMain.Resize += new System.EventHandler(this.spdMain_Resize);
            this.spdMain.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdMain_CellClick);
            // 
            // spdMain_Sheet1
            // 
            this.spdMain_Sheet1.Reset();
            this.spdMain_Sheet1.SheetName = "Sheet1";
            this.spdMain_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdMain_Sheet1.RowHeader.ColumnCount = 0;
            this.spdMain_Sheet1.AutoUpdateNotes = true;
            this.spdMain_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdMain_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ControlAudit
            // 
            this.Controls.Add(this.pnlMain);
            this.Name = "ControlAudit";
            this.Size = new System.Drawing.Size(790, 580);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdMain_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region Private Methods

		/// <summary>
		/// Sets captions, text cell types and widths for the six columns, then sets the column
		/// count and locks every column so the grid is read-only while click-to-sort and sort
		/// indicators stay available.
		/// </summary>
		private void mInitializeControl()
		{
			this.spdMain.ActiveSheet.ColumnHeader.Cells.Get(0, cCOLUMN_TABLE).Text = "Table Name";
			this.spdMain.ActiveSheet.ColumnHeader.Cells.Get(0, cCOLUMN_COLUMN).Text = "Column Name";
			this.spdMain.ActiveSheet.ColumnHeader.Cells.Get(0, cCOLUMN_ACTION).Text = "Action";
			this.spdMain.ActiveSheet.ColumnHeader.Cells.Get(0, cCOLUMN_NEW).Text = "New Value";
			this.spdMain.ActiveSheet.ColumnHeader.Cells.Get(0, cCOLUMN_OLD).Text = "Old Value";
			this.spdMain.ActiveSheet.ColumnHeader.Cells.Get(0, cCOLUMN_PRIMARYKEY).Text = "Primary Key";
			// These override the designer's AsNeeded scroll bar settings: no horizontal bar, and a
			// vertical bar that is always shown.
			this.spdMain.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.spdMain.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;

            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_TABLE).CellType = new TextCellType();
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_TABLE).Label = "Table Name";
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_TABLE).Width = 120;

            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_COLUMN).CellType = new TextCellType();
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_COLUMN).Label = "Column Name";
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_COLUMN).Width = 120;

            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_ACTION).CellType = new TextCellType();
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_ACTION).Label = "Action";
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_ACTION).Width = 60;

            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_NEW).CellType = new TextCellType();
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_NEW).Label = "New Value";
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_NEW).Width = 150;

            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_OLD).CellType = new TextCellType();
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_OLD).Label = "Old Value";
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_OLD).Width = 150;

            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_PRIMARYKEY).CellType = new TextCellType();
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_PRIMARYKEY).Label = "Primary Key";
            this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_PRIMARYKEY).Width = 150;
            this.spdMain.ActiveSheet.ColumnCount = cMAX_COLUMN_COUNT;

			for (int column = cCOLUMN_TABLE; column <= cCOLUMN_PRIMARYKEY; column++)
			{
			    this.spdMain.ActiveSheet.Columns[column].Locked = true;
			    this.spdMain.ActiveSheet.Columns[column].AllowAutoSort = true;
			}
            this.spdMain.ActiveSheet.SetColumnShowSortIndicator(0, cCOLUMN_PRIMARYKEY+1, true);
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad( e );
		}

		/// <summary>
		/// Counts rows first so the sheet and a DefaultSheetDataModel can be sized, fills the
		/// model, then makes it the sheet's data. The sheet's RowCount must be set before filling
		/// because mFillOneRowToSpread styles rows and cells on the sheet by index.
		/// </summary>
		private void mFillViewAudit()
		{
			if (this.mstrChanges.Length <= 0)
			{
				return;
			}

            // Clear the deta already exist
            this.spdMain.ActiveSheet.RowCount = 0;

            // Get the number of rows in spread, based on the changes xml
            int rowCount = this.mGetRowCount(this.mstrChanges);
			// A zero count also covers XML that fails to parse, since mGetRowCount only writes
			// that error to the console. The user then sees the raw changes text here rather than
			// the parse message from mFillOneViewAudit.
			if (rowCount <= 0)
			{
				MessageBox.Show("Changes = '" + this.mstrChanges + "'", "Changes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			this.spdMain.ActiveSheet.RowCount = rowCount;

            // Create a model for data
            DefaultSheetDataModel model = new DefaultSheetDataModel(this.spdMain.ActiveSheet.RowCount, this.spdMain.ActiveSheet.ColumnCount);
            
            // Fill the data for the model
            this.mFillOneViewAudit(this.mstrChanges, model);

            // Assign the data model to the grid
            this.spdMain.ActiveSheet.Models.Data = model;
			// Called last, once the sheet holds the filled model.
			FNCDefinition.mSetPerferredRowHeight(this.spdMain);
		}

		/// <summary>
		/// Walks the parsed XML and writes rows into model, with Row advanced by
		/// mFillOneRowToSpread. The root is an audit element whose children are table elements
		/// named after their table, each holding action elements. Inserted and deleted elements
		/// carry one attribute per column. Modified and audited elements carry a primaryKey
		/// attribute and one child element per column with new and old attributes.
		/// </summary>
		private void mFillOneViewAudit(string Changes, ISheetDataModel model)
		{
			XmlDocument		objXmlDoc			= new XmlDocument();
			XmlNodeList		objXmlNodeList	= null;
			string			strTableName		= "";
			string			strColumnName		= "";
			string			strNewValue			= "";
			string			strOldValue			= "";
			DateTime		dateTimeValue	= new DateTime(0);
			// Carries over between action elements, so an element without a primaryKey attribute
			// keeps the previous key.
			Guid			PrimaryKey			= Guid.Empty;

			XmlAttribute	objXmlAttribute;
			string			strXml				= "";
			int Row	= 0;

			IEntityObject	objIEntityObject	= null;
			// Table and key recorded at the last color flip, compared on every child node to
			// decide when to flip mRowColor again.
			string			strPreTable			= "";
			Guid			guidPrePrimaryKey	= Guid.Empty;
			IEntityMap		entityMap			= null;

			if (Changes.Length <= 0)
			{
				return;
			}

			// Same escaping as in mGetRowCount, so both passes parse identical text and agree on
			// the row count.
			strXml			= mEncode(Changes);

			// load the xml
			try 
			{
				objXmlDoc.LoadXml(strXml);
			}
			catch (System.Exception ex)
			{
				// The message shows the escaped XML that failed to parse, not the original string.
				MessageBox.Show("Format of audit trail XML is incorrect.\nError: " + ex.Message + ".\nXML: " + strXml, "Incorrect format", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Get a node list of all audits in our XmlDocument
			objXmlNodeList	= objXmlDoc.SelectNodes("/audit");

			// ensure we have at least one audit
			if (objXmlNodeList == null)
			{
				return;
			}

			// One factory is shared by all rows for the find-table lookups in mFillOneRowToSpread.
			ListFindTableFactory objListFindTableFactory = new ListFindTableFactory(mobjContext);

			// Go through all the audits
			foreach (XmlNode node in objXmlNodeList)
			{
				// ensure it is an element
				if (node.NodeType == XmlNodeType.Element)
				{
					foreach (XmlNode tableNode in node.ChildNodes)
					{
						// Cleared for each table element so an entity loaded for one table is
						// never passed on with another table's rows.
						objIEntityObject = null;
						if (tableNode.NodeType == XmlNodeType.Element)
						{
							strTableName = tableNode.Name;
							foreach (XmlNode columnNode in tableNode.ChildNodes)
							{
								// Compares the current table name and the most recently read
								// primary key with the values recorded at the previous flip.
								if (!strTableName.Equals(strPreTable) || !PrimaryKey.Equals(guidPrePrimaryKey))
								{
									if (this.mRowColor == UIStandard.SpreadAlternatingColor)
									{
										this.mRowColor = Color.White;
									}
									else
									{
										this.mRowColor = UIStandard.SpreadAlternatingColor;
									}
									strPreTable			= strTableName;
									guidPrePrimaryKey	= PrimaryKey;
								}
								if (columnNode.NodeType == XmlNodeType.Element)
								{
									// What Kind of Action?
									if (columnNode.Name.Equals(cACTION_INSERTED) || columnNode.Name.Equals(cACTION_DELETED))
									{
										objXmlAttribute = columnNode.Attributes["primaryKey"];
										if (objXmlAttribute != null)
										{
											// A blank or NULL attribute gives Guid.Empty, which
											// skips the map and entity lookup below.
											PrimaryKey = this.CreateGuid(objXmlAttribute.Value);
										}
										if (!PrimaryKey.Equals(Guid.Empty))
										{
											try
											{
												// An ArgumentException from GetMap is handled as a
												// removed table. Rows are still written, prefixed
												// with "(Table Removed)" and without an entity, and
												// continue moves on to the next child node.
												entityMap = DefaultEntityMapFactory.SharedInstance.GetMap(strTableName);
											}
											catch (ArgumentException)
											{
												foreach (XmlAttribute objXmlAttribute1 in columnNode.Attributes)
												{
													strColumnName	= objXmlAttribute1.Name;
													if (columnNode.Name.Equals(cACTION_INSERTED))
													{														
														// With a null entity, PrepareValueForDisplay returns
														// the attribute text before mDecode runs, so the
														// value appears exactly as parsed.
														strNewValue = PrepareValueForDisplay(objXmlAttribute1.Value, strColumnName, null);
														strOldValue	= "";
													}
													else
													{														
														strNewValue	= "";
														strOldValue = PrepareValueForDisplay(objXmlAttribute1.Value, strColumnName, null);
													}
													this.mFillOneRowToSpread(columnNode.Name, "(Table Removed)\n" + strTableName, strColumnName, strNewValue, strOldValue, PrimaryKey, model, ref Row, null, objListFindTableFactory);
												}
												continue;
											}
											// UDF views are never loaded as entities, so their
											// values get no DateTime conversion and no Guid
											// resolution.
											if (!entityMap.IsUDFView)
											{
												objIEntityObject = this.mobjContext.GetObjectFromTable(strTableName, new object[] { PrimaryKey }, null, ObjectContext.LoadRules.Preferred);
											}
										}										

										foreach (XmlAttribute objXmlAttribute2 in columnNode.Attributes)
										{
											strColumnName	= objXmlAttribute2.Name;
											if (columnNode.Name.Equals(cACTION_INSERTED))
											{												
												strNewValue = PrepareValueForDisplay(objXmlAttribute2.Value, strColumnName, objIEntityObject);
												strOldValue	= "";
											}
											else
											{												
												strNewValue	= "";
												strOldValue = PrepareValueForDisplay(objXmlAttribute2.Value, strColumnName, objIEntityObject);
											}
											this.mFillOneRowToSpread(columnNode.Name, strTableName, strColumnName, strNewValue, strOldValue, PrimaryKey, model, ref Row, objIEntityObject, objListFindTableFactory);
										}
										continue;
									}
									
									// Modified
									if (columnNode.Name.Equals(cACTION_MODIFIED))
									{
										objXmlAttribute = columnNode.Attributes["primaryKey"];
										if (objXmlAttribute != null)
										{
											PrimaryKey = this.CreateGuid(objXmlAttribute.Value);
										}
										if (!PrimaryKey.Equals(Guid.Empty))
										{
											try
											{
												entityMap = DefaultEntityMapFactory.SharedInstance.GetMap(strTableName);
											}
											catch (ArgumentException)
											{
												foreach (XmlNode columnNode1 in columnNode.ChildNodes)
												{
													strNewValue	= "";
													strOldValue	= "";
													if (columnNode1.NodeType == XmlNodeType.Element)
													{
														strColumnName	= columnNode1.Name;
														foreach (XmlAttribute objXmlAttribute1 in columnNode1.Attributes)
														{
															if (objXmlAttribute1.Name.Equals("new"))
															{																
																strNewValue	= PrepareValueForDisplay(objXmlAttribute1.Value, strColumnName, objIEntityObject);
															}
															else if (objXmlAttribute1.Name.Equals("old"))
															{																
																strOldValue = PrepareValueForDisplay(objXmlAttribute1.Value, strColumnName, objIEntityObject);
															}
														}
														this.mFillOneRowToSpread(columnNode.Name, "(Table Removed)\n" + strTableName, strColumnName, strNewValue, strOldValue, PrimaryKey, model, ref Row, null, objListFindTableFactory);
													}
												}
												continue;
											}
											if (!entityMap.IsUDFView)
											{
												objIEntityObject = this.mobjContext.GetObjectFromTable(strTableName, new object[] { PrimaryKey }, null, ObjectContext.LoadRules.Preferred);
											}
										}										
										foreach (XmlNode columnNode1 in columnNode.ChildNodes)
										{
											strNewValue	= "";
											strOldValue	= "";
											if (columnNode1.NodeType == XmlNodeType.Element)
											{
												strColumnName	= columnNode1.Name;
												foreach (XmlAttribute objXmlAttribute1 in columnNode1.Attributes)
												{
													if (objXmlAttribute1.Name.Equals("new"))
													{														
														strNewValue	= PrepareValueForDisplay(objXmlAttribute1.Value, strColumnName, objIEntityObject);
													}
													else if (objXmlAttribute1.Name.Equals("old"))
													{														
														strOldValue = PrepareValueForDisplay(objXmlAttribute1.Value, strColumnName, objIEntityObject);
													}
												}
												this.mFillOneRowToSpread(columnNode.Name, strTableName, strColumnName, strNewValue, strOldValue, PrimaryKey, model, ref Row, objIEntityObject, objListFindTableFactory);
											}
										}
										continue;
									}
									
									// Audited
									if (columnNode.Name.Equals(cACTION_AUDITED))
									{
										objXmlAttribute = columnNode.Attributes["primaryKey"];
										if (objXmlAttribute != null)
										{
											PrimaryKey = this.CreateGuid(objXmlAttribute.Value);
										}
										if (!PrimaryKey.Equals(Guid.Empty))
										{
											try
											{
												entityMap = DefaultEntityMapFactory.SharedInstance.GetMap(strTableName);
											}
											catch (ArgumentException)
											{
												foreach (XmlNode columnNode1 in columnNode.ChildNodes)
												{
													strNewValue	= "";
													strOldValue	= "";
													if (columnNode1.NodeType == XmlNodeType.Element)
													{
														strColumnName	= columnNode1.Name;
														foreach (XmlAttribute objXmlAttribute1 in columnNode1.Attributes)
														{
															if (objXmlAttribute1.Name.Equals("new"))
															{
																strNewValue	= PrepareAuditValueForDisplay(objXmlAttribute1.Value, strColumnName);
															}
															else if (objXmlAttribute1.Name.Equals("old"))
															{
																strOldValue = PrepareAuditValueForDisplay(objXmlAttribute1.Value, strColumnName);
															}
														}
														this.mFillOneRowToSpread(columnNode.Name, "(Table Removed)\n" + strTableName, strColumnName, strNewValue, strOldValue, PrimaryKey, model, ref Row, null, objListFindTableFactory);
													}
												}
												continue;
											}
											if (!entityMap.IsUDFView)
											{
												objIEntityObject = this.mobjContext.GetObjectFromTable(strTableName, new object[] { PrimaryKey }, null, ObjectContext.LoadRules.Preferred);
											}
										}										
										foreach (XmlNode columnNode1 in columnNode.ChildNodes)
										{
											strNewValue	= "";
											strOldValue	= "";
											if (columnNode1.NodeType == XmlNodeType.Element)
											{
												strColumnName	= columnNode1.Name;
												foreach (XmlAttribute objXmlAttribute1 in columnNode1.Attributes)
												{
													if (objXmlAttribute1.Name.Equals("new"))
													{														
														strNewValue	= PrepareAuditValueForDisplay(objXmlAttribute1.Value, strColumnName);
													}
													else if (objXmlAttribute1.Name.Equals("old"))
													{														
														strOldValue = PrepareAuditValueForDisplay(objXmlAttribute1.Value, strColumnName);
													}
												}
												this.mFillOneRowToSpread(columnNode.Name, strTableName, strColumnName, strNewValue, strOldValue, PrimaryKey, model, ref Row, objIEntityObject, objListFindTableFactory);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Counts rows the same way mFillOneViewAudit walks the XML: every attribute of an inserted
		/// or deleted element and every child element of a modified or audited element. For
		/// example, an inserted element with primaryKey and Name attributes plus a modified element
		/// with three column children counts as 2 + 3 = 5. Entries whose new and old values are
		/// both empty are not written later, so unused rows stay blank at the end. A parse error
		/// returns 0.
		/// </summary>
		private int mGetRowCount(string Changes)
		{
			XmlDocument objXmlDoc			= new XmlDocument();
			int			rowCount			= 0;				
			string		changes				= "";
			XmlNodeList objXmlNodeList		= null;

			if (Changes.Length <= 0)
			{
				return 0;
			}
				
			changes = mEncode(Changes);

			// load the xml
			try 
			{
				objXmlDoc.LoadXml(changes);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				return 0;
			}

			// Get a node list of all audits in our XmlDocument
			objXmlNodeList	= objXmlDoc.SelectNodes("/audit");

			// ensure we have at least one audit
			if (objXmlNodeList == null)
			{
				return 0;
			}

			// Go through all the audits
			foreach (XmlNode node in objXmlNodeList)
			{
				// ensure it is an element
				if (node.NodeType == XmlNodeType.Element)
				{
					foreach (XmlNode tableNode in node.ChildNodes)
					{
						if (tableNode.NodeType == XmlNodeType.Element)
						{
							foreach (XmlNode columnNode in tableNode.ChildNodes)
							{
								if (columnNode.NodeType == XmlNodeType.Element)
								{
									if (columnNode.Name.Equals(cACTION_INSERTED) || columnNode.Name.Equals(cACTION_DELETED))
									{
										foreach (XmlAttribute objXmlAttribute in columnNode.Attributes)
										{
											if (objXmlAttribute != null)
											{
												rowCount++;
											}
										}
										continue;
									}									
									if (columnNode.Name.Equals(cACTION_MODIFIED) || columnNode.Name.Equals(cACTION_AUDITED))
									{
										foreach (XmlNode columnNode1 in columnNode.ChildNodes)
										{
											if (columnNode1.NodeType == XmlNodeType.Element)
											{
												rowCount++;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return rowCount;
		}

		/// <summary>
		/// Add one row to the Spread control.
		/// </summary>
		/// <param name="strAction">
		/// Action - Inserted / Modified / Deleted
		/// </param>
		/// <param name="strTableName">
		/// TableName
		/// </param>
		/// <param name="strColumnName">
		/// Column Name
		/// </param>
		/// <param name="strNewValue">
		/// new value of the column
		/// </param>
		/// <param name="strOldValue">
		/// old value of the column
		/// </param>
		/// <param name="PrimaryKey">
		/// Primary Key
		/// </param>
		private void mFillOneRowToSpread(string strAction, string strTableName, string strColumnName, string strNewValue, string strOldValue, Guid PrimaryKey, ISheetDataModel model, ref int Row, IEntityObject eo_table, ListFindTableFactory objListFindTableFactory)
		{
			// Writes one grid row at index Row and then increments it. Guid foreign-key values are
			// replaced with a readable name where possible. Otherwise they are marked as
			// hyperlinks that keep the original column name for spdMain_CellClick.
			TextCellType				objTextCell;
			System.Drawing.Font			objFont;
            IEntityObject eo_relatedTable = null;
            string tableName = "";
            string strAuditTableName = "";
            cyviRix.Prm.BusinessObject.ListFindTable findTable = null;
			cyviRix.Prm.Client.Interfaces.IReadXmlFindAttributes objReadXmlFindAttributes = null;
			bool bLinkHandlingSetup = false;

			// Check whether there is any data to be filled
			if (strNewValue.Length <= 0 && strOldValue.Length <= 0)
			{
				// Row is not advanced here, so the next call reuses the same index.
				return;
			}

			if (model == null)
			{
				return;
			}

			// Set the alternate colors
			spdMain.ActiveSheet.Rows[Row].BackColor = this.mRowColor;

			// Base font for the strikeout applied to deleted rows; it falls back to the control's
			// font when the sheet default has none.
			objFont = spdMain.ActiveSheet.Rows.Default.Font;
			if (objFont == null)
			{
				objFont = this.spdMain.Font;
			}

			// TableName
			model.SetValue(Row, cCOLUMN_TABLE, strTableName);
			objTextCell = new TextCellType();
			objTextCell.Multiline = true;
			objTextCell.WordWrap = true;
			this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_TABLE].CellType = objTextCell;
			this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_TABLE].HorizontalAlignment = CellHorizontalAlignment.Left;
			objTextCell = null;

			// ColumnName	
			tableName		= strColumnName;
			// tableName holds the text shown in Column Name. Resolution is tried only for
			// Guid-valued properties of a loaded entity, excluding primaryKey, IsModified and the
			// listed table and column pairs.
			if (!tableName.Equals("primaryKey") && !tableName.Equals("IsModified") && 
				!(strTableName.Equals("SecurityUserGroup") && tableName.Equals("ParentObjectUid")) && 
				!(strTableName.Equals("SecurityUserGroup") && tableName.Equals("ObjectUid")) && 
				!(strTableName.Equals("ObservationValue") && tableName.Equals("Modifier1Uid")) &&
				!(strTableName.Equals("ObservationValue") && tableName.Equals("Modifier2Uid")) &&
                !(strTableName.Equals("ErrorReport")      && tableName.Equals("Origin")) &&
				eo_table != null && eo_table.EntityMap.HasColumn(tableName) && 
				eo_table.GetProperty(tableName) != null && 
				eo_table.GetProperty(tableName).GetType() != null &&
				eo_table.GetProperty(tableName).GetType().Name.Equals("Guid"))
			{
				// Guid columns other than the entity's first primary key column are treated as
				// foreign keys. For example, OwnerUid becomes Owner, which must appear in the
				// entity's relations; the related object's type name without the namespace prefix
				// then names the table. LastModifiedByUid maps straight to Person.
				if (!eo_table.EntityMap.PrimaryKeyColumns[0].Equals(tableName))
				{
					tableName = tableName.Replace("Uid", "");
					if (tableName.Equals("LastModifiedBy"))
					{
						strAuditTableName = "Person";
					}
					else
					{
						if (this.ContainsRelations(eo_table, tableName))
						{
	                        eo_relatedTable = eo_table.GetProperty(tableName) as IEntityObject;

	                        if (eo_relatedTable != null)
	                            strAuditTableName = eo_relatedTable.GetType().ToString().Replace("cyviRix.Prm.BusinessObject.", "");
						}
					}
	                // The find table registered under that audit name supplies the business object
	                // to load and its NameColumn. When none is found, the cell falls back to a
	                // hyperlink under the original column name.
	                findTable = objListFindTableFactory.FindFirst("AuditTableName = {0}", strAuditTableName);
	                if (findTable != null)
	                {
	                    objReadXmlFindAttributes = _readXmlFindAttributesService.GetFindTable(findTable.Id);
	                    strAuditTableName = objReadXmlFindAttributes.BusinessObjectName;
	                }
					else
					{
						tableName = strColumnName;
						bLinkHandlingSetup = true;
					}

	                // Replaces the Guid in New Value with the related record's NameColumn value.
	                // If reading that property throws, the row becomes a hyperlink with the
	                // original column name. If loading throws, including when the new value is not
	                // a Guid, Column Name instead reports that the relation no longer exists.
	                if (objReadXmlFindAttributes != null && !bLinkHandlingSetup)
					{
						try
						{
							eo_relatedTable = this.mobjContext.GetObjectFromTable(strAuditTableName, new object[] { this.CreateGuid(strNewValue) }, null, ObjectContext.LoadRules.Preferred);
							if (eo_relatedTable != null)
							{
								try
								{								
									strNewValue = eo_relatedTable.GetProperty(objReadXmlFindAttributes.NameColumn).ToString();
								}
								catch (Exception objCatchException) 
								{
									// Ignore exceptions
									tableName = strColumnName;
									bLinkHandlingSetup = true;
								}
							}
						}
						catch
						{
							tableName = "Relation " + strAuditTableName + " no longer exists";
						}
					}
					// Same lookup for the old value, skipped once the new-value step has already
					// switched the row to hyperlink mode.
					if (!bLinkHandlingSetup)
					{
						try
						{
							eo_relatedTable = this.mobjContext.GetObjectFromTable(strAuditTableName, new object[] { this.CreateGuid(strOldValue) }, null, ObjectContext.LoadRules.Preferred);
							if (eo_relatedTable != null)
							{							
								try
								{
									strOldValue = eo_relatedTable.GetProperty(objReadXmlFindAttributes.NameColumn).ToString();
								}
								catch (Exception objCatchException) 
								{
									// Ignore exceptions
									tableName = strColumnName;
									bLinkHandlingSetup = true;
								}
							}
						}
						catch
						{
							tableName = "Relation " + strAuditTableName + " no longer exists";
						}
					}
				}
				else
				{
					// The entity's own key column is shown as a hyperlink; clicking it displays
					// the audited record.
					bLinkHandlingSetup = true;
				}
			}
			else
			{
				if (tableName.Equals("primaryKey"))
				{
					// The primaryKey attribute rows of inserted and deleted elements also become
					// hyperlinks.
					bLinkHandlingSetup = true;
				}
			}

			model.SetValue(Row, cCOLUMN_COLUMN, tableName);
			objTextCell = new TextCellType();
			objTextCell.Multiline = true;
			objTextCell.WordWrap = true;
			this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_COLUMN].CellType = objTextCell;
			this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_COLUMN].HorizontalAlignment = CellHorizontalAlignment.Left;
			objTextCell = null;

			// Action
			model.SetValue(Row, cCOLUMN_ACTION, strAction);

			// New Value
			model.SetValue(Row, cCOLUMN_NEW, strNewValue);
			// The hyperlink cell type is what spdMain_CellClick checks for; an empty value keeps
			// the column's default cell type.
			if (bLinkHandlingSetup)
			{
                if (strNewValue.Length > 0)
                {
                    PrmHyperLinkCellType objHyperLinkCell = new PrmHyperLinkCellType();
                    this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_NEW].CellType = objHyperLinkCell;
                    objHyperLinkCell.LinkColor = Color.DarkSlateBlue;
                    objHyperLinkCell.Text = strNewValue;
                    objHyperLinkCell.LinkArea = new LinkArea(0, objHyperLinkCell.Text.Length);
                }
			}
			else
			{
				objTextCell = new TextCellType();
				objTextCell.Multiline = true;
				objTextCell.WordWrap = true;
				this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_NEW].CellType = objTextCell;
				objTextCell = null;
			}
			this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_NEW].HorizontalAlignment = CellHorizontalAlignment.Left;

			// Old Value
			model.SetValue(Row, cCOLUMN_OLD, strOldValue);
			if (bLinkHandlingSetup)
			{
                if (strOldValue.Length > 0)
                {
                    PrmHyperLinkCellType objHyperLinkCell = new PrmHyperLinkCellType();
                    this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_OLD].CellType = objHyperLinkCell;
                    objHyperLinkCell.LinkColor = Color.DarkSlateBlue;
                    objHyperLinkCell.Text = strOldValue;
                    objHyperLinkCell.LinkArea = new LinkArea(0, objHyperLinkCell.Text.Length);
                }
			}
			else
			{
				objTextCell = new TextCellType();
				objTextCell.Multiline = true;
				objTextCell.WordWrap = true;
				this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_OLD].CellType = objTextCell;
				objTextCell = null;
			}
			this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_OLD].HorizontalAlignment = CellHorizontalAlignment.Left;

			// Deleted rows show their values struck through; the comparison is an exact match with
			// the action element name.
			if (strAction == cACTION_DELETED && objFont != null)
			{
				this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_NEW].Font = new System.Drawing.Font(objFont.FontFamily, objFont.Size, System.Drawing.FontStyle.Strikeout);
				this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_OLD].Font = new System.Drawing.Font(objFont.FontFamily, objFont.Size, System.Drawing.FontStyle.Strikeout);
			}

			// Primary Key
			model.SetValue(Row, cCOLUMN_PRIMARYKEY, PrimaryKey.ToString());
			objTextCell = new TextCellType();
			objTextCell.Multiline = true;
			objTextCell.WordWrap = true;
			this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_PRIMARYKEY].CellType = objTextCell;
			this.spdMain.ActiveSheet.Cells[Row, cCOLUMN_PRIMARYKEY].HorizontalAlignment = CellHorizontalAlignment.Left;
			objTextCell = null;
			
			// Row is passed by ref, so the caller's counter advances only for rows actually
			// written.
			Row++;

			// Processes pending window messages after each row so the form can repaint while many
			// lookups run.
			Application.DoEvents();
		}

		/// <summary>
		/// Exact, case-sensitive match against the names in the entity map's Relations list.
		/// </summary>
		private bool ContainsRelations(IEntityObject eo, string relation)
		{
			foreach (string relationString in eo.EntityMap.Relations)
			{
				if (relationString == relation)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Blank text or NULL in any letter case gives Guid.Empty. Any other text goes to the Guid
		/// constructor, which throws FormatException when the text is not a valid Guid.
		/// </summary>
		private Guid CreateGuid(string strGuid)
		{	
			if (strGuid.Trim().Length > 0 && !strGuid.ToUpper().Equals("NULL"))
			{
				return new System.Guid(strGuid);
			}
			else
			{
				return System.Guid.Empty;
			}
		}

        /// <summary>
        /// Resize the PrimaryKey Column
        /// </summary>
		private void spdMain_Resize(object sender, System.EventArgs e)
		{
			if (!this.mblnLoaded)
			{
				return;
			}
			// A result under 100 is raised to 125, so after subtracting 30 the Primary Key column
			// is never set narrower than 95.
			float fltColumnWidths = this.spdMain.Width - this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_TABLE).Width +
									this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_COLUMN).Width + 
									this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_ACTION).Width +
									this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_NEW).Width +
									this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_OLD).Width ;
			
			if (fltColumnWidths < 100)
			{
				fltColumnWidths = 100 + 25;		// Add 25 to Be a bit more snug
			}
			
			this.spdMain.ActiveSheet.Columns.Get(cCOLUMN_PRIMARYKEY).Width = fltColumnWidths - 30;

			this.spdMain.Refresh();
		}

       
		/// <summary>
		/// Escapes angle brackets that sit next to a space, follow a slash or come before a digit,
		/// treating them as text inside values, then escapes every ampersand. For example, a &gt; 5
		/// becomes a &amp;amp;gt; 5; the parser returns a &amp;gt; 5, and mDecode restores a &gt;
		/// 5.
		/// </summary>
		private string mEncode(string strSource)
		{
			string		strTemp			= "";
			strTemp		= strSource;
			strTemp		= strTemp.Replace(" <", " &lt;");
			strTemp		= strTemp.Replace("< ", "&lt; ");
			strTemp		= strTemp.Replace("/<", "/&lt;");
			strTemp		= strTemp.Replace(" >", " &gt;");
			strTemp		= strTemp.Replace("> ", "&gt; ");
			strTemp		= strTemp.Replace(">0", "&gt;0");
			strTemp		= strTemp.Replace(">1", "&gt;1");
			strTemp		= strTemp.Replace(">2", "&gt;2");
			strTemp		= strTemp.Replace(">3", "&gt;3");
			strTemp		= strTemp.Replace(">4", "&gt;4");
			strTemp		= strTemp.Replace(">5", "&gt;5");
			strTemp		= strTemp.Replace(">6", "&gt;6");
			strTemp		= strTemp.Replace(">7", "&gt;7");
			strTemp		= strTemp.Replace(">8", "&gt;8");
			strTemp		= strTemp.Replace(">9", "&gt;9");
			// Runs after the replacements above, so it also escapes the entities they produced.
			// Parsed values therefore still hold "&lt;"/"&gt;" text that mDecode must undo.
			strTemp		= strTemp.Replace("&", "&amp;");
			return strTemp;
		}

		/// <summary>
		/// Decodes the value and, when the entity's property of that name holds a DateTime,
		/// reparses it and shows it in local time in the current culture's format. Empty values,
		/// NULL, primaryKey values and calls without an entity are returned untouched, and any
		/// parse or property error leaves the decoded text as it is.
		/// </summary>
		private string PrepareValueForDisplay(string value, string columnName, IEntityObject table)
		{
			if (string.IsNullOrEmpty(value) || value.ToUpper().Equals("NULL") || columnName == "primaryKey" || table == null)
			{
				return value;
			}

			value = mDecode(value);
			try
			{				
				object obj = table.GetProperty(columnName);
				if (obj != null && obj.GetType().Name.Equals("DateTime"))
				{
					DateTime dateTimeValue = System.DateTime.Parse(value);
					dateTimeValue = dateTimeValue.ToLocalTime();
					value = dateTimeValue.ToString();
				}
			}
			catch (Exception ex)
			{
				// Ignore exceptions here
			}
			return value;
		}

		/// <summary>
		/// Same early returns as PrepareValueForDisplay, but it only decodes and never consults an
		/// entity.
		/// </summary>
		private string PrepareAuditValueForDisplay(string value, string columnName)
		{
			if (string.IsNullOrEmpty(value) || value.ToUpper().Equals("NULL") || columnName == "primaryKey")
			{
				return value;
			}

			value = mDecode(value);
			return value;
		}

		/// <summary>
		/// Reverses mEncode on parsed values. The order matters: decoding &amp;amp; first would
		/// turn text such as &amp;amp;lt; into &lt; rather than &amp;lt;.
		/// </summary>
		private string mDecode(string strSource)
		{
			string		strTemp			= "";			
			strTemp		= strSource;
			strTemp		= strTemp.Replace("&lt;", "<");
			strTemp		= strTemp.Replace("&gt;", ">");

			strTemp		= strTemp.Replace("&amp;", "&");
			return strTemp;
		}

		/// <summary>
		/// Reacts only to clicks on hyperlink cells in the New Value or Old Value columns. It
		/// reloads the audited record from the row's Table Name and Primary Key text, then repeats
		/// the foreign-key resolution of mFillOneRowToSpread using the row's Column Name. The
		/// resolved record's ToString is shown in a message box.
		/// </summary>
		private void spdMain_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			Guid			PrimaryKey			= Guid.Empty;
			string			TableName			= "";
			string			PrimaryKeyValue		= "";
			string			ColumnName			= "";
			string			Value				= "";
			string			strRelationTable	= "";		// relationship table
			string			strTable			= "";
			IEntityObject	objIEntityObject	= null;		// audit table
			IEntityObject	objRelationIEntityObject = null;// relationship table

			if (e.RowHeader || e.ColumnHeader)
			{
				return;
			}

			if (this.spdMain.ActiveSheet.RowCount <= 0 || this.spdMain.ActiveSheet.ColumnCount <= 0)
			{
				return;
			}

			if ((e.Column != cCOLUMN_NEW) && (e.Column != cCOLUMN_OLD))
			{
				return;
			}

			if (!(this.spdMain.ActiveSheet.Cells[e.Row, e.Column].CellType is PrmHyperLinkCellType))
			{
				return;
			}
			ColumnName		= this.spdMain.ActiveSheet.Cells[e.Row, cCOLUMN_COLUMN].Text;
			TableName		= this.spdMain.ActiveSheet.Cells[e.Row, cCOLUMN_TABLE].Text;
			PrimaryKeyValue = this.spdMain.ActiveSheet.Cells[e.Row, cCOLUMN_PRIMARYKEY].Text;
			Value = this.spdMain.ActiveSheet.Cells[e.Row, e.Column].Text;
			strRelationTable	= ColumnName;
				
			objIEntityObject = this.mobjContext.GetObjectFromTable(TableName, new object[] { this.CreateGuid(PrimaryKeyValue) }, null, ObjectContext.LoadRules.Preferred);
				
			// Column Name here still holds the original column name, because hyperlink rows keep
			// it, so the Uid stripping below gives the same relation name as in the fill pass.
			if (!strRelationTable.Equals("primaryKey") && !strRelationTable.Equals("IsModified") && objIEntityObject != null && objIEntityObject.GetProperty(strRelationTable).GetType().Name.Equals("Guid"))
			{
				if (!objIEntityObject.EntityMap.PrimaryKeyColumns[0].Equals(strRelationTable))
				{								
					strRelationTable = strRelationTable.Replace("Uid", "");
					if (strRelationTable.Equals("LastModifiedBy"))
					{
						strTable = "Person";
					}
					else
					{
						if (ContainsRelations(objIEntityObject, strRelationTable))
						{
                            objRelationIEntityObject = objIEntityObject.GetProperty(strRelationTable) as IEntityObject;

							if (objRelationIEntityObject != null)
								strTable = objRelationIEntityObject.GetType().ToString().Replace("cyviRix.Prm.BusinessObject.", "");
						}
						else
						{
							// Unlike the fill pass, a missing relation is reported to the user and
							// the click ends.
							MessageBox.Show("Cannot determine the relationship for " + strRelationTable);
							return;
						}
					}
					// The clicked text is parsed as a Guid; a null result ends the click without
					// any message.
					objRelationIEntityObject = this.mobjContext.GetObjectFromTable(strTable, new object[] { this.CreateGuid(Value) }, null, ObjectContext.LoadRules.Preferred);
					if (objRelationIEntityObject != null)
					{
						MessageBox.Show(objRelationIEntityObject.ToString(), strTable, MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}
				else
				{
					// A click on the entity's key column shows the audited record itself.
					MessageBox.Show(objIEntityObject.ToString(), TableName, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
			}
			else if (strRelationTable.Equals("primaryKey"))
			{
				// primaryKey rows show the audited record only when it can still be loaded.
				if (objIEntityObject != null)
				{
					MessageBox.Show(objIEntityObject.ToString(), TableName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				return;
			}
		}

		#endregion
	}
}
