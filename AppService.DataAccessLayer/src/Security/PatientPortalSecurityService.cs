/*
 * Provides the hash used for portal passwords and security answers, and checks that an appointment
 * belongs to the signed-in user. GenerateStringHash turns each character into one byte and hashes
 * the bytes with SHA-1. It returns the 20-byte digest as 40 uppercase hex characters, and the
 * repository compares stored values in exactly this form.
 */
using AppService.Core.Repositories;
using AppService.Core.Services.Security;
using AppService.Core.Services.Users;
using System;
using System.Security.Cryptography;
using System.Text;

namespace AppService.DataAccessLayer.Security
{
    public class PatientPortalSecurityService : IPatientPortalSecurityService
    {
        private readonly IAppointmentRepository _appointmentRepository;
        private readonly ICurrentUserContext _currentUserContext;

        public PatientPortalSecurityService(IAppointmentRepository appointmentRepository,
            ICurrentUserContext currentUserContext)
        {
            _appointmentRepository = appointmentRepository;
            _currentUserContext = currentUserContext;
        }

        public string GenerateStringHash(string password)
        {
            var passwordChars = password.ToCharArray();
            var passwordBytes = new byte[passwordChars.Length];
            for (int i = 0; i < passwordChars.Length; i++)
            {
                // This narrowing cast turns each char into one byte holding its low 8 bits, so the
                // byte count equals the string length.
                passwordBytes[i] = (byte)passwordChars[i];
            }

            var sha = new SHA1CryptoServiceProvider();
            var passwordHash = sha.ComputeHash(passwordBytes);
            var sBuilder = new StringBuilder(passwordHash.Length);
            for (int i = 0; i < passwordHash.Length; i++)
            {
                // X2 gives two uppercase hex digits per byte, zero-padded; for example, byte 10
                // becomes "0A".
                sBuilder.Append(passwordHash[i].ToString("X2"));
            }

            return sBuilder.ToString();
        }

        /// <summary>
        /// True only for a non-empty id whose appointment exists and has a patient id equal to the
        /// current user's id. Every other case returns false.
        /// </summary>
        public bool ValidateCurrentUserAppointmentRequest(Guid appointmentId)
        {
            if (appointmentId == Guid.Empty)
            {
                return false;
            }

            var appointment = _appointmentRepository.Get(appointmentId); 
            if (appointment != null)
            {
                Guid? patientId = appointment.PatientId;
                Guid userId = _currentUserContext.CurrentUser.UserId;               
                if (patientId == null)
                {
                    return false;
                }                
                if (patientId == userId)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
