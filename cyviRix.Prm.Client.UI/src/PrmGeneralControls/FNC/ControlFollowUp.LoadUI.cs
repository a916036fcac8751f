/*
 * Validates diagnoses against the diagnosis search utility, loads the follow-up panel and keeps
 * its per-user settings. LoadUI enables checkboxes from the parent's tabs, then fills the
 * prior-visit list, restores the checkbox states and builds the follow-up headers. The "followup"
 * setting element is shared by LoadCheckBoxes and SaveCheckBoxes. Column widths and split
 * positions travel through the "FNC" settings in LoadConfiguration and SaveConfiguration. The
 * plan-now methods work on rows planStart through planStop of prmTreeSpreadFU and stop early once
 * cancelTaskPlanNow is cancelled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using AppService.Core.Models.FNC.Plan;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.WebServices.RestClients.Dralano;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Prm.Client.UtilityLibrary;
using StructureMap;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	public partial class ControlFollowUp : PrmDOUserControl, IControl, IDisposable, IComponent, IFNCSliderReadOnlyAsync, IFNCSliderBase, IControlConfiguration
	{
		/// <summary>
		/// Returns the diagnosis to use, or null when the user cancels or picks nothing. Lookups
		/// run in order: by lexical code, then by description plus ICD-10 code, then by code alone.
		/// The first two copy HCC and lexical fields into the same instance. Only when every lookup
		/// fails and no user-defined list entry has the same short description is the user asked
		/// what to do.
		/// </summary>
		private DxDto CheckObsoleteDx(DxDto diagnosis)
		{
			if (diagnosis == null)
			{
				return null;
			}
			// A lexical-code match counts only if its Code10 equals the input's, or the input has
			// no Code10.
			if (diagnosis.LexicalCodeNull.HasValue)
			{
				DxDto dxDto = _diagnosisSearchUtility.FindPrimaryDiagnosisByLexicalCode(diagnosis.LexicalCodeNull.ToString());
				if (dxDto != null && (dxDto.Code10 == diagnosis.Code10 || string.IsNullOrEmpty(diagnosis.Code10)))
				{
					diagnosis.HccCommunityFactorsNull = dxDto.HccCommunityFactorsNull;
					diagnosis.HccModelCatNull = dxDto.HccModelCatNull;
					diagnosis.LexicalCodeNull = dxDto.LexicalCodeNull;
					diagnosis.PrimaryLexicalDescription = dxDto.PrimaryLexicalDescription;
					diagnosis.ParentLexicalCodeNull = dxDto.ParentLexicalCodeNull;
					return diagnosis;
				}
			}
			if (!string.IsNullOrEmpty(diagnosis.CodeDescription) && !string.IsNullOrEmpty(diagnosis.Code10))
			{
				DxDto dxDto2 = _diagnosisSearchUtility.FindPrimaryDiagnosisByCodeDescription(diagnosis.CodeDescription, diagnosis.Code10, diagnosis.Code9).FirstOrDefault();
				if (dxDto2 != null)
				{
					diagnosis.HccCommunityFactorsNull = dxDto2.HccCommunityFactorsNull;
					diagnosis.HccModelCatNull = dxDto2.HccModelCatNull;
					diagnosis.LexicalCodeNull = dxDto2.LexicalCodeNull;
					diagnosis.PrimaryLexicalDescription = dxDto2.PrimaryLexicalDescription;
					diagnosis.ParentLexicalCodeNull = dxDto2.ParentLexicalCodeNull;
					return diagnosis;
				}
			}
			// An input with no Code10 skips this block and is returned unchanged.
			if (!string.IsNullOrEmpty(diagnosis.Code10))
			{
				DxDto dxDto3 = _diagnosisSearchUtility.FindPrimaryDiagnosisByCode(diagnosis.Code10, diagnosis.Code9).FirstOrDefault();
				if (dxDto3 != null)
				{
					// The code still exists, so the input is kept without copying any fields.
					return diagnosis;
				}
				ListDiagnosis listDiagnosis = new ListDiagnosisFactory(readOnlyContext).FindFirst("ShortDescription = {0} AND UserDefined= '1'", diagnosis.CodeDescription);
				// A user-defined entry whose short description matches suppresses the prompt, and
				// execution falls through to return the input unchanged.
				if (listDiagnosis == null)
				{
					DialogResult dialogResult = MessageBox.Show("ICD-10 Code '" + diagnosis.Code10 + "' has been discontinued. \nClick 'Yes' to OPEN diagnosis search. \nClick 'No' if you want ADD this new diagnosis anyway. \nClick 'Cancel' to abort.", "Invalid ICD-10 Code", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.Yes)
					{
						// The search box is seeded with the description when there is one,
						// otherwise with the ICD-10 code.
						string text = ((diagnosis.CodeDescription != null) ? diagnosis.CodeDescription : diagnosis.Code10);
						MobileFindDiagnosis mobileFindDiagnosis = new MobileFindDiagnosis();
						List<IDiagnosis> list = mobileFindDiagnosis.ShowMobileFindDiagnosis(base.ParentForm, text, true, null, true, false, string.Empty, null, null, null);
						if (list != null && list.Count > 0)
						{
							// Yes returns a new object built from the first search pick, not the
							// input instance.
							DxDto dxDto4 = new DxDto();
							dxDto4.Code9 = list[0].Code9;
							dxDto4.Code10 = list[0].Code10;
							dxDto4.CodeDescription = list[0].CodeDescription;
							// The cast expects the search dialog to return SelectedItemDiagnosis
							// items; any other IDiagnosis type throws InvalidCastException here.
							SelectedItemDiagnosis selectedItemDiagnosis = (SelectedItemDiagnosis)list[0];
							dxDto4.HccCommunityFactorsNull = selectedItemDiagnosis.hccCommunityFactors;
							dxDto4.HccModelCatNull = selectedItemDiagnosis.hccModelCat;
							dxDto4.LexicalCodeNull = selectedItemDiagnosis.LexicalCode;
							dxDto4.ParentLexicalCodeNull = selectedItemDiagnosis.ParentLexicalCode;
							dxDto4.PrimaryLexicalDescription = selectedItemDiagnosis.PrimaryLexicalDescription;
							dxDto4.SnomedCTConceptIdNull = selectedItemDiagnosis.SnomedCode;
							return dxDto4;
						}
						return null;
					}
					// No keeps the discontinued code as entered, and Cancel or closing the dialog
					// yields null.
					if (dialogResult == DialogResult.No)
					{
						return diagnosis;
					}
					return null;
				}
			}
			return diagnosis;
		}

		/// <summary>
		/// Enables each section checkbox according to the note type's tabs, then restores its
		/// checked state from the user's "followup" setting.
		/// </summary>
		private void LoadCheckBoxes()
		{
			checkCCHPI.Enabled = _visitNote.ClinicalNoteType.HasTab(SystemGuid.UIControl_Note_CC);
			checkRos.Enabled = _visitNote.ClinicalNoteType.HasTab(SystemGuid.UIControl_Note_ROS);
			checkDx.Enabled = _visitNote.ClinicalNoteType.HasTab(SystemGuid.UIControl_Note_DX) || _visitNote.ClinicalNoteType.HasTab(SystemGuid.UIControl_Note_DXDSM);
			checkRx.Enabled = _visitNote.ClinicalNoteType.HasTab(SystemGuid.UIControl_Note_RX);
			checkSP.Enabled = _visitNote.ClinicalNoteType.HasTab(SystemGuid.UIControl_Note_SP);
			checkSO.Enabled = _visitNote.ClinicalNoteType.HasTab(SystemGuid.UIControl_Note_SO);
			checkPlan.Enabled = _visitNote.ClinicalNoteType.HasTab(SystemGuid.UIControl_Note_Plan);
			checkAssessment.Enabled = _visitNote.ClinicalNoteType.HasTab(SystemGuid.UIControl_Note_AssessmentTab);
			// The Other box is enabled when the note type has at least one designer tab.
			checkOther.Enabled = _visitNote.ClinicalNoteType.DesignerTabs.Count > 0;
			XmlElement settingElement = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetSettingElement("followup");
			// With no stored setting, as on first use, every box is selected through checkAll
			// instead of being read one by one.
			if (settingElement == null)
			{
				checkAll.Checked = true;
				return;
			}
			if (checkCCHPI.Enabled)
			{
				// Disabled boxes keep their current state. Missing attributes read as false.
				checkCCHPI.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "cchpi", false);
			}
			if (checkRos.Enabled)
			{
				checkRos.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "ros", false);
			}
			// checkPE gets its Enabled value only in LoadUI, which runs before this method.
			if (checkPE.Enabled)
			{
				checkPE.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "pe", false);
			}
			if (checkDx.Enabled)
			{
				checkDx.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "dx", false);
			}
			if (checkRx.Enabled)
			{
				checkRx.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "rx", false);
			}
			if (checkSP.Enabled)
			{
				checkSP.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "sp", false);
			}
			if (checkSO.Enabled)
			{
				checkSO.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "so", false);
			}
			if (checkPlan.Enabled)
			{
				checkPlan.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "plan", false);
			}
			if (checkOther.Enabled)
			{
				checkOther.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "other", false);
			}
			if (checkAssessment.Enabled)
			{
				checkAssessment.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "assessment", false);
			}
			// The only-my-visits flag does not depend on any tab and is always restored.
			checkOnlyMyVisits.Checked = XmlUtil.GetAttributeValue<bool>(settingElement, "onlyme", false);
		}

		/// <summary>
		/// Writes checkbox states back to the same "followup" element that LoadCheckBoxes reads.
		/// Values are stored as bool.ToString text ("True"/"False").
		/// </summary>
		private void SaveCheckBoxes()
		{
			XmlElement settingElement = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetSettingElement("followup");
			// Disabled boxes are not written, so their earlier stored value survives for note
			// types that do have the tab.
			if (checkCCHPI.Enabled)
			{
				settingElement.SetAttribute("cchpi", checkCCHPI.Checked.ToString());
			}
			if (checkRos.Enabled)
			{
				settingElement.SetAttribute("ros", checkRos.Checked.ToString());
			}
			if (checkPE.Enabled)
			{
				settingElement.SetAttribute("pe", checkPE.Checked.ToString());
			}
			if (checkDx.Enabled)
			{
				settingElement.SetAttribute("dx", checkDx.Checked.ToString());
			}
			if (checkRx.Enabled)
			{
				settingElement.SetAttribute("rx", checkRx.Checked.ToString());
			}
			if (checkSP.Enabled)
			{
				settingElement.SetAttribute("sp", checkSP.Checked.ToString());
			}
			if (checkSO.Enabled)
			{
				settingElement.SetAttribute("so", checkSO.Checked.ToString());
			}
			if (checkPlan.Enabled)
			{
				settingElement.SetAttribute("plan", checkPlan.Checked.ToString());
			}
			if (checkOther.Enabled)
			{
				settingElement.SetAttribute("other", checkOther.Checked.ToString());
			}
			if (checkAssessment.Enabled)
			{
				settingElement.SetAttribute("assessment", checkAssessment.Checked.ToString());
			}
			settingElement.SetAttribute("onlyme", checkOnlyMyVisits.Checked.ToString());
		}

		/// <summary>
		/// Order matters here. The Enabled flags set from the parent's tabs come first.
		/// LoadCheckBoxes then re-evaluates most of them against the note type. The headers are
		/// built last, with layout suspended.
		/// </summary>
		public void LoadUI()
		{
			// The helper is created before base.LoadData, presumably so anything that runs during
			// loading can use it.
			dpnu = new DiagnosisPlanNowUtil();
			base.LoadData();
			try
			{
				checkCCHPI.Enabled = fncParent.HasTab(typeof(ControlCC));
				checkDx.Enabled = fncParent.HasTab(typeof(ControlDx));
				checkPE.Enabled = fncParent.HasTab(typeof(ControlPE));
				checkRos.Enabled = fncParent.HasTab(typeof(ControlRos));
				checkSO.Enabled = fncParent.HasTab(typeof(ControlSO));
				checkSP.Enabled = fncParent.HasTab(typeof(ControlSP));
				if (logger.IsDebugEnabled)
				{
					logger.Debug("ControlFollowUp received ApplicationIdle and unsubscribing");
				}
				// A control disposed before this point skips all spread and checkbox work.
				if (!base.IsDisposed)
				{
					if (logger.IsDebugEnabled)
					{
						logger.Debug("ControlFollowUp invoking LoadDataFromDatabaseComplete from ApplicationIdle");
					}
					LoadSpreadVisit();
					LoadCheckBoxes();
					using (new PrmSuspendLayout(prmTreeSpreadFU))
					{
						LoadSpreadFollowUpHeaders();
					}
				}
				else if (logger.IsDebugEnabled)
				{
					logger.Debug("ControlFollowUp IsDisposed so not calling LoadDataFromDatabaseComplete from ApplicationIdle");
				}
			}
			catch (Exception ex)
			{
				// Any failure is shown to the user and swallowed, leaving the panel partly loaded
				// rather than propagating.
				ExceptionUI.DisplayException(ex);
			}
		}

		/// <summary>
		/// Converts stored plan markup to display text. Newline tags become CRLF, tab tags are
		/// dropped, and one trailing CRLF is removed. Example: "a&lt;tab/&gt;b&lt;newline/&gt;"
		/// becomes "ab\r\n", which is 4 characters and ends in CRLF, giving "ab". Text that is
		/// exactly "\r\n" is kept, because the length must exceed 2.
		/// </summary>
		protected string PlanDescriptionToText(string description)
		{
			string text = description;
			// Null and empty inputs are returned as they are.
			if (string.IsNullOrEmpty(text))
			{
				return text;
			}
			text = text.Replace("<newline/>", "\r\n");
			text = text.Replace("<tab/>", "");
			if (text.Length > 2 && text.Substring(text.Length - 2, 2) == "\r\n")
			{
				text = text.Substring(0, text.Length - 2);
			}
			return text;
		}

		/// <summary>
		/// Fills column 5 of each plan row with the matching plan description and appends that text
		/// once to the row's tree cell in column 1. Cancellation is checked after the fetch, before
		/// each row, and again before writing, so a cancelled pass leaves later rows untouched.
		/// </summary>
		protected void LoadPlanNowDescription(Visit visit)
		{
			IList<PlanDto> planList = new VisitPlanNowRepository(PrmApplication.RuntimeContext).GetPlanList(visit.PatientUid, visit.VisitUid, visit.VisitDate, visit.ProviderUid);
			if (cancelTaskPlanNow.IsCancellationRequested || planList == null || planList.Count <= 0)
			{
				return;
			}
			for (int i = planStart; i <= planStop; i++)
			{
				if (cancelTaskPlanNow.IsCancellationRequested)
				{
					break;
				}
				// Rows whose column 5 tag is not a VisitPlanDiagnosis are not plan rows and are
				// skipped.
				VisitPlanDiagnosis visitPlanDiagnosis = prmTreeSpreadFU.ActiveSheet.Cells[i, 5].Tag as VisitPlanDiagnosis;
				if (visitPlanDiagnosis == null)
				{
					continue;
				}
				string text = "";
				// The first match wins. A plan with no diagnosis uid matches a row whose
				// VisitDiagnosisUid is Guid.Empty. Otherwise the uids must be equal.
				foreach (PlanDto item in planList)
				{
					Guid? visitDiagnosisUid = item.VisitDiagnosisUid;
					if (!visitDiagnosisUid.HasValue && visitPlanDiagnosis.VisitDiagnosisUid == Guid.Empty)
					{
						text = PlanDescriptionToText(item.Description);
						break;
					}
					visitDiagnosisUid = item.VisitDiagnosisUid;
					if (visitDiagnosisUid.HasValue)
					{
						Guid visitDiagnosisUid2 = visitPlanDiagnosis.VisitDiagnosisUid;
						visitDiagnosisUid = item.VisitDiagnosisUid;
						if (visitDiagnosisUid2 == visitDiagnosisUid)
						{
							text = PlanDescriptionToText(item.Description);
							break;
						}
					}
				}
				if (cancelTaskPlanNow.IsCancellationRequested)
				{
					break;
				}
				// Rows with no matching plan get an empty string, which clears any earlier text.
				prmTreeSpreadFU.ActiveSheet.Cells[i, 5].Text = text;
				// Skipping tree text that already has a line break keeps repeated loads from
				// appending the plan twice.
				if (prmTreeSpreadFU.ActiveSheet.Cells[i, 1].Value is PrmCellTreeValue prmCellTreeValue && !prmCellTreeValue.Text.Contains("\r\n"))
				{
					prmCellTreeValue.Text = prmCellTreeValue.Text + "\r\n" + text;
				}
			}
		}

		/// <summary>
		/// Sets each plan row to its preferred height, with a floor of 20. Layout is suspended so
		/// the spread reflows once at the end.
		/// </summary>
		protected void ResizePlanNowRows()
		{
			if (cancelTaskPlanNow.IsCancellationRequested)
			{
				return;
			}
			using (new PrmSuspendLayout(prmTreeSpreadFU))
			{
				for (int i = planStart; i <= planStop; i++)
				{
					if (cancelTaskPlanNow.IsCancellationRequested)
					{
						break;
					}
					prmTreeSpreadFU.ActiveSheet.Rows[i].Height = Uty.Max(20, (int)prmTreeSpreadFU.ActiveSheet.GetPreferredRowHeight(i));
				}
			}
		}

		/// <summary>
		/// Drops deleted and detached entities, then returns the rest in reverse order.
		/// </summary>
		protected IEntityObject[] ToArray(List<IEntityObject> eos)
		{
			return eos.Where((IEntityObject s) => DataRowState.Deleted != s.RowState && DataRowState.Detached != s.RowState).Reverse().ToArray();
		}

		/// <summary>
		/// Split positions are keyed by the control name and the container name joined with "_".
		/// The current width fields serve as defaults when no setting is stored.
		/// </summary>
		public void LoadConfiguration(string name)
		{
			splitContainer.LoadConfiguration(base.Name + "_" + splitContainer.Name);
			prmSplitContainer1.LoadConfiguration(base.Name + "_" + prmSplitContainer1.Name);
			listDateWidth = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetSetting("FNC", "FollowUpListDate", listDateWidth);
			listDescriptionWidth = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetSetting("FNC", "FollowUpListDescription", listDescriptionWidth);
			listProviderWidth = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetSetting("FNC", "FollowUpListProvider", listProviderWidth);
		}

		public void SaveConfiguration(string name)
		{
			if (splitContainer != null)
			{
				splitContainer.SaveConfiguration(base.Name + "_" + splitContainer.Name);
			}
			if (prmSplitContainer1 != null)
			{
				prmSplitContainer1.SaveConfiguration(base.Name + "_" + prmSplitContainer1.Name);
			}
			// Widths are saved only when at least three columns exist. Columns 0, 1 and 2 map to
			// the date, description and provider settings that LoadConfiguration reads.
			if (_spread != null && _spread.ActiveSheet != null && _spread.ActiveSheet.Columns.Count > 2)
			{
				((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).SetSetting("FNC", "FollowUpListDate", _spread.ActiveSheet.Columns[0].Width);
				((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).SetSetting("FNC", "FollowUpListDescription", _spread.ActiveSheet.Columns[1].Width);
				((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).SetSetting("FNC", "FollowUpListProvider", _spread.ActiveSheet.Columns[2].Width);
			}
		}

		/// <summary>
		/// Rebuilds the prior-visit list from the visitList task's result. It skips the current
		/// visit and refill and lab visits. Each shown visit gets a row with its date and note
		/// type, its non-deleted diagnoses, and both provider names.
		/// </summary>
		private void LoadSpreadVisit()
		{
			// A running load is awaited first. Reading Result below also blocks until the task
			// finishes.
			if (visitList != null && TaskStatus.Running == visitList.Status)
			{
				visitList.Wait();
			}
			_spread.SuspendLayout();
			_spread.ClearTree();
			_spread.ActiveSheet.ColumnHeaderVisible = true;
			int index = _spread.AddColumn(new PrmAdditionalColumnData("Date", listDateWidth, expandable: true));
			int index2 = _spread.AddColumn(new PrmAdditionalColumnData("Description", listDescriptionWidth, expandable: false));
			int index3 = _spread.AddColumn(new PrmAdditionalColumnData("Rendering Provider", listProviderWidth, expandable: false));
			// The Provider column reuses the provider width, since only three widths are
			// persisted.
			int index4 = _spread.AddColumn(new PrmAdditionalColumnData("Provider", listProviderWidth, expandable: false));
			TextCellType cellType = new TextCellType
			{
				Multiline = true
			};
			_spread.ActiveSheet.Columns[index].CellType = cellType;
			TextCellType cellType2 = new TextCellType
			{
				WordWrap = true,
				Multiline = true
			};
			_spread.ActiveSheet.Columns[index2].CellType = cellType2;
			TextCellType cellType3 = new TextCellType
			{
				WordWrap = true
			};
			_spread.ActiveSheet.Columns[index3].CellType = cellType3;
			TextCellType cellType4 = new TextCellType
			{
				WordWrap = true
			};
			_spread.ActiveSheet.Columns[index4].CellType = cellType4;
			int num = 0;
			foreach (Visit item in visitList.Result)
			{
				if (item.VisitUid.Equals(_visitNote.VisitUid) || item.VisitTypeUid == SystemGuid.VisitType_Refill || item.VisitTypeUid == SystemGuid.VisitType_Lab)
				{
					continue;
				}
				// The index is taken just before the visit's row is added, and this visit's cells
				// are written at it.
				num = _spread.NewRowIndex();
				// The date cell holds two lines: the short date, then the note type name.
				string text2 = item.VisitDate.ToString("d") + Environment.NewLine + item.ClinicalNoteType.Name;
				IEnumerable<VisitDiagnosis> visitDiagnosisVisitEnum = item.VisitDiagnosisVisit.GetSortedList("DisplayOrder");
				_spread.AddChildRow(new PrmCellTreeValue(0, "a1", text2, true, false, false, true, item, item));
				string text3 = string.Empty;
				// Diagnoses are joined in DisplayOrder with newlines, and deleted ones are left
				// out. For a visit with no remaining diagnoses the description is empty.
				foreach (VisitDiagnosis item2 in visitDiagnosisVisitEnum)
				{
					if (!item2.IsDelete)
					{
						if (string.IsNullOrEmpty(text3))
						{
							text3 = item2.FullDescription;
						}
						else
						{
							text3 = text3 + Environment.NewLine + item2.FullDescription;
						}
					}
				}
				using (new ObjectContextUnloadType(item.Context, typeof(Person)))
				{
					// Restricted visits show the fixed restricted text instead of diagnoses and
					// are drawn in red. Provider names are still shown.
					if (EnforceVisitSecurity() && IsRestrictedVisitUid(item.VisitUid))
					{
						_spread.ActiveSheet.Cells[num, index2].Text = RESTRICTED_VISIT_NOTE_TEXT;
						_spread.ActiveSheet.Cells[num, index3].Text = item.RenderingProvider?.Person?.Name;
						_spread.ActiveSheet.Cells[num, index4].Text = item.Provider.Person.Name;
						_spread.ActiveSheet.Rows[num].ForeColor = Color.Red;
					}
					else
					{
						_spread.ActiveSheet.Cells[num, index2].Text = text3;
						_spread.ActiveSheet.Cells[num, index3].Text = item.RenderingProvider?.Person?.Name;
						_spread.ActiveSheet.Cells[num, index4].Text = item.Provider.Person.Name;
					}
				}
			}
			_spread.SetPreferredRowHeight(false);
			_spread.SetAlternatingColorRows();
			_spread.ResumeLayout(performLayout: true);
		}

		/// <summary>
		/// Lays out the status buttons and the follow-up spread to fit splitContainer.Panel2, then
		/// widens the note column to take the space left over. It does nothing while the spread has
		/// no columns.
		/// </summary>
		private void AdjustNoteWidth()
		{
			if (prmTreeSpreadFU.ActiveSheet.ColumnCount == 0)
			{
				return;
			}
			int num = 0;
			// The buttons sit in a row 20 pixels apart, leftward from 82 pixels inside the
			// spread's right edge, through 102, 122, 142 and 162.
			PrmbuttonUnchange.Location = new Point(prmTreeSpreadFU.Width + prmTreeSpreadFU.Location.X - 82, prmTreeSpreadFU.Location.Y);
			prmButtonWorse.Location = new Point(prmTreeSpreadFU.Width + prmTreeSpreadFU.Location.X - 102, prmTreeSpreadFU.Location.Y);
			prmButtonImprove.Location = new Point(prmTreeSpreadFU.Width + prmTreeSpreadFU.Location.X - 122, prmTreeSpreadFU.Location.Y);
			prmButtonResolve.Location = new Point(prmTreeSpreadFU.Width + prmTreeSpreadFU.Location.X - 142, prmTreeSpreadFU.Location.Y);
			prmButtonNone.Location = new Point(prmTreeSpreadFU.Width + prmTreeSpreadFU.Location.X - 162, prmTreeSpreadFU.Location.Y);
			// The spread fills the panel, less its own left offset and ccUnchange on the right and
			// 5 pixels at the bottom.
			prmTreeSpreadFU.Size = new Size(splitContainer.Panel2.Width - prmTreeSpreadFU.Left - ccUnchange, splitContainer.Panel2.Height - prmTreeSpreadFU.Top - 5);
			prmTreeSpreadFU.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
			// The other columns are assumed to take four font heights plus 275 pixels. Example: a
			// font height of 15 gives 335, so an 800-pixel spread gets a note column of 465. A
			// 350-pixel spread would compute 15 and be raised to the minimum of 50.
			num = 4 * SpreadFontHeight() + 275;
			prmTreeSpreadFU.ActiveSheet.Columns[5].Width = Uty.Max(50, prmTreeSpreadFU.Width - num);
		}
	}
}
