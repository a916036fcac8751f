/*
 * Resolves patient portal logins into PatientLoginDto objects from one of several credential sets:
 * user name with password, user name alone, person id, a statement access code checked against
 * birth date, zip and phone, or an appointment id checked against birth date and zip. Each public
 * method opens its own ObjectContext from _dbContextProvider and builds a Qualifier plus a
 * FetchSpecification capped at one row and read with NoLock. It then asks _securityRepository for
 * the user type, which is passed into Map. The three update methods fetch a PersonWeb by id,
 * change one field, call SaveChanges and map the saved row. Responsible-party lists are read
 * through _dralanoCache under a per-user key, and a database load is cached for one hour when the
 * cache has nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.WebApi.Core;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using AppService.Caching.InMemory;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.Security;
using FrameworkBO.Util.PatientPortal;
using Microsoft.Extensions.Caching.Memory;

namespace AppService.DataAccessLayer.Users
{
    public class PatientLoginRepository : IPatientLoginRepository
    {
        /// <summary>
        /// Holds responsible-party lists under keys of the form "ResponsibleParties.{loginUserId}";
        /// only GetResponsibleParties reads or writes it.
        /// </summary>
        private readonly IDralanoCache _dralanoCache;
        /// <summary>
        /// Supplies the DBContext from which every method opens a short-lived ObjectContext named
        /// after this class, disposed at the end of its using block.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Resolves the user type from a Person; every lookup passes that type into Map when
        /// building the DTO.
        /// </summary>
        private readonly ISecurityRepository _securityRepository;

        public PatientLoginRepository(
            IDralanoCache dralanoCache,
            IAppServerDbContext dbContextProvider,
            ISecurityRepository securityRepository)
        {
            _dralanoCache = dralanoCache;
            _dbContextProvider = dbContextProvider;
            _securityRepository = securityRepository;
        }

        /// <summary>
        /// Matches a PersonWeb row on both UserName and Password and loads the related Person and
        /// PatientPerson in the same fetch through Spans.
        /// </summary>
        public PatientLoginDto Get(string login, string password)
        {
            PatientLoginDto patientLogin;

            #region Find the user

            using (ObjectContext objectContext =
                _dbContextProvider.DBContext.GetObjectContext(nameof(PatientLoginRepository)))
            {
                // The doubled braces in the interpolated string leave literal {0} and {1}
                // placeholders, so the text becomes "UserName = {0} AND Password = {1}" and the
                // values are supplied as Qualifier arguments rather than spliced into the string.
                Qualifier sql = Qualifier.Format(
                    $"{nameof(PersonWeb.UserName)} = {{0}} AND {nameof(PersonWeb.Password)} = {{1}}",
                    login, password);

                FetchSpecification fsPerson = new FetchSpecification(
                    ObjectContext.EntityMapFactory.GetMap(typeof(PersonWeb)))
                {
                    // Spans name the navigation paths to fetch with the row, here Person and
                    // Person.PatientPerson, so mapping can read both without separate queries.
                    Spans = new[] {$"{nameof(PersonWeb.Person)}", $"{nameof(PersonWeb.Person)}.{nameof(Person.PatientPerson)}"},
                    Qualifier = sql,
                    NoLock = true,
                    FetchLimit = 1
                };

                var personWeb = objectContext.GetObject<PersonWeb>(fsPerson);
                // When no row matches, personWeb is null and the null-conditional passes a null
                // Person to GetUserType.
                var userType = _securityRepository.GetUserType(personWeb?.Person);
                // Mapping runs inside the using block, while the context that loaded personWeb and
                // its spans is still open.
                patientLogin = personWeb.Map<PatientLoginDto>(userType.Param());
            }

            #endregion

            return patientLogin;
        }

        /// <summary>
        /// Same lookup as the login and password overload, but it filters on UserName alone, so any
        /// account with that user name is returned regardless of password.
        /// </summary>
        public PatientLoginDto Get(string login)
        {
            PatientLoginDto patientLogin;

            #region Find the user

            using (ObjectContext objectContext =
                _dbContextProvider.DBContext.GetObjectContext(nameof(PatientLoginRepository)))
            {
                Qualifier sql = Qualifier.Format($"{nameof(PersonWeb.UserName)} = {{0}}", login);

                FetchSpecification fsPerson = new FetchSpecification(
                    ObjectContext.EntityMapFactory.GetMap(typeof(PersonWeb)))
                {
                    Spans = new[] {$"{nameof(PersonWeb.Person)}", $"{nameof(PersonWeb.Person)}.{nameof(Person.PatientPerson)}"},
                    Qualifier = sql,
                    NoLock = true,
                    FetchLimit = 1
                };

                var personWeb = objectContext.GetObject<PersonWeb>(fsPerson);
                var userType = _securityRepository.GetUserType(personWeb?.Person);
                patientLogin = personWeb.Map<PatientLoginDto>(userType.Param());
            }

            #endregion

            return patientLogin;
        }

        /// <summary>
        /// The statement path. GetPersonFromStatement checks the access code and the caller's
        /// details, and a matching Person is then fetched again by PersonUid in the same context
        /// and mapped. Null is returned when any check fails.
        /// </summary>
        public PatientLoginDto Get(string birthDate, string zipCode, string accesscode, string phoneNumber)
        {
            Person person = null;

            using (ObjectContext objectContext =
                _dbContextProvider.DBContext.GetObjectContext(nameof(PatientLoginRepository)))
            {
                person = GetPersonFromStatement(objectContext, birthDate, zipCode, accesscode, phoneNumber);

                if (person != null)
                {
                    Qualifier sql = Qualifier.Format($" {nameof(Person.PersonUid)} = {{0}}", person.PersonUid);

                    FetchSpecification fsPerson =
                        new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Person)))
                        {
                            Qualifier = sql,
                            NoLock = true,
                            FetchLimit = 1
                        };

                    // This second fetch has no Spans, so only the Person row is requested.
                    var personFetch = objectContext.GetObject<Person>(fsPerson);
                    var userType = _securityRepository.GetUserType(personFetch);
                    return personFetch.Map<PatientLoginDto>(userType.Param());
                }

                return null;
            }
        }

        /// <summary>
        /// The appointment path. It is null when appointmentId is not a GUID or when
        /// GetPersonFromAppointment rejects the birth date or zip. Otherwise the person is
        /// refetched by PersonUid and mapped.
        /// </summary>
        public PatientLoginDto Get(string appointmentId, string birthDate, string zipCode)
        {
            PatientLoginDto patientLogin = null;
            Person person = null;

            // A value such as "abc" fails TryParse and returns null before any ObjectContext is
            // opened.
            if (!Guid.TryParse(appointmentId, out var appointmentguid))
            {
                return patientLogin;
            }

            using (ObjectContext objectContext =
                _dbContextProvider.DBContext.GetObjectContext(nameof(PatientLoginRepository)))
            {
                person = GetPersonFromAppointment(objectContext, appointmentguid, birthDate, zipCode);

                if (person != null)
                {
                    Qualifier sql = Qualifier.Format($" {nameof(Person.PersonUid)} = {{0}}", person.PersonUid);

                    FetchSpecification fsPerson =
                        new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Person)))
                        {
                            Qualifier = sql,
                            NoLock = true,
                            FetchLimit = 1
                        };

                    var personFetch = objectContext.GetObject<Person>(fsPerson);
                    var userType = _securityRepository.GetUserType(personFetch);
                    patientLogin = personFetch.Map<PatientLoginDto>(userType.Param());
                    return patientLogin;
                }

                return null;
            }
        }

        /// <summary>
        /// Looks up by PersonUid with the same spans as the login overloads, for callers that
        /// already hold the person id.
        /// </summary>
        public PatientLoginDto Get(Guid id)
        {
            PatientLoginDto patientLogin;

            #region Find the user

            using (ObjectContext objectContext =
                _dbContextProvider.DBContext.GetObjectContext(nameof(PatientLoginRepository)))
            {
                Qualifier sql = Qualifier.Format($"{nameof(PersonWeb.PersonUid)} = {{0}}", id);

                FetchSpecification fsPerson = new FetchSpecification(
                    ObjectContext.EntityMapFactory.GetMap(typeof(PersonWeb)))
                {
                    Spans = new[] {$"{nameof(PersonWeb.Person)}", $"{nameof(PersonWeb.Person)}.{nameof(Person.PatientPerson)}"},
                    Qualifier = sql,
                    NoLock = true,
                    FetchLimit = 1
                };

                var personWeb = objectContext.GetObject<PersonWeb>(fsPerson);
                var userType = _securityRepository.GetUserType(personWeb?.Person);
                patientLogin = personWeb.Map<PatientLoginDto>(userType.Param());
            }

            #endregion

            return patientLogin;
        }

        /// <summary>
        /// Sets ChartConsentVersion on the PersonWeb for id. When no row exists, nothing is saved
        /// and null is returned.
        /// </summary>
        public PatientLoginDto UpdateChartConsentVersion(Guid id, int version)
        {
            PatientLoginDto patientLogin = null;

            #region Find the user

            using (ObjectContext objectContext =
                _dbContextProvider.DBContext.GetObjectContext(nameof(PatientLoginRepository)))
            {
                Qualifier sql = Qualifier.Format($"{nameof(PersonWeb.PersonUid)} = {{0}}", id);

                // Unlike the read overloads, no Spans are set here, so Person at the mapping step
                // is reached from personWeb as loaded by the context.
                FetchSpecification fsPerson = new FetchSpecification(
                    ObjectContext.EntityMapFactory.GetMap(typeof(PersonWeb)))
                {
                    Qualifier = sql,
                    NoLock = true,
                    FetchLimit = 1
                };

                var personWeb = objectContext.GetObject<PersonWeb>(fsPerson);

                if (personWeb != null)
                {
                    personWeb.ChartConsentVersion = version;
                    // SaveChanges persists the new version before the DTO is mapped, so the
                    // returned DTO carries the stored value.
                    objectContext.SaveChanges();

                    var userType = _securityRepository.GetUserType(personWeb?.Person);
                    patientLogin = personWeb.Map<PatientLoginDto>(userType.Param());
                }
            }

            #endregion

            return patientLogin;
        }

        /// <summary>
        /// Marks the login's password as expired by setting ExpirationDate to the current local
        /// time. Returns null without saving if id matches no PersonWeb.
        /// </summary>
        public PatientLoginDto ExpirePassword(Guid id)
        {
            PatientLoginDto patientLogin = null;

            #region Find the user

            using (ObjectContext objectContext =
                _dbContextProvider.DBContext.GetObjectContext(nameof(PatientLoginRepository)))
            {
                Qualifier sql = Qualifier.Format($"{nameof(PersonWeb.PersonUid)} = {{0}}", id);

                FetchSpecification fsPerson = new FetchSpecification(
                    ObjectContext.EntityMapFactory.GetMap(typeof(PersonWeb)))
                {
                    Qualifier = sql,
                    NoLock = true,
                    FetchLimit = 1
                };

                var personWeb = objectContext.GetObject<PersonWeb>(fsPerson);

                if (personWeb != null)
                {
                    // DateTime.Now is local server time, not UTC, so comparisons against this
                    // value must use the same clock.
                    personWeb.ExpirationDate = DateTime.Now;
                    objectContext.SaveChanges();

                    var userType = _securityRepository.GetUserType(personWeb?.Person);
                    patientLogin = personWeb.Map<PatientLoginDto>(userType.Param());
                }
            }

            #endregion

            return patientLogin;
        }

        /// <summary>
        /// Same shape as UpdateChartConsentVersion, but it writes PracticeConsentVersion.
        /// </summary>
        public PatientLoginDto UpdatePracticeConsentVersion(Guid id, int version)
        {
            PatientLoginDto patientLogin = null;

            #region Find the user

            using (ObjectContext objectContext =
                _dbContextProvider.DBContext.GetObjectContext(nameof(PatientLoginRepository)))
            {
                Qualifier sql = Qualifier.Format($"{nameof(PersonWeb.PersonUid)} = {{0}}", id);

                FetchSpecification fsPerson = new FetchSpecification(
                    ObjectContext.EntityMapFactory.GetMap(typeof(PersonWeb)))
                {
                    Qualifier = sql,
                    NoLock = true,
                    FetchLimit = 1
                };

                var personWeb = objectContext.GetObject<PersonWeb>(fsPerson);

                if (personWeb != null)
                {
                    personWeb.PracticeConsentVersion = version;
                    objectContext.SaveChanges();

                    var userType = _securityRepository.GetUserType(personWeb?.Person);
                    patientLogin = personWeb.Map<PatientLoginDto>(userType.Param());
                }
            }

            #endregion

            return patientLogin;
        }

        /// <summary>
        /// Cache-aside read. With checkCache false the cache read is skipped, but a fresh database
        /// result still overwrites the cache entry, so false also refreshes the cache.
        /// </summary>
        public IEnumerable<AccountResponsiblePartyDto> GetResponsibleParties(Guid loginUserId, bool checkCache = true)
        {
            IEnumerable<AccountResponsiblePartyDto> result = null;

            // For example, a user id of 3f2a… gives the key "ResponsibleParties.3f2a…", one entry
            // per login user.
            var key = $"ResponsibleParties.{loginUserId}";

            if (checkCache)
            {
                result = _dralanoCache.Get<IEnumerable<AccountResponsiblePartyDto>>(key);
            }

            // A cache miss and a bypassed cache both lead here. A null load is not cached, so the
            // next call goes to the database again.
            if (result == null)
            {
                result = LoadRelPatientPersonWebEntries(loginUserId);

                if (result != null)
                {
                    // The entry expires one hour after it is added, whatever the read traffic, so
                    // changes to responsible parties can take up to an hour to show through the
                    // cache.
                    _dralanoCache.Add(key, result, new MemoryCacheEntryOptions()
                    {
                        AbsoluteExpiration = DateTime.Now.AddHours(1)
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Checks a statement login in order: the access code must exist, the statement must be
        /// under 30 days old, its responsible party must exist and the caller's details must match.
        /// Only then is the Person loaded. Any failed step leaves the result null.
        /// </summary>
        private Person GetPersonFromStatement(ObjectContext objectContext, string birthDate, string zipCode,
            string accesscode, string phoneNumber)
        {
            // The access code is matched against the statement batch view, and the first row found
            // supplies the responsible party and last-modified date.
            Qualifier sql = Qualifier.Format($"{nameof(ViewStatementBatchDetailIncludeZeroBalance.AccessCode)} = {{0}}",
                accesscode);

            FetchSpecification fsBatch = new FetchSpecification(
                ObjectContext.EntityMapFactory.GetMap(typeof(ViewStatementBatchDetailIncludeZeroBalance)))
            {
                Qualifier = sql,
                NoLock = true,
                FetchLimit = 1
            };

            var viewStatementBatchDetailIncludeZeroBalance =
                objectContext.GetObject<ViewStatementBatchDetailIncludeZeroBalance>(fsBatch);

            // Removing hyphens turns input like "1980-05-14" into "19800514", the form ParseExact
            // below expects.
            Person statementPerson = null;

            // Correctly format birthdate

            birthDate = birthDate?.Replace("-", "");

            // #1 Verify that the accesscode exists

            if (viewStatementBatchDetailIncludeZeroBalance != null)
            {
                // #2 Verify the statement hasn't expired

                if ((DateTime.Now - viewStatementBatchDetailIncludeZeroBalance.LastModifiedDate).TotalDays < 30)
                {
                    // #3 Check the Responsible Party, and compare the credentials

                    sql = Qualifier.Format($"{nameof(ViewResponsibleParty.AccountResponsiblePartyUid)} = {{0}}",
                        viewStatementBatchDetailIncludeZeroBalance.AccountResponsiblePartyUid);

                    // The fsBatch and sql variables are reused here and below for the
                    // responsible-party and person fetches.
                    fsBatch = new FetchSpecification(
                        ObjectContext.EntityMapFactory.GetMap(typeof(ViewResponsibleParty)))
                    {
                        Qualifier = sql,
                        NoLock = true,
                        FetchLimit = 1
                    };

                    var viewResponsibleParty = objectContext.GetObject<ViewResponsibleParty>(fsBatch);

                    if (viewResponsibleParty != null)
                    {
                        // ParseExact throws FormatException for anything that is not exactly eight
                        // yyyyMMdd digits after hyphen removal. A missing birth date becomes
                        // today's date.
                        DateTime date = !string.IsNullOrEmpty(birthDate)
                            ? DateTime.ParseExact(birthDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
                            : DateTime.Now;

                        // A null phone is compared as the empty string.
                        var phone = phoneNumber ?? "";
                        bool validateStatus = false;

                        // If either birth date or phone is missing, zip must match plus either
                        // birth date or phone. With both supplied, zip, birth date and phone must
                        // all match. For example, zip "12345" with phone "5551234567" and no birth
                        // date passes when the party's zip is "12345" and its scrubbed phone is
                        // "5551234567".
                        if (string.IsNullOrEmpty(birthDate) || string.IsNullOrEmpty(phoneNumber))
                        {
                            if (zipCode.Equals(viewResponsibleParty.Zip) &&
                                (date.Date.Equals(viewResponsibleParty.Birthdate.DateTime.Date)
                                || phone.Equals(viewResponsibleParty.PhoneNumberScrubbed)))
                            {
                                validateStatus = true;
                            }
                        }
                        else
                        {
                            // Birth dates are compared on the Date part only, so the time of day
                            // on either side is ignored.
                            if (zipCode.Equals(viewResponsibleParty.Zip) &&
                            date.Date.Equals(viewResponsibleParty.Birthdate.DateTime.Date) && phone.Equals(viewResponsibleParty.PhoneNumberScrubbed))
                            {
                                validateStatus = true;
                            }
                        }

                        if (validateStatus)
                        {
                            // The person returned is the responsible party's own PersonUid, not
                            // necessarily a patient on the statement.
                            sql = Qualifier.Format($" {nameof(Person.PersonUid)} = {{0}}",
                                viewResponsibleParty.PersonUid);

                            fsBatch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Person)))
                            {
                                Qualifier = sql,
                                NoLock = true,
                                FetchLimit = 1
                            };

                            statementPerson = objectContext.GetObject<Person>(fsBatch);
                        }
                    }
                }
            }

            return statementPerson;
        }

        /// <summary>
        /// Public and takes the caller's context, so the appointment and person are read in
        /// whatever context Get opened. It returns null for empty input, an unknown appointment, a
        /// missing person, a zip that matches neither address, or a different birth date.
        /// </summary>
        public Person GetPersonFromAppointment(ObjectContext objectContext, Guid appointmentUid, string birthDate,
            string zipCode)
        {
            if (string.IsNullOrEmpty(birthDate) || string.IsNullOrEmpty(zipCode))
            {
                return null;
            }

            // Correctly format birthdate

            birthDate = birthDate.Replace("-", "");

            // A null result means no appointment exists for this uid.
            var appointment = new AppointmentFactory(objectContext).FindObject(appointmentUid);

            if (appointment == null)
            {
                return null;
            }

            // The appointment's patient leads to the Person whose details are checked.
            var person = appointment.Patient.Person;

            if (person == null)
            {
                return null;
            }

            // Either address may be absent. A null zip never equals zipCode, which the guard above
            // ensures is non-empty.
            var homeZipCode = person.Address1?.Zip;
            var alternativeZipCode = person.Address2?.Zip;

            // The zip matches if it equals either the first or the second address zip. For
            // example, "12345" passes when Address1 has "99999" and Address2 has "12345".
            if (zipCode != homeZipCode && zipCode != alternativeZipCode)
            {
                return null;
            }

            // birthDate can only be empty here if it held nothing but hyphens, in which case
            // today's date is compared.
            DateTime date = !string.IsNullOrEmpty(birthDate)
                            ? DateTime.ParseExact(birthDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
                            : DateTime.Now;

            if (date.Date.Equals(person.Birthdate.DateTime.Date))
            {
                return person;
            }

            return null;
        }

        /// <summary>
        /// Reads the responsible-party entries for a person through RelPatientPersonWebRepository
        /// on its own context. Entries are read only when ValidateAndSavePersonEntries returns
        /// true, and null is returned otherwise.
        /// </summary>
        private IEnumerable<AccountResponsiblePartyDto> LoadRelPatientPersonWebEntries(Guid personId)
        {
            IEnumerable<AccountResponsiblePartyDto> result = null;
            using (ObjectContext objectContext =
                _dbContextProvider.DBContext.GetObjectContext(nameof(PatientLoginRepository)))
            {
                var relPatientLoginRepository = new RelPatientPersonWebRepository(objectContext);
                if (relPatientLoginRepository.ValidateAndSavePersonEntries(personId))
                {
                    // ToList runs inside the using block, so the entries are read before the
                    // context is disposed.
                    result = relPatientLoginRepository.Get(personId).MapType<AccountResponsiblePartyDto>().ToList();
                }
            }

            if (result == null)
            {
                return null;
            }

            // Distinct relies on AccountResponsiblePartyDto equality, which is reference equality
            // unless that type overrides Equals and GetHashCode.
            return result.Distinct().ToList();
        }

        /// <summary>
        /// This function will determine if the current user is an account responsible party. To return true they must be in the view ViewResponsibleParty, 
        /// and have an Account.
        /// </summary>
        /// <param name="personId">Id of the person to determine if an account responsible party</param>
        /// <returns>True if the user is an account responsible party</returns>
        public bool IsAccountResponsiblePartyForPatient(Guid personId)
        {
            // Both checks run in one context, and the method returns false when the context yields
            // no responsible-party row.
            using (ObjectContext ctx = _dbContextProvider.DBContext.GetObjectContext(nameof(PatientLoginRepository)))
            {
                // First check the view responsible party

                Qualifier sql = Qualifier.Format($"{nameof(ViewResponsibleParty.PersonUid)} = {{0}}",
                    personId);

                FetchSpecification fsPerson =
                    new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewResponsibleParty)))
                    {
                        Qualifier = sql,
                        NoLock = true,
                        FetchLimit = 1
                    };

                var viewResponsibleParty = ctx.GetObject<ViewResponsibleParty>(fsPerson);

                if (viewResponsibleParty != null)
                {
                    // Secondary check, the account.

                    sql = Qualifier.Format($"{nameof(viewResponsibleParty.AccountResponsiblePartyUid)} = {{0}}",
                        viewResponsibleParty.AccountResponsiblePartyUid);

                    // No FetchLimit is set, so every matching Account is fetched just to test
                    // whether the count is above zero.
                    fsPerson = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Account)))
                    {
                        Qualifier = sql,
                        NoLock = true
                    };

                    return ctx.GetObjects(fsPerson, false).Count > 0;
                }
            }

            return false;
        }
    }
}
