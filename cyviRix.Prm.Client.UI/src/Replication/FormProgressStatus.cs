/*
 * Shows the upload and download replication progress of one cache machine, built from the XML in
 * that machine's ReplicationStatus row. LoadData looks up the row by the machine uid and runs the
 * same steps for each column in turn: it reads the last completed date, loads the table elements
 * into a grid through ToXml, and then calls HighLight. HighLight reads the grid's EntityList and
 * rows, so it has to run after EntityList has been set. The Refresh button runs the same path
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Xml;
using System.Xml.Linq;
using cyviRix.Framework.Xml;
using FarPoint.Win.Spread;


namespace cyviRix.Prm.Client.UI.Replication
{
	/// <summary>
	/// Shows one cache machine's replication progress. Refresh reruns LoadData.
	/// </summary>
	public class FormProgressStatus : PrmDOForm
	{
		#region class fileds
		/// <summary>
		/// Supplies the window title URL, the logon time and the uid used to look up the status
		/// row. LoadData dereferences it, so it must not be null.
		/// </summary>
		protected ViewCacheMachine _vcm;
		protected ReplicationStatus _rs = null;

		/// <summary>
		/// Names of the root and child elements. LoadData and ToXml both accept only text that
		/// begins with "&lt;tables", and ToXml selects the path tables/table.
		/// </summary>
		protected const string _tablesElementTag = "tables";
		protected const string _tableElementTag = "table";

		private System.ComponentModel.IContainer components;
		private PrmButton buttonClose;
		private PrmLabel _labelLogonAt;
		private PrmLabel labelLastLogon;
		private PrmButton buttonRefresh;
		private PrmStatusStrip miniToolStrip;
		private PrmGroupBox groupBoxDownload;
		private PrmGroupBox groupBoxUpload;
		private PrmLabel labelLastUploadCompletedDate;
		private PrmLabel prmLabel2;
		private PrmLabel labelLastDownloadCompletedDate;
		private PrmLabel prmLabel4;
		private PrmSpreadSingleSheetXml spreadUploadProgressStatus;
		private PrmSpreadSingleSheetXml spreadDownloadProgressStatus;

		#endregion

		#region constructor

		public FormProgressStatus(ViewCacheMachine vcm)
		{
			_vcm = vcm;
			InitializeComponent();
		}

		#endregion

		#region inherited methods

		protected override void LoadData()
		{
			base.LoadData();

			this.Text = string.Format("Progress Status of {0}", _vcm.URL);
			_labelLogonAt.Text = _vcm.LogonAt.ToString();

			// ForceReload is passed on every call, including from Refresh, so the row is requested
			// again each time and not taken from an earlier load.
			ReplicationStatus rs = base.ObjectContext.GetObjectFromTable<ReplicationStatus>(_vcm.CacheMachineUid, Neo.Core.ObjectContext.LoadRules.ForceReload);
			// With no status row, the labels and grids keep what they last showed, which is N/A on
			// first load.
			if (rs != null)
			{
				string strDate = "N/A";
				// Uses the same prefix test as ToXml, so the date and the grid accept the same
				// text.
				if (!rs.IsDBNullValue("UploadProgressXML") && rs.UploadProgressXML.StartsWith("<" + _tablesElementTag))
				{
					XElement xe = XElement.Parse(rs.UploadProgressXML);
					DateTime dt = XUtil.GetAttributeValue<DateTime>(xe, "LastUploadCompletedDate", default(DateTime));
					// A missing attribute gives default(DateTime), which is still shown in place
					// of N/A.
					dt = dt.ToLocalTime();
					// ToLocalTime treats a value of Unspecified kind as UTC, so an attribute
					// without an offset is shifted by the local UTC offset.
					strDate = dt.ToString();
				}
				labelLastUploadCompletedDate.Text = strDate;
				// EntityList must be assigned before HighLight, which scans these elements and the
				// rows built from them.
				spreadUploadProgressStatus.EntityList = ToXml(rs.UploadProgressXML);
				HighLight(spreadUploadProgressStatus);

				// Reset so the download label does not keep the upload date when the download
				// column is null or not tables XML.
				strDate = "N/A";
				if (!rs.IsDBNullValue("DownloadProgressXML") && rs.DownloadProgressXML.StartsWith("<" + _tablesElementTag))
				{
					XElement xe = XElement.Parse(rs.DownloadProgressXML);
					DateTime dt = XUtil.GetAttributeValue<DateTime>(xe, "LastDownloadCompletedDate", default(DateTime));
					dt = dt.ToLocalTime();
					strDate = dt.ToString();
				}
				labelLastDownloadCompletedDate.Text = strDate;
				spreadDownloadProgressStatus.EntityList = ToXml(rs.DownloadProgressXML);
				HighLight(spreadDownloadProgressStatus);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region button events

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			this.LoadData();
		}

		#endregion

		#region helper methods

		/// <summary>
		/// Returns the table elements under the root tables element and never returns null. Null,
		/// empty, or text not starting with "&lt;tables" gives an empty list, so the grid shows no
		/// rows.
		/// </summary>
		protected List<XmlElement> ToXml(string data)
		{
			List<XmlElement> xeList = null;
			if (!string.IsNullOrEmpty(data) && data.StartsWith("<" + _tablesElementTag))
			{
				XmlDocument xd = new XmlDocument();
				xd.LoadXml(data);
				// The relative path is evaluated from the document node, so only table elements
				// that are direct children of the root tables element are selected. Deeper
				// elements are ignored.
				xeList = xd.SelectNodes(_tablesElementTag + "/" + _tableElementTag).OfType<XmlElement>().ToList<XmlElement>();
			}
			if (xeList == null)
			{
				xeList = new List<XmlElement>();
			}
			return xeList;
		}

		/// <summary>
		/// Colours the Table Name cell yellow for each entry whose RetrieveRecords and
		/// CommitRecords differ, e.g. 120 retrieved and 118 committed. A missing count reads as 0,
		/// so an entry with neither count stays plain.
		/// </summary>
		protected void HighLight(PrmSpreadSingleSheetXml spread)
		{
			// the spread table has XmlElement per table, which   
			//   - has a table name
			//   - has 2 attributes RetrieveRecords and CommitRecords
			List<XmlElement> xeList = spread.EntityList.OfType<XmlElement>().
				Where(s =>
				{
					bool requireHighLight = false;
					long retrieveRecords = XmlUtil.GetAttributeValue<long>(s, "RetrieveRecords", 0L);
					long commitRecords = XmlUtil.GetAttributeValue<long>(s, "CommitRecords", 0L);
					requireHighLight = retrieveRecords != commitRecords;  // use != instead of <, in case there're duplicated rows in CacheMachine
					return requireHighLight;
				}).ToList<XmlElement>();

			// ToList never returns null, so in practice this returns early only when no entry has
			// differing counts.
			if (xeList == null || xeList.Count() < 1) { return; }
			// turns the back to yellow
			Color highLightColor = Color.FromArgb(255, 255, 051);
			foreach (XmlElement xe in xeList)
			{
				// An entry without a TableName attribute is skipped, even when its counts differ,
				// because there is no way to find its row.
				string tableName = XmlUtil.GetAttributeValue<string>(xe, "TableName", string.Empty);
				if (!string.IsNullOrEmpty(tableName))
				{
					for (int i = 0; i < spread.Rows.Count; i++)
					{
						// Relies on the ReplicationProgressStatus column definition having a
						// "Table Name" column.
						Cell tableCell = spread.GetCell(i, "Table Name");
						if (tableCell != null)
						{
							string strValue = tableCell.Value as string;
							// The comparison ignores case, so a TableName of "ORDERS" matches a
							// grid cell showing "Orders".
							if (strValue.Equals(tableName, StringComparison.OrdinalIgnoreCase))
							{
								tableCell.BackColor = highLightColor;
								// Only the first row with a matching name is coloured, so each
								// table name should appear once in the grid.
								break;
							}
						}
					}
				}
			}
		}

		#endregion

		#region designer

		/// <summary>
		/// Both grids use the ReplicationProgressStatus column definition, and the Close and
		/// Refresh click handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonClose = new PrmButton(this.components);
			this._labelLogonAt = new PrmLabel();
			this.labelLastLogon = new PrmLabel();
			this.buttonRefresh = new PrmButton(this.components);
			this.miniToolStrip = new PrmStatusStrip();
			this.groupBoxUpload = new PrmGroupBox(this.components);
			this.spreadUploadProgressStatus = new PrmSpreadSingleSheetXml();
			this.labelLastUploadCompletedDate = new PrmLabel();
			this.prmLabel2 = new PrmLabel();
			this.groupBoxDownload = new PrmGroupBox(this.components);
			this.spreadDownloadProgressStatus = new PrmSpreadSingleSheetXml();
			this.labelLastDownloadCompletedDate = new PrmLabel();
			this.prmLabel4 = new PrmLabel();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.groupBoxUpload.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spreadUploadProgressStatus)).BeginInit();
			this.groupBoxDownload.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spreadDownloadProgressStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.ContentPanel.Controls.Add(this.groupBoxDownload);
			this.toolStripContainer.ContentPanel.Controls.Add(this.groupBoxUpload);
			this.toolStripContainer.ContentPanel.Controls.Add(this.buttonRefresh);
			this.toolStripContainer.ContentPanel.Controls.Add(this._labelLogonAt);
			this.toolStripContainer.ContentPanel.Controls.Add(this.labelLastLogon);
			this.toolStripContainer.ContentPanel.Controls.Add(this.buttonClose);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(808, 392);
			this.toolStripContainer.Size = new System.Drawing.Size(808, 392);
			// 
			// buttonClose
			// 
			this.buttonClose.Image = null;
			this.buttonClose.Location = new System.Drawing.Point(686, 320);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(114, 34);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Text = "&Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// _labelLogonAt
			// 
			this._labelLogonAt.AutoSize = true;
			this._labelLogonAt.ColumnName = "";
			this._labelLogonAt.Location = new System.Drawing.Point(78, 9);
			this._labelLogonAt.Name = "_labelLogonAt";
			this._labelLogonAt.Size = new System.Drawing.Size(27, 13);
			this._labelLogonAt.TabIndex = 17;
			this._labelLogonAt.Text = "N/A";
			this._labelLogonAt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelLastLogon
			// 
			this.labelLastLogon.AutoSize = true;
			this.labelLastLogon.Location = new System.Drawing.Point(12, 9);
			this.labelLastLogon.Name = "labelLastLogon";
			this.labelLastLogon.Size = new System.Drawing.Size(60, 13);
			this.labelLastLogon.TabIndex = 16;
			this.labelLastLogon.Text = "Last Logon";
			this.labelLastLogon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Image = null;
			this.buttonRefresh.Location = new System.Drawing.Point(725, 3);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(75, 34);
			this.buttonRefresh.TabIndex = 18;
			this.buttonRefresh.Text = "Refresh";
			this.buttonRefresh.UseVisualStyleBackColor = true;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// miniToolStrip
			// 
			this.miniToolStrip.AccessibleName = "New item selection";
			this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
			this.miniToolStrip.AutoSize = false;
			this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.miniToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.miniToolStrip.Location = new System.Drawing.Point(1, 0);
			this.miniToolStrip.Name = "miniToolStrip";
			this.miniToolStrip.Size = new System.Drawing.Size(1119, 22);
			this.miniToolStrip.TabIndex = 19;
			// 
			// groupBoxUpload
			// 
			this.groupBoxUpload.Controls.Add(this.spreadUploadProgressStatus);
			this.groupBoxUpload.Controls.Add(this.labelLastUploadCompletedDate);
			this.groupBoxUpload.Controls.Add(this.prmLabel2);
			this.groupBoxUpload.Location = new System.Drawing.Point(12, 52);
			this.groupBoxUpload.Name = "groupBoxUpload";
			this.groupBoxUpload.Size = new System.Drawing.Size(390, 258);
			this.groupBoxUpload.TabIndex = 19;
			this.groupBoxUpload.TabStop = false;
			this.groupBoxUpload.Text = "Upload";
			// 
			// spreadUploadProgressStatus
			// 
			this.spreadUploadProgressStatus.AccessibleDescription = "";
			this.spreadUploadProgressStatus.AutoScroll = true;
			this.spreadUploadProgressStatus.ColumnDefinitionName = "ReplicationProgressStatus";
			this.spreadUploadProgressStatus.EditModePermanent = false;
			this.spreadUploadProgressStatus.Location = new System.Drawing.Point(21, 57);
			this.spreadUploadProgressStatus.Name = "spreadUploadProgressStatus";
			this.spreadUploadProgressStatus.Size = new System.Drawing.Size(348, 181);
			this.spreadUploadProgressStatus.TabIndex = 21;
			this.spreadUploadProgressStatus.TextTipPolicy = TextTipPolicy.Fixed;
			// 
			// labelLastUploadCompletedDate
			// 
			this.labelLastUploadCompletedDate.AutoSize = true;
			this.labelLastUploadCompletedDate.ColumnName = "";
			this.labelLastUploadCompletedDate.Location = new System.Drawing.Point(137, 26);
			this.labelLastUploadCompletedDate.Name = "labelLastUploadCompletedDate";
			this.labelLastUploadCompletedDate.Size = new System.Drawing.Size(27, 13);
			this.labelLastUploadCompletedDate.TabIndex = 19;
			this.labelLastUploadCompletedDate.Text = "N/A";
			this.labelLastUploadCompletedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel2
			// 
			this.prmLabel2.AutoSize = true;
			this.prmLabel2.Location = new System.Drawing.Point(18, 26);
			this.prmLabel2.Name = "prmLabel2";
			this.prmLabel2.Size = new System.Drawing.Size(113, 13);
			this.prmLabel2.TabIndex = 18;
			this.prmLabel2.Text = "Last Completed Status";
			this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxDownload
			// 
			this.groupBoxDownload.Controls.Add(this.spreadDownloadProgressStatus);
			this.groupBoxDownload.Controls.Add(this.labelLastDownloadCompletedDate);
			this.groupBoxDownload.Controls.Add(this.prmLabel4);
			this.groupBoxDownload.Location = new System.Drawing.Point(408, 59);
			this.groupBoxDownload.Name = "groupBoxDownload";
			this.groupBoxDownload.Size = new System.Drawing.Size(392, 251);
			this.groupBoxDownload.TabIndex = 20;
			this.groupBoxDownload.TabStop = false;
			this.groupBoxDownload.Text = "Download";
			// 
			// spreadDownloadProgressStatus
			// 
			this.spreadDownloadProgressStatus.AccessibleDescription = "";
			this.spreadDownloadProgressStatus.AutoScroll = true;
			this.spreadDownloadProgressStatus.ColumnDefinitionName = "ReplicationProgressStatus";
			this.spreadDownloadProgressStatus.EditModePermanent = false;
			this.spreadDownloadProgressStatus.Location = new System.Drawing.Point(18, 50);
			this.spreadDownloadProgressStatus.Name = "spreadDownloadProgressStatus";
			this.spreadDownloadProgressStatus.Size = new System.Drawing.Size(348, 180);
			this.spreadDownloadProgressStatus.TabIndex = 23;
			this.spreadDownloadProgressStatus.TextTipPolicy = TextTipPolicy.Fixed;
			// 
			// labelLastDownloadCompletedDate
			// 
			this.labelLastDownloadCompletedDate.AutoSize = true;
			this.labelLastDownloadCompletedDate.ColumnName = "";
			this.labelLastDownloadCompletedDate.Location = new System.Drawing.Point(134, 19);
			this.labelLastDownloadCompletedDate.Name = "labelLastDownloadCompletedDate";
			this.labelLastDownloadCompletedDate.Size = new System.Drawing.Size(27, 13);
			this.labelLastDownloadCompletedDate.TabIndex = 21;
			this.labelLastDownloadCompletedDate.Text = "N/A";
			this.labelLastDownloadCompletedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel4
			// 
			this.prmLabel4.AutoSize = true;
			this.prmLabel4.Location = new System.Drawing.Point(15, 19);
			this.prmLabel4.Name = "prmLabel4";
			this.prmLabel4.Size = new System.Drawing.Size(113, 13);
			this.prmLabel4.TabIndex = 20;
			this.prmLabel4.Text = "Last Completed Status";
			this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormProgressStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(808, 392);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormProgressStatus";
			this.Text = "Progress Status";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.groupBoxUpload.ResumeLayout(false);
			this.groupBoxUpload.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spreadUploadProgressStatus)).EndInit();
			this.groupBoxDownload.ResumeLayout(false);
			this.groupBoxDownload.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spreadDownloadProgressStatus)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}

}
