namespace cyviRix.Prm.BusinessObject
{
    public static class MedicationHistoryUtility
    {
        /// <summary>
        /// The SubType attribute of a saved medication history filter in the user settings XML:
        /// the control name joined with the view's title, as CurrentUser.SetPatientMedicationHistoryFilter writes it.
        /// </summary>
        public static string ConvertToXmlFilterSubtype(ViewUserFilter.MedicationHistoryFilterSubtype subtype)
        {
            return "ControlMedicationHistory" + (subtype == ViewUserFilter.MedicationHistoryFilterSubtype.Rx ? "Rx" : "Medication History");
        }

        /// <summary>The same for a subtype given by name ("Default" or "Rx"); any other name is the default.</summary>
        public static string ConvertToXmlFilterSubtype(string subtype)
        {
            ViewUserFilter.MedicationHistoryFilterSubtype value;
            return ConvertToXmlFilterSubtype(System.Enum.TryParse(subtype, true, out value) ? value : ViewUserFilter.MedicationHistoryFilterSubtype.Default);
        }
    }
}
