using System;
using System.Reflection;
using System.Text;
using Neo.Core;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    /// <summary>
    /// Report diagnostics on deposits and ARLedger items in an EntityObject store(e.g. NeoContext).
    /// </summary>
    public static class PaymentElementDiagnostics
    {
        private const string NullString = "<null>";

        /// <summary>
        /// A Deposit entity is considered a problem if primary keys is null or empty.
        /// </summary>
        /// <param name="deposit">Test Deposit.</param>
        /// <returns>T = deposit contains bad data; F = deposit valid.</returns>
        public static bool IsProblemDeposit(Deposit deposit)
        {
            // Checks the DB-null flag first, so the Guid property is only read when a value is
            // set; an empty Guid counts as a missing link too.
            return deposit.IsDBNullValue("PaymentTypeUid") || Guid.Empty == deposit.PaymentTypeUid;
        }

        /// <summary>
        /// An AR_Ledger entity is considered a problem if primary keys is null or empty.
        /// </summary>
        /// <param name="ar_ledger">Test AR_Ledger.</param>
        /// <returns>T = AR_Ledger contains bad data; F = AR_Ledger valid.</returns>
        public static bool IsProblemArledger(AR_Ledger ar_ledger)
        {
            // Same rule as deposits: a DB-null or empty ArBatchUid marks the ledger entry as bad
            // data.
            return ar_ledger.IsDBNullValue("ArBatchUid") || Guid.Empty == ar_ledger.ArBatchUid;
        }

        /// <summary>
        /// It is valid for an entity item to only exist in local memory space.
        /// This methods checks to see if a collection of entity items for a
        /// specific type only exist in local memory and does not care if
        /// they exist or do not exist in the persistence store.
        /// </summary>
        /// <typeparam name="T">Specific entity type.</typeparam>
        /// <param name="oc">Object Context.</param>
        /// <returns>
        ///   Entity items in local memory space with no regard to whether the
        ///   entity items exist in the persistence store.
        /// </returns>
        public static IEntityObjectList<T> GetLocalObjects<T>(ObjectContext oc) where T : IEntityObject
        {
            var fs = new FetchSpecification(typeof(T));
            // Only objects in local memory are returned, whether or not they also exist in the
            // store, so rows not yet saved are included.
            IEntityObjectList<T> list = oc.GetLocalObjects<T>(fs);

            return list;
        }

        /// <summary>
        /// When calling CurrentObjectContext.ApplyObjects(...) happens
        /// if the EntityObjects have bad data then a misleading
        /// error is reported.
        /// 
        /// Problem deposits are evaluated, and if any are found
        /// then an exception is thrown.
        /// </summary>
        /// <param name="oc">ObjectContext.</param>
        public static void ThrowExceptionForPoblemDeposits(ObjectContext oc)
        {
            IEntityObjectList<Deposit> list = GetLocalObjects<Deposit>(oc);
            foreach (Deposit deposit in list)
            {
                if (IsProblemDeposit(deposit))
                {
                    // Stops at the first bad deposit, so the message never says how many were
                    // found; use ReportDepositsAndLedgers for details.
                    throw new DeveloperException("RejectDeposits -- Found an invalid deposit.");
                }
            }
        }

        /// <summary>
        /// When calling CurrentObjectContext.ApplyObjects(...) happens
        /// if the EntityObjects have bad data then a misleading
        /// error is reported.
        /// 
        /// Problem ArLedger items are evaluated, and if any are found
        /// then an exception is thrown.
        /// </summary>
        /// <param name="oc">ObjectContext.</param>
        public static void ThrowExceptionForProblemArledgers(ObjectContext oc)
        {
            IEntityObjectList<AR_Ledger> ledgerList = GetLocalObjects<AR_Ledger>(oc);
            foreach (AR_Ledger ledger in ledgerList)
            {
                if (IsProblemArledger(ledger))
                {
                    // Stops at the first bad ledger entry, in the same way as the deposit check.
                    throw new DeveloperException("RejectArledgers -- Found an invalid ledger.");
                }
            }
        }

        /// <summary>
        /// Throws if any deposit or ledger item in local memory holds bad data.
        /// </summary>
        /// <param name="oc">ObjectContext</param>
        public static void ThrowExceptionForProblemDepositsAndArledgers(this ObjectContext oc)
        {
            // Deposits are checked before ledgers, so when both are bad the deposit exception is
            // the one reported.
            ThrowExceptionForPoblemDeposits(oc);
            ThrowExceptionForProblemArledgers(oc);
        }

        /// <summary>
        /// Blank Payer Check# field for all Deposit entities.
        /// </summary>
        /// <param name="oc">Object Context.</param>
        public static void BlankAllDepositReferenceNumbers(this ObjectContext oc)
        {
            IEntityObjectList<Deposit> depositList = GetLocalObjects<Deposit>(oc);
            foreach (Deposit deposit in depositList)
            {
                // Clears the reference number on every local deposit, both new and already stored,
                // with no filter.
                deposit.ReferenceNumber = string.Empty;
            }
        }

        /// <summary>
        /// For some entity property builds a diagnostic string.
        /// Used to report on Deposit and AR_Ledger for UI and CA_WORKFLOW developer.
        /// </summary>
        /// <param name="entity">EntityObject.</param>
        /// <param name="propertyName">Name of property on EntityObject.</param>
        /// <returns>EntityObject property value formatted as a pretty string.</returns>
        private static string ReportPretty(IEntityObject entity, string propertyName)
        {
            // Any exception in here is swallowed so that building a report can never throw back at
            // the caller.
            try
            {
                if (entity == null)
                {
                    return "**Entity is null.";
                }

                // Null is tested before reflection, so a DB-null column is reported as null and
                // not as a bad name.
                if (entity.IsDBNullValue(propertyName))
                {
                    return "  " + propertyName + " = value is null.";
                }

                var info = GetProperty(entity, propertyName);
                var value = info?.GetValue(entity, null);
                // Both a missing property and a property value of null end up as "problem with
                // property name".
                var prettyValue = value?.ToString() ?? "problem with property name";
                return "  " + propertyName + " = " + prettyValue;
            }
            catch
            {
                // Eat it, don't want problems boomeranging back to developer from reports
            }

            return "  " + propertyName + " = error building value.";
        }

        /// <summary>
        /// Extracted form reflection code that has problems.
        /// Still have problem mapping columnName to objPropertyName.
        /// </summary>
        /// <param name="entity">EntityObject.</param>
        /// <param name="propertyName">Name of property.</param>
        /// <returns>system.reflection.PropertyInfo for the EntityObject.</returns>
        public static PropertyInfo GetProperty(IEntityObject entity, string propertyName)
        {
            // Find the member info from the passed in object type.
            var type = entity.GetType();
            PropertyInfo info = null;
            try
            {
                // Looks at public instance properties declared on the concrete type first, so a
                // property hidden with new wins over the base version.
                info = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info == null)
                {
                    // Falls back to the inherited public properties when the concrete type does
                    // not declare the name.
                    info = type.GetProperty(propertyName);
                }
            }
            catch (AmbiguousMatchException)
            {
                // Ambiguous names, for example from hiding, are settled by taking the first exact,
                // case-sensitive name match in GetProperties order; null is returned if nothing
                // matches.
                var props = type.GetProperties();
                for (int i = 0, iMax = props.GetUpperBound(0); i <= iMax; i++)
                {
                    if (props[i].Name.Equals(propertyName))
                    {
                        info = props[i];
                        break;
                    }
                }
            }

            return info;
        }

        /// <summary>
        /// For all Deposits in the Object Context make a diagnostic strings.
        /// </summary>
        /// <param name="oc">Object Context.</param>
        /// <param name="sb">
        /// StringBuilder we are building a report string with. 
        /// By convention adding string to the end of the StringBuilder.
        /// </param>
        public static void ReportDeposits(ObjectContext oc, StringBuilder sb)
        {
            IEntityObjectList<Deposit> depositList = GetLocalObjects<Deposit>(oc);
            // The null guard covers only the count text; a null list would still throw in the
            // foreach below.
            sb.AppendLine("Deposit.Count=" + (depositList?.Count.ToString() ?? NullString));
            foreach (Deposit deposit in depositList)
            {
                sb.AppendLine($"  RowState = {deposit.RowState}");
                sb.AppendLine(ReportPretty(deposit, "DepositUid"));
                sb.AppendLine(ReportPretty(deposit, "PaymentTypeUid"));
                sb.AppendLine(ReportPretty(deposit, "ResponsiblePartyUid"));
                sb.AppendLine(ReportPretty(deposit, "Amount"));
            }
        }

        /// <summary>
        /// For all AR_Ledger items in the Object Context make a diagnostic strings.
        /// </summary>
        /// <param name="oc">Object Context.</param>
        /// <param name="sb">
        /// StringBuilder we are building a report string with. 
        /// By convention adding string to the end of the StringBuilder.
        /// </param>
        public static void ReportArledgers(ObjectContext oc, StringBuilder sb)
        {
            IEntityObjectList<AR_Ledger> ledgerList = GetLocalObjects<AR_Ledger>(oc);
            sb.AppendLine("ledgerList.Count=" + (ledgerList?.Count.ToString() ?? NullString));
            foreach (AR_Ledger ledger in ledgerList)
            {
                sb.AppendLine($"  RowState = {ledger.RowState}");
                sb.AppendLine(ReportPretty(ledger, "LedgerUid"));
                sb.AppendLine(ReportPretty(ledger, "ArBatchUid"));
            }
        }

        /// <summary>
        /// For possible Deposits and AR_Ledger items in the Object Context make
        /// diagnostics strings.
        /// Used to report on Deposit and AR_Ledger for UI and CAWF developers.
        /// </summary>
        /// <param name="oc">Object Context.</param>
        /// <returns>String of diagnostics for Payment on AR_Ledger.</returns>
        public static string ReportDepositsAndLedgers(this ObjectContext oc)
        {
            var sb = new StringBuilder();
            // The leading newline sets the report apart from whatever message text comes before
            // it.
            sb.AppendLine(Environment.NewLine + "Error Report: Deposits and Leger Items in Object Context.");
            // Deposits are listed before ledgers, each section headed by its count.
            ReportDeposits(oc, sb);
            ReportArledgers(oc, sb);
            return sb.ToString();
        }
    }
}
