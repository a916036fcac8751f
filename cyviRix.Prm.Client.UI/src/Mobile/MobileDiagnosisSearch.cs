/*
 * Hosts the IMO diagnosis search page and relays the terms chosen there to a diagnoses handler.
 * Init marks the hosting edit control as modified, and Start remembers the parent window. While
 * the dialog is open, each "diagnosis-selections-changed" event overwrites the latest selection.
 * Enter or Escape key codes sent as "accept-cancel-action" press the form's OK or Cancel button.
 * When StartDialog ends with OK, Save passes the latest terms to the handler, which is the parent
 * window unless one is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using JsBridge.Interfaces;
using JsBridge.Models;
using Newtonsoft.Json;
using AppService.Core.Models.IMO.ImoProblem.Results;

namespace cyviRix.Prm.Client.UI.Mobile
{
    [Mobile("diagnosisSearch", "Diagnosis Search")]
    public class MobileDiagnosisSearch : MobileRoutingBase<MobileDiagnosisSearch.OptionsDto>
    {

        /// <summary>
        /// Set in Start and read by Save as the fallback diagnoses handler.
        /// </summary>
        private IWin32Window _parentForm;
        /// <summary>
        /// Holds only the most recent selection event, so Save sees the page's last reported state
        /// rather than a merge of events.
        /// </summary>
        private DiagnosisResultDto _currentDiagnosisResult;
        public class OptionsDto
        {
            /// <summary>
            /// MultiSelect stays true unless it is explicitly set false, for example by a payload
            /// carrying "multiSelect": false.
            /// </summary>
            public OptionsDto()
            {
                MultiSelect = true;
            }
            [JsonProperty("query")]
            public string Query { get; set; }
            [JsonProperty("name")]
            public string Name { get; set; }
            [JsonProperty("age")]
            public string Age { get; set; }
            [JsonProperty("gender")]
            public string Gender { get; set; }
            [JsonProperty("onlyBillable")]
            public bool OnlyBillable { get; set; }
            [JsonProperty("hideResults")]
            public bool HideResults { get; set; }
            [JsonProperty("terms")]
            public IList<ImoTermDto> Terms { get; set; }
            [JsonProperty("dxRange")]
            public string DiagnosisRange { get; set; }
            [JsonProperty("searchDefinition")]
            public string DiagnosisSearchDefinitionName { get; set; }
            [JsonProperty("searchDefinitionSpecifiedCodeUse")]
            public string SearchDefinitionSpecifiedCodeUse { get; set; }
            [JsonProperty("lexicalCodes")]
            public System.Collections.Generic.IEnumerable<string> LexicalCodes { get; set; }
            [JsonProperty("usePreviousVersion")]
            public bool UsePreviousVersion { get; set; }
            [JsonProperty("multiSelect")]
            public bool MultiSelect { get; set; }
        }

        public class DiagnosisResultDto
        {
            public System.Collections.Generic.IEnumerable<ImoTermDto> DiagnosisTerms { get; set; }
        }

        /// <summary>
        /// Shape of the accept-cancel-action payload: a single numeric key code.
        /// </summary>
        private class KeyCodeDto
        {
            public int KeyCode { get; set; }
        }

        /// <summary>
        /// Flags the FormEdit's user control as modified before base initialisation. For other host
        /// forms, or a user control that is not a PrmDOUserControl, the pattern match fails and
        /// nothing is flagged.
        /// </summary>
        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            if ((hostForm as FormEdit)?.PrmDOUserControl is PrmDOUserControl userControl)
                userControl.Modified = true;

            return base.Init(hostForm, bridge);
        }

        public MobileDiagnosisSearch() : base(true)
        {
        }

        /// <summary>
        /// Stores the parent window before delegating, so Save can later test it for
        /// IMobileDiagnosesHandler.
        /// </summary>
        protected override bool Start(IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser)
        {
            _parentForm = parentForm;
            return base.Start(parentForm, controlMobileBrowser);
        }

        /// <summary>
        /// Save runs only when the base dialog returns OK; Cancel or any other result hands no
        /// terms over.
        /// </summary>
        public override DialogResult StartDialog(IWin32Window parentForm, IControlMobileBrowser controlMobileBrowser, Type formType, EmbeddedBrowserEngine embeddedBrowserEngine)
        {
            var result = base.StartDialog(parentForm, controlMobileBrowser, formType, embeddedBrowserEngine);
            if (result == DialogResult.OK)
            {
                Save();
            }
            return result;
        }

        public override string Title => "IMO Diagnosis Search";

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener<DiagnosisResultDto>("diagnosis-selections-changed", DiagnosisSelectionsChanged);
            Bridge.AddScopedEventListener("accept-cancel-action", AcceptCancelAction);
            SetupPreCloseThruBridge(true);
        }

        /// <summary>
        /// Key code 13 (Enter) clicks OK only while that button is enabled, and 27 (Escape) clicks
        /// the form's CancelButton. Empty payloads and hosts that are not a FormEdit are ignored,
        /// and other codes do nothing.
        /// </summary>
        private void AcceptCancelAction(BridgeEvent data)
        {
            if (!string.IsNullOrEmpty(data.JsonData))
            {
                var keyCode = JsonConvert.DeserializeObject<KeyCodeDto>(data.JsonData);
                if (HostForm is FormEdit formEdit)
                {
                    if (keyCode.KeyCode == 13)
                    {
                        if (formEdit.OKButton.Enabled)
                        {
                            formEdit.OKButton.PerformClick();
                        }
                    }

                    if (keyCode.KeyCode == 27)
                    {
                        ((Form)formEdit).CancelButton.PerformClick();
                    }
                }
            }
        }

        private void DiagnosisSelectionsChanged(DiagnosisResultDto diagnosisResult)
        {
            _currentDiagnosisResult = diagnosisResult;
        }

        /// <summary>
        /// An explicit handler wins over the parent window. With neither, or before any selection
        /// event, nothing is sent. Example: after events carrying terms [A, B] and then [C], the
        /// handler receives an array holding only C.
        /// </summary>
        public void Save(IMobileDiagnosesHandler handler = null)
        {
            IMobileDiagnosesHandler dxHandler = handler ??  _parentForm as IMobileDiagnosesHandler;
            if (dxHandler != null)
            {
                if (_currentDiagnosisResult?.DiagnosisTerms != null)
                {
                    dxHandler.HandleSelectedDiagnosisTerms(_currentDiagnosisResult.DiagnosisTerms.ToArray());
                }
            }
        }
    }
}
