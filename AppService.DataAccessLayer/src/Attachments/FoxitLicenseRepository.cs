/*
 * Declares an internal class in the attachments data-access namespace, with no members.
 */
using System.Security.Cryptography;

namespace AppService.DataAccessLayer.Attachments
{
    internal class FoxitLicenseRepository
    {
    }
}
