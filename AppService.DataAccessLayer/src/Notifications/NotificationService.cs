/*
 * Collects dashboard badge counts from several repositories into lists of notification entries,
 * one list for a provider user and one for a portal patient. The provider list first reads the
 * user's notes tile setting so the notes count can use the saved notes filter, then asks the
 * appointment, notes and message repositories for their entries and ends with a fixed rx refill
 * entry. The portal list combines message, questionnaire plus practice form, appointment and lab
 * counts with several fixed zero-count entries. Entries appear in the order they are added, and
 * the repository calls run one after another with no error handling here, so a failure in any of
 * them ends the whole call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Messages;
using AppService.Core.Repositories.Users.Settings;

namespace AppService.DataAccessLayer.Notifications
{
    public class NotificationService : INotificationService
    {
        private readonly IAppointmentRepository _appointmentRepository;
        private readonly IMessageRepository _messageRepository;
        /// <summary>
        /// Settings store for the notes dashboard tile; only its notes filter is used, to narrow
        /// the notes count.
        /// </summary>
        private readonly IDesktopControlSettingRepository<NotesProviderDashboardTileSettingDto> _noteDesktopControlSettingRepository;
        private readonly INotesRepository _notesRepository;
        private readonly IPatientAppointmentRepository _patientAppointmentRepository;
        private readonly IPatientPortalMessageRepository _patientPortalMessageRepository;
        private readonly IPatientRepository _patientRepository;
        private readonly IPatientRxRefillRepository _patientRxRefillRepository;
        private readonly IQuestionnaireRepository _questionnaireRepository;
        private readonly IPracticeFormRepository _practiceFormRepository;

        /// <summary>
        /// Stores each repository as given; nothing is checked for null here, so a missing
        /// dependency only fails when a method uses it.
        /// </summary>
        public NotificationService(IAppointmentRepository appointmentRepository,
                                   IPatientRepository patientRepository,
                                   INotesRepository notesRepository,
                                   IMessageRepository messageRepository,
                                   IQuestionnaireRepository questionnaireRepository,
                                   IPracticeFormRepository practiceFormRepository,
                                   IPatientPortalMessageRepository patientPortalMessageRepository,
                                   IPatientAppointmentRepository patientAppointmentRepository,
                                   IPatientRxRefillRepository patientRxRefillRepository,
                                   IDesktopControlSettingRepository<NotesProviderDashboardTileSettingDto> noteDesktopControlSettingRepository)
        {
            _appointmentRepository = appointmentRepository;
            _patientRepository= patientRepository;
            _notesRepository= notesRepository;
            _messageRepository = messageRepository;
            _questionnaireRepository = questionnaireRepository;
            _practiceFormRepository = practiceFormRepository;
            _patientPortalMessageRepository = patientPortalMessageRepository;
            _patientAppointmentRepository = patientAppointmentRepository;
            _patientRxRefillRepository = patientRxRefillRepository;
            _noteDesktopControlSettingRepository = noteDesktopControlSettingRepository;

        }
        /// <summary>
        /// calendarUid, hideDischarged and offsetMinutes only affect the appointment entry,
        /// messageFilterId only the message entry.
        /// </summary>
        public IEnumerable<NotificationDto> GetNotifications(Guid userId, Guid calendarUid, Guid messageFilterId, bool hideDischarged
                                                             ,int offsetMinutes)
        {
            List<NotificationDto> list = new List<NotificationDto>();
            // Only the first saved tile setting is used; with none, or with no filter in it, a
            // null filter id is passed to the notes repository.
            NotesProviderDashboardTileSettingDto noteDashboardSetting = _noteDesktopControlSettingRepository.LoadDesktopSettings(userId).FirstOrDefault();
            // DateTime.Today is the server's local date, and the offset in minutes is passed along
            // with it to the repository.
            list.Add(_appointmentRepository.GetAppointmentNotification(calendarUid, hideDischarged, DateTime.Today,offsetMinutes));
            list.Add(_notesRepository.GetNotesNotification(userId,noteDashboardSetting?.NotesFilter?.Id));
            list.Add(_messageRepository.GetMessagesNotification(userId, messageFilterId));
            int rxRefillCount = 0;
            // The rx refill entry is always added with a count of zero and without high priority.
            list.Add(new NotificationDto() { NotificationType = NotificationType.RxRefillApprovals, Count = rxRefillCount ,HighPriorityItem = false});
            return list;
        }

        public IEnumerable<PatientPortalNotificationDto> GetPatientPortalNotifications(Guid patientId)
        {
            List<PatientPortalNotificationDto> list = new List<PatientPortalNotificationDto>()
            {
                _patientPortalMessageRepository.GetMessageseNotification(patientId)
            };       
            PatientPortalNotificationDto questionnaireNotification = _questionnaireRepository.GetQuestionnaireNotification(patientId);
            // Practice forms are folded into the questionnaire entry's count, so 2 questionnaires
            // and 3 forms report 5; both repository results must be non-null.
            questionnaireNotification.Count += _practiceFormRepository.GetPracticeFormsNotification(patientId).Count;
            list.Add(questionnaireNotification);
            list.Add(_patientAppointmentRepository.GetAppointmentsNotification(patientId));
            // These two approval types are always reported with a count of zero.
            list.Add(new PatientPortalNotificationDto() { Count = 0, NotificationType = PatientPortalNotificationType.NonRefillabllanleRiationApproval });
            list.Add(new PatientPortalNotificationDto() { Count = 0, NotificationType = PatientPortalNotificationType.ChloroquineApproval });
            // The lab entry is kept in a variable because its count is reused below.
            PatientPortalNotificationDto labs = _patientRepository.GetLabsNotification(patientId);
            list.Add(labs);
            list.Add(new PatientPortalNotificationDto() { NotificationType = PatientPortalNotificationType.RxRefillApprovals, Count = 0 });
            // Adds a second entry of type Labs carrying the same count as the lab entry fetched
            // above.
            list.Add(new PatientPortalNotificationDto() { Count = labs.Count, NotificationType = PatientPortalNotificationType.Labs});
            return list;
        }
    }
}
