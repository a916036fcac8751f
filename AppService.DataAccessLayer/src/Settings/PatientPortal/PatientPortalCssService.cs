/*
 * Writes and deletes a per-client login background .jpg under WebMobile\WebPortal\images beside
 * the executing assembly. Both methods build the same file name from the client id. They reject
 * that name when it holds characters that are invalid in a file name, such as path separators, so
 * a client id cannot point the write or delete at another folder.
 */
using System;
using System.IO;
using System.Reflection;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories.PatientPortal;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;

namespace AppService.DataAccessLayer.Settings.PatientPortal
{
    public class PatientPortalCssService : IPatientPortalCssService
    {
        public CommandResult<bool> UpdatePortalBackground(BackgroundUpdateRequestDto requestDto)
        {
            var basePath = Assembly.GetExecutingAssembly().GetDirectory();

            var newPath = $"login-background-clientId-{requestDto.ClientId}.jpg";

            if (!IsPlainFileName(newPath))
            {
                // The failure carries an empty message.
                return CommandResult.Failure<bool>("");
            }

            // An existing image for the client is overwritten. A Base64Image that is not valid
            // base64 makes Convert.FromBase64String throw before any file is written.
            File.WriteAllBytes($"{basePath}\\WebMobile\\WebPortal\\images\\{newPath}", Convert.FromBase64String(requestDto.Base64Image));
     
            return CommandResult.Success(true);
        }

        public CommandResult<bool> DeletePortalBackground(string clientId)
        {
            var basePath = Assembly.GetExecutingAssembly().GetDirectory();

            var newPath = $"login-background-clientId-{clientId}.jpg";

            var imagePath = $"{basePath}\\WebMobile\\WebPortal\\images\\{newPath}";

            // A missing file is reported as a failure, not a success.
            if (IsPlainFileName(newPath) && File.Exists(imagePath))
            {
                File.Delete(imagePath);

                return CommandResult.Success(true);
            }
            else
            {
                return CommandResult.Failure<bool>("");
            }

        }

        private static bool IsPlainFileName(string fileName)
        {
            return fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }
    }
}
