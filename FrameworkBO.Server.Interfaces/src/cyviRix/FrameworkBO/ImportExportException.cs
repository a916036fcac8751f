/*
 * A message-only exception thrown by the import and export code.
 */
using System;

namespace cyviRix.FrameworkBO
{
    public class ImportExportException : Exception
    {
        public ImportExportException(string message) : base(message)
        {
        }
    }
}
