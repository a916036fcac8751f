/*
 * Handles patient portal account security against the data store: password changes by old password
 * or by security-question answers, reading and replacing security questions, email lookup, a
 * license asset check, and a registration flow that issues a time-limited registration record and
 * later turns it into a login. Methods work in an object context opened and disposed per call,
 * except CreateWebRegistration, which uses a context the caller supplies. Passwords and answers
 * are written only as hashes from the injected service. Answers are upper-cased before hashing, so
 * saving and checking compare the same form. The private helpers SaveNewPassword and
 * GetSecurityAccountDetailsDto are shared by the public change-password and account-details paths.
 */
using AppService.Core.Models.Security;
using AppService.Core.Services.Security;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;
using Neo.Extensions;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace AppService.DataAccessLayer.Security
{
    public class PatientPortalSecurityRepository : IPatientPortalSecurityRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPatientPortalSecurityService _patientPortalSecurityService;

        public PatientPortalSecurityRepository(IAppServerDbContext dbContextProvider,
            IPatientPortalSecurityService patientPortalSecurityService)
        {
            _dbContextProvider = dbContextProvider;
            _patientPortalSecurityService = patientPortalSecurityService;
        }

        #region AccountSecurity
        /// <summary>
        /// Forgot-password path. It finds the login by user name, requires portal access and
        /// correct answers to every stored security question, then hashes and saves the new
        /// password in the same context. Any failed check falls through to a bare failure with no
        /// reason, so callers cannot tell an unknown user from wrong answers.
        /// </summary>
        public CommandResult ChangePatientPortalPassword(ForgotPatientPortalPasswordDto forgotPatientPortalPasswordDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Security").AuditDescription("Change PersonWeb Password"))
            {
                var personWebFactory = new PersonWebFactory(objectContext);
                var personWeb = personWebFactory.FindFirst("UserName = {0}", forgotPatientPortalPasswordDto.UserName);

                if (personWeb != null && personWeb.PatientWebAccess)
                {
                    if (this.ValidatedUserWithSecurityQuestions(forgotPatientPortalPasswordDto, personWeb))
                    {
                        return SaveNewPassword(objectContext, personWeb, forgotPatientPortalPasswordDto.NewPassword);
                    }
                }
            }

            return CommandResult.Failure();
        }

        /// <summary>
        /// Authenticated path. It delegates to the private overload, which looks the login up by
        /// its Id and checks the old password hash.
        /// </summary>
        public CommandResult ChangePatientPortalPassword(ChangePatientPortalPasswordDto changePatientPortalPasswordDto)
        {
            return ChangePatientPortalPassword(changePatientPortalPasswordDto.Id, changePatientPortalPasswordDto.OldPassword, changePatientPortalPasswordDto.NewPassword);
        }

        /// <summary>
        /// Returns null unless the login exists, has portal access and has an answer list. The
        /// mapped DTO carries the stored questions for the user to answer.
        /// </summary>
        public PatientSecurityQuestionsRequestDto GetPatientSecurityQuestions(string userName)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Security").AuditReads("Request Security Questions"))
            {
                var personWebFactory = new PersonWebFactory(objectContext);
                PersonWeb personWeb = personWebFactory.FindFirst("UserName = {0}", userName);

                if (personWeb != null && personWeb.PatientSecurityAnswerList != null && personWeb.PatientWebAccess)
                {
                    return personWeb.Map<PatientSecurityQuestionsRequestDto>();
                }
            }

            return null;
        }

        /// <summary>
        /// Matches a person on either email field. NoLock reads without taking shared locks, and
        /// the span loads the related web-login records in the same fetch for mapping. ToList runs
        /// inside the using block, so results are materialized before the context is disposed. An
        /// unknown email yields an empty list.
        /// </summary>
        public IEnumerable<PersonWebInfoDto> GetPersonsWithEmail(string email)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Security").AuditReads("Find Person With Email"))
            {
                var qualifier = Qualifier.Format("Email1 = {0} or Email2 = {0}", email);
                IFetchSpecification fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Person), true))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    Spans = new string[] { "PersonWebPerson" }
                };

                return objectContext.GetObjects(fs)
                    .MapType<PersonWebInfoDto>()
                    .ToList();
            }
        }

        /// <summary>
        /// Reads the license XML stored in the RegistrationCustomerLicense product parameter.
        /// Returns true if an Asset element carries either of the two names checked below.
        /// </summary>
        public bool HasAsset()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalSecurityRepository"))
            {
                var listProductParameterFactory = new ListProductParameterFactory(objectContext);
                var listProductParameter = listProductParameterFactory.FindFirst("ParameterName = {0}", "RegistrationCustomerLicense");

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(listProductParameter.XMLValue);
                // The // axis searches the whole document, so the Asset element can sit at any
                // depth.
                var node = doc.SelectSingleNode("//Asset[@Name='PATPORT']");
                if (node == null)
                {
                    node = doc.SelectSingleNode("//Asset[@Name='PATPORT2']");
                }

                return node != null;
            }
        }

        /// <summary>
        /// Runs in the caller's context. Earlier unexpired registrations for the person are marked
        /// expired first, so only the new one stays open after the save. The new record and those
        /// expirations go out in a single SaveChanges. The person is recorded as the last modifier
        /// of their own registration.
        /// </summary>
        public WebRegistration CreateWebRegistration(ObjectContext objectContext,
            PersonWebInfoDto personWebInfoDto,
            ActivatePatientPortalRequestDto activationPatientPortalRequestDto)
        {
            var registrationWebFactory = new WebRegistrationFactory(objectContext);

            var webRegistrations = registrationWebFactory.Find("PersonUid = {0} and IsExpired = 0", personWebInfoDto.PersonId);
            if (webRegistrations != null)
            {
                foreach (var webRegistration in webRegistrations)
                {
                    webRegistration.IsExpired = true;
                }
            }

            var webRegistrationDto = registrationWebFactory.CreateObject();
            webRegistrationDto.PersonUid = personWebInfoDto.PersonId;
            webRegistrationDto.EmailAddress = activationPatientPortalRequestDto.EmailAddress;
            webRegistrationDto.BirthDateNull = activationPatientPortalRequestDto.BirthDate;
            // UTC here matches the DateTime.UtcNow comparison in ValidatePortalActivationId.
            webRegistrationDto.CreatedDateTime = DateTime.UtcNow;
            webRegistrationDto.LastModifiedByUid = personWebInfoDto.PersonId;
            webRegistrationDto.LastModifiedDate = DateTime.UtcNow;

            objectContext.SaveChanges(true, 30, null, null);

            return webRegistrationDto;
        }

        /// <summary>
        /// A registration id is valid only if the record exists, is not expired and was created
        /// between 0 and 24 hours ago, inclusive. Example: a record created 25 hours ago gives
        /// TotalHours 25, so isTimeValid is false; the record is flagged expired and saved, and
        /// false is returned. A creation time in the future gives negative hours and is rejected
        /// too, but is not flagged.
        /// </summary>
        public bool ValidatePortalActivationId(Guid webRegistrationId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Security").AuditDescription("Validate WebRegistration Id"))
            {
                var webRegistrationFactory = new WebRegistrationFactory(objectContext);
                WebRegistration webRegistration = webRegistrationFactory.FindFirst("WebRegistrationUid = {0}", webRegistrationId);

                if (webRegistration != null)
                {
                    TimeSpan ts = DateTime.UtcNow - webRegistration.CreatedDateTime;
                    bool isTimeValid = 0 <= ts.TotalHours && ts.TotalHours <= 24;

                    // Writes only when the flag actually changes, so checking an already expired
                    // record does not trigger a save.
                    if (!isTimeValid && !webRegistration.IsExpired)
                    {
                        webRegistration.IsExpired = true;
                        objectContext.SaveChanges(true, 30, null, null);
                    }

                    return isTimeValid && !webRegistration.IsExpired;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the user name is free, meaning no login row has it. A taken name gives a Count
        /// of 1 or more and returns false.
        /// </summary>
        public bool ValidatePortalUsername(string username)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Security"))
            {
                var personWebFactory = new PersonWebFactory(objectContext);

                return personWebFactory.Find("UserName = {0}", username).Count == 0;
            }
        }

        /// <summary>
        /// Consumes the registration. Marking it expired in the same save that creates the login
        /// means later ValidatePortalActivationId calls for this id return false. The new login
        /// gets portal access, a hashed password and no forced reset. The method returns true
        /// whenever SaveChanges does not throw.
        /// </summary>
        public bool AddPersonWebAccount(ActivatePatientPortalDto activatePatientPortalDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Security").AuditDescription("Create Person Web Account"))
            {
                var registrationWebFactory = new WebRegistrationFactory(objectContext);
                var webRegistration = registrationWebFactory.FindObject(activatePatientPortalDto.WebRegistrationId);

                webRegistration.IsExpired = true;

                var personWebFactory = new PersonWebFactory(objectContext);
                var personWeb = personWebFactory.CreateObject();
                personWeb.PersonUid = webRegistration.PersonUid;
                personWeb.UserName = activatePatientPortalDto.UserName;
                personWeb.PatientWebAccess = true;
                personWeb.Password = _patientPortalSecurityService.GenerateStringHash(activatePatientPortalDto.Password);
                personWeb.RequireNew = false;

                objectContext.SaveChanges(true, 30, null, null);
                return true;
            }
        }
        #endregion

        #region SecurityAccount

        /// <summary>
        /// Reads the login by PersonUid in a fresh context and returns null when none exists.
        /// </summary>
        public SecurityAccountDetailsDto GetAccountDetails(Guid loginUserId)
        {
            return GetSecurityAccountDetailsDto(loginUserId);
        }

        /// <summary>
        /// Changes the password, then reloads the details in a new context so the result reflects
        /// the saved row. Every failure from the change step, including a missing login or no
        /// portal access, is reported with the old-password message.
        /// </summary>
        public CommandResult<SecurityAccountDetailsDto> PutSecurityAccountCredentials(SecurityAccountCredentialsDto accountCredentialsDto)
        {
            var result = ChangePatientPortalPassword(accountCredentialsDto.LoginUserId,
                    accountCredentialsDto.OldPassword,
                    accountCredentialsDto.NewPassword);

            if (result.IsSuccess)
            {
                var securityAccountDetailsDto = GetSecurityAccountDetailsDto(accountCredentialsDto.LoginUserId);

                if (securityAccountDetailsDto == null)
                {
                    return CommandResult.Failure<SecurityAccountDetailsDto>("PersonWeb entry was not found.");
                }

                return CommandResult.Success(securityAccountDetailsDto);
            }
            else
            {
                return CommandResult.Failure<SecurityAccountDetailsDto>("Old password does not match password on file.");
            }
        }

        /// <summary>
        /// Replaces the questions and answers, then returns the reloaded account details. The
        /// second lookup can still fail if no login has that PersonUid.
        /// </summary>
        public CommandResult<SecurityAccountDetailsDto> PutSecurityAccountQuestionsAnswers(SecurityAccountQuestionsAnswersDto accountQuestionsAnswersDto)
        {
            var result = SaveSecurityQuestionsAnswers(accountQuestionsAnswersDto);

            if (result.IsSuccess)
            {
                var securityAccountDetailsDto = GetSecurityAccountDetailsDto(accountQuestionsAnswersDto.LoginUserId);

                if (securityAccountDetailsDto == null)
                {
                    return CommandResult.Failure<SecurityAccountDetailsDto>("PersonWeb entry was not found.");
                }

                return CommandResult.Success(securityAccountDetailsDto);
            }
            else
            {
                return CommandResult.Failure<SecurityAccountDetailsDto>("Unable to update security questions and answers.");
            }
        }

        private SecurityAccountDetailsDto GetSecurityAccountDetailsDto(Guid userId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Security").AuditReads("Request Account Details"))
            {
                var personWebFactory = new PersonWebFactory(objectContext);
                PersonWeb personWeb = personWebFactory.FindFirst("PersonUid = {0}", userId);

                if (personWeb != null)
                {
                    return personWeb.Map<SecurityAccountDetailsDto>();
                }
            }

            return null;
        }

        /// <summary>
        /// Compares hashes, not plain text. The old password is hashed with the same service and
        /// checked against the stored value before the new one is saved.
        /// </summary>
        private CommandResult ChangePatientPortalPassword(Guid id, string oldPassword, string newPassword)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Security").AuditDescription("Change PersonWeb Password"))
            {
                var personWebFactory = new PersonWebFactory(objectContext);
                var personWeb = personWebFactory.FindObject(id);

                if (personWeb != null
                    && personWeb.PatientWebAccess
                    && personWeb.Password == _patientPortalSecurityService.GenerateStringHash(oldPassword))
                {
                    return SaveNewPassword(objectContext, personWeb, newPassword);
                }
            }

            return CommandResult.Failure();
        }

        /// <summary>
        /// Shared by both change-password paths; the caller owns the context. It hashes the new
        /// password and clears RequireNew. With the default arguments it also clears any expiration
        /// date and the limited-time flag, so a normal change leaves a permanent password.
        /// </summary>
        private CommandResult SaveNewPassword(ObjectContext objectContext,
            PersonWeb personWeb,
            string newPassword,
            DateTime? expirationDate = null,
            bool limitedTimePassword = false)
        {
            personWeb.Password = _patientPortalSecurityService.GenerateStringHash(newPassword);
            personWeb.RequireNew = false;
            personWeb.ExpirationDate = expirationDate;
            personWeb.LimitedTimePassword = limitedTimePassword;

            objectContext.SaveChanges(true, 30, null, null);

            return CommandResult.Success();
        }

        /// <summary>
        /// Requires an existing answer list. The old answers are deleted and the submitted set is
        /// added in their place, all in one save.
        /// </summary>
        private CommandResult SaveSecurityQuestionsAnswers(SecurityAccountQuestionsAnswersDto accountQuestionsAnswersDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Portal Security").AuditDescription("Update Security Questions and Answers"))
            {
                var personWebFactory = new PersonWebFactory(objectContext);
                var personWeb = personWebFactory.FindObject(accountQuestionsAnswersDto.LoginUserId);

                if (personWeb != null
                    && personWeb.PatientWebAccess
                    && personWeb.PatientSecurityAnswerList != null)
                {
                    personWeb.PatientSecurityAnswerList.Delete();

                    foreach (var question in accountQuestionsAnswersDto.Questions)
                    {
                        var questionAnswerEntity = personWeb.PatientSecurityAnswerList.AddAnswer();
                        questionAnswerEntity.QuestionUid = question.Id;
                        questionAnswerEntity.QuestionText = question.Text;
                        // Answers are upper-cased before hashing, so "Rex" and "REX" store the
                        // same hash. ValidatedUserWithSecurityQuestions upper-cases the same way
                        // when checking.
                        questionAnswerEntity.AnswerText = _patientPortalSecurityService.GenerateStringHash(question.Answer.ToUpper());
                        questionAnswerEntity.DisplayOrder = question.DisplayOrder;
                    }

                    objectContext.SaveChanges(true, 30, null, null);
                    return CommandResult.Success();
                }
            }

            return CommandResult.Failure();
        }
        #endregion
        /// <summary>
        /// Succeeds only when at least one question is stored and every stored question has a
        /// submitted answer with the same Id and DisplayOrder whose upper-cased hash matches. Extra
        /// submitted answers are ignored. Example: two stored questions and three submitted
        /// answers, with both stored questions matched, gives true. One missing or wrong answer
        /// gives false at the first mismatch.
        /// </summary>
        private bool ValidatedUserWithSecurityQuestions(ForgotPatientPortalPasswordDto forgotPatientPortalPasswordDto, PersonWeb personWeb)
        {
            var isValidUser = false;
            if (personWeb.PatientSecurityAnswerList != null)
            {
                var dbUserPortalSecurityQuestions = personWeb.Map<PatientSecurityQuestionsDto>();
                // Starting from Any() makes an empty stored list fail instead of passing by
                // default.
                isValidUser = dbUserPortalSecurityQuestions.Questions.Any();

                foreach (var question in dbUserPortalSecurityQuestions.Questions)
                {
                    var providedResponse = forgotPatientPortalPasswordDto.Questions.FirstOrDefault(x => (x.Id == question.Id && x.DisplayOrder == question.DisplayOrder));
                    if (providedResponse == null || _patientPortalSecurityService.GenerateStringHash(providedResponse.Answer.ToUpper()) != question.Answer)
                    {
                        isValidUser = false;
                        break;
                    }
                }
            }

            return isValidUser;
        }
    }
}
