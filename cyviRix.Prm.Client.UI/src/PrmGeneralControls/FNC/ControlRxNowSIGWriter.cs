using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Users.Settings;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The Rx Now SIG writer: how its dialogs end, the prescriber check made before one opens and
    /// the consent settings prescriptions are built with.
    /// </summary>
    public partial class ControlRxNowSIGWriter
    {
        /// <summary>How a drug search or SIG writer dialog ended.</summary>
        public enum RxNowReturnValue
        {
            Success,
            Cancel
        }

        /// <summary>
        /// True when the current user may prescribe for at least one provider in this workflow;
        /// otherwise the user is told so and false is returned.
        /// </summary>
        public static bool HasAuthorizedPrescribers(IWin32Window owner, ObjectContext objectContext, SigWriterType sigWriterType)
        {
            ISigwriterService sigwriterService = PrmApplication.ApplicationContext.DependencyService.GetInstance<ISigwriterService>();
            if (sigwriterService.GetAuthorizedPrescriberList(objectContext, sigWriterType).Count > 0)
            {
                return true;
            }

            MessageBox.Show(owner, "You are not authorized to prescribe for any provider.", "Prescribe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// The current user's consent medications (the Name of each items/item of the user
        /// setting's RxConsentMedication) and consent formatting template.
        /// </summary>
        public static ConsentParameters GetConsentParameters()
        {
            IPrmCurrentUser currentUser = PrmApplication.ApplicationContext.CurrentUser;
            var consentParameters = new ConsentParameters
            {
                ConsentMeds = new System.Collections.Generic.HashSet<ConsentMedicationSettingDto>(),
                RxConsentFormattingTemplateUid = currentUser.RxConsentFormattingTemplateUid
            };

            if (currentUser.UserSettingUid == Guid.Empty)
            {
                return consentParameters;
            }

            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListUserSetting listUserSetting = new ListUserSettingFactory(objectContext).FindObject(currentUser.UserSettingUid);
                XmlNodeList nodes = listUserSetting?.RxConsentMedication.Document?.SelectNodes("items/item");
                if (nodes != null)
                {
                    foreach (XmlAttribute name in nodes.Cast<XmlNode>().Select(x => x.Attributes?["Name"]).Where(x => x != null))
                    {
                        consentParameters.ConsentMeds.Add(new ConsentMedicationSettingDto { DrugName = name.Value });
                    }
                }
            }

            return consentParameters;
        }
    
        /// <summary>
        /// The SIG writer for the drug picked in the drug search, on the note's visit: the written
        /// prescription is added to the visit in the note's context (the note's save writes it).
        /// </summary>
        public static RxNowReturnValue StartMobileSIGWriter(PrmDOUserControl parent, IVisitNote vn, RxNowDrugSearchResults drugSearchResults)
        {
            if (vn == null || drugSearchResults == null || drugSearchResults.IsCanceled)
                return RxNowReturnValue.Cancel;

            SigwriterResultsDto prescription = ShowSigWriter(parent, NewOptions(SigWriterType.WriteRx, vn.PatientUid, vn.VisitUid, drugSearchResults, null));
            return prescription != null && AddPrescription(parent, vn.ObjectContext, vn.Visit, prescription) != null ? RxNowReturnValue.Success : RxNowReturnValue.Cancel;
        }

        /// <summary>The SIG writer for the drug picked in the drug search, written into the care plan medication's SIG.</summary>
        public static RxNowReturnValue StartMobileSIGWriter(PrmDOUserControl parent, RxNowDrugSearchResults drugSearchResults, CppMedication cppMedication)
        {
            if (drugSearchResults == null || drugSearchResults.IsCanceled)
                return RxNowReturnValue.Cancel;

            return WriteSig(parent, NewOptions(SigWriterType.SavedDTO, drugSearchResults.PatientId, null, drugSearchResults, null), cppMedication.MedicationSIG) ? RxNowReturnValue.Success : RxNowReturnValue.Cancel;
        }

        /// <summary>Edits the SIG of a care plan medication (the caller saves or rejects the context).</summary>
        public static RxNowReturnValue StartMobileSIGWriter(Control parent, IVisitNote vn, CppMedication cppMedication)
        {
            if (cppMedication == null || cppMedication.MedicationSIG == null)
                return RxNowReturnValue.Cancel;

            return WriteSig(parent, NewOptions(SigWriterType.SavedDTO, vn?.PatientUid ?? Guid.Empty, vn?.VisitUid, null, cppMedication.MedicationSIG), cppMedication.MedicationSIG) ? RxNowReturnValue.Success : RxNowReturnValue.Cancel;
        }

        /// <summary>
        /// A new default SIG of the current user's KDB configuration for the drug picked in the
        /// list editor's drug search; saved when written.
        /// </summary>
        public static bool StartMobileSIGWriter(ObjectContext objectContext, RxNowDrugSearchResults drugSearchResults)
        {
            if (drugSearchResults == null || drugSearchResults.IsCanceled)
                return false;

            ProviderDefaultSIG providerDefaultSig = new ProviderDefaultSIGFactory(objectContext).CreateObject();
            providerDefaultSig.KdbConfigurationUid = PrmApplication.ApplicationContext.CurrentUser.KdbConfigurationUid ?? Guid.Empty;
            providerDefaultSig.MedicationSIG = new MedicationSIGFactory(objectContext).CreateObject();
            if (!WriteSig(null, NewOptions(SigWriterType.SavedDTO, Guid.Empty, null, drugSearchResults, null), providerDefaultSig.MedicationSIG))
            {
                objectContext.RejectChanges();
                return false;
            }

            providerDefaultSig.Name = providerDefaultSig.MedicationSIG.Name;
            objectContext.SaveChanges();
            return true;
        }

        /// <summary>Edits a provider's default SIG; saved when written.</summary>
        public static RxNowReturnValue StartMobileSIGWriter(ObjectContext context, ProviderDefaultSIG providerDefaultSig)
        {
            if (providerDefaultSig == null || providerDefaultSig.MedicationSIG == null)
                return RxNowReturnValue.Cancel;

            if (!WriteSig(null, NewOptions(SigWriterType.SavedDTO, Guid.Empty, null, null, providerDefaultSig.MedicationSIG), providerDefaultSig.MedicationSIG))
            {
                context.RejectChanges();
                return RxNowReturnValue.Cancel;
            }

            context.SaveChanges();
            return RxNowReturnValue.Success;
        }

        /// <summary>
        /// Adds the written prescription to the visit in this context; null (after telling the user
        /// why) when it could not be added.
        /// </summary>
        internal static RelVisitMedication AddPrescription(IWin32Window owner, ObjectContext objectContext, Visit visit, SigwriterResultsDto prescription)
        {
            IVisitRxService visitRxService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IVisitRxService>();
            CommandResult<RelVisitMedication> result = visitRxService.AddPrescription(objectContext, PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid, GetConsentParameters(),
                PrmApplication.RuntimeContext.Server, PrmApplication.RuntimeContext.CustomerNumber, new CorepointDirectClientUtil(), visit, prescription);
            if (result.IsFailure)
            {
                MessageBox.Show(owner, result.GetErrorDescription(), "Prescribe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return result.Result;
        }

        /// <summary>The SIG writer on this SIG; true when the user saved, the SIG then holds what was written.</summary>
        private static bool WriteSig(IWin32Window owner, MobileSigWriter.OptionsDto options, MedicationSIG medicationSig)
        {
            SigwriterResultsDto written = ShowSigWriter(owner, options);
            if (written == null)
                return false;

            ISigwriterService sigwriterService = PrmApplication.ApplicationContext.DependencyService.GetInstance<ISigwriterService>();
            sigwriterService.PopulatlanleRiationFromSigwriterResults(options.SigType, written, medicationSig, PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid);
            return true;
        }

        private static MobileSigWriter.OptionsDto NewOptions(SigWriterType sigType, Guid patientUid, Guid? visitUid, RxNowDrugSearchResults drugSearchResults, MedicationSIG medicationSig)
        {
            var options = new MobileSigWriter.OptionsDto { SigType = sigType, PatientId = patientUid, VisitId = visitUid, DrugSearchResults = drugSearchResults };
            if (medicationSig != null)
            {
                ISigwriterService sigwriterService = PrmApplication.ApplicationContext.DependencyService.GetInstance<ISigwriterService>();
                options.Prescription = sigwriterService.GetSigwriterResultsFromMedication(GetConsentParameters(), sigType, null, medicationSig);
            }
            return options;
        }

        /// <summary>Shows the SIG writer page modally; what the user wrote, or null when cancelled or closed.</summary>
        internal static SigwriterResultsDto ShowSigWriter(IWin32Window owner, MobileSigWriter.OptionsDto options)
        {
            options.RequestId = Guid.NewGuid();
            ControlMobileBrowser.StartDialog(owner, EmbeddedBrowserEngine.CefSharp, MobileAttribute.GetName<MobileSigWriter>(), new object[] { options });
            SigwriterResultsDto written;
            return MobileSigWriter.Results.TryRemove(options.RequestId, out written) ? written : null;
        }
    }

    /// <summary>
    /// The SIG writer page on its own (outside the visit's Rx tab): it starts from the drug picked
    /// in the drug search or from an existing SIG (Prescription), and hands back what was written
    /// with "sigwriter-save"; "cancel" (or closing the dialog) leaves everything as it was.
    /// </summary>
    [Mobile("sigwriter", "SIG Writer")]
    public class MobileSigWriter : MobileRoutingBase<MobileSigWriter.OptionsDto>
    {
        internal static readonly ConcurrentDictionary<Guid, SigwriterResultsDto> Results = new ConcurrentDictionary<Guid, SigwriterResultsDto>();

        public class OptionsDto
        {
            public Guid RequestId { get; set; }
            public SigWriterType SigType { get; set; }
            public Guid PatientId { get; set; }
            public Guid? VisitId { get; set; }
            public RxNowDrugSearchResults DrugSearchResults { get; set; }
            public SigwriterResultsDto Prescription { get; set; }
        }

        public override string Title => "SIG Writer";

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener<SigwriterResultsDto>("sigwriter-save", OnSave);
            Bridge.AddScopedEventListener("cancel", e => CloseHost(DialogResult.Cancel));
        }

        private void OnSave(SigwriterResultsDto written)
        {
            if (Options != null && written != null)
                Results[Options.RequestId] = written;
            CloseHost(DialogResult.OK);
        }

        private void CloseHost(DialogResult dialogResult)
        {
            if (!(HostForm is Form form) || form.IsDisposed)
                return;
            Action close = () => { form.DialogResult = dialogResult; form.Close(); };
            if (form.InvokeRequired)
                form.BeginInvoke(close);
            else
                close();
        }
    }
}
