/*
 * Contract for starting a ServerTransaction over a base ObjectContext, and for looking up a
 * running transaction by id or getting the current one.
 */
using AppService.WebApi.Core.Transactions;
using Neo.Core;
using System;

namespace AppService.WebApi.Core.Interfaces
{
	public interface ITransactionService
	{
		ServerTransaction StartTransaction(Guid transactionId, ObjectContext baseObjectContext);

		ServerTransaction GetRunningTransaction(Guid transactionId);

		ServerTransaction GetCurrentRunningTransaction();
	}
}
