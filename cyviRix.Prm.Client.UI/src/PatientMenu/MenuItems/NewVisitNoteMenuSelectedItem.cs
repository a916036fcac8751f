/*
 * Handles the visit-note menu actions by branching on the action name. The actions are a new
 * general note, a new group note, and two join variants that open the note and then the
 * telemedicine form. Each note opens on its own STA thread, so the menu call returns without
 * waiting. A general note is tied to the appointment when one is given. Otherwise it opens for a
 * provider and service site, where the provider comes from hospital-round provider rows matching
 * the external patient id, falling back to the request's ProviderId.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AppService.Core.Models.AppointmentQueue;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
    public class NewVisitNoteMenuSelectedItem : PrmPatientMenuItemBase, IPatientMenuSelectedItem
    {
        public string Name => "newVisitNote";
        public int DisplayOrder => (int)PatientMenuItemDisplayOrder.NewVisitNoteDisplayOrder;

        public void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // Proceeds when either an appointment id or an external patient id is present, and
            // returns only when both are missing.
            if (!request.ActionMenuRequestData.AppointmentId.HasValue)
            {
                if (!request.ActionMenuRequestData.ExternalPatientId.HasValue)
                {
                    return;
                }
            }

            // Action names are matched exactly and case-sensitively. A name that matches none of
            // the four branches does nothing.
            if (request.ActionMenuDetail.ActionName.Equals("newGeneralNote"))
            {
                NewGeneralNoteSelected(prmForm, request);
                return;
            }

            if (request.ActionMenuDetail.ActionName.Equals("newGroupNote"))
            {
                NewGroupNoteSelected(prmForm, request);
                return;
            }

            // The note thread is started first and the telemedicine form is opened right after,
            // without waiting for the note to appear.
            if (request.ActionMenuDetail.ActionName.Equals("joinWithNewGeneralNote"))
            {
                NewGeneralNoteSelected(prmForm, request);
                JoinTelehealthMedicineCall(prmForm, request);
                return;
            }

            if (request.ActionMenuDetail.ActionName.Equals("joinWithNewGroupNote"))
            {
                NewGroupNoteSelected(prmForm, request);
                JoinTelehealthMedicineCall(prmForm, request);
                return;
            }
        }

        private void NewGeneralNoteSelected(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            // ClinicalNoteTypeId must hold a GUID string. The TryGetValue result is not checked,
            // so Guid.Parse throws on a missing (null) or malformed value, and it does so on the
            // caller's thread.
            request.ActionMenuDetail.Parameters.TryGetValue("ClinicalNoteTypeId", out var id);
            var clinicalNoteTypeUid = Guid.Parse(id);

            // The note opens on a new STA thread, the apartment model WinForms UI needs, and the
            // thread is named after the menu text. The caller never joins it.
            var thread = new Thread(() => { openNoteThread(clinicalNoteTypeUid, request); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Name = request.ActionMenuDetail.MenuText;
            thread.Start();
        }

        private void openNoteThread(Guid clinicalNoteTypeUid, ActionMenuRequestDto request)
        {
            // A non-null appointment id equal to Guid.Empty opens nothing. A null appointment id
            // takes the provider and service-site path instead.
            if (request?.ActionMenuRequestData?.AppointmentId != null)
            {
                var appointmentId = request.ActionMenuRequestData.AppointmentId;
                if (appointmentId != null && appointmentId != Guid.Empty)
                {
                    ControlNoteBase.OpenNote(null, clinicalNoteTypeUid, request.ActionMenuRequestData.PatientId.AsNonNullable(),
                        request.ActionMenuRequestData.AppointmentId.AsNonNullable(), Guid.Empty, false);
                }
            }
            else
            {
                ControlNoteBase.OpenNoteProviderServiceSite(null, clinicalNoteTypeUid,
                    request.ActionMenuRequestData.PatientId.AsNonNullable(), GetProviderId(request),
                    request.ActionMenuRequestData.ServiceSiteId.AsNonNullable());
            }
        }

        private void NewGroupNoteSelected(PrmForm prmForm, ActionMenuRequestDto request)
        {
            if (!CheckMenuSecurity(prmForm, request))
            {
                return;
            }

            request.ActionMenuDetail.Parameters.TryGetValue("ClinicalNoteTypeId", out var id);
            var clinicalNoteTypeUid = Guid.Parse(id);
            var thread = new Thread(() => { openGroupNoteThread(clinicalNoteTypeUid, request); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Name = request.ActionMenuDetail.MenuText;
            thread.Start();
        }

        /// <summary>
        /// A group note is opened from the clinical note type and the appointment id only. The
        /// patient and provider are not passed.
        /// </summary>
        private void openGroupNoteThread(Guid clinicalNoteTypeUid, ActionMenuRequestDto request)
        {
            ControlNoteBase.OpenGroupNote(null, clinicalNoteTypeUid, request.ActionMenuRequestData.AppointmentId.AsNonNullable());
        }

        /// <summary>
        /// Prefers the provider found through the external patient id. A Guid.Empty result from
        /// that lookup means none was found, so the request's ProviderId is used instead.
        /// </summary>
        private Guid GetProviderId(ActionMenuRequestDto request)
        {
            var providerUid = GetFirstExternalPatientProviderId(request.ActionMenuRequestData.ExternalPatientId);
            if (providerUid == Guid.Empty)
            {
                providerUid = request.ActionMenuRequestData.ProviderId.AsNonNullable();
            }

            return providerUid;
        }

        /// <summary>
        /// Returns Guid.Empty when no id is given or no active matching provider exists. Rows are
        /// sorted newest-modified first and Last() is taken, so the least recently modified active
        /// provider wins. For example, active rows modified at times 5 and 2 sort as 5, 2, and the
        /// row from time 2 is returned.
        /// </summary>
        private Guid GetFirstExternalPatientProviderId(Guid? externalPatientUid)
        {
            var providerUid = Guid.Empty;
            if (!externalPatientUid.HasValue) return providerUid;
            // A fresh object context is created for each lookup and disposed when the block ends.
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var factory = new RelHospitalRoundProviderFactory(context);
                var providers = factory.Find("HospitalRoundUid = {0}", new object[] { externalPatientUid.AsNonNullable() });
                if (providers == null || providers.Count <= 0) return providerUid;
                var hospitalRoundProviders = providers.Where(prov => !prov.Provider.Inactive).OrderByDescending(prov =>	prov.LastModifiedDate)
                .ToList();
                if (hospitalRoundProviders.Any())
                {
                    providerUid = hospitalRoundProviders.Last().ProviderUid;
                }
            }
            return providerUid;
        }
        /// <summary>
        /// Opens the telemedicine form by type name through StartThreadedForm, passing the
        /// appointment id. The PrmCursor is held only while the form is being started.
        /// </summary>
        private void JoinTelehealthMedicineCall(PrmForm prmForm, ActionMenuRequestDto request)
        {
            using (new PrmCursor(prmForm))
            {
                PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmGeneralForms.Misc.FormTelemedicine", new object[] { request.ActionMenuRequestData.AppointmentId.AsNonNullable() });
            }
        }
    }
}
