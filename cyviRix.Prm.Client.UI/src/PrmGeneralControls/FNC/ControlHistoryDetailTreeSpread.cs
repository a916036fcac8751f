/*
 * Shows one history group of a patient as a tree-shaped FarPoint spread, one row per history
 * entry, with consecutive entries for the same question grouped under a parent row.
 * InitializeAppearance builds the columns from the group's settings, LoadSpread rebuilds the rows
 * from patientHistoryList, and RefreshData copies each row's tagged entity into its cells. Edits
 * return to the entities when a cell is left: spread_LeaveCell compares the cell text with the
 * entity and writes the notes or answer, cloning the entry first when the user may not modify it.
 * AddAnswer and DeleteAnswer create, change, inactivate or delete entries, and the inAddAnswer
 * flag keeps deletions from running in the middle of an add. Deletions confirmed with a reason are
 * queued and written to the audit log when SaveData runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Framework.Audit;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using System.Drawing.Text;
using cyviRix.Prm.Client.UI.PrmGeneralControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	public class ControlHistoryDetailTreeSpread : ControlHistorySpread, IHistoryResult, IHistoryControl
	{
		/// <summary>
		/// One queued audit entry for a deleted item: a short description plus the full change
		/// text, kept until WriteDeleteAuditTrail writes it.
		/// </summary>
		public class DeleteAuditTrailInfo
		{
			public string Description = string.Empty;
			public string Changes = string.Empty;
			public DeleteAuditTrailInfo(string description, string changes)
			{
				Description = description;
				Changes = changes;
			}
		}

		/// <summary>
		/// Key given to every tree cell value and to the hidden last column; GetParentRow also uses
		/// it as the column index it reads tree values from.
		/// </summary>
		private const int SPREAD_COLUMN_TAG = 0;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Column indexes recorded by InitializeAppearance; spread_LeaveCell only acts on these two
		/// columns, and focus moves between them.
		/// </summary>
		private int answerCol;
		private int notesCol;
		/// <summary>
		/// Index of the hidden tag column, which InitializeAppearance always adds last.
		/// </summary>
		private int _dxCol = -1;
		protected PrmCellCheckBox inactiveCell;
		protected PrmNeoCellImageButton notesButton;
		protected FarPoint.Win.Spread.CellType.MultiOptionCellType optionCell;
		protected TextCellType noteCellType;
		/// <summary>
		/// Created on the first confirmed deletion of a saved entry, and emptied each time the
		/// entries are written.
		/// </summary>
		protected List<DeleteAuditTrailInfo> listDeleteAuditTrailInfo = null;

		/// <summary>
		/// Set during AddAnswer, except while HandleDefaultQuestion runs, so DeleteAnswer calls
		/// raised meanwhile (for example through cell-leave handling) return without deleting anything.
		/// </summary>
		protected bool inAddAnswer = false;

		#region Initialization

		/// <summary>
		/// Wires the grid events here; Leave makes losing focus save the active cell, just as
		/// moving to another cell does.
		/// </summary>
		public ControlHistoryDetailTreeSpread()
		{
			InitializeComponent();

			this.spread.ButtonClicked += new EditorNotifyEventHandler(Spread1_ButtonClicked);
			this.spread.CellClick += new CellClickEventHandler(Spread1_CellClick);
			this.spread.Leave += new EventHandler(spread_Leave);

			// Two-state by default; InitializeAppearance sets its labels for class types 1, 3 and
			// 4 and makes it three-state for 4.
			inactiveCell = new PrmCellCheckBox();
			inactiveCell.ThreeState = false;
			optionCell = new FarPoint.Win.Spread.CellType.MultiOptionCellType();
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

		/// <summary>
		/// Only sizing is set up here; the grid columns are built later by InitializeAppearance.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.Name = "ControlHistoryDetailTreeSpread";
			this.Size = new System.Drawing.Size(400, 304);
			this.Resize += new System.EventHandler(this.ControlHistoryDetailTreeSpread_Resize);

			this.ResumeLayout(false);
		}

		#endregion

		#region Notes Button

		/// <summary>
		/// Opens the note editor for the text cell just left of the clicked button, since
		/// InitializeAppearance adds the NotesButton column right after Notes. The column label
		/// becomes the editor title and a locked cell opens read-only. On OK the text is placed in
		/// the cell and spread_LeaveCell is called directly so it reaches the entity; on cancel the
		/// cell keeps its text.
		/// </summary>
		protected void HandleNoteButton(FarPoint.Win.Spread.Cell noteButtonCell)
		{
			FarPoint.Win.Spread.SheetView sheet = spread.ActiveSheet;
			FarPoint.Win.Spread.Cell cell = sheet.Cells[noteButtonCell.Row.Index, noteButtonCell.Column.Index - 1];
			string sName = sheet.Columns[cell.Column.Index].Label;
			using (FormEdit editForm = PrmRtfSpellCheckNote.GetFormEdit(sName, visitNoteBase.ObjectContext, "ListGeneralNote", "HX_Item"))
			{
				PrmRtfSpellCheckNote noteForm = editForm.PrmDOUserControl as PrmRtfSpellCheckNote;
				noteForm.ReadOnly = cell.Locked;
				noteForm.UseRichTextBox = false;
				noteForm.SetText(cell.Text, null);
				if (editForm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

				cell.Text = noteForm.GetText(true);
				spread_LeaveCell(null, new LeaveCellEventArgs(null, cell.Row.Index, cell.Column.Index, cell.Row.Index, cell.Column.Index));
			}
		}

		#endregion

		/// <summary>
		/// Writes each queued deletion to the audit log against the patient's PersonUid, then
		/// clears the list so a later save does not write the same entries again.
		/// </summary>
		private void WriteDeleteAuditTrail()
		{
			if (listDeleteAuditTrailInfo != null)
			{
				foreach (DeleteAuditTrailInfo dnfo in listDeleteAuditTrailInfo)
				{
					Auditing.WriteAuditWithChanges(dnfo.Description, "user", patient.PersonUid, dnfo.Changes);
				}
				listDeleteAuditTrailInfo.Clear();
			}
		}

		/// <summary>
		/// Rows outside the sheet are ignored. A row grows to its preferred height when content
		/// needs more than the default height, and otherwise goes back to the default: with a
		/// default of 16, a preferred height of 40 gives 40 and one of 12 gives 16.
		/// </summary>
		private void AdjustRowHeight(int row)
		{
			if (spread.ActiveSheet.RowCount == 0 || row < 0 || row >= spread.ActiveSheet.RowCount) return;
			if (spread.ActiveSheet.GetPreferredRowHeight(row) > ((FarPoint.Win.Spread.Row)(spread.ActiveSheet.Rows.Default)).Height)
			{
				spread.ActiveSheet.Rows[row].Height = spread.ActiveSheet.GetPreferredRowHeight(row);
			}
			else
			{
				spread.ActiveSheet.Rows[row].Height = ((FarPoint.Win.Spread.Row)(spread.ActiveSheet.Rows.Default)).Height;
			}
		}

		/// <summary>
		/// Returns the first row whose tagged PatientHistory has this question uid, or -1. The scan
		/// ends with -1 at the first row lacking a tree value in column 0. Rows tagged with other
		/// entity types keep an empty uid, so they match only when questionUid is empty.
		/// </summary>
		public int GetParentRow(System.Guid questionUid)
		{
			SheetView sheet = TreeSpread.ActiveSheet;
			for (int r = 0; r < sheet.RowCount; r++)
			{
				Guid uid = System.Guid.Empty;

				PrmCellTreeValue value = sheet.Cells[r, SPREAD_COLUMN_TAG].Value as PrmCellTreeValue;
				if (value == null) return -1;

				IEntityObject eo = (IEntityObject)sheet.Rows[r].Tag;
				if (eo != null)
				{
					if (eo is PatientHistory)
					{
						uid = ((PatientHistory)eo).QuestionUid;
					}
					if (uid == questionUid)
					{
						return r;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Applies the group's "denies" question, if it has one; returns false only when the user
		/// refuses to replace existing answers. With no denies question nothing happens. Answering
		/// another question removes an existing denies answer for this visit, or the active one
		/// when there is no visit. Answering the denies question itself looks for any answers in
		/// the group and, after confirmation, removes every detail of them. Only objects already
		/// loaded in objectContext are searched. AddAnswer clears inAddAnswer around this call so
		/// these DeleteAnswer calls are not ignored.
		/// </summary>
		protected bool HandleDefaultQuestion(ViewFindQuestion question)
		{
			ListHistoryGroup historyGroup = readOnlyContext.GetObjectFromTable<ListHistoryGroup>(question.HistoryGroupUid, Neo.Core.ObjectContext.LoadRules.Preferred);
			if (historyGroup.DeniesQuestionUid == Guid.Empty) return true;

			if (historyGroup.DeniesQuestionUid != question.QuestionUid)
			{
				FetchSpecification fs = new FetchSpecification(DefaultEntityMapFactory.SharedInstance.GetMap(typeof(PatientHistory), true));
				if (visitNoteBase.VisitUid != System.Guid.Empty)
				{
					fs.Qualifier = Qualifier.Format("PatientHistoryDetailPatientHistory.QuestionUid={0} AND VisitUid={1}", historyGroup.DeniesQuestionUid, visitNoteBase.VisitUid);
				}
				else
				{
					fs.Qualifier = Qualifier.Format("PatientHistoryDetailPatientHistory.QuestionUid={0} AND InactiveDate={1}", historyGroup.DeniesQuestionUid, null);
				}

				IEntityObjectList<PatientHistory> patientHistoryList = objectContext.GetLocalObjects(fs) as IEntityObjectList<PatientHistory>;
				if (patientHistoryList.Count > 0)
				{
					ViewFindQuestion deniesQuestion = (ViewFindQuestion)readOnlyContext.GetObjectFromTable("ViewFindQuestion", historyGroup.DeniesQuestionUid, null, Neo.Core.ObjectContext.LoadRules.Preferred);
					DeleteAnswer(deniesQuestion.QuestionUid, System.Guid.Empty);
				}
			}
			else
			{
				FetchSpecification fs = new FetchSpecification(DefaultEntityMapFactory.SharedInstance.GetMap(typeof(PatientHistory), true));
				if (visitNoteBase.VisitUid != System.Guid.Empty)
				{
					fs.Qualifier = Qualifier.Format("HistoryGroupUid={0} AND VisitUid={1}", historyGroup.HistoryGroupUid, visitNoteBase.VisitUid);
				}
				else
				{
					fs.Qualifier = Qualifier.Format("HistoryGroupUid={0} AND InactiveDate={1}", historyGroup.HistoryGroupUid, null);
				}

				IEntityObjectList<PatientHistory> patientHistoryList = objectContext.GetLocalObjects(fs) as IEntityObjectList<PatientHistory>;
				if (patientHistoryList.Count == 0) return true;

				if (MessageBox.Show(this, "There are already answers for this Patient History section, would you like to remove them and replace with the Patient denies statment?", "Patient History", MessageBoxButtons.YesNo) == DialogResult.No) return false;

				foreach (PatientHistory patientHistory in patientHistoryList)
				{
					// Walks from the last index down so that details removed by DeleteAnswer do
					// not shift the indexes still to visit.
					for (int index = patientHistory.PatientHistoryDetailPatientHistory.Count - 1; index >= 0; index--)
					{
						PatientHistoryDetail detail = patientHistory.PatientHistoryDetailPatientHistory[index];
						DeleteAnswer(detail.QuestionUid, detail.AnswerUid);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Makes the grid fill the control and gives Notes whatever width is left after a 24-pixel
		/// allowance and every other column, but at least 60. A 600-wide control whose other
		/// columns total 450 gives Notes 126; if they total 560 the result is negative and Notes
		/// gets 60. Nothing is resized when Notes is missing or first.
		/// </summary>
		private void DoResize()
		{
			//40179 fixes spread controls resizing when the SPREAD USING THEM is resized

			if (spread.ActiveSheet != null)
			{
				spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
				spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;

				this.spread.Width = this.Width;
				this.spread.Height = this.Height;

				float totalWidth = this.Width - 24;
				int notesCol = spread.GetColumnIndex("Notes");
				if (notesCol > 0)
				{
					for (int index = 0; index < spread.ActiveSheet.ColumnCount; index++)
					{
						if (index != notesCol)
						{
							totalWidth = totalWidth - spread.ActiveSheet.Columns[index].Width;
						}
					}
					spread.ActiveSheet.Columns[notesCol].Width = totalWidth < 60 ? 60 : totalWidth;
				}
			}
		}

		/// <summary>
		/// Acts only when the active row holds a PatientHistory whose Delete cell is still a
		/// button; RefreshData turns that cell into a locked date text once the entry is inactive,
		/// so such rows cannot be deleted again.
		/// </summary>
		public override void DeleteActiveRowPatientHistoryItem()
		{
			IEntityObject eo = (IEntityObject)spread.ActiveSheet.Rows[spread.ActiveSheet.ActiveRowIndex].Tag;
			if (eo != null && eo is PatientHistory)
			{
				int row = spread.ActiveSheet.ActiveRowIndex;
				int deleteColumn = spread.GetColumnIndex("Delete");
				Cell c = spread.ActiveSheet.Cells[row, deleteColumn];
				if (c.CellType is ButtonCellType)
				{
					this.DeletePatientHistoryItem(eo, spread.ActiveSheet.ActiveRowIndex);
				}
			}
		}

		/// <summary>
		/// Unsaved entries (row state Added) only need a yes/no answer and are inactivated and
		/// deleted with no audit entry. Saved entries ask for a reason, which is optional when the
		/// entry started on this visit date and its visit is not completed. A confirmed deletion
		/// queues an audit entry, and the entry is then either kept as an inactive record or has
		/// its answers removed through DeleteAnswer. Cancelling either dialog leaves the entry and
		/// puts focus back on the row's Notes cell.
		/// </summary>
		private void DeletePatientHistoryItem(IEntityObject eo, int row)
		{
			if (eo.Row.RowState == DataRowState.Added)
			{
				if (MessageBox.Show(this, "Would you like to remove " + historyGroup.EffectiveName.ToLower() + " \"" + spread.ActiveSheet.Cells[row, spread.GetColumnIndex("QuestionHeader")].Text + "\"?", "Delete an Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					((PatientHistory)eo).InactiveDate = visitDate;
					eo.Delete();
				}
				else
				{
					eo.UpdateCompleted(null);
					spread.SetCellFocus(row, spread.GetColumnIndex("Notes"));
				}
			}
			else
			{
				using (ControlGetDeleteReason control = new ControlGetDeleteReason())
				{
					control.Question = "Please enter your reason for deleting this " + historyGroup.EffectiveName.ToLower() + " \"" + spread.ActiveSheet.Cells[row, spread.GetColumnIndex("QuestionHeader")].Text + "\".";
					PatientHistory obj = (PatientHistory)eo;
					if (obj.ActiveDate == visitDate)
					{
						if (obj.Visit == null || !obj.Visit.IsCompleted) control.RequiredAnswer = false;
					}

					using (FormEdit deleteForm = new FormEdit("Delete - Are you sure?", Guid.Empty, control, true))
					{
						deleteForm.HelpName = "Delete - Are you sure";
						if (deleteForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							if (listDeleteAuditTrailInfo == null)
							{
								listDeleteAuditTrailInfo = new List<DeleteAuditTrailInfo>();
							}
							string rs = control.Reason;
							// An empty reason is logged as "(none entered)", giving text such as:
							// Reason <group> "<question>" was deleted is "(none entered)".
							if (string.IsNullOrEmpty(rs)) rs = "(none entered)";
							rs = "Reason " + historyGroup.EffectiveName.ToLower() + " \"" + spread.ActiveSheet.Cells[row, spread.GetColumnIndex("QuestionHeader")].Text + "\" was deleted is \"" + rs + "\".";
							listDeleteAuditTrailInfo.Add(new DeleteAuditTrailInfo("Deleted " + historyGroup.EffectiveName.ToLower(), rs));
							// When the user may not modify the entry, or gave a reason other than
							// "Entered in Error.", both the original and a clone are inactivated
							// on the visit date and the clone carries the reason in its notes and
							// becomes the row's tag; otherwise the answers themselves are removed.
							if (CanModifyHistory(obj) == false || (!string.IsNullOrEmpty(control.Reason) && control.Reason != "Entered in Error."))
							{
								IPatientHistory newHistory = ClonePatientHistory(obj);
								spread.ActiveSheet.Rows[row].Tag = newHistory;
								obj.InactiveDate = visitDate;
								newHistory.InactiveDate = visitDate;
								newHistory.Notes = "Delete Reason: " + control.Reason;
								newHistory.UpdateCompleted(null);
							}
							else if (((PatientHistory)eo).PatientHistoryDetailPatientHistory.Count > 0)
							{
								DeleteAnswer(((PatientHistory)eo).QuestionUid, Guid.Empty);
							}
							OnModifiedChanged(new EntityObjectEventArgs(eo));
						}
						else
						{
							eo.UpdateCompleted(null);
							spread.SetCellFocus(row, spread.GetColumnIndex("Notes"));
						}
					}
				}
			}
		}

		/// <summary>
		/// Finds the row by history uid when one is given, otherwise by question uid, and does
		/// nothing if none matches. Focus goes to the answer cell when it is empty or still holds
		/// an underscore template such as "__/__/__", and to the notes cell otherwise.
		/// </summary>
		public override void SelectQuestion(Guid patientHistoryUid, Guid questionUid)
		{
			int row;
			if (patientHistoryUid != System.Guid.Empty)
			{
				row = GetRow(patientHistoryUid);
			}
			else
			{
				row = GetParentRow(questionUid);
			}

			if (row == -1) return;

			if (this.answerCol != -1)
			{
				Cell c = this.TreeSpread.ActiveSheet.Cells[row, answerCol];
				string s = c.Text;
				if (s.IndexOf('_') != -1 || string.IsNullOrEmpty(s))
				{
					spread.SetCellFocus(row, answerCol);
				}
				else
				{
					spread.SetCellFocus(row, notesCol);
				}
			}
			else
			{
				spread.SetCellFocus(row, notesCol);
			}
		}

		/// <summary>
		/// Adds or changes the answer to a question and returns the affected entry, or null when
		/// the user refuses the denies replacement. Pending cell edits are saved first, then the
		/// denies rules run, then an existing entry is updated or a new one created. Allergy or
		/// medical condition screening, usage counts, a reload for duplicate-allowing groups, the
		/// visit complexity count and the selection and focus follow. The finally block always
		/// clears inAddAnswer.
		/// </summary>
		public override IPatientHistory AddAnswer(ViewFindQuestion question, ViewAnswer answer, PrmSelectListBoxItem item)
		{
			try
			{
				// Set before the pending edit is saved, because spread_LeaveCell calls
				// DeleteAnswer when an answer cell was emptied, and such calls must not run during
				// an add.
				inAddAnswer = true;
				if (spread.ActiveSheet.ActiveColumnIndex > 0)
				{
					spread_LeaveCell(null, new LeaveCellEventArgs(null, spread.ActiveSheet.ActiveRowIndex, spread.ActiveSheet.ActiveColumnIndex, spread.ActiveSheet.ActiveRowIndex, spread.ActiveSheet.ActiveColumnIndex));
					spread.ActiveSheet.ActiveColumnIndex = 0;
				}

				// Cleared only for HandleDefaultQuestion so its removals of existing answers take
				// effect.
				inAddAnswer = false;
				bool handledDefault = HandleDefaultQuestion(question);
				inAddAnswer = true;
				if (!handledDefault) return null;

				using (new EntityObjectCollection<PatientHistory>.Suppress(visitNoteBase.Patient.PatientHistoryPatient, null))
				{
					IPatientHistory patientHistory = GetPatientHistory(question);
					if (patientHistory != null && answer != null)
					{
						// the existing answer is not for this user so lets create a new one for this user (47061)
						if (CanModifyHistory(patientHistory) == false)
						{
							IPatientHistory newHistory = ClonePatientHistory(patientHistory);
							spread.ActiveSheet.ActiveRow.Tag = newHistory;
							patientHistory.InactiveDate = Neo.Core.NeoDate.Today;
							patientHistory = newHistory;
						}

						// For questions that allow several answers each new answer becomes another
						// detail of the same entry.
						if (question.AllowMultiple)
						{
							// Only One instance of an answer at a time 
							CreatePatientHistoryDetail(patientHistory.Uid, question, answer, item);
							patientHistory.LastModifiedDate = DateTime.Now;
							patientHistory.UpdateCompleted(null);
						}
						else if (patientHistory.HasAnswer)
						{
							// A single-answer question overwrites its first detail in place, so it
							// keeps one detail; a "__/__/__" answer asks for a date and stores the
							// chosen text as the answer name.
							PatientHistoryDetail ph = (PatientHistoryDetail)(((PatientHistory)patientHistory).PatientHistoryDetailPatientHistory)[0];
							if (answer != null)
							{
								ph.AnswerUid = answer.AnswerUid;
								ph.AnswerName = answer.EffectiveName;
								if (answer.EffectiveName == "__/__/__")
								{
									using (CalendarForm cf = new CalendarForm())
									{
										if (cf.ShowDialog() == DialogResult.OK)
										{
											ph.AnswerName = cf.Text;
										}
									}
								}
							}
							ph.RecordDateTime = DateTime.Today;
							patientHistory.LastModifiedDate = DateTime.Now;
							patientHistory.UpdateCompleted(null);
						}
					}
					else patientHistory = this.CreatePatientHistory(question, answer, null, item);

					IVisitNote visitNote = visitNoteBase as IVisitNote;
					if (patientHistory.HasAnswer)
					{
						var pH = ((PatientHistory)patientHistory).PatientHistoryDetailPatientHistory[0];
						// Class type 9 runs allergy screening, with the visit passed only when the
						// note has a visit; class type 1 runs medical condition screening only for
						// active entries.
						if (historyGroup.ClassTypeID == 9)
						{
							Visit vx = null;
							if (visitNoteBase.VisitUid != System.Guid.Empty && visitNote != null)
							{
								vx = visitNote.Visit;
							}
							DrugCommon drugCommon = new DrugCommon();
							drugCommon.PerformAllergyScreening(this, patient, vx, pH);
						}
						else if (patientHistory.IsActive && historyGroup.ClassTypeID == 1)
						{
							DrugCommon drugCommon = new DrugCommon();
							drugCommon.PerformMedicalConditionScreening(this, patient, null, pH);
						}
					}

					// Keeps a per-user usage count, creating the record on first use: family
					// history answers are counted by the answer's RelAnswerGroupAnswerUid, drug
					// allergies by the question uid.
					if (question.HistoryGroupUid == SystemGuid.HistoryGroupFamilyHistory && answer != null)
					{
						// How often did a user get this specific answer?
						if (visitNoteBase.ProviderKdbUid != System.Guid.Empty)
						{
							FetchSpecification<RelFindTableMFU> rltfm = new FetchSpecification<RelFindTableMFU>(visitNoteBase.ObjectContext);
							rltfm.Qualifier = Qualifier.Format("FindTableUid={0} AND UserUid={1} AND Uid={2}", question.HistoryGroupUid, visitNoteBase.ProviderKdbUid, answer.RelAnswerGroupAnswerUid);
							RelFindTableMFU rel = rltfm.GetObject();
							if (rel == null)
							{
								rel = visitNoteBase.ObjectContext.CreateObject<RelFindTableMFU>();
								rel.FindTableUid = question.HistoryGroupUid;
								rel.UserUid = visitNoteBase.ProviderKdbUid;
								rel.Uid = answer.RelAnswerGroupAnswerUid;
							}
							rel.Count += 1;
						}
					}
					else if (question != null && question.HistoryGroupUid == SystemGuid.HistoryGroupDrugAllergy && visitNoteBase.ProviderKdbUid != Guid.Empty)
					{
						// How often did a user get this specific answer?
						FetchSpecification<RelFindTableMFU> rltfm = new FetchSpecification<RelFindTableMFU>(visitNoteBase.ObjectContext);
						rltfm.Qualifier = Qualifier.Format("FindTableUid={0} AND UserUid={1} AND Uid={2}", question.HistoryGroupUid, visitNoteBase.ProviderKdbUid, question.QuestionUid);
						RelFindTableMFU rel = rltfm.GetObject();
						if (rel == null)
						{
							rel = visitNoteBase.ObjectContext.CreateObject<RelFindTableMFU>();
							rel.FindTableUid = question.HistoryGroupUid;
							rel.UserUid = visitNoteBase.ProviderKdbUid;
							rel.Uid = question.QuestionUid;
						}
						rel.Count += 1;
					}

					// Groups that allow duplicates reload the list and the grid so the entry
					// appears as its own row and becomes the active row.
					if (question.HistoryGroup.AllowDuplicate)
					{
						patientHistoryList = GetPatientHistory(objectContext, historyGroup.HistoryGroupUid, cau == null ? null : cau.GetCopyRestrictedVisitUids);
						this.LoadSpread(spread.ActiveSheet, patientHistory.Uid, patientHistory.Uid);
					}
					patientHistory.UpdateCompleted(null);
					//Update the VisitComplexity count for this answer
					if (visitNote != null)
					{
						VisitComplexity.ComplexityChanged(visitNote.Visit, historyGroup, true);
					}

					PatientHistoryPatient_RowAddedUpdatedDeleted(null, new EntityObjectEventArgs(patientHistory));
					SelectQuestion(patientHistory.Uid, Guid.Empty);
					// BeginInvoke runs SetFocus after the current message has finished processing,
					// so the earlier focus changes do not override it.
					BeginInvoke(new MethodInvoker(SetFocus));
					return patientHistory;
				}
			}
			finally
			{
				inAddAnswer = false;
			}
		}

		/// <summary>
		/// Removes a question's answer, or one answer of it when answerUid is set. Entries made on
		/// this visit date whose visit is not completed are really deleted. Older entries are only
		/// inactivated as of today and marked, so they remain in the record. The call is ignored
		/// while AddAnswer is running, except for removals made by HandleDefaultQuestion.
		/// </summary>
		public override void DeleteAnswer(System.Guid questionUid, System.Guid answerUid)
		{
			// Calls made while AddAnswer runs, apart from those from HandleDefaultQuestion, are
			// ignored.
			if (inAddAnswer) return;

			// Matches active entries (no InactiveDate) holding a detail for this question, and for
			// this answer too when answerUid is set.
			DynamicQualifier dq = new DynamicQualifier();
			dq.AppendCondition("PatientHistoryDetailPatientHistory.QuestionUid", questionUid);
			if (answerUid != Guid.Empty) dq.AppendCondition("PatientHistoryDetailPatientHistory.AnswerUid", answerUid);
			dq.AppendCondition("InactiveDate", null);

			FetchSpecification fs = new FetchSpecification(DefaultEntityMapFactory.SharedInstance.GetMap(typeof(PatientHistory), true));
			fs.Qualifier = dq.Qualifer;
			IEntityObjectList<PatientHistory> l = objectContext.GetLocalObjects(fs) as IEntityObjectList<PatientHistory>;
			// The active row's entry is preferred when it belongs to this question; otherwise the
			// first local match is used.
			PatientHistory phx = spread.ActiveSheet.ActiveRow.Tag as PatientHistory;
			if (phx == null || phx.QuestionUid != questionUid) phx = l[0];

			if (phx.ActiveDate == visitDate && (phx.Visit == null || !phx.Visit.IsCompleted))
			{
				// The whole entry goes when it has one detail or no single answer was named: it is
				// taken out of patientHistoryList and deleted. Then an entry of the same question
				// inactivated today is looked up, this time including stored objects, and the
				// first one found is made active again; AddAnswer inactivates originals as of
				// today when it replaces them with clones.
				if (phx.PatientHistoryDetailPatientHistory.Count == 1 || answerUid == Guid.Empty)
				{
					phx.InactiveDate = visitDate;
					this.patientHistoryList.Remove(phx);
					phx.Delete();
					fs.Qualifier = Neo.Core.Qualifier.Format("PatientHistoryDetailPatientHistory.QuestionUid={0} AND InactiveDate={1}", questionUid, NeoDate.Today);
					IEntityObjectList<PatientHistory> patientHistoryList2 = objectContext.GetObjects(fs, false) as IEntityObjectList<PatientHistory>;
					if (patientHistoryList2.Count > 0)
					{
						patientHistoryList2[0].SetProperty("InactiveDate", null);
					}
				}
				else
				{
					// Otherwise only the named answer's detail is deleted and the entry's modified
					// time is updated.
					PatientHistoryDetail detail = phx.PatientHistoryDetailPatientHistory.FindFirst("AnswerUid={0}", answerUid);
					detail.Delete();
					phx.LastModifiedDate = DateTime.Now;
				}
			}
			else
			{
				// Entries from earlier visits or completed visits stay in the record, inactivated
				// as of today; non-empty notes get a suffix like " (Deleted by <user> on <short
				// date and time>)".
				phx.InactiveDate = NeoDate.Today;
				if (phx.PatientHistoryDetailPatientHistory.Count > 0)
				{
					string q = phx.PatientHistoryDetailPatientHistory[0].QuestionName == null ? "" : phx.PatientHistoryDetailPatientHistory[0].QuestionName;
					phx.PatientHistoryDetailPatientHistory[0].QuestionName = q + " ";
				}
				if (string.IsNullOrEmpty(phx.Notes) == false) phx.Notes += " (Deleted by " + PrmApplication.ApplicationContext.CurrentUser.FullName + " on " + DateTime.Now.ToString("g") + ")";
			}

			phx.UpdateCompleted(null);
			// Listeners receive an empty history uid when the entry itself was deleted or
			// detached, and its uid when it was only inactivated.
			if (phx.IsDetached || phx.IsDeleted) OnQuestionDeleted(System.Guid.Empty, questionUid);
			else OnQuestionDeleted(phx.PatientHistoryUid, questionUid);
		}

		#region Event Handlers

		private void ControlHistoryDetailTreeSpread_Resize(object sender, System.EventArgs e)
		{
			DoResize();
		}

		/// <summary>
		/// Header clicks and clicks outside the rows are ignored. Clicking the answer of a
		/// patient-entered entry clears that flag and copies the colours of column 0 over the
		/// highlight. Clicks on cells that are not buttons raise item selection, and the notes
		/// image button opens the note editor.
		/// </summary>
		void Spread1_CellClick(object sender, CellClickEventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (e.ColumnHeader || e.RowHeader) return;
				if (e.Row < 0 || e.Column < 0 || spread.ActiveSheet.RowCount == 0) return;

				SheetView sheet = spread.ActiveSheet;
				Cell c = sheet.Cells[e.Row, e.Column];
				FarPoint.Win.Spread.CellType.ICellType cellType = spread.GetCellType(e.Row, e.Column);
				IEntityObject eo = (IEntityObject)sheet.Rows[e.Row].Tag;
				PatientHistory ph = eo as PatientHistory;
				if (ph != null && e.Column == spread.GetColumnIndex("AnswerHeader"))
				{
					if (ph.IsPatientInput)
					{
						ph.IsPatientInput = false;
						sheet.Cells[e.Row, e.Column].ForeColor = spread.ActiveSheet.Cells[e.Row, 0].ForeColor;
						sheet.Cells[e.Row, e.Column].BackColor = spread.ActiveSheet.Cells[e.Row, 0].BackColor;
					}
				}
				if (ph != null && !(cellType is ButtonCellType)) OnItemSelectedChangedEventHandler(ph, e.Row, e.Column);
				if (cellType is PrmNeoCellImageButton)
				{
					HandleNoteButton(c);
				}
			}
		}

		/// <summary>
		/// The Delete button runs the delete flow. The Status column is a three-option cell whose
		/// value 0 means living, 1 deceased and anything else unknown (null); an entry the user may
		/// not modify is cloned and inactivated first, and only then is UpdateCompleted called.
		/// </summary>
		void Spread1_ButtonClicked(object sender, EditorNotifyEventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (e.Row < 0 || e.Column < 0 || spread.ActiveSheet.RowCount == 0) return;

				IEntityObject eo = (IEntityObject)spread.ActiveSheet.Rows[e.Row].Tag;
				FarPoint.Win.Spread.Cell c = spread.ActiveSheet.Cells[e.Row, e.Column];
				if (e.Column == spread.GetColumnIndex("Delete") && c.CellType is ButtonCellType)
				{
					this.DeletePatientHistoryItem(eo, e.Row);
				}
				else if (e.Column == spread.GetColumnIndex("Status"))
				{
					bool? isLiving = null;
					switch ((int)c.Value)
					{
						case 0:
							isLiving = true;
							break;
						case 1:
							isLiving = false;
							break;
					}
					bool bUpdateHistory = false;
					if (eo is PatientHistory && CanModifyHistory((PatientHistory)eo) == false)
					{
						IPatientHistory newHistory = ClonePatientHistory((PatientHistory)eo);
						spread.ActiveSheet.Rows[e.Row].Tag = newHistory;
						((PatientHistory)eo).InactiveDate = Neo.Core.NeoDate.Today;
						bUpdateHistory = true;
						eo = newHistory;
					}
					if (eo is PatientHistory)
					{
						if (!isLiving.HasValue)
						{
							eo.SetProperty("IsLiving", null);
						}
						else
						{
							eo.SetProperty("IsLiving", isLiving);
						}
					}

					OnModifiedChanged(new EntityObjectEventArgs(eo));
					if (bUpdateHistory) eo.UpdateCompleted(null);
				}
			}
		}

		/// <summary>
		/// Saves the active cell when focus leaves the grid, for example before a toolbar action
		/// runs.
		/// </summary>
		void spread_Leave(object sender, EventArgs e)
		{
			spread_LeaveCell(null, new LeaveCellEventArgs(null, spread.ActiveSheet.ActiveRowIndex, spread.ActiveSheet.ActiveColumnIndex, spread.ActiveSheet.ActiveRowIndex, spread.ActiveSheet.ActiveColumnIndex));
		}

		/// <summary>
		/// Stops nested runs while a previous call is still working; it is only set after
		/// StopCellEditing has been called.
		/// </summary>
		bool inside_spread_LeaveCell = false;
		/// <summary>
		/// Writes an edited answer or notes cell back to the row's entity. Texts are trimmed and
		/// compared with the entity's current text, and equal ones end here. An emptied answer
		/// removes the answer: free text for surgical history entries without a question,
		/// DeleteAnswer otherwise. Other changes clone the entry first when the user may not modify
		/// it, then set the notes or the answer and mark the control modified. A replaced or
		/// removed entry refreshes the grid at the end.
		/// </summary>
		protected override void spread_LeaveCell(object sender, LeaveCellEventArgs e)
		{
			if (inside_spread_LeaveCell) return;
			try
			{
				spread.StopCellEditing();
				inside_spread_LeaveCell = true;
				using (new PrmCursor(this))
				{
					if (e.Column != answerCol && e.Column != notesCol) return;

					SheetView sheet = spread.ActiveSheet;
					IPatientHistory patientHistory = sheet.Rows[e.Row].Tag as IPatientHistory;
					if (patientHistory == null) return;

					bool bUpdateHistory = false;
					string displayText = sheet.Cells[e.Row, e.Column].Text;
					string entityText;
					if (e.Column == answerCol)
					{
						if (patientHistory is PatientHistory)
						{
							entityText = ((PatientHistory)patientHistory).GetAnswerString(readOnlyContext);
						}
						else
						{
							entityText = patientHistory.Answer;
						}
					}
					else if (e.Column == notesCol)
					{
						entityText = patientHistory.Notes;
					}
					else
					{
						return;
					}
					if (displayText != null) displayText = displayText.Trim();
					if (entityText != null) entityText = entityText.Trim();
					// RefreshData appends a space to the answer and notes of multiple-answer
					// questions; trimming removes it, so an unedited cell compares equal and
					// nothing is written.
					if (ObjectHelper.CompareStrings(displayText, entityText)) return;

					if (string.IsNullOrEmpty(displayText) && e.Column == answerCol)
					{
						Guid qUid = patientHistory.QuestionUid;
						if (qUid == Guid.Empty && patientHistory.HasAnswer && patientHistory.HistoryGroupUid == SystemGuid.HistoryGroupSurgicalHistory)
						{
							patientHistory.Answer = "";
							bUpdateHistory = true;
						}
						else if (qUid != Guid.Empty && patientHistory.HasAnswer)
						{
							DeleteAnswer(qUid, Guid.Empty);
							bUpdateHistory = true;
						}
					}
					else
					{
						if (CanModifyHistory(patientHistory) == false)
						{
							PatientHistory patHx = patientHistory as PatientHistory;
							// the existing answer is not for this user so lets create a new one for this user (47061)
							IPatientHistory newHistory = ClonePatientHistory(patientHistory);
							if (patHx != null)
							{
								PatientHistory ph = newHistory as PatientHistory;
								if (ph != null)
								{
									// Carries the original's IsLivingNull value over to the clone.
									ph.IsLivingNull = patHx.IsLivingNull;
								}
							}
							patientHistory.InactiveDate = visitDate;
							sheet.Rows[e.Row].Tag = newHistory;
							patientHistory = newHistory;
							bUpdateHistory = true;
						}
						if (e.Column == notesCol)
						{
							patientHistory.Notes = displayText;
						}
						else if (e.Column == answerCol && patientHistory is PatientHistory)
						{
							if (patientHistory.QuestionUid == Guid.Empty && patientHistory.HistoryGroupUid == SystemGuid.HistoryGroupSurgicalHistory)
							{
								patientHistory.Answer = displayText;
							}
							else
							{
								ListQuestionFactory listQuestionFactory = new ListQuestionFactory(patientHistory.Context);
								ListQuestion listQuestion = listQuestionFactory.FindFirst("QuestionUid = {0}", patientHistory.QuestionUid);
								// Typed answers are stored only for questions that allow one
								// answer; multiple-answer questions keep their details, and
								// RefreshData locks those cells anyway.
								if (listQuestion != null && !listQuestion.AllowMultiple)
								{
									patientHistory.Answer = displayText;
								}
							}
						}
						Modified = true;
					}
					if (bUpdateHistory) PatientHistoryPatient_RowAddedUpdatedDeleted(null, new EntityObjectEventArgs(null));
				}
			}
			finally
			{
				inside_spread_LeaveCell = false;
			}
		}

		/// <summary>
		/// Rows whose entry has at least one detail also report their question as selected.
		/// </summary>
		protected override void spread_ActiveRowChanged(object sender, EnterCellEventArgs e)
		{
			base.spread_ActiveRowChanged(sender, e);

			PatientHistory ph = spread.ActiveSheet.Rows[e.Row].Tag as PatientHistory;
			if (ph != null && ph.PatientHistoryDetailPatientHistory.Count > 0)
			{
				OnQuestionSelected(ph.PatientHistoryUid, ph.QuestionUid, true);
			}
		}

		/// <summary>
		/// Queued deletion audit entries are written and cleared before the base save runs.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// log the answers that were removed
			this.WriteDeleteAuditTrail();
			return base.SaveData(bBypassRequiredCheck);
		}

		/// <summary>
		/// Sets the active row's state from the find control. An empty selection falls back to
		/// Active and reselects it in the control; Active or Chronic in class type 1 runs medical
		/// condition screening. The control is marked modified even when the row holds no history.
		/// </summary>
		protected void findHistoryActiveState_SelectionChanged(object sender,
			EventArgs e)
		{
			using (new PrmCursor(this))
			{
				PrmColumnFindControl findType = (PrmColumnFindControl)sender;
				if (findType == null) return;

				// the findControl is not getting updated at this point. But this is too messy, for some reason
				// the edited cell doesn't give back the current value, so it's useless. The spread cell has 
				// already been validated just get a pointer to it.
				PatientHistory history = spread.ActiveSheet.ActiveRow.Tag as PatientHistory;
				if (history != null)
				{
					if (findType.FindControl.SelectedItems.Count == 0)
					{
						findType.FindControl.SetSelectedItem(SystemGuid.HistoryStateActive);
						history.ActiveStateUid = SystemGuid.HistoryStateActive;
					}
					else
					{
						history.ActiveStateUid = findType.FindControl.SelectedItems.Item(0).GuidKey;
					}
					if (history.ActiveStateUid == SystemGuid.HistoryStateActive || history.ActiveStateUid == SystemGuid.HistoryStateChronic)
					{
						if (historyGroup.ClassTypeID == 1)
						{
							DrugCommon drugCommon = new DrugCommon();
							drugCommon.PerformMedicalConditionScreening(this, patient, null, history);
						}
					}
					OnModifiedChanged(new EntityObjectEventArgs(history));
				}
				this.Modified = true;
			}
		}

		#endregion

		#region Set up Spread

		/// <summary>
		/// Builds the columns in a fixed order: tree column, optional status, Question (locked),
		/// Answer, Notes, notes button, optional Record Date, Delete and the hidden tag column.
		/// With a class 4 status and a record date that is 0 tree, 1-3 status, 4 question, 5
		/// answer, 6 notes, 7 button, 8 date, 9 delete, 10 hidden; with neither it is 0 tree, 1
		/// question, 2 answer, 3 notes, 4 button, 5 delete, 6 hidden.
		/// </summary>
		protected override void InitializeAppearance(ListHistoryGroup hg)
		{
			int i = 0;

			SheetView sheet = spread.ActiveSheet;
			using (new PrmSuspendLayout(spread))
			{
				spread.ClearTree();

				TextCellType t = new TextCellType();
				t.Multiline = true;
				t.WordWrap = true;

				noteCellType = new TextCellType();
				noteCellType.Multiline = true;
				noteCellType.WordWrap = true;
				noteCellType.MaxLength = 32000;

				if (hg.ClassTypeID == 1 || hg.ClassTypeID == 3)
				{
					inactiveCell.ThreeState = false;
					inactiveCell.TextFalse = "Inactive";
					inactiveCell.TextTrue = "Active";
				}
				else if (hg.ClassTypeID == 4)
				{
					// Three unlabelled radio items whose data is A, D and U; RefreshData spans the
					// status cell across three columns so each radio button sits under its A, D or
					// U header.
					optionCell.Items = new string[] { "  ", "  ", "  " };
					optionCell.ItemData = new string[] { "A", "D", "U" };
					optionCell.Orientation = FarPoint.Win.RadioOrientation.Horizontal;

					inactiveCell.ThreeState = true;
					inactiveCell.TextFalse = "Deceased";
					inactiveCell.TextTrue = "Alive";
					inactiveCell.TextIndeterminate = "(unknown)";
				}

				FarPoint.Win.Spread.CellType.DateTimeCellType dc = new FarPoint.Win.Spread.CellType.DateTimeCellType();
				dc.DateTimeFormat = DateTimeFormat.ShortDate;
				dc.DateSeparator = "/";
				dc.MinimumDate = Convert.ToDateTime("1/1/1753");

				// Default row height plus 2 pixels: a font height of 13.3 rounds to 13 and gives
				// 15, so the tree column is 23 wide.
				int rowHeight = 14;
				if (spread.ActiveSheet.Rows.Default.Font != null)
				{
					// this height value seems to work for FarPoint default rows
					rowHeight = (int)(Math.Round(spread.ActiveSheet.Rows.Default.Font.GetHeight())) + 2;
				}

				spread.AddColumn(new PrmAdditionalColumnData(" ", rowHeight + 8, true));
				i++;
				if (hg.RequireStatusField)
				{
					if (hg.ClassTypeID == 4)
					{
						// The status option cell lives in the first of three narrow columns; the D
						// and U columns only provide headers for the spanned cell.
						spread.AddColumn(new PrmAdditionalColumnData("Status", "Status", 80, true));
						sheet.Columns[i].CellType = optionCell;
						sheet.Columns[i].Label = "A";
						sheet.Columns[i].Width = 22;
						spread.AddColumn(new PrmAdditionalColumnData("D", "StatusDeceased", 22, false));
						spread.AddColumn(new PrmAdditionalColumnData("U", "StatusUnknown", 22, false));
						i = i + 3;
					}
					else
					{
						// Other class types pick the state from the HistoryActiveState list, and a
						// change is handled by findHistoryActiveState_SelectionChanged.
						spread.AddColumn(new PrmAdditionalColumnData("Status", "HistoryActiveState", 115, false));
						PrmColumnFindControl findType = new PrmColumnFindControl();
						findType.FindControl.FindTableName = "ListMisc";
						findType.FindControl.ControlContext.Add("ListType", "HistoryActiveState");
						findType.SelectionChanged += new EventHandler(findHistoryActiveState_SelectionChanged);
						sheet.Columns[i].CellType = findType;
						i++;
					}
				}
				spread.AddColumn(new PrmAdditionalColumnData(string.IsNullOrEmpty(hg.QuestionHeader) ? "Question" : hg.QuestionHeader, "QuestionHeader", 200, true));
				sheet.Columns[i].CellType = t;
				spread.ActiveSheet.Columns[i].Locked = true;

				String answerLabel = string.IsNullOrEmpty(hg.AnswerHeader) ? "Answer" : hg.AnswerHeader;
				// The answer column comes directly after Question, and its index is kept for
				// spread_LeaveCell and focus handling.
				answerCol = i = i + 1;
				spread.AddColumn(new PrmAdditionalColumnData(answerLabel, "AnswerHeader", 200, true));
				sheet.Columns[i].CellType = t;

				notesCol = i = i + 1;
				spread.AddColumn(new PrmAdditionalColumnData("Notes", "Notes", 50, true));
				sheet.Columns[i].CellType = this.noteCellType;
				i++;

				notesButton = new PrmNeoCellImageButton();
				notesButton.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2.png", "cyviRix.Prm.Client.UI.BaseControls");
				spread.AddColumn(new PrmAdditionalColumnData(" ", "NotesButton", 16, true));
				sheet.Columns[i].CellType = notesButton;
				i++;

				//		if the hx group requires a record date field to be filled out, add the column to the spread.
				if (hg.RequireDateField)
				{
					spread.AddColumn(new PrmAdditionalColumnData("Record Date", "RecordDateTime", 90, true));
					sheet.Columns[i].CellType = dc;
					i++;
				}

				spread.AddColumn(new PrmAdditionalColumnData("Delete", "Delete", 60, true));
				i++;

				this._dxCol = i;
				spread.AddColumn(new PrmAdditionalColumnData(" ", SPREAD_COLUMN_TAG, true));
				spread.ActiveSheet.Columns[_dxCol].Visible = false;

				spread.SetSizableColumnWidth(spread.GetColumnIndex("Notes"), 75);
			}
		}

		protected override void LoadSpread(SheetView sheet, System.Guid activeUid)
		{
			LoadSpread(sheet, activeUid, System.Guid.Empty);
		}

		/// <summary>
		/// Rebuilds every row from patientHistoryList in list order, tagging each row with its
		/// entry and filling it through RefreshData. An entry becomes a new parent when its
		/// question differs from the last parent's (by uid, or by name when it has none), or when
		/// duplicates are allowed and both creation times are set and differ; otherwise it is a
		/// child. For questions A, A, B this gives parent a0, child a0, parent a1. The tree is then
		/// collapsed and focus set on the active row.
		/// </summary>
		protected override void LoadSpread(SheetView sheet, System.Guid activeUid, System.Guid activePatientHistoryUid)
		{
			if (this.IsDisposed) return;

			using (new PrmSuspendLayout(spread))
			{
				spread.ClearRows();

				int level = -1;
				Guid previousQuestionUid = Guid.Empty;
				string previousQuestion = string.Empty;
				DateTime previousOriginCreateTime = DateTime.MinValue;
				int activeRow = -1;

				for (int r = 0; r < this.patientHistoryList.Count; r++)
				{
					IPatientHistory history = patientHistoryList[r] as IPatientHistory;

					Guid questionUid = Guid.Empty;
					Guid patientHistoryUid = Guid.Empty;
					string questionName = string.Empty;
					DateTime originCreateTime = DateTime.MinValue;
					if (history is PatientHistory && ((PatientHistory)history).PatientHistoryDetailPatientHistory.Count > 0)
					{
						questionUid = ((PatientHistory)history).QuestionUid;
						patientHistoryUid = ((PatientHistory)history).PatientHistoryUid;
						questionName = ((PatientHistory)history).PatientHistoryDetailPatientHistory[0].QuestionName;
						originCreateTime = ((PatientHistory)history).OriginCreateTime;
					}
					// The first row of the question activeUid becomes active, but any row whose
					// entry uid equals activePatientHistoryUid replaces it, the last such row
					// winning.
					if (activeRow == -1 && (questionUid == activeUid && activeUid != Guid.Empty)) activeRow = r;
					if (activePatientHistoryUid == patientHistoryUid && !(activePatientHistoryUid == Guid.Empty)) activeRow = r;

					spread.NewRowIndex();
					sheet.Rows[r].Tag = history;

					bool sameQuestion;
					if (questionUid != Guid.Empty)
					{
						sameQuestion = questionUid == previousQuestionUid;
					}
					else
					{
						sameQuestion = questionName == previousQuestion;
					}

					// create a QUESTION if the previous question is not the same as the current 
					// or if the history allows duplicates and was created at another time.
					if (!sameQuestion ||
						(previousOriginCreateTime != originCreateTime && previousOriginCreateTime != System.DateTime.MinValue && originCreateTime != System.DateTime.MinValue
						&& history is PatientHistory && ((PatientHistory)history).HistoryGroup.AllowDuplicate))
					{
						level++;
						spread.AddParentRow(new PrmCellTreeValue(SPREAD_COLUMN_TAG, "a" + level, "", false, history));
						previousQuestionUid = questionUid; 
						previousQuestion = questionName;
						previousOriginCreateTime = originCreateTime;
					}
					else
					{
						spread.AddChildRow(new PrmCellTreeValue(SPREAD_COLUMN_TAG, "a" + level, "", false, history));
					}
                    RefreshData(sheet.Rows[r]);
				}
                this.spread.CollapseTree();

				// With no match, the first row is activated when the grid has rows.
				if (activeRow == -1 && spread.ActiveSheet.RowCount > 0) activeRow = 0;

				if (activeRow != -1)
				{
					if (this.answerCol != -1)
					{
						Cell c = this.TreeSpread.ActiveSheet.Cells[activeRow, answerCol];
						string s = c.Text;
						if (s.IndexOf('_') != -1 || string.IsNullOrEmpty(s))
						{
							spread.SetCellFocus(activeRow, answerCol);
						}
						else
						{
							spread.SetCellFocus(activeRow, notesCol);
						}
					}
					else
					{
						spread.SetCellFocus(activeRow, notesCol);
					}
				}

			}

		}

		/// <summary>
		/// Fills one row's cells from its tagged entry; rows without an IPatientHistory tag are
		/// left alone. Multiple-answer questions get a trailing space on answer and notes, and
		/// their answer cell is locked, as is any entry the user may not modify. Active entries get
		/// a Delete button and normal font; inactive ones show their inactive date instead and are
		/// struck through when inactivated on or before the visit date. The row height is then
		/// fitted to its content.
		/// </summary>
		protected void RefreshData(FarPoint.Win.Spread.Row row)
		{
			// these two have to agree
			Guid questionUid = Guid.Empty;
			string questionName = string.Empty;

			string answer = string.Empty;
			string notes = string.Empty;

			bool qLocked;
			bool isReadOnly;
			DateTime? recordDate = null;
			NeoDate inactiveDate;
			Guid stateUid = Guid.Empty;
			string stateName = string.Empty;
			bool inactiveAnswer = false;
			bool? isLiving = null;
			int row2 = -1;

			int answerColumn = spread.GetColumnIndex("AnswerHeader");
			int listDataSelect = spread.GetColumnIndex("HistoryActiveState");

			SheetView sheet = spread.ActiveSheet;

			row2 = row.Index;
			IPatientHistory patientHistory = row.Tag as IPatientHistory;
			if (patientHistory == null) return;

			PatientHistory ph = patientHistory as PatientHistory;
			PatientHistoryDetail detail = null;
			if (ph.PatientHistoryDetailPatientHistory.Count > 0)
			{
				detail = ph.PatientHistoryDetailPatientHistory[0];
			}

			ViewFindQuestion question = null;
			if (detail != null)
			{
				if (detail.QuestionUid != Guid.Empty) question = (ViewFindQuestion)readOnlyContext.GetObjectFromTable("ViewFindQuestion", detail.QuestionUid, null, Neo.Core.ObjectContext.LoadRules.Preferred);
				questionName = detail.QuestionName;
			}

			notes = ph.Notes;

			answer = ph.GetAnswerString(readOnlyContext);

			if (question != null && question.AllowMultiple) answer = answer + " ";
			isReadOnly = (question != null && question.AllowMultiple) || CanModifyHistory(ph) == false;
			qLocked = false;
			if (question != null && question.AllowMultiple) notes = notes + " ";
			if (detail != null)
			{
				recordDate = detail.RecordDateTimeNull;
			}
			inactiveDate = ph.InactiveDate;
			stateUid = ph.ActiveStateUid;
			stateName = ph.ActiveState.Name;
			isLiving = ph.IsLivingNull;
			// Notes of inactive entries always come from the stored notes, without the trailing
			// space.
			if (ph.InactiveDate.HasValue && string.IsNullOrEmpty(ph.Notes) == false)
			{
				notes = ph.Notes;
			}

			// Patient-entered answers use the current user's colours; Spread1_CellClick restores
			// normal colours once the answer is clicked.
			if (ph.IsPatientInput == true)
			{
				sheet.Cells[row2, answerColumn].ForeColor = PrmApplication.ApplicationContext.CurrentUser.PatientInputForeColor;
				sheet.Cells[row2, answerColumn].BackColor = PrmApplication.ApplicationContext.CurrentUser.PatientInputBackColor;
			}
			int column;

			column = spread.GetColumnIndex("QuestionHeader");
			sheet.Cells[row2, column].Value = questionName;
			sheet.Cells[row2, column].Locked = true;

			sheet.Cells[row2, answerColumn].Value = answer;
			sheet.Cells[row2, answerColumn].Locked = isReadOnly;

			int notesColumn = spread.GetColumnIndex("Notes");
			if (string.IsNullOrEmpty(notes) == false)
			{
				sheet.Cells[row2, notesColumn].Value = notes;
			}
			if (ph != null)
			{
				if (ph.InactiveDate.HasValue)
				{
					sheet.Cells[row2, notesColumn].Locked = true;
				}
				else
				{
					sheet.Cells[row2, notesColumn].Locked = qLocked;
				}
			}

			column = spread.GetColumnIndex("NotesButton");
			sheet.Cells[row2, column].CellType = this.notesButton;
			notesButton.InitializeCell(sheet.Cells[row2, column]);

			column = spread.GetColumnIndex("Status");
			if (column != -1)
			{
				sheet.Cells[row2, column].ColumnSpan = 3;
				// Null becomes 2 (unknown), true 0 (alive) and false 1 (deceased), the reverse of
				// the mapping in Spread1_ButtonClicked.
				sheet.Cells[row2, column].Value = !isLiving.HasValue ? 2 : (isLiving.Value ? 0 : 1);
				sheet.Cells[row2, column].Locked = false;
			}

			if (listDataSelect != -1)
			{
				PrmCellFindControlValue cellValue = new PrmCellFindControlValue();
				cellValue.SelectedItems = new SelectedItemsCollection();
				SelectedItem s = new SelectedItem();
				// A missing state is shown as Active, with the name read from the list.
				if (stateUid == Guid.Empty)
				{
					stateUid = SystemGuid.HistoryStateActive;
					ListMisc state = readOnlyContext.GetObjectFromTable<ListMisc>(stateUid, Neo.Core.ObjectContext.LoadRules.Preferred);
					stateName = state.Name;
				}
				s.GuidKey = stateUid;
				s.Name = stateName;
				cellValue.Text = s.Name;
				cellValue.SelectedGuid = s.GuidKey;
				cellValue.SelectedItems.Add(s);
				sheet.Cells[row2, listDataSelect].Value = cellValue;
				sheet.Cells[row2, listDataSelect].Locked = false;
			}

			column = spread.GetColumnIndex("Delete");
			if (!inactiveDate.HasValue)
			{
				sheet.Cells[row2, column].HorizontalAlignment = CellHorizontalAlignment.Center;
				sheet.Cells[row2, column].Locked = false;
				sheet.Cells[row2, column].CellType = this.deleteButton;
				spread.ActiveSheet.Cells[row2, 0, row2, spread.ActiveSheet.ColumnCount - 1].Font = null;
			}
			else
			{
				ICellType cellType = new TextCellType();
				sheet.Cells[row2, column].CellType = cellType;
				sheet.Cells[row2, column].Locked = true;
				sheet.Cells[row2, column].Text = inactiveDate.ToShortDateString();
				// An entry inactivated on or before the visit date is struck through; one
				// inactivated later, as when viewing an earlier visit, keeps normal font.
				if (visitDate >= inactiveDate)
				{
					spread.ActiveSheet.Cells[row2, 0, row2, spread.ActiveSheet.ColumnCount - 1].Font = strikeoutFont;
					if (!(notesColumn == -1) && inactiveAnswer)
					{
						spread.ActiveSheet.Cells[row2, notesColumn, row2, notesColumn].Font = null;
					}
				}
				else
				{
					spread.ActiveSheet.Cells[row2, 0, row2, spread.ActiveSheet.ColumnCount - 1].Font = null;
				}
			}

			column = spread.GetColumnIndex("RecordDateTime");
			if (column > -1)
			{
				sheet.Cells[row2, column].Locked = true;
				if (recordDate != null)
				{
					sheet.Cells[row2, column].Value = recordDate;
				}
			}

			row.Locked = qLocked;

			spread.SetPreferredRowHeight(row2);
		}

		/// <summary>
		/// In groups that allow duplicates, the active row's entry is used when it is for this
		/// question or is a surgical history entry without a question; an active row without a
		/// history returns null. Otherwise local entries for the question are searched: those of
		/// this visit or still active, or only active ones when there is no visit. The newest by
		/// OriginCreateTime is returned, or null.
		/// </summary>
		protected PatientHistory GetPatientHistory(ViewFindQuestion question)
		{
			if (question.HistoryGroup.AllowDuplicate && spread.ActiveSheet.ActiveRow != null)
			{
				PatientHistory ph = spread.ActiveSheet.ActiveRow.Tag as PatientHistory;
				if (ph == null) return null;

				if (ph.QuestionUid == question.QuestionUid || (ph.QuestionUid == Guid.Empty && ph.HistoryGroupUid == SystemGuid.HistoryGroupSurgicalHistory))
				{
					return ph;
				}
			}

			FetchSpecification fs = new FetchSpecification(DefaultEntityMapFactory.SharedInstance.GetMap(typeof(PatientHistory), true));
			if (visitNoteBase.VisitUid != System.Guid.Empty)
			{
				fs.Qualifier = Neo.Core.Qualifier.Format("PatientHistoryDetailPatientHistory.QuestionUid={0} AND (VisitUid={1} OR InactiveDate={2})", question.QuestionUid, visitNoteBase.VisitUid, null);
			}
			else
			{
				fs.Qualifier = Neo.Core.Qualifier.Format("PatientHistoryDetailPatientHistory.QuestionUid={0} AND InactiveDate={1}", question.QuestionUid, null);
			}

			//PERFORMANCE: Return patientHistory from the last created answer
			fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("OriginCreateTime", SortDirection.Descending) };

			IEntityObjectList<PatientHistory> patientHistoryList = objectContext.GetLocalObjects(fs) as IEntityObjectList<PatientHistory>;
			if (patientHistoryList.Count > 0)
			{
				return patientHistoryList[0];
			}
			return null;
		}

		#endregion

		#region IControlTemplate Members

		/// <summary>
		/// The interface members pass straight through to the control's own Name, Tag and Visible.
		/// </summary>
		string IHistoryControl.Name
		{
			get { return base.Name; }
			set	{ base.Name = value; }
		}
		object IHistoryControl.Tag
		{
			get { return base.Tag;	}
			set	{ base.Tag = value;	}
		}
		bool IHistoryControl.Visible
		{
			get	{ return base.Visible; }
			set	{ base.Visible = value;	}
		}

		#endregion
	}
}
