/*
 * Edits the ordered list of RelObservationCustomUser entries belonging to one
 * ListObservationCustomUser, shown as rows of a three-column spread. Each row's first cell Tag
 * holds its entity. The field relObservationCustomUser marks the row being edited: the find box,
 * label text box and Review Only check box write into it and redraw its row, while
 * GetRelObservationCustomUser fills those editors back from it with ignoreEvents set. LoadSpread
 * rebuilds the rows from the data context in DisplayOrder and selects one. Saving needs at least
 * one row with an observation and drops rows without one; preview commits pending edits first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using Neo.Core;
using Neo.Framework;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Observation;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Observation
{
	/// <summary>
	/// ControlEditCustomObservation is a user control capable of editing the
	/// ListCustomObservation table.
	/// </summary>
	public class ControlEditCustomObservation : ControlGenericList
	{
		#region Member Variables
		/// <summary>
		/// True while code fills the editors itself, so the SelectionChanged, TextBoxChanged and
		/// CheckedChanged handlers return at once instead of writing half-loaded values back into
		/// the entity.
		/// </summary>
		private bool ignoreEvents;
		/// <summary>
		/// Parent record taken from DataObject.EO in LoadData; its ObservationCustomUserUid selects
		/// which rows LoadSpread finds and is stamped on each new row.
		/// </summary>
		private ListObservationCustomUser observationCustomUser;
		/// <summary>
		/// Entity behind the row being edited, or null when no row is selected; the editor handlers
		/// write into it and redraw the active row from it.
		/// </summary>
		private RelObservationCustomUser relObservationCustomUser;
		/// <summary>
		/// Created on the first review-only row, shared by all such cells afterwards and disposed
		/// in Dispose.
		/// </summary>
		private Font italicFont;
		/// <summary>
		/// Starts true and is reset in LoadData from the form's "ObservationGroupName" context
		/// entry; it picks which entry control the preview shows.
		/// </summary>
		private bool vitalSigns = true;
		#endregion
		#region Windows Form Designer Variables
		private System.ComponentModel.IContainer components;
		private PrmLabel labelAddWith;
		private PrmTextBox textBoxLabelText;
		private FindTextControl findObservationItem;
		private PrmCheckBox checkBoxDividingLine;
		private PrmCheckBox checkBoxReviewOnly;
		private PrmButton buttonOrderUp;
		private PrmButton buttonOrderDown;
		private PrmSpread spread;
		private FarPoint.Win.Spread.SheetView spread_Sheet1;
		private System.Windows.Forms.GroupBox groupBoxCustomObservation;
		private PrmButton buttonDelete;
		private PrmButton buttonPreview;
		private PrmButton buttonNew;
		#endregion Designer Variables

		#region | Constructor and Component Designer |
		/// <summary>
		/// The constructor for this control. It will initialize the component.
		/// </summary>
		public ControlEditCustomObservation()
		{
			InitializeComponent();
		}
		#endregion Constructor and Component Designer

		#region | Event Handlers |

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Spread defaults are applied only at run time; in the designer the designer-set
			// properties stay as they are.
			if (!DesignMode)
			{
				SetSpreadDefaults();
			}
		}

		/// <summary>
		/// Load the data that this control is bound to.  Loads the controls on the
		/// screen as well as the Observation Items that are currently added in the observation
		/// custom user.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();
			findObservationItem.ControlContext.Add("OnlyVitals", true, true, true);
			observationCustomUser = DataObject.EO as ListObservationCustomUser;

			PrmForm prmForm = FindForm() as PrmForm;
			// The context entry may be a ControlContextValue wrapper or the raw string, so both
			// forms are compared with "Vital Sign"; without the key vitalSigns keeps its previous
			// value.
			if ((prmForm != null) && (prmForm.ControlContext.Contains ("ObservationGroupName")))
			{
				ControlContextValue contextValue = (prmForm.ControlContext ["ObservationGroupName"]) as ControlContextValue;
				if (contextValue != null)
				{
					vitalSigns = (string)contextValue.Value == "Vital Sign";
				}
				else
				{
					vitalSigns = (string)prmForm.ControlContext ["ObservationGroupName"] == "Vital Sign";
				}
			}

			// A parent that is still only added starts with a blank row ready for input; an
			// existing one loads its rows, which selects the first.
			if (observationCustomUser.Row.RowState == DataRowState.Added)
			{
				AddNewControl();
			}
			else
			{
				LoadSpread(false);

				// The standard record keeps its dividing line and every custom row fixed by
				// disabling the whole editing group.
				if (observationCustomUser.ObservationCustomUserUid == SystemGuid.StandardCustomVitals)
				{
					//Don't let the standard vitals dividing line or custom controls be changed.
					checkBoxDividingLine.Enabled = false;
					groupBoxCustomObservation.Enabled = false;
				}
			}
		}

		/// <summary>
		/// This function will save the data from the controls on the screen to the
		/// local DataObject.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// Rows whose entity has no observation item are not counted. For example 3 rows with
			// one blank gives 2, but a single blank row gives 0 and the save is refused. Rows
			// whose Tag is not an entity still count.
			int controlCount = spread.ActiveSheet.RowCount;
			for (int row = 0; row < spread.ActiveSheet.RowCount; row++)
			{
				RelObservationCustomUser relObservationCustomUser = spread.ActiveSheet.Cells[row, 0].Tag as RelObservationCustomUser;
				if (relObservationCustomUser != null)
				{
					if (relObservationCustomUser.ObservationItemUid == Guid.Empty)
					{
						controlCount--;
					}
				}
			}

			if (controlCount <= 0)
			{
				MessageBox.Show(this, "There must be at least one custom control before saving.",
					"Missing Custom Control", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// Blank rows are deleted from the context before the base save so they are never
			// stored; the spread still shows them until it is reloaded.
			for (int row = 0; row < spread.ActiveSheet.RowCount; row++)
			{
				RelObservationCustomUser relObservationCustomUser = spread.ActiveSheet.Cells[row, 0].Tag as RelObservationCustomUser;
				if (relObservationCustomUser != null)
				{
					if (relObservationCustomUser.ObservationItemUid == Guid.Empty)
					{
						relObservationCustomUser.Delete();
					}
				}
			}

			return base.SaveData(bBypassRequiredCheck);
		}

		/// <summary>
		/// SetSpreadDefaults sets default properties of the spread that we use all the time
		/// </summary>
		protected virtual void SetSpreadDefaults()
		{
			// Several of these repeat or change the designer settings: selection is narrowed from
			// MultiRange to Single, and SelectionBlockOptions is set twice, the later Columns
			// value staying in effect.
			spread.ScrollTipPolicy = ScrollTipPolicy.Off;
			spread.ScrollBarTrackPolicy = ScrollBarTrackPolicy.Off;
			spread.ColumnSplitBoxPolicy = SplitBoxPolicy.Never;
			spread.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
			spread.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
			spread.RowSplitBoxPolicy = SplitBoxPolicy.Never;
			spread.SelectionBlockOptions = SelectionBlockOptions.Cells;

			// Rows are cleared here; the three columns hold label text, observation name and
			// control type, the layout every other method indexes with columns 0 to 2.
			spread.ActiveSheet.RowCount = 0;
			spread.ActiveSheet.ColumnCount = 3;
			spread.ActiveSheet.AutoGenerateColumns = true;
			spread.ActiveSheet.OperationMode = OperationMode.ExtendedSelect;
			spread.ActiveSheet.RowHeader.Visible = false;
			spread.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
			spread.SelectionBlockOptions = SelectionBlockOptions.Columns;
			spread.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
		}

		/// <summary>
		/// UpdateSpreadRow updates the row in the spread based on the supplied RelObservationCustomUser
		/// </summary>
		private void UpdateSpreadRow(int row, RelObservationCustomUser relObservationCustomUser)
		{
			// Does nothing on an empty sheet, so the editor handlers can call it before any row
			// exists.
			if (spread.ActiveSheet.RowCount == 0)
			{
				return;
			}

			// if checking for empty no data to add to spread, just return
			if (relObservationCustomUser == null)
			{
				// Blanks the three texts but leaves the row's Tag untouched.
				spread.ActiveSheet.Cells[row, 0].Text = "";
				spread.ActiveSheet.Cells[row, 1].Text = "";
				spread.ActiveSheet.Cells[row, 2].Text = "";

				return;
			}

			// Re-tagging makes the row follow the entity passed in, which ExchangeOrder relies on
			// when it swaps two rows.
			spread.ActiveSheet.Cells[row, 0].Tag = relObservationCustomUser;

			if (!relObservationCustomUser.IsDBNullValue("LabelText"))
			{
				spread.ActiveSheet.Cells[row, 0].Text = relObservationCustomUser.LabelText;
			}
			else
			{
				spread.ActiveSheet.Cells[row, 0].Text = "";
			}

			// With no observation item chosen, the name and control type columns keep whatever
			// text they held before.
			if (relObservationCustomUser.ObservationItemUid != Guid.Empty)
			{
				spread.ActiveSheet.Cells[row, 1].Text = relObservationCustomUser.ObservationItem.Name;
				// An item with no control type can only be reviewed, so it is shown as review-only
				// whatever ReviewDefined holds.
				if ((relObservationCustomUser.ReviewDefined == true) ||
					(relObservationCustomUser.ObservationItem.ControlTypeUid == Guid.Empty))
				{
					if (italicFont == null)
						italicFont = new Font(spread.Font, FontStyle.Italic);
					spread.ActiveSheet.Cells[row, 2].Font = italicFont;
					spread.ActiveSheet.Cells[row, 2].Text = "only for review";
				}
				else
				{
					spread.ActiveSheet.Cells[row, 2].Font = spread.Font;
					spread.ActiveSheet.Cells[row, 2].Text = relObservationCustomUser.ObservationItem.ControlType.Name;
				}
			}
		}

		/// <summary>
		/// GetRelObservationCustomUser gets the relObservationCustomUser object and puts the values
		/// in the form controls on the screen
		/// </summary>
		private void GetRelObservationCustomUser()
		{
			// Editors are reset first so values from the previously selected row never remain;
			// layout is suspended while they are filled.
			using (new PrmSuspendLayout(this))
			{
				// Must be set before the assignments below, because setting Text, Checked or
				// calling LoadData raises the change handlers, which would otherwise call
				// SetRelObservationCustomUser and overwrite the entity.
				ignoreEvents = true;

				textBoxLabelText.Text = "";
				findObservationItem.Clear();
				checkBoxReviewOnly.Checked = false;
				checkBoxReviewOnly.Enabled = true;

				// No selection leaves the editors empty and Delete disabled.
				if (relObservationCustomUser == null)
				{
					buttonDelete.Enabled = false;
				}
				else
				{
					if (!relObservationCustomUser.IsDBNullValue("LabelText"))
					{
						textBoxLabelText.Text = relObservationCustomUser.LabelText;
					}
					if (relObservationCustomUser.ObservationItemUid != Guid.Empty)
					{
						findObservationItem.LoadData(relObservationCustomUser.ObservationItemUid);
						// An item without a control type forces Review Only checked and locks it;
						// otherwise the stored flag is shown and the box stays editable.
						if (relObservationCustomUser.ObservationItem.ControlTypeUid == Guid.Empty)
						{
							checkBoxReviewOnly.Checked = true;
							checkBoxReviewOnly.Enabled = false;
						}
						else
						{
							checkBoxReviewOnly.Checked = relObservationCustomUser.ReviewDefined;
							checkBoxReviewOnly.Enabled = true;
						}
					}

					buttonDelete.Enabled = true;
				}

				ignoreEvents = false;
			}
		}

		/// <summary>
		/// SetRelObservationCustomUser puts the values from the controls on the screen
		/// into the relObservationCustomUser object
		/// </summary>
		private void SetRelObservationCustomUser()
		{
			if (relObservationCustomUser != null)
			{
				// An empty label is stored as null rather than an empty string.
				if (!String.IsNullOrEmpty(textBoxLabelText.Text))
				{
					relObservationCustomUser.LabelText = textBoxLabelText.Text;
				}
				else
				{
					relObservationCustomUser.LabelText = null;
				}

				relObservationCustomUser.ObservationItemUid = findObservationItem.SelectedGuid;
				// The short-circuit avoids reading ObservationItem when no item is chosen. With no
				// item or no control type ReviewDefined is forced true; only otherwise does the
				// check box decide.
				if ((relObservationCustomUser.ObservationItemUid == Guid.Empty) ||
					(relObservationCustomUser.ObservationItem.ControlTypeUid == Guid.Empty))
				{
					relObservationCustomUser.ReviewDefined = true;
				}
				else
				{
					relObservationCustomUser.ReviewDefined = checkBoxReviewOnly.Checked;
				}
			}
		}

		/// <summary>
		/// New and the order buttons are disabled while a new row has no observation yet; a valid
		/// pick in the find box enables them again, and spread_CellClick ignores clicks while New
		/// is disabled.
		/// </summary>
		private void SetButtons(bool enabled)
		{
			buttonNew.Enabled = enabled;
			buttonOrderDown.Enabled = enabled;
			buttonOrderUp.Enabled = enabled;
		}

		/// <summary>
		/// Switching rows is blocked until the new row gets a valid observation, since
		/// SetButtons(false) disables New.
		/// </summary>
		private void AddNewControl()
		{
			SetButtons(false);

			ignoreEvents = true;

			// The current editor values go into the previously edited entity before the editors
			// are cleared and the field is replaced.
			SetRelObservationCustomUser();

			findObservationItem.Clear();
			textBoxLabelText.Text = "";

			RelObservationCustomUserFactory factory = new RelObservationCustomUserFactory(DataObject.Context);
			relObservationCustomUser = factory.CreateObject();
			relObservationCustomUser.ObservationCustomUserUid = observationCustomUser.ObservationCustomUserUid;
			// Places the new entity after the existing rows; for example with 3 rows it gets 4,
			// and LoadSpread(true) then selects the last row in order.
			relObservationCustomUser.DisplayOrder = spread.ActiveSheet.RowCount + 1;

			LoadSpread(true);

			findObservationItem.Select();
			findObservationItem.Focus();

			ignoreEvents = false;
		}

		/// <summary>
		/// Numbers the live rows 1..n in on-screen order, skipping deleted or detached entities;
		/// rows ordered 1, 2, 3 with the second deleted become 1, 2.
		/// </summary>
		private void ReassignDisplayOrder()
		{
			int currentDisplayOrder = 1;
			for (int row = 0; row < spread.ActiveSheet.RowCount; row++)
			{
				RelObservationCustomUser tempRelObservationCustomUser = spread.ActiveSheet.Cells[row, 0].Tag as RelObservationCustomUser;
				if ((tempRelObservationCustomUser != null) &&
					(!tempRelObservationCustomUser.IsDeleted) &&
					(!tempRelObservationCustomUser.IsDetached))
				{
					tempRelObservationCustomUser.DisplayOrder = currentDisplayOrder;
					currentDisplayOrder++;
				}
			}
		}

		/// <summary>
		/// Finds all entities of the parent, sorts them by DisplayOrder and writes only live ones,
		/// then selects the first row, or the last when selectLast is set.
		/// </summary>
		private void LoadSpread(bool selectLast)
		{
			Guid currentRelObservationCustomUserUid = Guid.Empty;

			using (new PrmSuspendLayout(this))
			{
				// Delete stays disabled unless a row is selected below; with no rows
				// relObservationCustomUser keeps its previous value.
				buttonDelete.Enabled = false;
				RelObservationCustomUserFactory factory = new RelObservationCustomUserFactory(DataObject.Context);

				IEntityObjectList<RelObservationCustomUser> relObservationCustomUserList =
					factory.Find("ObservationCustomUserUid = {0}", observationCustomUser.ObservationCustomUserUid);

				if (relObservationCustomUserList.Count == 0)
				{
					spread.ActiveSheet.RowCount = 0;
				}
				else
				{
					relObservationCustomUserList.Sort("DisplayOrder", SortDirection.Ascending);
					TextCellType textCellType = new TextCellType();
					// Setting the count to 0 first clears old cells and tags before the sheet is
					// resized.
					spread.ActiveSheet.RowCount = 0;
					spread.ActiveSheet.RowCount = relObservationCustomUserList.Count;
					int row = 0;
					for (int index = 0; index < relObservationCustomUserList.Count; index++)
					{
						RelObservationCustomUser tempRelObservationCustomUser = relObservationCustomUserList[index];
						if ((!tempRelObservationCustomUser.IsDeleted) &&
							(!tempRelObservationCustomUser.IsDetached))
						{
							// Normally only the first live row is remembered; with selectLast each
							// row overwrites it, so the last one wins.
							if ((currentRelObservationCustomUserUid == Guid.Empty) || selectLast)
							{
								currentRelObservationCustomUserUid = tempRelObservationCustomUser.RelObservationCustomUserUid;
							}

							spread.ActiveSheet.Cells[row, 0].Tag = tempRelObservationCustomUser;
							spread.ActiveSheet.Cells[row, 0].CellType = textCellType;
							spread.ActiveSheet.Cells[row, 1].CellType = textCellType;
							spread.ActiveSheet.Cells[row, 2].CellType = textCellType;
							UpdateSpreadRow(row, tempRelObservationCustomUser);
							row++;
						}
					}
					// Trims rows reserved for deleted or detached entities; for example 4 found
					// with 1 deleted leaves 3 rows.
					spread.ActiveSheet.RowCount = row;
				}
			}

			// Selection happens after layout resumes and also loads the editors from that row.
			if (currentRelObservationCustomUserUid != Guid.Empty)
			{
				SelectObservationCustomUser(currentRelObservationCustomUserUid);
			}
		}

		private void SelectObservationCustomUser(Guid relObservationCustomUserUid)
		{
			// Linear search by uid; when nothing matches, the selection and current entity stay
			// unchanged.
			for (int row = 0; row < spread.ActiveSheet.RowCount; row++)
			{
				RelObservationCustomUser tempRelObservationCustomUser = spread.ActiveSheet.Cells[row, 0].Tag as RelObservationCustomUser;
				if ((tempRelObservationCustomUser != null) &&
					(tempRelObservationCustomUser.RelObservationCustomUserUid == relObservationCustomUserUid) )
				{
					spread.ActiveSheet.ActiveRowIndex = row;
					// Selects every column of the row, then makes its entity current and fills the
					// editors.
					spread.ActiveSheet.AddSelection(row, 0, 1, spread.ActiveSheet.ColumnCount);
					this.relObservationCustomUser = tempRelObservationCustomUser;
					GetRelObservationCustomUser();
					return;
				}
			}
		}

		/// <summary>
		/// Swaps both DisplayOrder values and tags, then redraws both rows. For example, if row 0
		/// has order 1 and row 1 has order 2, the entity from row 1 ends in row 0 with order 1.
		/// Both rows must hold an entity.
		/// </summary>
		private void ExchangeOrder(int row1, int row2)
		{
			using (new PrmSuspendLayout(spread))
			{
				RelObservationCustomUser relObservationCustomUser1 = spread.ActiveSheet.GetTag(row1, 0) as RelObservationCustomUser;
				int displayOrder1 = relObservationCustomUser1.DisplayOrder;

				RelObservationCustomUser relObservationCustomUser2 = spread.ActiveSheet.GetTag(row2, 0) as RelObservationCustomUser;
				int displayOrder2 = relObservationCustomUser2.DisplayOrder;

				relObservationCustomUser2.DisplayOrder = displayOrder1;
				relObservationCustomUser1.DisplayOrder = displayOrder2;

				spread.ActiveSheet.SetTag(row2, 0, relObservationCustomUser1);
				spread.ActiveSheet.SetTag(row1, 0, relObservationCustomUser2);

				UpdateSpreadRow(row1, relObservationCustomUser2);
				UpdateSpreadRow(row2, relObservationCustomUser1);
			}
		}

		private void SendKey(string keys)
		{
			// The spread needs focus so the queued arrow key moves its active row along with the
			// moved entry.
			spread.Select();
			spread.Focus();
			SendKeys.Send(keys);
		}

		private void DeleteRelObservationCustomUser()
		{
			// The second button, No, is the default, so pressing Enter keeps the row.
			DialogResult result = MessageBox.Show(this, "Would you like to delete the selected custom control?\n\r" +
				"\n\rNOTE: observation data will not be lost.",
				"Deleting Custom Control", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (result.Equals(DialogResult.No))
			{
				return;
			}

			// The entity is marked deleted, then the remaining rows are renumbered and reloaded,
			// which selects the first.
			relObservationCustomUser.Delete();

			ReassignDisplayOrder();
			LoadSpread(false);
			if (spread.ActiveSheet.RowCount < 1)
			{
				// Cleared before AddNewControl so its write-back does not touch the deleted
				// entity; the panel is never left without a row.
				relObservationCustomUser = null;
				AddNewControl();
			}
			Modified = true;
		}

		/// <summary>
		/// PreviewCustomControls brings up a form showing how the custom controls will look
		/// on the vitals entry screen.
		/// </summary>
		private void PreviewCustomControls()
		{
			// Pending edits are validated and committed before the preview; a refused save cancels
			// it.
			if(Modified)
			{
				if(!SaveData(false))
				{
					return;
				}

				DataObject.Context.SaveChanges();
				SetButtons(true);
				LoadSpread(false);
			}
			// vitalSigns picks the vitals entry control in view-only mode or the general custom
			// observation entry control; both are shown modally and disposed afterwards.
			if (vitalSigns)
			{
				using (ControlVitalsEntry controlVitalsEntry = new ControlVitalsEntry())
				{
					controlVitalsEntry.ViewControlsOnly = true;
					controlVitalsEntry.InitDOControl(DataObject);
					controlVitalsEntry.LoadCustomControls(observationCustomUser.ObservationCustomUserUid);
					controlVitalsEntry.Padding = new Padding( 4 );

					using (FormClose formClose = new FormClose("Preview Vitals", controlVitalsEntry ))
					{
						formClose.MinimizeBox = false;
						formClose.BackColor = System.Drawing.Color.Empty;
						formClose.MinimumSize = new System.Drawing.Size( 900, 400 );
						formClose.ShowDialog(this);
					}
				}
			}
			else
			{
				using (ControlCustomObservationEntry controlCustomObservationEntry = new ControlCustomObservationEntry())
				{
					controlCustomObservationEntry.InitDOControl(DataObject);
					controlCustomObservationEntry.LoadCustomControls(observationCustomUser.ObservationCustomUserUid, DataObject.Context);
					using (FormClose formClose = new FormClose("Preview Custom Controls", controlCustomObservationEntry))
					{
						formClose.ShowDialog(this);
					}
				}
			}
		}
		#endregion Event Handlers

		#region | Events |

		#region | Event Handlers |

		private void buttonOrderUp_Click(object sender, EventArgs e)
		{
			int row1 = spread.ActiveSheet.ActiveRowIndex;
			// Returns on the first row or when no row is active (index -1).
			if (row1 - 1 < 0)
			{
				return;
			}
			ExchangeOrder(row1, row1 - 1);
			SendKey("{UP}");
			Modified = true;
		}

		private void buttonOrderDown_Click(object sender, EventArgs e)
		{
			int row1 = spread.ActiveSheet.ActiveRowIndex;
			// The last row cannot move down.
			if (row1 >= spread.ActiveSheet.RowCount - 1)
			{
				return;
			}
			ExchangeOrder(row1, row1 + 1);
			SendKey("{DOWN}");
			Modified = true;
		}

		private void spread_CellClick(object sender, CellClickEventArgs e)
		{
			// Header clicks and clicks while a new row is unfinished are ignored.
			if (!e.ColumnHeader && buttonNew.Enabled)
			{
				relObservationCustomUser = spread.ActiveSheet.Cells[e.Row, 0].Tag as RelObservationCustomUser;
				GetRelObservationCustomUser();
			}
		}

		private void buttonNew_Click(object sender, EventArgs e)
		{
			AddNewControl();
		}

		private void findObservationItem_SelectionChanged(object sender, EventArgs e)
		{
			if (ignoreEvents)
			{
				return;
			}

			// An empty or rejected pick clears the find box and returns focus to it, leaving the
			// entity unchanged.
			if ((findObservationItem.SelectedGuid == Guid.Empty) || (!OkToAddObservation(findObservationItem.SelectedGuid)))
			{
				findObservationItem.Text = "";
				findObservationItem.Select();
				findObservationItem.Focus();
				return;
			}

			using (new PrmSuspendLayout(this))
			{
				SetButtons(true);
				SetRelObservationCustomUser();

				// A blank label defaults to the chosen item's name, shown in the text box as well.
				if (String.IsNullOrEmpty(textBoxLabelText.Text) && (relObservationCustomUser != null) &&
					(relObservationCustomUser.ObservationItemUid != Guid.Empty))
				{
					relObservationCustomUser.LabelText = relObservationCustomUser.ObservationItem.Name;
					textBoxLabelText.Text = relObservationCustomUser.LabelText;
				}

				UpdateSpreadRow(spread.ActiveSheet.ActiveRowIndex, relObservationCustomUser);
			}
		}

		/// <summary>
		/// Rejects a fixed set of items with a warning; otherwise any row already holding the item
		/// rejects it. The check runs before the current row's entity is updated, so picking again
		/// the item the current row already has is also refused.
		/// </summary>
		private bool OkToAddObservation(Guid observationItemUid)
		{
			bool okToAdd = true;

			// if it is one of the basic vitals entry items we don't allow adding them again
			if ((observationItemUid == SystemGuid.Vital_MetricHeight) ||
				(observationItemUid == SystemGuid.Vital_MetricWeight) ||
				(observationItemUid == SystemGuid.Vital_BMI) ||
				(observationItemUid == SystemGuid.Vital_MetricTemp) ||
				(observationItemUid == SystemGuid.Vital_HR_Value_Sitting) ||
				(observationItemUid == SystemGuid.Vital_RR) ||
				(observationItemUid == SystemGuid.Vital_MetricBloodPressure1))
			{
				MessageBox.Show(this, "The selected observation already appears on the left side " +
					"of the vitals entry control and cannot be added to the custom panel.",
					"Already Present", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				okToAdd = false;
			}
			else
			{
				// make sure it is not already added to the custom observation
				for (int row = 0; row < spread.ActiveSheet.RowCount; row++)
				{
					RelObservationCustomUser tempRelObservationCustomUser = spread.ActiveSheet.Cells[row, 0].Tag as RelObservationCustomUser;
					if ((tempRelObservationCustomUser != null) && (tempRelObservationCustomUser.ObservationItemUid == observationItemUid))
					{
						MessageBox.Show(this, "The selected observation is already " +
							"a part of the custom panel and cannot be added again.",
							"Already Present", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						okToAdd = false;
						break;
					}
				}
			}

			return (okToAdd);
		}

		private void textBoxLabelText_TextBoxChanged(object sender, EventArgs e)
		{
			if (ignoreEvents)
			{
				return;
			}

			// Every keystroke writes all editor values back and redraws the active row.
			SetRelObservationCustomUser();
			UpdateSpreadRow(spread.ActiveSheet.ActiveRowIndex, relObservationCustomUser);
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			DeleteRelObservationCustomUser();
		}

		private void buttonPreview_Click(object sender, EventArgs e)
		{
			PreviewCustomControls();
		}

		private void checkBoxReviewOnly_CheckedChanged(object sender, EventArgs e)
		{
			if (ignoreEvents)
			{
				return;
			}

			// Toggling writes the editors back; SetRelObservationCustomUser may still force
			// ReviewDefined to true.
			SetRelObservationCustomUser();
			UpdateSpreadRow(spread.ActiveSheet.ActiveRowIndex, relObservationCustomUser);
		}

		#endregion Event Handlers
		#endregion Events

		#region | Dispose |
		protected override void Dispose( bool disposing )
		{
			// The font is disposed on both dispose paths, while components are disposed only when
			// disposing is true.
			if (italicFont != null)
			{
				italicFont.Dispose();
				italicFont = null;
			}

			if( disposing && ( components != null ) )
				components.Dispose();
			base.Dispose( disposing );
		}
		#endregion | Dispose |

		#region Component Designer generated code
		/// <summary>
		/// This is the required method for the Component Designer support.
		/// Do not modify the contents of this method inside the code editor. The Component Designer will not be able to support the code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlEditCustomObservation));
			this.labelAddWith = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textBoxLabelText = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.findObservationItem = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.checkBoxDividingLine = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkBoxReviewOnly = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.buttonOrderUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.buttonOrderDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
			this.spread_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.groupBoxCustomObservation = new System.Windows.Forms.GroupBox();
			this.buttonNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.buttonDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.buttonPreview = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxLabelText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findObservationItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).BeginInit();
			this.groupBoxCustomObservation.SuspendLayout();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
			this._textBoxName.Size = new System.Drawing.Size(283, 25);
			this._textBoxName.TabIndex = 5;
			// 
			// _labelName
			// 
			this._labelName.Location = new System.Drawing.Point(5, 34);
			this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelName.TabIndex = 4;
			// 
			// _textExternalID
			// 
			this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
			this._textExternalID.Size = new System.Drawing.Size(133, 22);
			this._textExternalID.TabIndex = 1;
			// 
			// _labelID
			// 
			this._labelID.Location = new System.Drawing.Point(5, 5);
			this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelID.TabIndex = 0;
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this._checkBoxInactive.Location = new System.Drawing.Point(9, 66);
			this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
			this._checkBoxInactive.TabIndex = 9;
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this._textBoxNotes.Location = new System.Drawing.Point(419, 10);
			this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
			this._textBoxNotes.Size = new System.Drawing.Size(283, 45);
			// 
			// _labelNotes
			// 
			this._labelNotes.Location = new System.Drawing.Point(355, 8);
			this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelNotes.TabIndex = 2;
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.checkUserDefined.Location = new System.Drawing.Point(156, 66);
			this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
			this.checkUserDefined.TabIndex = 10;
			// 
			// labelAddWith
			// 
			this.labelAddWith.AutoSize = true;
			this.labelAddWith.Location = new System.Drawing.Point(7, 62);
			this.labelAddWith.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelAddWith.Name = "labelAddWith";
			this.labelAddWith.Size = new System.Drawing.Size(69, 17);
			this.labelAddWith.TabIndex = 2;
			this.labelAddWith.Text = "Label text";
			this.labelAddWith.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxLabelText
			// 
			this.textBoxLabelText.Location = new System.Drawing.Point(105, 57);
			this.textBoxLabelText.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxLabelText.Name = "textBoxLabelText";
			this.textBoxLabelText.Size = new System.Drawing.Size(316, 25);
			this.textBoxLabelText.TabIndex = 3;
			this.textBoxLabelText.TextBoxChanged += new System.EventHandler(this.textBoxLabelText_TextBoxChanged);
			// 
			// findObservationItem
			// 
			this.findObservationItem.BackColor = System.Drawing.SystemColors.Control;
			this.findObservationItem.FindTableName = "FindVitalsObservation";
			this.findObservationItem.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.findObservationItem.LabelText = "Observation";
			this.findObservationItem.LeftSideOffset = 93;
			this.findObservationItem.Location = new System.Drawing.Point(12, 23);
			this.findObservationItem.Margin = new System.Windows.Forms.Padding(4);
			this.findObservationItem.Name = "findObservationItem";
			this.findObservationItem.NameColumnName = "Name";
			this.findObservationItem.Size = new System.Drawing.Size(409, 26);
			this.findObservationItem.TabIndex = 0;
			this.findObservationItem.ToolTipText = "Find an observation item to add to the vitals screen.";
			this.findObservationItem.SelectionChanged += new System.EventHandler(this.findObservationItem_SelectionChanged);
			// 
			// checkBoxDividingLine
			// 
			this.checkBoxDividingLine.AutoSize = true;
			this.checkBoxDividingLine.Checked = true;
			this.checkBoxDividingLine.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxDividingLine.ColumnName = "IncludeDividingLine";
			this.checkBoxDividingLine.ControlContextKey = "IncludeDividingLine";
			this.checkBoxDividingLine.Location = new System.Drawing.Point(324, 66);
			this.checkBoxDividingLine.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxDividingLine.Name = "checkBoxDividingLine";
			this.checkBoxDividingLine.Size = new System.Drawing.Size(109, 22);
			this.checkBoxDividingLine.TabIndex = 11;
			this.checkBoxDividingLine.Text = "Dividing line";
			this.checkBoxDividingLine.ToolTipText = "When checked will add a dividing line between each observation.";
			this.checkBoxDividingLine.UseVisualStyleBackColor = true;
			// 
			// checkBoxReviewOnly
			// 
			this.checkBoxReviewOnly.AutoSize = true;
			this.checkBoxReviewOnly.ColumnName = null;
			this.checkBoxReviewOnly.ControlContextKey = null;
			this.checkBoxReviewOnly.Location = new System.Drawing.Point(459, 23);
			this.checkBoxReviewOnly.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxReviewOnly.Name = "checkBoxReviewOnly";
			this.checkBoxReviewOnly.Size = new System.Drawing.Size(111, 22);
			this.checkBoxReviewOnly.TabIndex = 11;
			this.checkBoxReviewOnly.Text = "Review Only";
			this.checkBoxReviewOnly.ToolTipText = "When checked the observation will only appear in the review flow or list.";
			this.checkBoxReviewOnly.UseVisualStyleBackColor = true;
			this.checkBoxReviewOnly.CheckedChanged += new System.EventHandler(this.checkBoxReviewOnly_CheckedChanged);
			// 
			// buttonOrderUp
			// 
			this.buttonOrderUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOrderUp.AutoSize = true;
			this.buttonOrderUp.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
			this.buttonOrderUp.Location = new System.Drawing.Point(651, 98);
			this.buttonOrderUp.Margin = new System.Windows.Forms.Padding(4);
			this.buttonOrderUp.Name = "buttonOrderUp";
			this.buttonOrderUp.Size = new System.Drawing.Size(42, 31);
			this.buttonOrderUp.TabIndex = 5;
			this.buttonOrderUp.Text = "5";
			this.buttonOrderUp.ToolTipText = "move selected item up in list";
			this.buttonOrderUp.Click += new System.EventHandler(this.buttonOrderUp_Click);
			// 
			// buttonOrderDown
			// 
			this.buttonOrderDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOrderDown.AutoSize = true;
			this.buttonOrderDown.Font = new System.Drawing.Font("Webdings", 9.75F, System.Drawing.FontStyle.Bold);
			this.buttonOrderDown.Location = new System.Drawing.Point(651, 151);
			this.buttonOrderDown.Margin = new System.Windows.Forms.Padding(4);
			this.buttonOrderDown.Name = "buttonOrderDown";
			this.buttonOrderDown.Size = new System.Drawing.Size(42, 31);
			this.buttonOrderDown.TabIndex = 6;
			this.buttonOrderDown.Text = "6";
			this.buttonOrderDown.ToolTipText = "move selected item down in list";
			this.buttonOrderDown.Click += new System.EventHandler(this.buttonOrderDown_Click);
			// 
			// spread
			// 
			this.spread.AccessibleDescription = "spread, Sheet1, Row 0, Column 0, ";
			this.spread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.spread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
			this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.spread.Location = new System.Drawing.Point(8, 95);
			this.spread.Margin = new System.Windows.Forms.Padding(4);
			this.spread.Name = "spread";
			this.spread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
			this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
			this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spread_Sheet1});
			this.spread.Size = new System.Drawing.Size(626, 278);
			this.spread.SortList = true;
			this.spread.TabIndex = 9;
			this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
			this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.spread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spread_CellClick);
			this.spread.SetViewportLeftColumn(0, 0, 2);
			this.spread.SetActiveViewport(0, -1, -1);
			// 
			// spread_Sheet1
			// 
			this.spread_Sheet1.Reset();
			this.spread_Sheet1.SheetName = "Sheet1";
			// Formulas and custom names must be loaded with R1C1 reference style
			this.spread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.spread_Sheet1.ColumnCount = 3;
			this.spread_Sheet1.RowCount = 0;
			this.spread_Sheet1.ActiveColumnIndex = -1;
			this.spread_Sheet1.ActiveRowIndex = -1;
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Label Text";
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Observation Name";
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Control Type";
			this.spread_Sheet1.Columns.Get(0).Label = "Label Text";
			this.spread_Sheet1.Columns.Get(0).ShowSortIndicator = false;
			this.spread_Sheet1.Columns.Get(0).Width = 200F;
			this.spread_Sheet1.Columns.Get(1).Label = "Observation Name";
			this.spread_Sheet1.Columns.Get(1).Width = 193F;
			this.spread_Sheet1.Columns.Get(2).Label = "Control Type";
			this.spread_Sheet1.Columns.Get(2).Width = 181F;
			this.spread_Sheet1.FrozenColumnCount = 2;
			this.spread_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ExtendedSelect;
			this.spread_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.spread_Sheet1.RowHeader.Visible = false;
			this.spread_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
			this.spread_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
			this.spread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// groupBoxCustomObservation
			// 
			this.groupBoxCustomObservation.Controls.Add(this.buttonNew);
			this.groupBoxCustomObservation.Controls.Add(this.buttonDelete);
			this.groupBoxCustomObservation.Controls.Add(this.buttonPreview);
			this.groupBoxCustomObservation.Controls.Add(this.checkBoxReviewOnly);
			this.groupBoxCustomObservation.Controls.Add(this.spread);
			this.groupBoxCustomObservation.Controls.Add(this.buttonOrderUp);
			this.groupBoxCustomObservation.Controls.Add(this.buttonOrderDown);
			this.groupBoxCustomObservation.Controls.Add(this.findObservationItem);
			this.groupBoxCustomObservation.Controls.Add(this.labelAddWith);
			this.groupBoxCustomObservation.Controls.Add(this.textBoxLabelText);
			this.groupBoxCustomObservation.Location = new System.Drawing.Point(4, 95);
			this.groupBoxCustomObservation.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxCustomObservation.Name = "groupBoxCustomObservation";
			this.groupBoxCustomObservation.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxCustomObservation.Size = new System.Drawing.Size(700, 384);
			this.groupBoxCustomObservation.TabIndex = 12;
			this.groupBoxCustomObservation.TabStop = false;
			this.groupBoxCustomObservation.Text = " Custom Observations ";
			// 
			// buttonNew
			// 
			this.buttonNew.AutoSize = true;
			this.buttonNew.Location = new System.Drawing.Point(599, 22);
			this.buttonNew.Margin = new System.Windows.Forms.Padding(4);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(92, 28);
			this.buttonNew.TabIndex = 1;
			this.buttonNew.Text = "New";
			this.buttonNew.ToolTipText = "Press to create a new Custom Observation";
			this.buttonNew.UseVisualStyleBackColor = true;
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDelete.AutoSize = true;
			this.buttonDelete.Enabled = false;
			this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
			this.buttonDelete.Location = new System.Drawing.Point(651, 200);
			this.buttonDelete.Margin = new System.Windows.Forms.Padding(4);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(41, 31);
			this.buttonDelete.TabIndex = 7;
			this.buttonDelete.ToolTipText = "Delete selected custom control. NOTE: data will not be deleted.";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonPreview
			// 
			this.buttonPreview.AutoSize = true;
			this.buttonPreview.Location = new System.Drawing.Point(599, 57);
			this.buttonPreview.Margin = new System.Windows.Forms.Padding(4);
			this.buttonPreview.Name = "buttonPreview";
			this.buttonPreview.Size = new System.Drawing.Size(92, 28);
			this.buttonPreview.TabIndex = 4;
			this.buttonPreview.Text = "Preview...";
			this.buttonPreview.ToolTipText = "Press to preview the custom controls in the vitals screen.";
			this.buttonPreview.UseVisualStyleBackColor = true;
			this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
			// 
			// ControlEditCustomObservation
			// 
			this.Controls.Add(this.checkBoxDividingLine);
			this.Controls.Add(this.groupBoxCustomObservation);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlEditCustomObservation";
			this.Size = new System.Drawing.Size(710, 481);
			this.Controls.SetChildIndex(this.groupBoxCustomObservation, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this.checkBoxDividingLine, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxLabelText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findObservationItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).EndInit();
			this.groupBoxCustomObservation.ResumeLayout(false);
			this.groupBoxCustomObservation.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Component Designer generated code
	}
}
