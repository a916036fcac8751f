/*
 * Starts a transaction by asking the context provider for a transactional ObjectContext and
 * handing it to the transaction service, which records it for the current request.
 */
using System;
using AppService.WebApi.Core.Interfaces;

namespace AppService.WebApi.Core.Transactions
{
    public class TransactionRunner : ITransactionRunner
    {
        private readonly IDBContextProvider _dbContext;
        private readonly ITransactionService _transactionService;

        public TransactionRunner(IDBContextProvider dbContext, ITransactionService transactionService)
        {
            _dbContext = dbContext;
            _transactionService = transactionService;
        }

        public ServerTransaction StartTransaction(Guid transactionId, string transactionDescription)
        {
            // The same transactionId names the context and the returned ServerTransaction, so
            // lookups by id in TransactionService find this one.
            var neoObjectContext = _dbContext.GetTransactionalObjectContext(transactionDescription, transactionId);
            return _transactionService.StartTransaction(transactionId, neoObjectContext);
        }
    }
}
