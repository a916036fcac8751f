using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.History;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The problem/diagnosis history as the web page (route "Problem/Diagnosis History"): the
    /// page tells the tab whether the patient has entries (IsSelected), that it changed the
    /// history (Modified) and when it needs the column layout again.
    /// </summary>
    public class ControlProblemDiagnosisNow : PrmDOUserControl, IHistoryControl
    {
        /// <summary>The user's column layout of the problem/diagnosis history list.</summary>
        private const string ColumnDefinitionName = "ProblemDiagnosisHistory";

        private ControlMobileBrowser controlWebBrowser;
        private IVisitNoteBase visitNoteBase;

        /// <summary>Raised when the page asks for the column order and hidden columns again.</summary>
        public event EventHandler ColumnOrderHiddenChanged;

        public ControlProblemDiagnosisNow()
        {
            controlWebBrowser = new ControlMobileBrowser(EmbeddedBrowserEngine.CefSharp);
            SuspendLayout();
            controlWebBrowser.Dock = DockStyle.Fill;
            controlWebBrowser.Name = "controlWebBrowser";
            controlWebBrowser.RemoveToolStrips = false;
            controlWebBrowser.Size = new System.Drawing.Size(656, 597);
            Controls.Add(controlWebBrowser);
            Name = "ControlProblemDiagnosisNow";
            ResumeLayout(false);
        }

        /// <summary>True when the patient has problem/diagnosis entries (the page reports the count).</summary>
        public bool IsSelected { get; set; }

        public void Init(IVisitNoteBase visitNote, ObjectContextCache readOnlyContext)
        {
            visitNoteBase = visitNote;
            // Editable unless a real visit exists and is completed.
            bool readOnly = visitNote.VisitUid != Guid.Empty && visitNote.IsCompleted;

            controlWebBrowser.mobilePageOptions = new MobilePageOptions();
            controlWebBrowser.mobilePageOptions.SameWindow = true;
            controlWebBrowser.MobileRoutingName = "Problem/Diagnosis History";
            controlWebBrowser.MobileRoutingParameters = new object[]
            {
                new MobileProblemDiagnosisHistory.ContextDto
                {
                    controlProblemDiagnosisNow = this,
                    ObjectContext = visitNote.ObjectContext,
                    VisitNoteBase = visitNote
                },
                new MobileProblemDiagnosisHistory.OptionsDto
                {
                    InFNC = visitNote is IVisitNote,
                    IsReadonly = readOnly,
                    PatientId = visitNote.PatientUid,
                    ProviderId = visitNote.ProviderKdbUid,
                    FilterId = GetSavedFilterUid(),
                    VisitDate = visitNote.VisitDate.HasValue ? visitNote.VisitDate.ToString(CultureInfo.InvariantCulture) : string.Empty,
                    VisitId = visitNote.VisitUid,
                    Columns = GetColumns()
                }
            };

            LoadData();
            Modified = false;
        }

        /// <summary>Reloads the page with the note's data as it is now.</summary>
        public void RefreshHistory()
        {
            controlWebBrowser.ReloadCurrentPage();
        }

        /// <summary>
        /// Sends the user's column layout to the page again (after the layout was edited) and
        /// raises ColumnOrderHiddenChanged.
        /// </summary>
        public void ForceColumnOrderHiddenChangedEvent()
        {
            (controlWebBrowser.MobileRouting as MobileProblemDiagnosisHistory)?.OnColumnsChange(GetColumns());
            ColumnOrderHiddenChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The medical history filter the user last chose (the same setting the classic tab uses).</summary>
        private static Guid GetSavedFilterUid()
        {
            XmlElement optionsElement = PrmApplication.ApplicationContext.CurrentUser.GetElement(
                "Settings/MedicalHxFilter/Filter[@Type='ControlMedicalHxFilter' and @SubType='']", false);
            return optionsElement.GetAttributeValue<Guid>("FilterUid", default(Guid));
        }

        /// <summary>The columns of the user's ProblemDiagnosisHistory layout, as JSON for the page.</summary>
        private static string GetColumns()
        {
            var columns = new List<MobileProblemDiagnosisHistory.ColumnsDto>();
            using (PrmSpreadSingleSheet spread = new PrmSpreadSingleSheet())
            {
                spread.ColumnDefinitionName = ColumnDefinitionName;
                for (int i = 0; i < spread.ColumnCount; i++)
                {
                    columns.Add(new MobileProblemDiagnosisHistory.ColumnsDto
                    {
                        Name = spread.GetColumnPropertyName(i),
                        Caption = spread.ColumnHeader.Cells[0, i].Text,
                        Visible = spread.Columns[i].Visible.ToString(),
                        Width = spread.Columns[i].Width.ToString(CultureInfo.InvariantCulture),
                        Wordwrap = false.ToString()
                    });
                }
            }
            return JsonConvert.SerializeObject(columns);
        }

        string IHistoryControl.Name
        {
            get { return Name; }
            set { Name = value; }
        }
    }
}
