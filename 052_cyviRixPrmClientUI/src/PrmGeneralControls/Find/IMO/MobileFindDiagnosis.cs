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
