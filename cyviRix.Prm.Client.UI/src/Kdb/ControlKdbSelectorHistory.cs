/*
 * Shows three linked lists in which picking a history group loads its questions and picking a
 * question loads the answers of that question's answer group. Each load fetches through
 * objectContextCache asynchronously and fills its list in a continuation run on the UI
 * synchronization context. OnLoad reads an initial history group and question from the parent
 * form's control context; each is used by one load and then reset to Guid.Empty. When an initial
 * question is given, the history group pane is collapsed and its splitter layout is left out of
 * saved and loaded configuration.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using static cyviRix.Prm.BusinessObject.KdbUtilities;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.Kdb
{
	public partial class ControlKdbSelectorHistory : ControlKdbSelector, IControlConfiguration
	{
		/// <summary>
		/// Start-up selections taken from the control context; once used they are reset to
		/// Guid.Empty so later reloads keep the user's current selection instead.
		/// </summary>
		protected Guid initialHistoryGroupUid;
		protected Guid initialQuestionUid;
		/// <summary>
		/// Set once an initial question has collapsed the history group pane, so the stored
		/// splitter configuration neither restores nor records that collapsed width.
		/// </summary>
		private bool hideHistoryGroup;

		public ControlKdbSelectorHistory()
		{
			InitializeComponent();

			this.listHistoryGroup.List.HasLabelSearchBox = true;
			this.listHistoryGroup.List.LabelIsHyperlink = false;

			this.listQuestion.List.HasLabelSearchBox = true;
			this.listQuestion.List.LabelIsHyperlink = false;

			this.listAnswer.List.HasLabelSearchBox = true;
			this.listAnswer.List.LabelIsHyperlink = false;
		}

		/// <summary>
		/// Fetches every ListHistoryGroup, sorts with a Comparer built from clinicCenterUid and
		/// providerUid, and selects the initial group if one is pending, otherwise historyGroupUid.
		/// </summary>
		protected void LoadHistoryGroup(Guid historyGroupUid)
		{
			this.Cursor = Cursors.AppStarting;

			var fetchSpecification = new FetchSpecification(typeof(ListHistoryGroup));
            this.objectContextCache.GetObjectsAsync<ListHistoryGroup>(fetchSpecification, false, GetObjectsRules.Default).ContinueWith(t =>
            {
                t.Result.Sort(new Comparer(clinicCenterUid, providerUid));
                LoadList(this.listHistoryGroup.List, t.Result, null, this.initialHistoryGroupUid == Guid.Empty ? historyGroupUid : this.initialHistoryGroupUid);
                if (this.initialHistoryGroupUid != Guid.Empty)
                {
                    this.initialHistoryGroupUid = Guid.Empty;
                }

                this.Cursor = Cursors.Default;
            }, TaskScheduler.FromCurrentSynchronizationContext());
		}

		protected void LoadQuestion(Guid historyGroupUid)
		{
			this.Cursor = Cursors.AppStarting;

			// Because && binds before ||, editing is blocked when the group is a questionnaire
			// history group, when no group is selected (Guid.Empty), or when the uid is one of the
			// listed system groups; then no questions are fetched.
			var historyGroup = new ListHistoryGroupFactory(this.objectContextCache).FindObject(historyGroupUid);
			if (historyGroup != null && historyGroup.ClassTypeID == (int)ListHistoryGroup.ClassType.QuestionnaireHistoryGroup || // ListHistoryGroup can be QuestionnaireHistoryGroup
				historyGroupUid == Guid.Empty ||
				historyGroupUid == SystemGuid.HistoryGroupMedicationHistory ||
				historyGroupUid == SystemGuid.HistoryGroupFlowsheet ||
				historyGroupUid == SystemGuid.HistoryGroupObservationHistory ||
				historyGroupUid == SystemGuid.HistoryGroupImmunizationHistory ||
				historyGroupUid == SystemGuid.HistoryGroupNewFamilyHistory ||
				historyGroupUid == SystemGuid.HistoryGroupMedicationHistory ||
				historyGroupUid == SystemGuid.HistoryGroupProblemDiagnosis ||
				historyGroupUid == SystemGuid.HistoryGroupAddressHistory ||
				historyGroupUid == SystemGuid.HistoryGroupMedicalDeviceHistory
				)
			{
				this.controlWarning.WarningList.AddWarning("HistoryGroup", "This History Group Question/Answer cannot be edited from this location");
				this.listQuestion.Enabled = false;
				this.listAnswer.Enabled = false;
				this.listQuestion.List.Items.Clear();
				this.listAnswer.List.Items.Clear();
				this.Cursor = Cursors.Default;
				return;
			}
			else
			{
				this.listQuestion.Enabled = true;
				this.listAnswer.Enabled = true;
				// Drops the warning keyed "HistoryGroup" so it disappears when the user moves from
				// a blocked group to an editable one.
				this.controlWarning.WarningList.RemoveWarning("HistoryGroup");
			}

			var fetchSpecification = new FetchSpecification(typeof(ListQuestion));
			fetchSpecification.Qualifier = Qualifier.Format("HistoryGroupUid={0}", historyGroupUid);
			this.objectContextCache.GetObjectsAsync<ListQuestion>(fetchSpecification, false, GetObjectsRules.Default).ContinueWith(t =>
            {
                t.Result.Sort(new Comparer(clinicCenterUid, providerUid));
                // Keeps the currently active question on a plain reload, so a refresh does not
                // lose the selection.
                LoadList(this.listQuestion.List, t.Result, null, this.initialQuestionUid == Guid.Empty ? this.listQuestion.List.ActiveItemUid : this.initialQuestionUid);
                if (this.initialQuestionUid != Guid.Empty)
                {
                    this.initialQuestionUid = Guid.Empty;
                    // Panel1MinSize is 0, so a distance of 1 hides the history group pane when the
                    // screen was opened for a specific question.
                    this.prmSplitContainerQuestion.SplitterDistance = 1;
                    this.hideHistoryGroup = true;
                }

                this.Cursor = Cursors.Default;
            }, TaskScheduler.FromCurrentSynchronizationContext());
		}

		/// <summary>
		/// An empty answer group, as when no question is selected, clears the answers without
		/// fetching.
		/// </summary>
		protected void LoadAnswer(Guid answerGroupUid)
		{
			this.Cursor = Cursors.AppStarting;

			if (answerGroupUid == Guid.Empty)
			{
				this.listAnswer.List.Items.Clear();
				this.Cursor = Cursors.Default;
				return;
			}

			var fetchSpecification = new FetchSpecification(typeof(RelAnswerGroupAnswer));
			fetchSpecification.Qualifier = Qualifier.Format("AnswerGroupUid={0}", answerGroupUid);
			fetchSpecification.Spans = new string[] { "ListAnswer" };
			this.objectContextCache.GetObjectsAsync<RelAnswerGroupAnswer>(fetchSpecification, false, GetObjectsRules.Default).ContinueWith(t =>
            {
                t.Result.Sort(new Comparer(clinicCenterUid, providerUid));
                LoadList(this.listAnswer.List, t.Result, null, Guid.Empty);

                // The answer count in header is incorrect after loading the label search box, so delete these records
                // which will end up with the same effect when the user selects the label search box.
                IEntityObjectList<ListAnswer> listAnswerList = new ListAnswerFactory(this.objectContextCache).Find("Name = {0}", null);
                foreach (ListAnswer listAnswer in listAnswerList)
                    listAnswer.Delete();
            }, TaskScheduler.FromCurrentSynchronizationContext());
		}

		/// <summary>
		/// The initial uids are read before base.OnLoad and the first LoadHistoryGroup so that load
		/// can select them; design mode skips this because ParentForm's context is read only at run
		/// time.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			if(!DesignMode)
			{
				this.initialHistoryGroupUid = this.ParentForm.ControlContext.GetControlContextValue<Guid>("HistoryGroupUid");
				this.initialQuestionUid = this.ParentForm.ControlContext.GetControlContextValue<Guid>("QuestionUid");
			}

			base.OnLoad(e);

			if (PrmApplication.ApplicationContext != null)
				LoadHistoryGroup(this.listHistoryGroup.List.ActiveItemUid);
		}

		/// <summary>
		/// Reloads only the list being refreshed, each through its own loader, before the base
		/// refresh runs.
		/// </summary>
		protected override void RefreshList(PrmSelectListView list)
		{
			if (list.Equals(this.listHistoryGroup.List))
				LoadHistoryGroup(this.listHistoryGroup.List.ActiveItemUid);

			else if (list.Equals(this.listQuestion.List))
				LoadQuestion(this.listHistoryGroup.List.ActiveItemUid);

			else if (list.Equals(this.listAnswer.List))
				LoadAnswer(this.listAnswer.List.ActiveItemUid);

			base.RefreshList(list);
		}

		/// <summary>
		/// After the base handles the new criteria, the history groups are reloaded inside the same
		/// wait-cursor scope.
		/// </summary>
		protected override void Control_CriteriaChanged(object sender, System.EventArgs e)
		{
			using (new PrmCursor(this))
			{
				base.Control_CriteriaChanged(sender, e);
				
				LoadHistoryGroup(this.listHistoryGroup.List.ActiveItemUid);
			}
		}

		/// <summary>
		/// A cleared selection passes Guid.Empty, which LoadQuestion treats as blocked, clearing
		/// and disabling the question and answer lists.
		/// </summary>
		protected virtual void listHistoryGroup_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
		{
			using (new PrmCursor(this))
			{
				LoadQuestion(((PrmSelectListBoxItemEventArgs)e).Item == null ? Guid.Empty : ((PrmSelectListBoxItemEventArgs)e).Item.Uid);
			}
		}

		protected virtual void listQuestion_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
		{
			using (new PrmCursor(this))
			{
				// The item's Tag holds the ListQuestion, whose AnswerGroupUid selects the answers
				// to show; with no item the answers are cleared.
				var listQuestion = ((PrmSelectListBoxItemEventArgs)e).Item == null ? null : (ListQuestion)((PrmSelectListBoxItemEventArgs)e).Item.Tag;
				LoadAnswer(listQuestion == null ? Guid.Empty : listQuestion.AnswerGroupUid);
			}
		}

		#region IControlConfiguration Members

		/// <summary>
		/// Each splitter gets its own key, e.g. name "X" gives "X_prmSplitContainerQuestion" and
		/// "X_prmSplitContainerAnswer".
		/// </summary>
		public void LoadConfiguration(string name)
		{
			if(!this.hideHistoryGroup)
				this.prmSplitContainerQuestion.LoadConfiguration(name + "_prmSplitContainerQuestion");
			this.prmSplitContainerAnswer.LoadConfiguration(name + "_prmSplitContainerAnswer");
		}

		public void SaveConfiguration(string name)
		{
			if (!this.hideHistoryGroup)
				this.prmSplitContainerQuestion.SaveConfiguration(name + "_prmSplitContainerQuestion");
			this.prmSplitContainerAnswer.SaveConfiguration(name + "_prmSplitContainerAnswer");
		}

		#endregion
	}
}
