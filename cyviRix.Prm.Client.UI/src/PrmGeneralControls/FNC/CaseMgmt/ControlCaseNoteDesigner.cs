/*
 * Edits a case note whose data for all visits is kept as one XML string on the case module. Each
 * visit gets a "Row" element that wraps a "data" element, which is loaded into and saved from the
 * designer control. The container creates a ControlCaseNoteDesigner through the type resolver and
 * passes Init, LoadModuleData and SaveModuleData on to it. Its list box shows the note's own visit
 * as "Current" and the case's other visits by date. Choosing a visit calls RefreshData, which
 * saves the designer under the previous visit and then loads the chosen one. Init must run before
 * loading or saving, because it supplies the module data and the visit note.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.UI.FNC.Controls;
using cyviRix.Framework.Audit;
using System.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
	public class ControlCaseNoteDesigner : ControlNoteDesigner, ICaseTypeModule
	{
		/// <summary>
		/// Holds the XML string for every visit row, shared across visits; SaveControlData rewrites
		/// it in whole and the load paths reparse it on each call.
		/// </summary>
		private PatientCaseModuleData caseModuleData;
		private ListCaseTypeModule caseNoteModule;
		private XmlElement data;
		private System.ComponentModel.IContainer components;

		public event EventHandler CaseModuleEvent;

		/// <summary>
		/// The visit whose data the designer is showing, so SaveModuleData writes under this visit;
		/// LoadData and RefreshData set it.
		/// </summary>
		private Guid selectedVisitUid = Guid.Empty;

		#region Constructors

		public ControlCaseNoteDesigner()
		{
			InitializeComponent();
		}

		public ControlCaseNoteDesigner(string xml)
			: base(xml)
		{
		}

		#endregion

		#region Public Methods

		public override void LoadData()
		{
			base.LoadData();
          
			// Starts out on the note's own visit until the user picks another one in the
			// container's list.
			selectedVisitUid = visitNote.VisitUid;
		}

		/// <summary>
		/// Serializes the designer into a fresh "data" element kept in the data field and returns
		/// true; it does not touch caseModuleData, whose XML is written only by SaveControlData.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			XmlDocument xDoc = new XmlDocument();
			data = xDoc.CreateElement("data");
			xDoc.AppendChild(data);
			controlDataDesigner.SaveData(data);
			return true;
		}
		#endregion

		#region ICaseTypeModule Members

		public void Activate()
		{
		}

		public void LoadModuleData()
		{
			// With no stored module XML nothing is loaded, and the designer keeps its current
			// contents and enabled state.
			if (caseModuleData.ModuleData != null)
			{
				XmlDocument xDoc = new XmlDocument();
				xDoc.LoadXml(caseModuleData.ModuleData);
				XmlElement xe = ICaseTypeModuleUtility.GetData(xDoc, visitNote.VisitUid, "data");
				controlDataDesigner.LoadData(xe);

				ProtectUI(visitNote.VisitUid);
			}
		}

		public void RefreshData(Guid prevVisitUid, Guid visitUid)
		{
			if (caseModuleData.ModuleData != null)
			{
				// The save must come before selectedVisitUid changes and before the designer
				// reloads, or the edits would be lost or stored under the new visit. Equal ids
				// skip the save, so choosing the same visit again reloads its stored data.
				if (prevVisitUid != visitUid)
					SaveControlData(prevVisitUid);

				selectedVisitUid = visitUid;

				// The XML is parsed after the save, so it already holds the row that was just
				// written for the previous visit.
				XmlDocument xDoc = new XmlDocument();
				xDoc.LoadXml(caseModuleData.ModuleData);
				XmlElement xe = ICaseTypeModuleUtility.GetData(xDoc, visitUid, "data");
				controlDataDesigner.LoadData(xe);

				ProtectUI(visitUid);				
			}
		}

		/// <summary>
		/// Looks the visit up in the note's visit context and allows edits only if that visit is
		/// not completed; if no visit is found, Enabled is left unchanged.
		/// </summary>
		private void ProtectUI(Guid visitUid)
		{
			var factory = new VisitFactory(visitNote.Visit.Context);
			var obj = factory.FindObject(visitUid);
			if (obj != null)
			{
				controlDataDesigner.Enabled = !obj.IsCompleted;
			}
		}

		public void Init(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData, cyviRix.Prm.Client.Interfaces.IVisitNote objVisitNote, ObjectContextCache readOnlyContext, cyviRix.Prm.Client.Interfaces.IFNCParent fncParent)
		{
			caseModuleData = moduleData;
			caseNoteModule = caseTypeModule;
		}

		/// <summary>
		/// Merges the designer's contents into the module XML under the given visit. It replaces an
		/// existing row's data, adds a new row, or builds the whole document when none exists yet.
		/// Nothing changes and no audit is written if the designer's SaveData returns false.
		/// </summary>
		private void SaveControlData(Guid visitUid)
		{
			XmlDocument xDoc = new XmlDocument();
			XmlElement data = xDoc.CreateElement("data");
			xDoc.AppendChild(data);

			if (controlDataDesigner.SaveData(data))
			{
				XmlDocument xDoc1 = new XmlDocument();
				if (caseModuleData.ModuleData != null)
				{
					xDoc1.LoadXml(caseModuleData.ModuleData);

					XmlElement xe = ICaseTypeModuleUtility.GetData(xDoc1, visitUid, "data");
					if (xe != null)
					{
						// The visit already has a row, so only the data element's content is
						// replaced and its attributes stay as they are.
						xe.InnerXml = data.InnerXml;
					}
					else
					{
						XmlNode nodeRow = xDoc1.CreateNode(XmlNodeType.Element, "Row", "");
						XmlAttribute attrRowVisit = xDoc1.CreateAttribute("VisitUid");
						attrRowVisit.Value = visitUid.ToString();
						nodeRow.Attributes.Append(attrRowVisit);

						var rowVisit = new VisitFactory(visitNote.Visit.Context).FindObject(visitUid);
						XmlAttribute attrRowDate = xDoc1.CreateAttribute("VisitDate");
						// Uses the date of the visit found by id, or the note's own visit date if
						// that lookup returns null.
						attrRowDate.Value = (rowVisit != null ? rowVisit.VisitDate : visitNote.Visit.VisitDate).ToShortDateString();
						nodeRow.Attributes.Append(attrRowDate);

						// The root is expected to carry a Rows attribute, because it is assigned
						// below through the attribute indexer without a null check.
						int rows = xDoc1.SelectNodes("CaseTypeModule/Row").Count;

						XmlElement root = xDoc1.DocumentElement;
						// The whole temporary document, including its "data" root, becomes the
						// row's content, so GetData can find a "data" element under the row later.
						nodeRow.InnerXml = xDoc.OuterXml;

						root.Attributes["Rows"].Value = rows.ToString();
						// New rows go before the existing ones instead of after them.
						root.PrependChild(nodeRow);
					}

					caseModuleData.ModuleData = xDoc1.OuterXml;
				}
				else
				{
					// First save for this module: the root gets the module name, Rows = 1, the
					// input control's name with spaces turned into underscores, and its uid.
					XmlNode nodeData = xDoc1.CreateNode(XmlNodeType.Element, "CaseTypeModule", "");

					XmlAttribute attrData = xDoc1.CreateAttribute("Name");
					attrData.Value = caseNoteModule.Name;
					nodeData.Attributes.Append(attrData);

					XmlAttribute attrRows = xDoc1.CreateAttribute("Rows");
					attrRows.Value = "1";
					nodeData.Attributes.Append(attrRows);

					XmlAttribute attrUIControl = xDoc1.CreateAttribute("UIControl");
					ListUIControlFactory factoryUIControl = new ListUIControlFactory(DataObject.Context);
					ListUIControl uiControl = factoryUIControl.FindObject(SystemGuid.UIControl_Note_DesignerCaseInput);
					attrUIControl.Value = uiControl.Name.Replace(' ', '_');
					nodeData.Attributes.Append(attrUIControl);

					XmlAttribute attrUIControlUid = xDoc1.CreateAttribute("UIControlUid");
					attrUIControlUid.Value = SystemGuid.UIControl_Note_DesignerCaseInput.ToString();
					nodeData.Attributes.Append(attrUIControlUid);

					xDoc1.AppendChild(nodeData);

					XmlNode nodeRow = xDoc1.CreateNode(XmlNodeType.Element, "Row", "");
					XmlAttribute attrRowVisit = xDoc1.CreateAttribute("VisitUid");
					// This branch keys the first row to the note's own visit id and date, not to
					// the visitUid argument.
					attrRowVisit.Value = visitNote.VisitUid.ToString();
					nodeRow.Attributes.Append(attrRowVisit);

					XmlAttribute attrRowDate = xDoc1.CreateAttribute("VisitDate");
					attrRowDate.Value = visitNote.Visit.VisitDate.ToShortDateString();
					nodeRow.Attributes.Append(attrRowDate);

					nodeRow.InnerXml = xDoc.OuterXml;
					nodeData.AppendChild(nodeRow);

					caseModuleData.ModuleData = xDoc1.OuterXml;
				}

				if (caseModuleData != null && caseModuleData.ModuleData != null)
				{
					// Each successful save writes an audit entry that carries the full module XML
					// for the patient.
					Auditing.WriteAuditWithChanges("Case ModuleData - " + caseModuleData.Name, "user",
						visitNote.Visit.PatientCase.PatientUid, caseModuleData.ModuleData);
				}
			}
		}

		public void SaveModuleData()
		{
			SaveControlData(selectedVisitUid);
		}

		public void MinMax(bool bMaximized)
		{
		}
		#endregion


		#region Event Handling

		private void OnCaseModuleEvent(object sender, EventArgs e)
		{
			if (CaseModuleEvent != null)
				CaseModuleEvent(sender, e); // forward
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// controlDataDesigner
			// 
			this.controlDataDesigner.Size = new System.Drawing.Size(302, 294);
			// 
			// ControlCaseNoteDesigner
			// 
			this.Name = "ControlCaseNoteDesigner";
			this.Size = new System.Drawing.Size(302, 294);
			this.ResumeLayout(false);
		}
	}

	public partial class ControlCaseNoteDesignerContainer : PrmDOUserControl, ICaseTypeModule
	{
		/// <summary>
		/// The hosted designer, created only by the xml constructor; with the parameterless
		/// constructor it stays null, and the ICaseTypeModule members that cast it depend on it.
		/// </summary>
		private System.Windows.Forms.Control ctrl;
		/// <summary>
		/// Visit currently shown in the designer; it is passed to RefreshData as the previous visit
		/// so the edits are saved there.
		/// </summary>
		private Guid currentVisitUid;
		private PatientCaseModuleData caseModuleData;
		private ListCaseTypeModule caseNoteModule;
		private IVisitNote vNote;

		#region Constructors

		public ControlCaseNoteDesignerContainer()
		{
			InitializeComponent();
		}

		#endregion

		public event EventHandler CaseModuleEvent;

		public ControlCaseNoteDesignerContainer(string xml)
		{
			InitializeComponent();
			Type t = typeof(ControlCaseNoteDesigner);
			ctrl = global::Framework.Activation.TypeResolver.CreateInstance(t.ToString(), xml) as System.Windows.Forms.Control;
			prmPanel2.Controls.Add(ctrl);
			ctrl.Dock = DockStyle.Fill;
		}

		#region Public Methods

		public override void LoadData()
		{
		}
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			return true;
		}
		#endregion

		#region ICaseTypeModule Members

		public void Activate()
		{
		}

		/// <summary>
		/// The visit list is filled first, so currentVisitUid is set before the designer loads the
		/// note's visit.
		/// </summary>
		public void LoadModuleData()
		{
			LoadVisitDates();

			(ctrl as ControlCaseNoteDesigner).LoadModuleData();
		}

		/// <summary>
		/// InitParams runs before Init so the designer has its visit note before it gets the module
		/// data; vNote is stored here for LoadVisitDates.
		/// </summary>
		public void Init(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData, cyviRix.Prm.Client.Interfaces.IVisitNote objVisitNote, ObjectContextCache readOnlyContext, cyviRix.Prm.Client.Interfaces.IFNCParent fncParent)
		{
			(ctrl as ControlCaseNoteDesigner).InitParams(objVisitNote, readOnlyContext, fncParent);
			(ctrl as ControlCaseNoteDesigner).Init(caseTypeModule, moduleData, objVisitNote, readOnlyContext, fncParent);

			caseModuleData = moduleData;
			caseNoteModule = caseTypeModule;
			vNote = objVisitNote;
		}

		public void SaveModuleData()
		{
			(ctrl as ControlCaseNoteDesigner).SaveModuleData();
		}

		public void MinMax(bool bMaximized)
		{
		}

		private void OnCaseModuleEvent(object sender, EventArgs e)
		{
			if (CaseModuleEvent != null)
				CaseModuleEvent(sender, e); // forward
		}

		#endregion

		#region Private Methods

		private void LoadVisitDates()
		{
			using (new PrmSelectListBox.SuspendActiveItem(prmSelectListBox1))
			{
				prmSelectListBox1.Items.Clear();

				ViewFindVisitFactory factory = new ViewFindVisitFactory(DataObject.Context);
				IEntityObjectList<ViewFindVisit> visits = factory.Find("PatientUid = {0} AND PatientCaseUid={1}", vNote.PatientUid, vNote.Visit.PatientCaseUid);
				// Newest first; the own visit is left out of the loop below because it was already
				// added as "Current" at the top.
				visits.Sort("VisitDate", SortDirection.Descending);

				// The note's own visit is shown as "Current" and tracked as the
				// selected visit.
				IEntityObjectList<ViewFindVisit> filteredVisits = visits.Find("VisitUid={0}", vNote.VisitUid);
				if (filteredVisits.Count > 0)
				{
					prmSelectListBox1.Items.Add(new PrmSelectListBoxItem(vNote.Visit.VisitUid, "Current", filteredVisits[0]));
					currentVisitUid = filteredVisits[0].VisitUid;
				}

				foreach (ViewFindVisit visit in visits)
				{
					if (visit.VisitUid != vNote.VisitUid)
						prmSelectListBox1.Items.Add(new PrmSelectListBoxItem(visit.VisitUid, visit.VisitDate.ToShortDateString(), visit));
				}
			}
		}

		#endregion

		/// <summary>
		/// Items whose Tag is not a ViewFindVisit are ignored. The old id goes to RefreshData first
		/// and is then replaced, so the next switch saves under this visit.
		/// </summary>
		private void prmSelectListBox1_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
		{
			ViewFindVisit data = e.Item.Tag as ViewFindVisit;
			if (data != null)
			{
				(ctrl as ControlCaseNoteDesigner).RefreshData(currentVisitUid, data.VisitUid);
				currentVisitUid = data.VisitUid;
			}
		}
	}
}
