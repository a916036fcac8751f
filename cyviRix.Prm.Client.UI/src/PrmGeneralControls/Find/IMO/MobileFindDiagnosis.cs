using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppService.Core.Models.IMO.ImoProblem.Results;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO
{
	/// <summary>
	/// A find box for diagnoses whose search is the web diagnosis search page (MobileDiagnosisSearch),
	/// with the search filters the page takes.
	/// </summary>
	public class MobileFindDiagnosis : FindTextControl
	{
		public string DiagnosisRange { get; set; }

		public string DiagnosisSearchDefinitionName { get; set; }

		public string SearchDefinitionUseOfSpecifiedCode { get; set; }

		public IEnumerable<string> LexicalCodes { get; set; }

		public bool HideResults { get; set; }

		public bool FilterToBillableCodes { get; set; }

		public bool DisableShowDialog { get; set; }

		public List<IDiagnosis> SelectedDiagnoses => SelectedItems.OfType<IDiagnosis>().ToList();

		/// <summary>Shows the diagnosis search page as a dialog; the diagnoses picked, empty when cancelled.</summary>
		public List<IDiagnosis> ShowMobileFindDiagnosis(IWin32Window owner, string query, bool onlyBillable, IList<IDiagnosis> terms, bool multiSelect, bool hideResults,
			string diagnosisRange = null, string diagnosisSearchDefinitionName = null, IEnumerable<string> lexicalCodes = null, string useOfSpecifiedCodes = null)
		{
			var options = new MobileDiagnosisSearch.OptionsDto
			{
				Query = query,
				OnlyBillable = onlyBillable,
				MultiSelect = multiSelect,
				HideResults = hideResults,
				DiagnosisRange = diagnosisRange,
				DiagnosisSearchDefinitionName = diagnosisSearchDefinitionName,
				LexicalCodes = lexicalCodes,
				SearchDefinitionSpecifiedCodeUse = useOfSpecifiedCodes
			};
			var collector = new DiagnosesCollector();
			using (var search = new MobileDiagnosisSearch())
			{
				search.Init(null, new object[] { options });
				if (search.StartDialog(owner, null, null, EmbeddedBrowserEngine.CefSharp) == DialogResult.OK)
					search.Save(collector);
			}
			return collector.Diagnoses;
		}

		/// <summary>
		/// The diagnosis search page with the search filters of source (none when source is null),
		/// single selection, after configure has adjusted the options; the diagnoses picked, empty
		/// when cancelled.
		/// </summary>
		public static List<IDiagnosis> ShowMobileFindDiagnosis2(IWin32Window owner, MobileFindDiagnosis source, Func<MobileDiagnosisSearch.OptionsDto, MobileDiagnosisSearch.OptionsDto> configure)
		{
			var options = new MobileDiagnosisSearch.OptionsDto { MultiSelect = false };
			if (source != null)
			{
				options.OnlyBillable = source.FilterToBillableCodes;
				options.HideResults = source.HideResults;
				options.DiagnosisRange = source.DiagnosisRange;
				options.DiagnosisSearchDefinitionName = source.DiagnosisSearchDefinitionName;
				options.LexicalCodes = source.LexicalCodes;
				options.SearchDefinitionSpecifiedCodeUse = source.SearchDefinitionUseOfSpecifiedCode;
			}
			if (configure != null)
				options = configure(options);
			return ShowSearch(owner, options);
		}

		/// <summary>
		/// When the visit diagnosis' ICD-10 code is terminated (DiagnosisCodeTerminated), lets the user
		/// pick the code that replaces it, searched from the old code, and maps the pick onto the
		/// visit diagnosis; a cancelled search leaves it as it is.
		/// </summary>
		public static void FindSubsequentDiagnosis(IWin32Window owner, VisitDiagnosis visitDiagnosis)
		{
			if (visitDiagnosis == null || string.IsNullOrEmpty(visitDiagnosis.Code10))
				return;
			var terminated = new Neo.Core.FetchSpecification(typeof(DiagnosisCodeTerminated));
			terminated.Qualifier = Neo.Core.Qualifier.Format("Code = {0}", visitDiagnosis.Code10);
			terminated.FetchLimit = 1;
			if (visitDiagnosis.Context.GetObject<DiagnosisCodeTerminated>(terminated) == null)
				return;

			List<IDiagnosis> selections = ShowSearch(owner, new MobileDiagnosisSearch.OptionsDto { Query = visitDiagnosis.Code10, OnlyBillable = true, MultiSelect = false });
			if (selections.Count > 0)
				visitDiagnosis.MapTo(selections[0]);
		}

		private static List<IDiagnosis> ShowSearch(IWin32Window owner, MobileDiagnosisSearch.OptionsDto options)
		{
			var collector = new DiagnosesCollector();
			using (var search = new MobileDiagnosisSearch())
			{
				search.Init(null, new object[] { options });
				if (search.StartDialog(owner, null, null, EmbeddedBrowserEngine.CefSharp) == DialogResult.OK)
					search.Save(collector);
			}
			return collector.Diagnoses;
		}

		private class DiagnosesCollector : IMobileDiagnosesHandler
		{
			public List<IDiagnosis> Diagnoses { get; } = new List<IDiagnosis>();

			public void HandleSelectedDiagnosisTerms(params ImoTermDto[] terms)
			{
				foreach (ImoTermDto term in terms)
					Diagnoses.AddRange(SelectedItemDiagnosis.MapToList(term));
			}
		}
	}
}
