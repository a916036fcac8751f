/*
 * Base for commands carrying a transaction id set only at construction.
 */
namespace AppService.Frameworks.DomainModels.Commands
{
    public abstract class CommandBase
    {
        public System.Guid TransactionId { get; private set; }

        protected CommandBase()
        {
            this.TransactionId = System.Guid.NewGuid();
        }

        /// <summary>
        /// Takes a caller-supplied id instead of generating one.
        /// </summary>
        protected CommandBase(System.Guid transactionId)
        {
            this.TransactionId = transactionId;
        }
    }
}
