/*
 * Creates a routine task message for a user, attaches a note to it and assigns it to another
 * person, then saves all three records together in one object context. The caller gets a
 * CommandResult that is true on success. An unknown current user, or any exception, yields a
 * Failure with validation errors instead of a thrown exception.
 */
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Repositories.JalvoTec;
using AppService.DataAccessLayer.JalvoTec.Logger;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using Neo.Core;

namespace AppService.DataAccessLayer.JalvoTec
{
    public class JalvoTecMessagesRepository : IJalvoTecMessagesRepository
    {
        private readonly IAppServerDbContext              _dbContextProvider;
        private readonly IJalvoTecLogger              _logger;

        public JalvoTecMessagesRepository(IAppServerDbContext dbContextProvider, IJalvoTecLogger logger)
        {
            _dbContextProvider = dbContextProvider;
            _logger = logger;
        }
        public CommandResult<bool> CreateMessage(JalvoTecMessageDto jalvoTecMessageDto)
        {
            var validationResults = new ValidationResults();
            try
            {
                using (ObjectContext oc = _dbContextProvider.GetDefaultObjectContext(nameof(JalvoTecMessagesRepository)))
                {
                    var message = new MessageFactory(oc).CreateObject();
                    message.MessageTypeUid = SystemGuid.TaskMessageType;
                    message.Header = jalvoTecMessageDto.Header;
                    message.MessageUrgencyUid = SystemGuid.MessageUrgency_Routine;
                    message.CreatedDate = NeoDate.Today;
                    message.CreatedDateTime = NeoDate.Today;

                    var messageNote = new MessageNoteFactory(oc).CreateObject();
                    // Ties the note to the new message by the message's Uid.
                    messageNote.MessageUid = message.MessageUid;
                    messageNote.Note = jalvoTecMessageDto.Notes;
                    messageNote.CreatedDateTime = NeoDate.Today;

                    var person = new PersonFactory(oc).FindFirst("PersonUid = {0}", jalvoTecMessageDto.CurrentUserUid);

                    // When the current user is not found, this returns before SaveChanges, so none
                    // of the objects created above are saved by this call.
                    if (person == null)
                    {
                        validationResults.Errors.Add(new ValidationResult("User not found."));
                        return CommandResult.Failure<bool>(validationResults);
                    }

                    messageNote.CreatedByUid = jalvoTecMessageDto.CurrentUserUid;
                    message.CreatedByUid = jalvoTecMessageDto.CurrentUserUid;

                    var messageUser = new MessageUserFactory(oc).CreateObject();
                    // The assigned person is not looked up the way the current user is, so only
                    // the creator's existence is checked.
                    messageUser.UserUid = jalvoTecMessageDto.AssignedToPersonUid;
                    messageUser.MessageUid = message.MessageUid;
                    // One save covers the message, the note and the assignment together.
                    oc.SaveChanges();
                }

                return CommandResult.Success<bool>(true);
            }
            catch (Exception ex)
            {
                // Any failure, including one from SaveChanges, is logged and its message returned
                // as a validation error rather than rethrown.
                _logger.Instance().Error(ex);
                validationResults.Errors.Add(new ValidationResult(ex.Message));
                return CommandResult.Failure<bool>(validationResults);
            }
        }
    }
}
