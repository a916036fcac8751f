using System;
using System.Collections.Generic;

using AppService.Core.Models.Medication;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

using Neo.Core;

namespace cyviRix.Prm.Client.UI.Messaging
{
    /// <summary>
    /// Utility for
    ///  - validating a session to precribe/not to prescribe by a session level provider
    ///  - initializing and display a rx summary slider
    /// </summary>
    public class RxMessageUtility : IDisposable
    {
        private readonly IVisitRxService _visitRxService;
        private ObjectContext _objectContext;
        private Visit _visit;
        private VisitNoteBase _visitNoteBase;
        private IVisitNote _visitNote;

        public RxMessageUtility()
        {
            _visitRxService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IVisitRxService>();
        }

        /// <summary>
        /// Validates that a session level provider can not perscribe
        /// </summary>
        /// <param name="prescriberId">the session level provider uid</param>
        /// <returns>if the provider can not prescribe a generated list of validaton errors</returns>
        public List<string> ValidatePrescriber(Guid? prescriberId)
        {
            // Each validation uses its own short-lived context, disposed before returning and kept
            // apart from the slider's context.
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return _visitRxService.EditPrescriptionRestrictionList(objectContext, 
                    prescriberId, SigWriterType.WriteRx);
            }
        }

        /// <summary>
        /// Releases resources
        /// </summary>
        public void Dispose()
        {
            this._visit = null;
            this._visitNoteBase = null;
            this._visitNote = null;

            // The context is nulled after disposal, so a second Dispose call does nothing.
            this._objectContext?.Dispose();
            this._objectContext = null;
        }

        /// <summary>
        /// Initializes the rx summary slider on the form link label click event
        /// </summary>
        /// <param name="patientId">the patient selected on the calling form, if empty prescritions will not be displayed</param>
        /// <param name="providerId">the provider selected on the calling form if empty prescritions will not be displayed</param>
        /// <param name="formMessage">the calling form</param>
        public void InitRxSummarySlider(Guid patientId, Guid providerId, FormMessage formMessage)
        {
            // An empty patient or provider id, or a null form, returns silently and nothing is
            // displayed.
            if (patientId == Guid.Empty || providerId == Guid.Empty || formMessage == null)
            {
                return;
            }

            // The context is created once and reused. It stays open until Dispose, because the
            // visit and note built in it are handed to the slider.
            if (this._objectContext == null)
            {
                this._objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            }

            var providerFactory = new ProviderFactory(_objectContext);
            var provider = providerFactory.FindObject(providerId);

            // An unknown provider id also returns without showing the slider.
            if (provider == null)
            {
                return;
            }

            var visitFactory = new VisitFactory(_objectContext);
            // A new visit, dated today and completed as a refill, links the patient and provider
            // for the note the slider shows.
            _visit = visitFactory.CreateObject(Guid.NewGuid());
            _visit.VisitDate = DateTime.Now.Date;
            _visit.PatientUid = patientId;
            _visit.ProviderUid = providerId;
            _visit.CompletedDate = DateTime.Now.Date;
            _visit.IsCompleted = true;
            _visit.VisitTypeUid = SystemGuid.VisitType_Refill;

            _visitNoteBase = new VisitNoteBase(patientId, providerId, _objectContext);
            _visitNote = new VisitNote(_visitNoteBase, _visit);

            formMessage.InitRxSummarySlider(_visitNote);
        }
    }
}
