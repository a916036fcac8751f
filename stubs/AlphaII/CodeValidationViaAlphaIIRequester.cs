// Stands in for the server task that sends a superbill's or visit's codes ({"Superbill" or "Visit", uid}) to the
// AlphaII code validation service and answers its results, an outside service that can't be had here: the task fails
// with an error naming it.
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;

namespace cyviRix.FrameworkBO.Util
{
    public class CodeValidationViaAlphaIIRequester : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            string invocation = args.Length > 0 ? args[0] as string : null;
            object uid = args.Length > 1 ? args[1] : null;
            throw new NotSupportedException("The AlphaII code validation service (" + invocation + " " + uid + ") is not available in this installation.");
        }
    }
}
