/*
 * Serves read-only batch process data. Each public method opens its own object context from the
 * provider, labels it with the repository and method name, reads views or tables, turns entities
 * into DTOs or totals and disposes the context before returning. GetSummary renders a batch's
 * stored summary XML through the XSLT stylesheet held on its batch process type. The statement
 * fetches ask the email dependency lookup service whether paperless statements must be blocked,
 * then pass that flag and a refresh switch to the "LoadBatchProcessDetailStatements" query.
 * GetSummaryStatements builds its totals from FetchStatementDetails, which other code in the
 * assembly can also call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Notifications.Interfaces;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.BatchProcess
{
	public class BatchProcessRepository : IBatchProcessRepository
	{
		/// <summary>
		/// Source of a new object context for each call; no context is kept between calls.
		/// </summary>
		private readonly IAppServerDbContext dbContextProvider;
		/// <summary>
		/// Used only for the statement fetches, to decide the paperless-statement block flag.
		/// </summary>
		private readonly IEmailDependencyStatusLookupService emailDependencyStatusLookupService;

		public BatchProcessRepository(IAppServerDbContext dbContextProvider, IEmailDependencyStatusLookupService emailDependencyStatusLookupService)
		{
			this.dbContextProvider = dbContextProvider;
			this.emailDependencyStatusLookupService = emailDependencyStatusLookupService;
		}

		public BatchProcessDto Get(Guid id)
		{
			// The context label is built from the class and method name, giving
			// "BatchProcessRepository.Get" here.
			using (var objectContext = dbContextProvider.GetDefaultObjectContext(nameof(BatchProcessRepository) + "." + nameof(Get)))
			{
				var viewBatchProcess = objectContext.GetObjectFromTable<ViewBatchProcess>(id);
				// Returns null when no row has this id, so callers must handle a missing batch.
				return viewBatchProcess == null ? null : viewBatchProcess.Map<BatchProcessDto>();
			}
		}

		public BatchProcessDetailErrorDto GetBatchProcessDetailError(Guid batchProcessDetailUid)
		{
			using (var objectContext = dbContextProvider.GetDefaultObjectContext(nameof(BatchProcessRepository) + "." + nameof(GetBatchProcessDetailError)))
			{
				var batchProcessDetail = FindBatchProcessDetail(objectContext, batchProcessDetailUid);

				return batchProcessDetail.Map<BatchProcessDetailErrorDto>();
			}
		}

		public IEnumerable<ViewBatchProcessDetailClaimsDto> GetClaimDetails(Guid id)
		{
			using (var objectContext = dbContextProvider.GetDefaultObjectContext(nameof(BatchProcessRepository) + "." + nameof(GetClaimDetails)))
			{
				// Filters claim rows by batch and sorts them by DisplayOrder, which fixes the row
				// order that callers receive.
				var fs = new FetchSpecification(typeof(ViewBatchProcessDetailClaims))
				{
					Qualifier = Qualifier.Format("BatchProcessUid={0}", id),
					SortOrderings = new[] { new PropertyComparer("DisplayOrder") }
				};
				// ToList forces the query and mapping to run now, while the context is still open;
				// a deferred query would run only after the using block has disposed it.
				return objectContext.GetObjects(fs, false, GetObjectsRules.Default, -1).Cast<ViewBatchProcessDetailClaims>().Select(e => e.Map<ViewBatchProcessDetailClaimsDto>()).ToList();
			}
		}

		public IEnumerable<ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto> GetCreditCardConsentDetailPaymentDistributions(Guid batchProcessDetailUid)
		{
			using (var objectContext = dbContextProvider.GetDefaultObjectContext(nameof(BatchProcessRepository) + "." + nameof(GetCreditCardConsentDetailPaymentDistributions)))
			{
				var result = getCreditCardConsentPaymentDistributions(objectContext, batchProcessDetailUid);

				return result;
			}
		}

		public ViewBatchProcessCreditCardConsentsDto GetCreditCardConsentDetails(Guid batchProcessUid)
		{
			using (var objectContext = dbContextProvider.GetDefaultObjectContext(nameof(BatchProcessRepository) + "." + nameof(GetCreditCardConsentDetails)))
			{
				// These out flags are filled by getCreditCardConsentDetails, which assigns false
				// to each of them.
				bool enableSubmit;
				bool enablePrint;
				bool enableAcceptBatch;

				// grab the parent detail
				var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);

				// IsGenerationComplete accepts a null view and returns false for it, so a missing
				// batch reports that generation is not complete.
				var generationComplete = IsGenerationComplete(viewBatchProcess);

				// iterate through the detail records for the grid
				var result = getCreditCardConsentDetails(objectContext, batchProcessUid, out enableSubmit, out enablePrint, out enableAcceptBatch);

				// When the batch view is not found, BatchProcessName is null, while Details is
				// still filled from the detail query.
				return new ViewBatchProcessCreditCardConsentsDto
				{
					ShowButtonSubmit = enableSubmit,
					ShowButtonPrint = enablePrint,
					ShowAcceptBatch = enableAcceptBatch,
					GenerationComplete = generationComplete,
					BatchProcessName = viewBatchProcess?.Name,
					Details = result
				};
			}
		}

		public BatchProcessSummaryDto GetSummary(Guid id)
		{
			using (var objectContext = dbContextProvider.GetDefaultObjectContext(nameof(BatchProcessRepository) + "." + nameof(GetSummary)))
			{
				// The type is fully qualified because, inside the namespace
				// AppService.DataAccessLayer.BatchProcess, the plain name BatchProcess would
				// resolve to the namespace.
				var batchProcess = objectContext.GetObjectFromTable<cyviRix.Prm.BusinessObject.BatchProcess>(id);

				// No summary is produced when the batch is missing or has no stored summary XML.
				if (batchProcess == null || string.IsNullOrEmpty(batchProcess.SummaryXml))
				{
					return null;
				}

				// Malformed summary XML makes Parse throw, and the exception leaves this method
				// uncaught.
				XDocument myXPathDoc = XDocument.Parse(batchProcess.SummaryXml);

				// The stylesheet belongs to the batch process type, so a batch with summary XML
				// still gets null when its type has no SummaryXSLT.
				string xsl = batchProcess.BatchProcessType.SummaryXSLT;
				if (string.IsNullOrEmpty(xsl))
				{
					return null;
				}

				using (XmlReader sXslReader = XmlReader.Create(new StringReader(xsl)))
				{
					// The stylesheet is compiled again on each call; nothing is cached between
					// calls.
					var xslCompiledTransform = new XslCompiledTransform();
					xslCompiledTransform.Load(sXslReader);

					using (StringWriter sResult = new StringWriter())
					{
						// Runs with no XSLT argument list, and the whole text output becomes the
						// Summary string.
						xslCompiledTransform.Transform(myXPathDoc.CreateReader(), null, sResult);
						var summaryDto = new BatchProcessSummaryDto()
						{
							BatchProcessType = batchProcess.BatchProcessType.Name,
							Summary = sResult.ToString()
						};
						return summaryDto;
					}
				}
			}
		}

		public BatchProcessSummaryCreditCardConsentsDto GetSummaryCreditCardConsents(Guid id)
		{
			using (var objectContext = dbContextProvider.GetDefaultObjectContext(nameof(BatchProcessRepository) + "." + nameof(GetSummaryCreditCardConsents)))
			{
				var fs = new FetchSpecification(typeof(ViewBatchProcessDetailCreditCardConsents));
				fs.Qualifier = Qualifier.Format("BatchProcessUid={0}", id);
				var creditCardConsents = objectContext.GetObjects(fs, false, GetObjectsRules.Default, -1);

				var summary = new BatchProcessSummaryCreditCardConsentsDto();
				// Every row adds its SelectedSuperbillCount, but only rows with a payment amount
				// add to the payment total; rows with counts 2 and 3 and payments 10.00 and none
				// give 5 superbills and a total of 10.00.
				foreach (ViewBatchProcessDetailCreditCardConsents creditCardConsent in creditCardConsents)
				{
					summary.NumberSuperbillsPaymentApplied += creditCardConsent.SelectedSuperbillCount;
					if (creditCardConsent.PaymentAmountNull.HasValue)
					{
						summary.TotalPaymentsCreated += creditCardConsent.PaymentAmount;
					}
				}
				return summary;
			}
		}

		public BatchProcessSummaryStatementsDto GetSummaryStatements(Guid id)
		{
			using (Neo.Core.ObjectContext objectContext = dbContextProvider.GetDefaultObjectContext(nameof(BatchProcessRepository) + "." + nameof(GetSummaryStatements)))
			{
				var viewBatchProcessDetailStatements = FetchStatementDetails(objectContext, id, emailDependencyStatusLookupService);

				var summary = new BatchProcessSummaryStatementsDto();

				// If any row has a non-empty AttachmentUid, the selected balance below sums the
				// selectable rows instead of the selected ones.
				bool containsPrintPatientInPortalStatement = viewBatchProcessDetailStatements.Cast<ViewBatchProcessDetailStatements>().Any(details => details.AttachmentUid != Guid.Empty);

				foreach (ViewBatchProcessDetailStatements viewBatchProcessDetailStatement in viewBatchProcessDetailStatements)
				{
					// Rows without a balance are left out of both balance totals but still count
					// toward the selected, processed and portal-only counts. For example, with no
					// attachments and rows of 50 (selected), 20 (not selected) and no balance
					// (selected), TotalBalance is 70, TotalSelectedBalance is 50 and TotalSelected
					// is 2.
					if (viewBatchProcessDetailStatement.BalanceNull.HasValue)
					{
						summary.TotalBalance += viewBatchProcessDetailStatement.Balance;

						if (containsPrintPatientInPortalStatement)  // for 'print patient in portal statement' sum only the selectable ones
						{
							if (viewBatchProcessDetailStatement.IsSelectable)
							{
								summary.TotalSelectedBalance += viewBatchProcessDetailStatement.Balance;
							}
						}
						else if (viewBatchProcessDetailStatement.Selected)
						{
							summary.TotalSelectedBalance += viewBatchProcessDetailStatement.Balance;
						}
					}

					if (viewBatchProcessDetailStatement.Selected)
					{
						summary.TotalSelected++;
					}

					// Any positive CompletionStatus counts the row as processed.
					if (viewBatchProcessDetailStatement.CompletionStatus > 0)
					{
						summary.TotalProcessed++;
					}

					if (viewBatchProcessDetailStatement.SendPaperlessStatements)
					{
						summary.TotalPortalOnly++;
					}
				}

				return summary;
			}
		}

		private static BatchProcessDetail FindBatchProcessDetail(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			var view = new BatchProcessDetailFactory(objectContext);
			// FindFirst returns only the first match for the uid.
			return view.FindFirst("BatchProcessDetailUid = {0}", batchProcessDetailUid);
		}

		/// <summary>
		/// Calculates if the batch generation (e.g. statement generation) is complete. The batch detail(s) generation count are equal the batch total count or when the generation count and
		/// error count are equal the batch total count.
		/// </summary>
		/// <returns>True when generation is complete. Otherwise false.</returns>
		private static bool IsGenerationComplete(ViewBatchProcess viewBatchProcess)
		{
			// A missing view, a missing total or a zero total returns false, so an empty batch is
			// never reported as complete.
			if (viewBatchProcess == null || viewBatchProcess.TotalDetailItemsNull == null || viewBatchProcess.TotalDetailItemsNull == 0)
			{
				return false;
			}

			// Missing counts are treated as 0. With a total of 10, 7 generated and 3 errors give
			// 10 >= 10, which is true, while 7 and 2 give false. Counts above the total also
			// return true.
			int totalGeneratedItems = viewBatchProcess.TotalGeneratedItemsNull != null ? viewBatchProcess.TotalGeneratedItems : 0;
			int totalErrorItems = viewBatchProcess.TotalErrorItemsNull != null ? viewBatchProcess.TotalErrorItems : 0;
			return (totalGeneratedItems + totalErrorItems) >= viewBatchProcess.TotalDetailItems;
		}

		private static ViewBatchProcess FindViewBatchProcess(ObjectContext objectContext, Guid batchProcessUid)
		{
			var factoryView = new ViewBatchProcessFactory(objectContext);
			return factoryView.FindFirst("BatchProcessUid = {0}", batchProcessUid);
		}

		/// <summary>
		/// Return all CreditCardConsents for the indicated batch process.
		/// </summary>
		private IEnumerable<ViewBatchProcessDetailCreditCardConsentsDto> getCreditCardConsentDetails(ObjectContext objectContext, Guid batchProcessUid, out bool enableSubmit, out bool enablePrint, out bool enableAcceptBatch)
		{
			// The out parameters are assigned first because C# requires them to be set on every
			// return path, including the early return for an empty uid.
			enableSubmit = false;
			enablePrint = false;
			enableAcceptBatch = false;

			// An empty uid returns an empty list without querying.
			if (batchProcessUid == Guid.Empty)
			{
				return new List<ViewBatchProcessDetailCreditCardConsentsDto>();
			}

			var fs = new FetchSpecification(typeof(ViewBatchProcessDetailCreditCardConsents))
			{
				Qualifier = Qualifier.Format("BatchProcessUid={0}", batchProcessUid)
			};

			var result = objectContext.GetObjects<ViewBatchProcessDetailCreditCardConsents>(fs).Cast<ViewBatchProcessDetailCreditCardConsents>()
				.Select(e => e.Map<ViewBatchProcessDetailCreditCardConsentsDto>()).ToList();

			return result;
		}

		private IEnumerable<ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto> getCreditCardConsentPaymentDistributions(ObjectContext objectContext, Guid batchProcessDetailUid)
		{
			// An empty uid returns an empty list without querying.
			if (batchProcessDetailUid == Guid.Empty)
			{
				return new List<ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto>();
			}

			var fs = new FetchSpecification(typeof(ViewBatchProcessDetailCreditCardConsentsPaymentDistributions))
			{
				Qualifier = Qualifier.Format("BatchProcessDetailUid={0}", batchProcessDetailUid)
			};

			var result = objectContext.GetObjects<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>(fs).Cast<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions>()
				.Select(e => e.Map<ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto>()).ToList();

			return result;
		}

        private static bool BlockSendPaperlessStatements(IEmailDependencyStatusLookupService emailDependencyStatusLookupService)
        {
            // Asks the service about a new batch of the statements batch process type, and returns
            // its Interupt flag as the block decision; the service is queried on each fetch.
            InteruptStatementResult interuption = emailDependencyStatusLookupService.InteruptWhereEmailNotificationInactiveForStatementBatches(new InteruptStatementRequest
            {
                IsNew = true,
                BatchProcessTypeUid = SystemGuid.StatementsBatchProcessTypeUid
            });

            return interuption.Interupt;
        }

		internal static IEntityObjectList<ViewBatchProcessDetailStatements> FetchStatementDetails(ObjectContext objectContext, Guid batchProcessUid,
			IEmailDependencyStatusLookupService emailDependencyStatusLookupService)
		{
			var blockSendPaperlessStatements = BlockSendPaperlessStatements(emailDependencyStatusLookupService);

			// Runs the named query with refreshOnly 0 and the block flag as 1 or 0, with 300000
			// given as the timeout argument.
			var viewBatchProcessDetailStatements = objectContext.FetchEntityListWithTimeout("LoadBatchProcessDetailStatements", 300000, 
                "@batchProcessUid", batchProcessUid, 
                "@refreshOnly", 0, 
                "@blockSendPaperlessStatements", blockSendPaperlessStatements ? 1 : 0) as IEntityObjectList<ViewBatchProcessDetailStatements>;
			// The "as" cast gives null when the result is not a list of this view type, and null
			// is passed back to the caller.
			if (viewBatchProcessDetailStatements == null)
			{
				return null;
			}
			// Rows are ordered by last name and then first name, ascending.
			viewBatchProcessDetailStatements.Sort(new[] { "ArpLastName", "ArpFirstName" }, SortDirection.Ascending);
			return viewBatchProcessDetailStatements;
		}

		internal static IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> FetchRefreshStatementDetails(ObjectContext objectContext, Guid batchProcessUid,
			IEmailDependencyStatusLookupService emailDependencyStatusLookupService)
		{
			var blockSendPaperlessStatements = BlockSendPaperlessStatements(emailDependencyStatusLookupService);

			// Runs the same query with refreshOnly 1 and casts the result to the refresh view
			// list; unlike FetchStatementDetails, this result is not sorted.
			var viewBatchRefreshProcessDetailStatements =  objectContext.FetchEntityListWithTimeout("LoadBatchProcessDetailStatements", 300000,
				"@batchProcessUid", batchProcessUid,
				"@refreshOnly", 1,
				"@blockSendPaperlessStatements", blockSendPaperlessStatements ? 1 : 0) as IEntityObjectList<ViewBatchProcessDetailStatementsRefresh>;

			return viewBatchRefreshProcessDetailStatements;
		}
	}
}
