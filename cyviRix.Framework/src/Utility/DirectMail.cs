/*
 * Both Start overloads throw InvalidOperationException, so any run of this job fails at once with
 * the message given.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using System;

namespace cyviRix.Framework.Utility
{
    public class DirectMail : cyviRix.JobEngine.Jobs.JobBase
    {
        public override object Start(object[] parameters, IContext[] contexts)
        {
            throw new InvalidOperationException("DirectMail.Start not implemented");
        }

        public override void StartJob(JobHistory eo, cyviRix.Framework.Interfaces.IDBContext dbContext, string sParams)
        {
            throw new InvalidOperationException("DirectMail.StartJob not implemented, remove the job!");
        }
    }
}
