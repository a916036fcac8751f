// The database's stored procedure LoadeRxDownloadSetting_Provider, written for the data-file store (SQL Server runs the database's T-SQL): answers the provider @ProviderUid's row of VieweRxDownloadSetting_Provider, read from the provider's eRx download settings, or the practice's when the provider uses the practice settings (the settings are the controls' saved data string of ControleRxDownloadPreference).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxDownloadSetting_Provider : StoredProcedure
    {
        public LoadeRxDownloadSetting_Provider() : base("LoadeRxDownloadSetting_Provider", "@ProviderUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Provider provider = new ProviderFactory(call.Context).FindObject(call.Get<Guid>("ProviderUid"));
            if (provider == null)
            {
                call.Return(new VieweRxDownloadSetting_Provider[0]);
                return;
            }
            string settings = provider.UsePracticeSettingseRxDownloadSetting || provider.IsDBNullValue("eRxDownloadSetting")
                ? new PracticeSettingsFactory(call.Context).FindAllObjects().Select(p => p.eRxDownloadSetting).FirstOrDefault()
                : provider.eRxDownloadSetting;
            var values = new Dictionary<string, string>();
            foreach (XElement control in XElement.Parse("<Settings>" + settings + "</Settings>").Descendants("Control"))
                values[(string)control.Attribute("Name") ?? ""] = (string)control.Attribute("Value");
            bool Flag(string control) => values.TryGetValue(control, out string v) && bool.TryParse(v, out bool b) && b;

            DataTable view = ViewTable.Empty(typeof(VieweRxDownloadSetting_Provider));
            DataRow row = view.NewRow();
            row["ProviderUid"] = provider.PersonUid;
            row["DownloadeMedHx"] = Flag("_checkeMedHx");
            row["DownloadRxBenefits"] = Flag("_checkRxBenefits");
            row["DAWIgnoreMatch"] = Flag("_checkDAWIgnoreMatch");
            row["LastSuccessfulDate"] = Flag("_radioLastSuccessfulDate");
            row["DownloadPreviuos"] = Flag("_radioDownloadPreviuos");
            row["MonthstoDownload"] = values.TryGetValue("numericDays", out string months) && short.TryParse(months, out short m) ? m : (short)0;
            view.Rows.Add(row);
            call.Return(view);
        }
    }
}
