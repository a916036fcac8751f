/*
 * Inspects the pending state of an object context without saving it. It counts changed ledgers,
 * details and transactions, spots ledgers with no batch, and flags changed distributions whose
 * debit payer differs from the carrier of the credited plan. It also renders changed values as an
 * HTML table built with XmlDocument, where each row shows a field's Original and Current row
 * versions. appendCellData is the single cell builder shared by all the row helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;
using cyviRix.Framework.Reporting;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using System.Xml;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public static class LedgerContextHelper
    {
        /// <summary>
        /// True when the factory finds any ledger whose ArBatchUid equals Guid.Empty.
        /// </summary>
        public static bool EvaluateContextForLedgersWithoutBatch(ObjectContext objectContext)
        {
            AR_LedgerFactory factory = new AR_LedgerFactory(objectContext);
            IEntityObjectList<AR_Ledger> list = factory.Find("ArBatchUid = {0}", Guid.Empty);

            return (list.Count > 0);
        }

        /// <summary>
        /// Returns the result of the distribution payer scan below.
        /// </summary>
        public static bool EvaluateContextForLedgerDistributionsByMismatchedInsurancePlanPayer(ObjectContext objectContext, WorkflowLog workflowLog)
        {
            return mismatchedInsurancePlanPayerFound(objectContext);
        }
        /// <summary>
        /// Identifies if new or modified ledgers are present in the given object context.  Use this to determine if LegerExtract should be run
        /// <param name="objectContext">The object context containing the ledger entry.</param>
        /// <param name="workflowLog">An existing WorkflowLogs the activitys should be nested in</param>
        /// <returns>A bool value indicates whether there are ledger changes found in the context</returns>
        /// </summary>
        public static bool EvaluateContextForLedgerChanges(ObjectContext objectContext, WorkflowLog workflowLog)
        {
            // Each count covers only objects loaded in this context whose row state is not
            // Unchanged, so added, modified and deleted rows all count.
            int modifiedLedgers = getModifiedRecordCount(objectContext, typeof(AR_Ledger));
            int modifiedLedgerDetails = getModifiedRecordCount(objectContext, typeof(AR_LedgerDetail));
            int modifiedTransactions = getModifiedRecordCount(objectContext, typeof(AR_Transaction));

            // Logging is optional. When a log is given, a nested entry records the three counts.
            if (workflowLog != null)
            {
                WorkflowLog contextWorkflow = WorkflowLog.Create("EvaluateContextForLedgerChanges", workflowLog);
                contextWorkflow.Add(string.Format("Found {0} Modified Ledgers", modifiedLedgers), true);
                contextWorkflow.Add(string.Format("Found {0} Modified Ledger Details", modifiedLedgerDetails), true);
                contextWorkflow.Add(string.Format("Found {0} Modified Transactions", modifiedTransactions), true);
            }

            // A single change anywhere is enough; for example, 0 ledgers, 2 details and 0
            // transactions gives true.
            return ((modifiedLedgers + modifiedLedgerDetails + modifiedTransactions) > 0);
        }

        static bool mismatchedInsurancePlanPayerFound(ObjectContext objectContext)
        {
            // Get Distribution AR_Ledger list
            DynamicQualifier q = new DynamicQualifier();
            // Fetches the ledgers whose entry type is Distribution, through the context.
            q.AppendCondition("EntryType", AR_LedgerBase.EntryTypes.Distribution);
            FetchSpecification distributionFetchSpec = new FetchSpecification(typeof(AR_Ledger));
            distributionFetchSpec.Qualifier = q.Qualifer;
            IEntityObjectList<AR_Ledger> distributionList =
                objectContext.GetObjects<AR_Ledger>(distributionFetchSpec
                    , false, GetObjectsRules.Default);

            foreach (AR_Ledger distribution in distributionList)
            {
                // Only distributions whose first debit or first credit row has been touched are
                // checked; unchanged ones are ignored.
                if (distribution.Debits[0].RowState != DataRowState.Unchanged
                    || distribution.Credits[0].RowState != DataRowState.Unchanged)
                {
                    if (distribution.Credits[0].InsurancePlanUid != Guid.Empty)
                    {
                        // A mismatch needs a plan on the credit, a LiabilityOwner above zero, and
                        // a debit payer that differs from that plan's carrier. The first such
                        // distribution ends the scan with true.
                        if (distribution.Credits[0].LiabilityOwner > 0
                                && distribution.Debits[0].InsurancePayerUid != distribution.Credits[0].InsurancePlan.InsuranceCarrierUid)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        static int getModifiedRecordCount(ObjectContext objectContext, Type type)
        {
            FetchSpecification fetchSpec = new FetchSpecification(type);
            // Reads the objects already held in the context rather than querying the database, so
            // the count reflects unsaved edits only.
            fetchSpec.FetchLimit = -1;
            IList list = objectContext.GetLocalObjects(fetchSpec);

            int count = 0;
            foreach (IEntityObject modelItem in list)
            {
                if (modelItem.RowState != DataRowState.Unchanged)//AddedBy,Changed,UnChange,Deleted
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Builds a six-column table with one row per insurance of each period of each account in
        /// the context, each showing the old and new DisplayOrder. Unlike the superbill version, it
        /// returns the document even when there are no data rows.
        /// </summary>
        static string GenerateAccountChangeHtml(ObjectContext objectContext)
        {
            XmlDocument document = new XmlDocument();
            XmlNode root = document.CreateElement("HTML");
            document.AppendChild(root);

            XmlNode table = document.CreateElement("TABLE");
            XmlAttribute tableWidth = document.CreateAttribute("width");
            tableWidth.Value = "100%";
            table.Attributes.Append(tableWidth);
            
            XmlNode tableHeader = document.CreateElement("TR");
            table.AppendChild(tableHeader);

            appendCellData(tableHeader, "Name", true);
            appendCellData(tableHeader, "Period", true);
            appendCellData(tableHeader, "Order", true);
            appendCellData(tableHeader, "Field", true);
            appendCellData(tableHeader, "Old Value", true);
            appendCellData(tableHeader, "New Value", true);

            FetchSpecification fetchSpec = new FetchSpecification(typeof(Account));
            IEntityObjectList<Account> accounts = objectContext.GetObjects<Account>(
                fetchSpec, false, GetObjectsRules.Default);

            foreach (Account account in accounts)
            {
                foreach (AccountPeriod period in account.AccountPeriodAccount)
                {
                    foreach (AccountInsurance insurance in period.AccountInsuranceAccountPeriod)
                    {
                        // The same insurance is passed both as row source and as entity, so its
                        // own DataRow supplies the values.
                        appendAccountInsuranceRow(table, insurance, insurance, "DisplayOrder");
                    }
                }
            }

            root.AppendChild(table);
            return document.OuterXml;
        }

        /// <summary>
        /// method to generate HTMl data for procedures</summary>
        /// <param name="objectContext"></param>
        /// <param name="superbillUid">if the superbillUid is passed in, the method will return build the Html for only that superbill</param>
        public static string GenerateSuperbillChangeHtml(ObjectContext objectContext, Guid? superbillUid = null)
        {
            XmlDocument document = new XmlDocument();
            XmlNode root = document.CreateElement("HTML");
            document.AppendChild(root);

            XmlNode table = document.CreateElement("TABLE");
            XmlAttribute tableWidth = document.CreateAttribute("width");
            tableWidth.Value = "100%";
            table.Attributes.Append(tableWidth);

            XmlNode tableHeader = document.CreateElement("TR");
            table.AppendChild(tableHeader);

            appendCellData(tableHeader, "External ID", true);
            appendCellData(tableHeader, "Procedure Code", true);
            appendCellData(tableHeader, "Field", true);
            appendCellData(tableHeader, "Old Value", true);
            appendCellData(tableHeader, "New Value", true);

            // Records whether any procedure produced rows, so an empty result can be returned as
            // null instead of a header-only table.
            var wasRowAppended = false;

            FetchSpecification fetchSpec = new FetchSpecification(typeof(Superbill));
            IEntityObjectList<Superbill> superbills = objectContext.GetObjects<Superbill>(
                fetchSpec, false, GetObjectsRules.Default);
            // Sorting by ExternalID lists the superbills in ascending order of that ID.
            superbills.Sort("ExternalID", SortDirection.Ascending);

            foreach (Superbill superbill in superbills)
            {
                // With no superbillUid, every procedure passes; with one, only that superbill's
                // procedures pass, though every superbill in the context is still walked.
                var procedures = superbill
                    .SuperbillProcedureSuperbill
                    .Cast<SuperbillProcedure>()
                    .Where(superbillProcedure => { return !superbillUid.HasValue || superbillUid == superbillProcedure.SuperbillUid; });

                foreach (SuperbillProcedure superbillProcedure in procedures)
                {
                    // Writes five rows per procedure, one per field; the four money fields are
                    // formatted as currency and Units as plain text.
                    appendSuperbillProcedureRow(table, superbillProcedure, "ProcedureCharge", isValueCurrency: true);
                    appendSuperbillProcedureRow(table, superbillProcedure, "ProcedureAllowed", isValueCurrency: true);
                    appendSuperbillProcedureRow(table, superbillProcedure, "Units");
                    appendSuperbillProcedureRow(table, superbillProcedure, "TotalAllowed", isValueCurrency: true);
                    appendSuperbillProcedureRow(table, superbillProcedure, "TotalCharge", isValueCurrency: true);

                    wasRowAppended = true;
                }
            }

            // return NULL if no rows were appended
            if (!wasRowAppended)
            {
                return null;
            }

            root.AppendChild(table);
            return document.OuterXml;
        }

        static void appendAccountInsuranceRow(XmlNode parent, AccountInsurance accountInsurance, IEntityObject entityObject, string fieldName)
        {
            XmlNode row = parent.OwnerDocument.CreateElement("TR");

            // Columns are the account name, the period as effective/expiration short dates, the
            // field name, then the Original and Current versions of that field.
            appendCellData(row, accountInsurance.AccountPeriod.Account.Name);
            appendCellData(row, accountInsurance.AccountPeriod.EffectiveDate.ToShortDateString() 
                + "/"
                + accountInsurance.AccountPeriod.ExpirationDate.ToShortDateString());
            appendCellData(row, fieldName);

            object originalValue = entityObject.Row[fieldName, DataRowVersion.Original];
            appendCellData(row, originalValue);

            object newValue = entityObject.Row[fieldName, DataRowVersion.Current];
            appendCellData(row, newValue.ToString());

            parent.AppendChild(row);
        }

        static void appendSuperbillProcedureRow(XmlNode parent, SuperbillProcedure superbillProcedure, string fieldName, bool isValueCurrency = false)
        {
            // Passing null for both values makes the main overload read them from the row's
            // versions.
            appendSuperbillProcedureRow(parent, superbillProcedure, fieldName, null, null, isValueCurrency);
        }

        static void appendSuperbillProcedureRow(XmlNode parent, SuperbillProcedure superbillProcedure, string fieldName, object oldValue, object newValue, bool isValueCurrency=false)
        {
            XmlNode row = parent.OwnerDocument.CreateElement("TR");

            appendCellData(row, superbillProcedure.Superbill.ExternalID);
            appendCellData(row, superbillProcedure.Procedure.Code);
            appendCellData(row, fieldName);

            if (oldValue == null)
            {
                // The Original version is read only when the caller gives no old value; rows
                // that were just added have none, so their old value is empty.
                oldValue = superbillProcedure.Row.HasVersion(DataRowVersion.Original)
                    ? superbillProcedure.Row[fieldName, DataRowVersion.Original]
                    : DBNull.Value;
            }
            // With currency formatting, null and DBNull become an empty cell. Any other value is
            // unboxed as decimal and formatted with the current culture's "c" format, so the
            // column must hold decimal.
            if (!isValueCurrency)
            {
                appendCellData(row, oldValue.ToString(), alignRight: true);
            }
            else
            {
                appendCellData(row, oldValue != null && oldValue != DBNull.Value ? ((decimal)oldValue).ToString("c") : string.Empty, alignRight: true);
            }

            // A missing new value is taken from the Current row version.
            if (newValue == null)
            {
                newValue = superbillProcedure.Row[fieldName, DataRowVersion.Current];
            }
            if (!isValueCurrency)
            {
                appendCellData(row, newValue.ToString(), alignRight: true);
            }
            else
            {
                appendCellData(row, newValue != null && newValue != DBNull.Value ? ((decimal)newValue).ToString("c") : string.Empty, alignRight: true);
            }

            parent.AppendChild(row);
        }

        /// <summary>
        /// Header cells become TH and the rest TD; alignRight adds align=right, and null becomes
        /// empty text. Values are set through InnerText, so characters such as &lt; are escaped in
        /// OuterXml instead of being read as markup.
        /// </summary>
        static void appendCellData(XmlNode rowNode, object value, bool header = false, bool alignRight = false)
        {
            XmlNode cell = null;
            if (!header)
            {
                cell = rowNode.OwnerDocument.CreateElement("TD");
            }
            else
            {
                cell = rowNode.OwnerDocument.CreateElement("TH");
            }
            if (alignRight)
            {
                XmlAttribute alignValue = rowNode.OwnerDocument.CreateAttribute("align");
                alignValue.Value = "right";
                cell.Attributes.Append(alignValue);
            }
            rowNode.AppendChild(cell);
            if (value != null)
            {
                cell.InnerText = value.ToString();
            }
            else
            {
                cell.InnerText = string.Empty;
            }
        }
    }
}
