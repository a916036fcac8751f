/*
 * Wraps an ObjectContext as one unit of work identified by TransactionId. CompleteTransaction
 * saves pending changes and marks the transaction completed. GetChildContext and
 * GetChildContextCopy derive contexts from it through ObjectContextFactory, and Dispose releases
 * the context. TransactionService checks IsCompleted and IsDisposed to find running transactions.
 */
using System;
using AppService.Frameworks.Core.Extensions;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.NeoWrapper;
using Neo.Core;

namespace AppService.WebApi.Core.Transactions
{
    public class ServerTransaction : IDisposable
    {
        private IMobileLog _logger = MobileLogger.Current;

        public ServerTransaction(ObjectContext objectContext)
        {
            ObjectContext = objectContext;
        }

        public Guid TransactionId { get; set; }

        public bool IsCompleted { get; private set; }

        private ObjectContext ObjectContext { get; set; }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// IsCompleted is set only after SaveChanges returns, so a failed save leaves the
        /// transaction still counted as running.
        /// </summary>
        public void CompleteTransaction()
        {
            try
            {
                ObjectContext.SaveChanges();
                IsCompleted = true;
            }
            catch (NeoException cyviRixEx)
            {
                // The log names the TransactionId and appends the exception with the current stack
                // trace. The bare rethrow then passes the original exception on to the caller.
                _logger.Error(string.Format("There was an exception saving object context changes for transaction '{0}'.  ", TransactionId) +
                              "Exception was: " + cyviRixEx.ToLogString(Environment.StackTrace));
                throw;
            }
        }

        public ObjectContext GetChildContext(string componentDescription)
        {
            // Both child-context methods label the new context "ChildContext:" followed by the
            // given description.
            return ObjectContextFactory.CreateChildContext(ObjectContext, "ChildContext:" + componentDescription);
        }

        public ObjectContext GetChildContextCopy(string componentDescription)
        {
            return ObjectContextFactory.CreateChildContextCopy(ObjectContext, "ChildContext:" + componentDescription);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // IsDisposed guards against disposing the context twice. It is set only when disposing
            // is true.
            if (!IsDisposed)
            {
                if (disposing)
                {
                    ObjectContext.Dispose();
                    IsDisposed = true;
                }
            }
        }
    }
}
