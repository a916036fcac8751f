/*
 * Reads a depression screening add-in's configuration once at construction, then scores each
 * note's PHQ-9 questionnaire and turns the score into diagnosis deletions and CPT orders.
 * Initialize asks the host for PHQ-9 values, IsValidProcessor filters notes by insurance plan, and
 * GetOutputEntries parses the newest PHQ-9 on or before the visit and builds the output. The score
 * and follow-up flag are instance fields that are not reset between calls, so a request with no
 * PHQ-9 keeps the values from an earlier request.
 */
using AppService.Core.Models.AddIn;
using AppService.Core.Models.AddIn.ListenerItem;
using AppService.Core.Models.Lists;
using AppService.Core.Models.NoteObject;
using AppService.Core.Repositories;
using AppService.Core.Services;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace AppService.DataAccessLayer.AddIn.NoteProcessors
{
	public class DepressionScreeningForm : IAddInNoteProcessor
	{
		private IDBContextProvider _contextProvider;
		private List<DepressionScreeningFormListener> _listeners;
		private DepressionScreeningFormProcessorConfiguration _config;

		private IEnumerable<NoteProcessorValue> inputDiagnoses;
		private int? firstPHQ9;
		private bool? followUp;

		/// <summary>
		/// True while either the score or the follow-up flag has never been set; GetOutputEntries
		/// then returns null.
		/// </summary>
		private bool hasMissingValues => !firstPHQ9.HasValue || !followUp.HasValue;

		/// <summary>
		/// Lists each unset field, e.g. only followUp unset gives "Depression Screening Form
		/// missing: FollowUp ".
		/// </summary>
		private string missingValues
		{
			get
			{
				var missing = string.Empty;
				if (!firstPHQ9.HasValue)
					missing += "FirstPHQ9 ";
				if (!followUp.HasValue)
					missing += "FollowUp ";

				return "Depression Screening Form missing: " + missing;
			}
		}
		public DepressionScreeningForm(Guid addinUid, IDBContextProvider contextProvider)
		{
			_contextProvider = contextProvider;

			// The context is used only to load the add-in row; the listener ranges and codes come
			// from its configuration data.
			using (var contextManager = _contextProvider.GetDefaultObjectContext("DepressionScreeningForm"))
			{
				var addIn = contextManager.GetObjectFromTable<ListAddIn>(addinUid, ObjectContext.LoadRules.Preferred);
				_config = AddInNoteProcessorUtility.GetConfiguration<DepressionScreeningFormProcessorConfiguration>(addIn.ConfigurationData);
				_listeners = _config.ListenerItems;
			}
		}

		public IEnumerable<NoteProcessorValue> Initialize()
		{
			return new[]
			{
				new NoteProcessorValue
				{
					Type = NoteProcessorType.GetCurrentCPTByFilter,
					Key = SystemGuid.AddIn_PHQ9
				}
			};
		}

		public bool IsValidProcessor(List<NoteProcessorValue> request)
		{
			var insurancePlanId = request.FirstOrDefault(e => e.Type == NoteProcessorType.InsurancePlan)?.Key ?? Guid.Empty;

			// An empty plan list makes the processor apply to every note.
			if (!_config.InsurancePlans.Any()) return true;

			// In include mode the note's insurance plan must be in the plan list; in exclude mode it
			// must be absent. An absent InsurancePlan entry compares as Guid.Empty.
			var include = !_config.IsExclude && _config.InsurancePlans.Select(p => p.Id).Contains(insurancePlanId);
			var exclude = _config.IsExclude && !_config.InsurancePlans.Select(p => p.Id).Contains(insurancePlanId);
			return include || exclude;
		}

		public IEnumerable<NoteProcessorValue> GetOutputEntries(List<NoteProcessorValue> request)
		{
			// Returns null when CPT output is disabled, so the later EnableCpt check is always
			// true when reached.
			if (!_config.EnableCpt)
				return null;

			// First throws if the request has no VisitStartDate entry.
			var visitDate = request.First(r => r.Type == NoteProcessorType.VisitStartDate).Date;
			// Deferred query, run later in GetDiagnosesToDelete; only diagnoses dated exactly on
			// the visit date count.
			inputDiagnoses = request.Where(e => e.Type == NoteProcessorType.Diagnosis && e.Date == visitDate);

			// Newest first, so First below takes the latest PHQ-9 on or before the visit.
			var allPHQ9ForNote = request.Where(a => a.Key == SystemGuid.AddIn_PHQ9 && a.Date <= visitDate).OrderByDescending(a => a.Date);

			if(allPHQ9ForNote.Count() > 0)
			{
				XmlDocument xmlDocument = new XmlDocument();
				// Stops the parser from fetching external resources the XML references.
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(Convert.ToString(allPHQ9ForNote.First().Value1));

				XmlNodeList elemList = xmlDocument.GetElementsByTagName("answer");

				int phqValue = 0;
				// Score is the sum of every answer's value attribute, e.g. answers 2, 3 and 1 give
				// 6; a non-numeric value makes Convert.ToInt32 throw.
				foreach (XmlNode item in elemList)
				{
				    if (item.Attributes !=null && item.Attributes["value"] != null) 
				        {
				            phqValue = phqValue + Convert.ToInt32(item.Attributes["value"].Value);
				        }
				    }
				firstPHQ9 = phqValue;
				// Follow-up means more than one PHQ-9 exists on or before the visit.
				followUp = allPHQ9ForNote.Count() > 1;
			}
			if (hasMissingValues)
				return null;

			return GetOutputEntries();
		}

		private IEnumerable<NoteProcessorValue> GetOutputEntries()
		{
			var result = new List<NoteProcessorValue>();

			var deleteEntries = GetDiagnosesToDelete();
			if (deleteEntries.Any())
				result.AddRange(deleteEntries);

			if (_config.EnableCpt)
			{
				var newCptEntry = GetCptEntry();
				if (newCptEntry != null)
					result.AddRange(newCptEntry);
			}

			if (result.Any())
				return result;

			// Neither a deletion nor a matching range was found, so one error entry is returned.
			return new[]
			{
				new NoteProcessorValue
				{
					Status = NoteProcessorStatus.Error,
					Value1 = $"Entry not found for DepressionScreeningForm: {firstPHQ9} PHQ9 and Follow Up is {followUp}"
				}
			};
		}

		private List<NoteProcessorValue> GetDiagnosesToDelete()
		{
			var result = new List<NoteProcessorValue>();

			// A visit diagnosis is deleted when its Value1 equals any listener's CptCode; Distinct
			// keeps one entry per diagnosis even when several listeners match.
			result.AddRange(inputDiagnoses
			.SelectMany(inputDiagnosis => this._listeners, (inputDiagnosis, cptItem) => new { inputDiagnosis, cptItem })
				.Where(a => a.cptItem.CptCode == (string)a.inputDiagnosis.Value1)
				.Select(a => a.inputDiagnosis).Distinct()
				.Select(diagnosis => new NoteProcessorValue
				{
					Type = NoteProcessorType.Diagnosis,
					Status = NoteProcessorStatus.Delete,
					Value1 = diagnosis.Value1
				}));
			return result;
		}

		private NoteProcessorValue[] GetCptEntry()
		{
			// Takes the first listener whose inclusive range holds the score and whose FollowUp
			// matches, e.g. score 7 with followUp false matches a 5–9 range set to no follow-up.
			var item = this._listeners.Where(cptItem => cptItem.RangeStart <= firstPHQ9 
			&& cptItem.RangeEnd >= firstPHQ9 && cptItem.FollowUp == followUp).FirstOrDefault();
				if (item == null)
					return null;

			// Both the listener's CptCode and CptCode2 are emitted as orders for the most specific
			// diagnosis.
			return new[]
			{
				new NoteProcessorValue
				{
					Type = NoteProcessorType.AssignNewOrderToMostSpecificDiagnosis,
					Status = NoteProcessorStatus.Current,
					Value1 = item.CptCode
				},
				new NoteProcessorValue
				{
					Type = NoteProcessorType.AssignNewOrderToMostSpecificDiagnosis,
					Status = NoteProcessorStatus.Current,
					Value1 = item.CptCode2
				}
			};
		}
	}
}
