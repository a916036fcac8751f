using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ValvivexVimInterface
{
    /// <summary>
    /// The object ControlVim binds into the browser as window.valvivexVim: the Vim Connect SDK
    /// handlers registered in ControlVim forward to these callbacks, which run on a browser thread.
    /// </summary>
    public class ValvivexVim
    {
        private readonly ControlVim _control;

        public ValvivexVim(ControlVim control)
        {
            _control = control;
        }

        /// <summary>
        /// A count above zero, or the dot, makes the slider flash until it is shown.
        /// </summary>
        public Task ValvivexVimCallbackNotificationBadgeAsync(int count, bool dot)
        {
            _control.BeginInvoke(new Action(() =>
            {
                if (_control.slider == null) return;
                if (count > 0 || dot) _control.slider.StartFlashing();
                else _control.slider.StopFlashing();
            }));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Shows the notification's title (or message) in the status bar.
        /// </summary>
        public Task ValvivexVimCallbackNotificationAsync(string json)
        {
            JObject data = Parse(json);
            string text = (string)(data?["title"] ?? data?["message"]);
            _control.ShowStatusMessage(string.IsNullOrEmpty(text) ? "Vim notification" : "Vim: " + text);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Adds to the visit the diagnoses (assessment.diagnosisCodes, the shape ControlVim sends)
        /// and procedure codes (billingInformation.procedureCodes) of the updated encounter.
        /// </summary>
        public async Task ValvivexVimCallbackUpdateEncounterAsync(string json)
        {
            JObject data = Parse(json);
            if (data == null) return;

            JArray diagnoses = data.SelectToken("assessment.diagnosisCodes") as JArray;
            if (diagnoses != null)
            {
                foreach (JToken dx in diagnoses)
                {
                    string code = (string)dx["code"];
                    if (!string.IsNullOrEmpty(code))
                        await _control.AddDiagnosisAsync(code, (string)dx["description"]);
                }
            }

            JArray procedures = data.SelectToken("billingInformation.procedureCodes") as JArray;
            if (procedures != null)
            {
                foreach (JToken proc in procedures)
                {
                    string code = (string)proc["code"];
                    if (!string.IsNullOrEmpty(code))
                        await _control.AddProcedureAsync(code);
                }
            }
        }

        private static JObject Parse(string json)
        {
            if (string.IsNullOrEmpty(json)) return null;
            try
            {
                return JObject.Parse(json);
            }
            catch (Newtonsoft.Json.JsonException)
            {
                return null;
            }
        }
    }
}
