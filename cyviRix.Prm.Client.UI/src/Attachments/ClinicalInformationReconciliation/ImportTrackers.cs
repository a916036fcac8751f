/*
 * Two trackers keep, per instance, the list rows a reconciliation import creates: diseases for
 * problems with no usable code, and history questions for allergens. Rows are added through Create
 * or FindOrCreate as the import runs, and the Delete call is meant to come after the patient
 * records have been pointed at them, since it deletes every tracked row that nothing references
 * and then empties the list. Rows that existed before the import are never tracked, so cleanup
 * cannot remove them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation
{
	/// <summary>
	/// Creates the diseases a reconciliation import needs and, before the save, deletes those that
	/// no problem of the patient ended up using.
	/// </summary>
	public class DiseaseTracker
	{
		private readonly Guid patientUid;
		private readonly List<ListDisease> created = new List<ListDisease>();

		public DiseaseTracker(Guid patientUid)
		{
			this.patientUid = patientUid;
		}

		public class DiseaseCreationParameters
		{
			public string Name { get; private set; }
			public string Note { get; private set; }

			public void CreateName(string name) { Name = name; }
			public void CreateNote(string note) { Note = note; }
		}

		public ListDisease Create(ObjectContext context, DiseaseCreationParameters parameters)
		{
			ListDisease disease = new ListDiseaseFactory(context).CreateObject();
			disease.Name = parameters.Name;
			disease.Notes = parameters.Note;
			this.created.Add(disease);
			return disease;
		}

		/// <summary>The disease of this name (one made by this import first), created when missing.</summary>
		public ListDisease FindOrCreate(ObjectContext context, string name)
		{
			// The tracker's own list is searched first, so a description that repeats within one
			// import reuses the disease already created instead of making a second one; the
			// in-memory match is an exact, case-sensitive string comparison and skips deleted
			// rows.
			ListDisease disease = this.created.FirstOrDefault(d => !d.IsDeleted && d.Name == name)
				?? new ListDiseaseFactory(context).Find("Name = {0}", name).Cast<ListDisease>().FirstOrDefault();
			if (disease != null)
			{
				return disease;
			}

			var parameters = new DiseaseCreationParameters();
			parameters.CreateName(name);
			parameters.CreateNote("(Imported Disease)");
			// Going through Create puts the new disease in the tracked list, which is what makes
			// it a candidate for DeleteUnusedDiseases.
			return Create(context, parameters);
		}

		public void DeleteUnusedDiseases(ObjectContext context)
		{
			// Built from this patient's non-deleted problem/diagnosis rows, so a created disease
			// counts as used only when one of them points at it.
			var used = new HashSet<Guid>(new PatientProblemDiagnosisHistoryFactory(context).Find("PatientUid = {0}", this.patientUid)
				.Cast<PatientProblemDiagnosisHistory>().Where(p => !p.IsDeleted).Select(p => p.DiseaseUid));
			foreach (ListDisease disease in this.created.Where(d => !d.IsDeleted && !used.Contains(d.DiseaseUid)).ToList())
			{
				disease.Delete();
			}
			// After clearing, a second call deletes nothing; diseases created afterwards are
			// tracked from scratch.
			this.created.Clear();
		}
	}

	/// <summary>
	/// Creates the history questions a reconciliation import needs (an imported allergen with no
	/// question yet) and, before the save, deletes those no patient history detail ended up using.
	/// </summary>
	public class QuestionTracker
	{
		private readonly List<ListQuestion> created = new List<ListQuestion>();

		public class QuestionCreationParameters
		{
			public string QuestionName { get; set; }
			public string FdbIdType { get; set; }
			public int? FdbHicSeqn { get; set; }
			public Guid HistoryGroupUid { get; set; }
			public Guid AnswerGroupUid { get; set; }
			public int DisplayOrder { get; set; }
		}

		public ListQuestion Create(ObjectContext context, QuestionCreationParameters parameters)
		{
			// With no name nothing is created and null is returned, so callers must allow a null
			// question.
			if (string.IsNullOrEmpty(parameters.QuestionName))
			{
				return null;
			}

			ListQuestion question = new ListQuestionFactory(context).CreateObject();
			question.Name = parameters.QuestionName;
			question.HistoryGroupUid = parameters.HistoryGroupUid;
			question.AnswerGroupUid = parameters.AnswerGroupUid;
			question.FDBIDType = parameters.FdbIdType;
			// A sequence number such as 1234 is stored as the text "1234"; without one ExternalID
			// is left null.
			question.ExternalID = parameters.FdbHicSeqn.HasValue ? parameters.FdbHicSeqn.Value.ToString() : null;
			question.SetProperty("DisplayOrder", parameters.DisplayOrder);
			this.created.Add(question);
			return question;
		}

		public void DeleteUnusedQuestions(ObjectContext context)
		{
			foreach (ListQuestion question in this.created.Where(q => !q.IsDeleted).ToList())
			{
				// This query filters only by QuestionUid, so a detail row of any patient keeps the
				// question; each tracked question costs one query.
				bool used = new PatientHistoryDetailFactory(context).Find("QuestionUid = {0}", question.QuestionUid)
					.Cast<PatientHistoryDetail>().Any(d => !d.IsDeleted);
				if (!used)
				{
					question.Delete();
				}
			}
			this.created.Clear();
		}
	}
}
