/*
 * Contract for starting a ServerTransaction from an id and a description.
 */
using AppService.WebApi.Core.Transactions;
using System;

namespace AppService.WebApi.Core.Interfaces
{
	public interface ITransactionRunner
	{
		ServerTransaction StartTransaction(Guid transactionId, string transactionDescription);
	}
}
