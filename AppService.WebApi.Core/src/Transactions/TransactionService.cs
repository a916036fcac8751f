/*
 * Keeps the ServerTransactions started during one HTTP request in that request's Properties, so
 * every TransactionService built for the request shares the same list. Lookups return the most
 * recently started transaction that is neither completed nor disposed. Dispose disposes every
 * recorded transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using AppService.WebApi.Core.Interfaces;
using Neo.Core;

namespace AppService.WebApi.Core.Transactions
{
    public class TransactionService : ITransactionService, IDisposable
    {
        private const string OngoingTransactionKey = "OngoingTransactions";
        private readonly HttpRequestMessage _request;

        public TransactionService(HttpRequestMessage request)
        {
            _request = request;
        }

        /// <summary>
        /// Creates the list lazily under OngoingTransactionKey on first access.
        /// </summary>
        private IList<ServerTransaction> Transactions
        {
            get
            {
                if (!_request.Properties.ContainsKey(OngoingTransactionKey))
                {
                    _request.Properties[OngoingTransactionKey] = new List<ServerTransaction>();
                }
                return _request.Properties[OngoingTransactionKey] as IList<ServerTransaction>;
            }
        }

        public ServerTransaction StartTransaction(Guid transactionId, ObjectContext baseObjectContext)
        {
            var newTransaction = new ServerTransaction(baseObjectContext) { TransactionId = transactionId };
            Transactions.Add(newTransaction);
            return newTransaction;
        }

        public void Dispose()
        {
            // Completed transactions are disposed too; ServerTransaction ignores a second Dispose.
            foreach (var datbaseTransaction in Transactions)
            {
                datbaseTransaction.Dispose();
            }
        }

        public ServerTransaction GetCurrentRunningTransaction()
        {
            // LastOrDefault picks the newest running transaction, so one started later wins over
            // an earlier one still running. It returns null when none is running.
            return Transactions.LastOrDefault(x => !x.IsCompleted && !x.IsDisposed);
        }

        public ServerTransaction GetRunningTransaction(Guid transactionId)
        {
            return Transactions.LastOrDefault(x => x.TransactionId == transactionId &&!x.IsCompleted && !x.IsDisposed);
        }
    }
}
