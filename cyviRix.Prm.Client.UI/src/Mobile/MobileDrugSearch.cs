using System;

namespace cyviRix.Prm.Client.UI.Mobile
{
    /// <summary>
    /// The drug search page (also opened on the history state): raises DrugSearchResultSelected
    /// when the user picks a drug.
    /// </summary>
    [Mobile("drugSearch", "Drug Search")]
    [Mobile("historyDrugSearch", "History Drug Search", false)]
    public class MobileDrugSearch : MobileRoutingBase<MobileDrugSearch.OptionsDto>
    {
        public event EventHandler<DrugSearchResultSelectedEventArgs> DrugSearchResultSelected;

        public override string Title => "Drug Search";

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener<DrugSearchResultSelectedEventArgs>("drug-search-result-selected", OnDrugSearchResultSelected);
        }

        private void OnDrugSearchResultSelected(DrugSearchResultSelectedEventArgs selection)
        {
            DrugSearchResultSelected?.Invoke(this, selection);
        }

        public class OptionsDto
        {
            public string InitialSearchText { get; set; }
            public Guid PatientId { get; set; }
            public Guid ProviderId { get; set; }
            public Guid? VisitId { get; set; }
            public Guid? KdbConfigurationId { get; set; }
        }

        /// <summary>The drug the user picked, with the dosing suggestion and choices made on the page.</summary>
        public class DrugSearchResultSelectedEventArgs : EventArgs
        {
            public string DrugSearchResult { get; set; }
            public AppService.Core.Models.Lists.Medications.DosingSuggestionDto DosingSuggestion { get; set; }
            public Guid PatientId { get; set; }
            public string SwitchToGeneric { get; set; }
            public bool UseEnhancedDrugSearch { get; set; }
            public string SkipSigwriter { get; set; }
        }
    }
}
