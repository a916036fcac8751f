/*
 * Merges a server-supplied Database.xml into the locally stored Database.xml configuration list
 * and reports each step in a status box. On load, the source folder defaults to the ClickOnce
 * update location when the application is network deployed, and the path box is then locked.
 * Otherwise the user types a folder or browses to one. The process button loads Database.xml from
 * that folder and hands it to MergeServerDatabaseXml. That method adds, updates and deletes
 * configuration entries by name, may record a default configuration in personal storage, and
 * writes the merged file back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Deployment.Application;
using System.Text;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc {
	public class ControlDatabaseUpdate: PrmDOUserControl {
		private PrmCheckBox checkNetworkDeployed;
		private PrmTextBox textPath;
		private PrmButton buttonPath;
		private PrmButton buttonProcess;
		private PrmTextBox textStatus;

		/// <summary>
		/// Owns the two buttons created with it, so Dispose releases them.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public ControlDatabaseUpdate () {
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			// When network deployed, the path becomes the folder part of the update URI, cut at
			// the last slash or backslash. For example, a location ending in
			// "/deploy/App.application" becomes the text up to "/deploy".
			if(ApplicationDeployment.IsNetworkDeployed) {
				checkNetworkDeployed.Checked = true;
				ApplicationDeployment appDeploy = ApplicationDeployment.CurrentDeployment;
				string updateLocation = appDeploy.UpdateLocation.AbsoluteUri;
				if(!String.IsNullOrEmpty(updateLocation)) {
					textPath.Text = updateLocation.Substring(0,updateLocation.LastIndexOfAny(new char[] { '\\','/' }));
				}
			}
			else {
				checkNetworkDeployed.Checked = false;
				textPath.Text = "";
			}
			// Called directly because assigning Checked the value it already holds raises no
			// CheckedChanged. Without this call, ReadOnly and Enabled would keep their designer
			// defaults.
			checkNetworkDeployed_CheckedChanged(null,EventArgs.Empty);
		}

		/// <summary>
		/// A network-deployed source fixes the folder, so the path box becomes read-only and the
		/// browse button is disabled. Unchecking reverses both.
		/// </summary>
		private void checkNetworkDeployed_CheckedChanged(object sender,EventArgs e) {
			using(new PrmCursor(this)) {
				textPath.ReadOnly = checkNetworkDeployed.Checked;
				buttonPath.Enabled = !checkNetworkDeployed.Checked;
			}
		}

		private void buttonPath_Click(object sender,EventArgs e) {
			using(new PrmCursor(this)) {
				using(PrmOpenFileDialog dialog = new PrmOpenFileDialog()) {
					dialog.Filter = "XML File (*.xml)|*.xml|All files (*.*)|*.*";
					dialog.FileName = "Database";
					if(dialog.ShowDialog(this) == DialogResult.Cancel) {
						return;
					}

					// Only the folder of the chosen file is kept, because buttonProcess_Click
					// always appends Database.xml to the path. Cancel leaves the current path
					// untouched.
					textPath.Text = dialog.FileName.Substring(0,dialog.FileName.LastIndexOfAny(new char[] { '\\','/' }));
				}
			}
		}

		private void buttonProcess_Click(object sender,EventArgs e) {
			textStatus.Text = String.Empty;
			XmlDocument serverDoc = new XmlDocument();
			// With a null resolver, Load fetches no external resources such as DTDs referenced by
			// the server file.
			serverDoc.XmlResolver = null;
			try {
				serverDoc.Load(textPath.Text + "\\Database.xml");

				Guid defaultDatabaseUid;
				// MergeServerDatabaseXml writes its own status text and catches its own
				// exceptions, so this catch reports failures raised by Load.
				bool results = MergeServerDatabaseXml(serverDoc,textStatus,out defaultDatabaseUid);
			}
			catch (Exception ex) {
				textStatus.Text += "An error occurred while loading the XML file " + textPath.Text + "\\Database.xml.  The error was " + ex.Message;
			}
		}

		/// <summary>
		/// XPath 1.0 string literals have no escape character, so the quote kind is chosen to avoid
		/// the value's own quotes. A null value gives the empty literal. When both quote kinds
		/// appear, the value is split into concat parts: a'b"c becomes concat('a',"'",'b"c').
		/// </summary>
		private static string ToXPathLiteral(string value) {
			if(value == null) {
				return "''";
			}
			if(value.IndexOf('\'') < 0) {
				return "'" + value + "'";
			}
			if(value.IndexOf('"') < 0) {
				return "\"" + value + "\"";
			}
			return "concat('" + value.Replace("'","',\"'\",'") + "')";
		}

		/// <summary>
		/// Returns true only when every step, including the save, completes. defaultDatabaseUid
		/// stays Guid.Empty unless a default configuration is found and applied. textStatus may be
		/// null, and then only the log records failures.
		/// </summary>
		public static bool MergeServerDatabaseXml(XmlDocument documentServer,PrmTextBox textStatus,out Guid defaultDatabaseUid) {
			defaultDatabaseUid = Guid.Empty;
			StringBuilder results = new StringBuilder();
			try {
				XmlDoc doc = CommonStorageLib.OpenXml("Database.xml");
				
				if(doc.GetRootNode() == null) {
					doc.Create("root");
				}

				XmlElement documentNode = null;
				// The server root element is the first child, or the one after it when the
				// document opens with an XML declaration.
				XmlDeclaration xmldecl = (documentServer.FirstChild as XmlDeclaration);
				if(xmldecl == null) {
					documentNode = (documentServer.FirstChild as XmlElement);
				}
				else {
					documentNode = (documentServer.FirstChild.NextSibling as XmlElement);
				}

				XmlElement rootNode = doc.GetRootNode();

				string serverSequence = documentNode.GetAttribute("sequence");
				string localSequence = rootNode.GetAttribute("sequence");
				results.AppendFormat("Server Sequence: {0}",serverSequence).AppendLine();
				results.AppendFormat("Local Sequence: {0}",localSequence).AppendLine();
				bool updateDefaultSchema = false;
				// The default is applied only when the server sequence is higher or the local one
				// is missing. With server 5 and local 3, the flag is true. Any non-empty server
				// sequence overwrites the local one, even a lower one. Non-numeric values make
				// Convert.ToInt32 throw, so the merge fails.
				if(!String.IsNullOrEmpty(serverSequence)) {
					if(!String.IsNullOrEmpty(localSequence)) {
						if(Convert.ToInt32(serverSequence) > Convert.ToInt32(localSequence)) {
							updateDefaultSchema = true;
						}
					}
					else {
						updateDefaultSchema = true;
					}
					rootNode.SetAttribute("sequence",serverSequence);
				}
				results.AppendFormat("Updating the Default Schema: {0}",updateDefaultSchema).AppendLine();

				#region configurations
				XmlNodeList configurationNodes = documentServer.SelectNodes("//root/configuration");
				foreach(XmlElement configuration in configurationNodes) {
					string name = configuration.GetAttribute("name");
					results.AppendFormat("Found schema name {0}",name);
					XmlElement local = (XmlElement)doc.GetNode("//root/configuration[@name=" + ToXPathLiteral(name) + "]");
					if(local == null) {
						local = doc.Add("configuration");
						// A new entry gets a fresh GUID in its section attribute. The attribute
						// copy below overwrites it if the server entry carries its own section.
						local.SetAttribute("section",Guid.NewGuid().ToString());
						results.Append(", now being added locally");
					}
					else {
						results.Append(", now being updated locally");
					}

					foreach(XmlAttribute att in configuration.Attributes) {
						local.SetAttribute(att.Name,att.Value);
					}

					results.AppendLine();
				}
				#endregion

				#region deletions
				// Deletions run after additions, so a name that appears in both lists ends up
				// removed.
				configurationNodes = documentServer.SelectNodes("//root/delete");
				foreach(XmlElement deletion in configurationNodes) {
					string name = deletion.GetAttribute("name");
					results.AppendFormat("Deleting schema name {0}",name);
					XmlElement local = (XmlElement)doc.GetNode("//root/configuration[@name=" + ToXPathLiteral(name) + "]");
					if(local != null) {
						doc.GetRootNode().RemoveChild(local);
					}
					else {
						results.Append(", was not found locally");
					}
					results.AppendLine();
				}
				#endregion

				if(updateDefaultSchema) {
					XmlElement defaultNode = (XmlElement)documentServer.SelectSingleNode("//root/default");
					if(defaultNode != null) {
						string name = defaultNode.GetAttribute("name");
						results.AppendFormat("Default Schema {0}",name);
						// The lookup runs on the merged local document, so a default added in this
						// same file is found. The section attribute must parse as a GUID, or the
						// constructor throws and the merge fails.
						XmlElement local = (XmlElement)doc.GetNode("//root/configuration[@name=" + ToXPathLiteral(name) + "]");
						if(local != null) {
							defaultDatabaseUid = new Guid(local.GetAttribute("section"));
							XmlDoc personalDoc = PersonalStorageLib.OpenXml("DatabaseConnection.xml");

							personalDoc.SetSetting(Guid.Empty.ToString(),"database",defaultDatabaseUid.ToString());
							results.Append(", was set");

							// Personal storage is saved here, before the common file. If the later
							// save fails, this setting is already written.
							PersonalStorageLib.SaveXml("DatabaseConnection.xml",personalDoc);
						}
						else {
							results.Append(", was not found so it couldn't be set");
						}
					}
					else {
						results.Append("No default element found");
					}

					results.AppendLine();
				}

				// The common file is written only once all merge steps have succeeded, and nothing
				// reaches it on an exception.
				CommonStorageLib.SaveXml("Database.xml",doc);

				results.AppendLine("Results were TRUE");
				if(textStatus != null) {
					textStatus.Text = results.ToString();
				}
				return true;
			}
			catch(Exception e) {
				results.AppendFormat("Exception: {0}",e.Message);
				Logging.LogException(Logging.MyLogger,"MergeDatabaseXML Error",e);
			}
			results.AppendLine("Results were FALSE");
			if(textStatus != null) {
				textStatus.Text = results.ToString();
			}
			return false;
		}

		#region Clean up
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// The multiline, read-only textStatus receives the merge report. The two buttons are
		/// registered with components, and the checkbox handler is hooked here.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.checkNetworkDeployed = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.textPath = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.buttonPath = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.buttonProcess = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.textStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.textPath)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// checkNetworkDeployed
			// 
			this.checkNetworkDeployed.AutoSize = true;
			this.checkNetworkDeployed.Location = new System.Drawing.Point(4,4);
			this.checkNetworkDeployed.Name = "checkNetworkDeployed";
			this.checkNetworkDeployed.Size = new System.Drawing.Size(148,22);
			this.checkNetworkDeployed.TabIndex = 0;
			this.checkNetworkDeployed.Text = "Network Deployed";
			this.checkNetworkDeployed.UseVisualStyleBackColor = true;
			this.checkNetworkDeployed.CheckedChanged += new System.EventHandler(this.checkNetworkDeployed_CheckedChanged);
			// 
			// textPath
			// 
			this.textPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.textPath.Location = new System.Drawing.Point(28,32);
			this.textPath.Name = "textPath";
			this.textPath.Size = new System.Drawing.Size(699,23);
			this.textPath.TabIndex = 1;
			// 
			// buttonPath
			// 
			this.buttonPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonPath.Location = new System.Drawing.Point(733,32);
			this.buttonPath.Name = "buttonPath";
			this.buttonPath.Size = new System.Drawing.Size(21,22);
			this.buttonPath.TabIndex = 2;
			this.buttonPath.Text = "...";
			this.buttonPath.UseVisualStyleBackColor = true;
			this.buttonPath.Click += new System.EventHandler(this.buttonPath_Click);
			// 
			// buttonProcess
			// 
			this.buttonProcess.Location = new System.Drawing.Point(4,61);
			this.buttonProcess.Name = "buttonProcess";
			this.buttonProcess.Size = new System.Drawing.Size(160,22);
			this.buttonProcess.TabIndex = 3;
			this.buttonProcess.Text = "Process Database Xml";
			this.buttonProcess.UseVisualStyleBackColor = true;
			this.buttonProcess.Click += new System.EventHandler(this.buttonProcess_Click);
			// 
			// textStatus
			// 
			this.textStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.textStatus.Location = new System.Drawing.Point(4,90);
			this.textStatus.Multiline = true;
			this.textStatus.Name = "textStatus";
			this.textStatus.ReadOnly = true;
			this.textStatus.Size = new System.Drawing.Size(750,300);
			this.textStatus.TabIndex = 4;
			this.textStatus.AcceptsReturn = true;
			// 
			// ControlDatabaseUpdate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F,16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textStatus);
			this.Controls.Add(this.buttonProcess);
			this.Controls.Add(this.buttonPath);
			this.Controls.Add(this.textPath);
			this.Controls.Add(this.checkNetworkDeployed);
			this.Name = "ControlDatabaseUpdate";
			this.Size = new System.Drawing.Size(757,393);
			((System.ComponentModel.ISupportInitialize)(this.textPath)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textStatus)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
