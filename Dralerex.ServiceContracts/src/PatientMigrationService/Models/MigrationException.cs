/*
 * Message-only exception that CheckInput methods throw when a required value is missing.
 */
using System;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models
{
    public class MigrationException : Exception
    {
        public MigrationException(string message)
            : base(message)
        {
        }
    }
}
