/*
 * Runs a claim status check for each item in a set of claim details through the endpoint, inside a
 * progress action, and collects one outcome line per item. Process builds the progress request and
 * a performer, runs the action, and then reads the performer's accumulated message and formatted
 * HTML once Perform returns. PerformAction picks the plain or the formatted endpoint call from the
 * flag given at construction. The completed and failed hooks append to a shared StringBuilder,
 * which ResultMessage exposes.
 */
using AppService.Core;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ClaimStatusCheckPerformer : AsyncProgressActionPerformerGeneric<ClaimStatusCheckDetails>
	{
		private IEmedixClientEndpoint _emedixClientEndpoint;
		private bool _retrieveFormattedHTML;
		/// <summary>
		/// Every formatted call overwrites this field, so after several items it holds only the
		/// last processed item's HTML; it stays unset when the plain call is used.
		/// </summary>
		public string FormattedHTML;
		/// <summary>
		/// Entries are joined with Environment.NewLine, and a separator is added only when text
		/// already exists, so the result never starts with a blank line.
		/// </summary>
		private StringBuilder _messageStringBuilder = new StringBuilder();

		public ClaimStatusCheckPerformer(IEmedixClientEndpoint emedixClientEndpoint, bool retrieveFormattedHTML)
		{
			_emedixClientEndpoint = emedixClientEndpoint;
			_retrieveFormattedHTML = retrieveFormattedHTML;
		}

		protected override ActionResult PerformAction(ObjectContext objectContext, ClaimStatusCheckDetails details)
		{
			// On the plain path a successful result gets an empty message, while the formatted
			// path below passes the endpoint's message through on success and on failure.
			if (_retrieveFormattedHTML == false)
			{
				var request = new ProcessClaimStatusRequest()
				{
					ClaimStatusPayerCheckDetails = details
				};
				var response = _emedixClientEndpoint.ProcessClaimStatus(request);

				return !response.Success
					? new ActionResult
					{
						IsCanceled = false,
						IsSuccess = false,
						ResultMessage = response.Message
					}
					: new ActionResult
					{
						IsCanceled = false,
						IsSuccess = true,
						ResultMessage = String.Empty
					};
			}

			var requestFormattedClaimStatus = new ProcessClaimStatusRequest()
			{
				ClaimStatusPayerCheckDetails = details
			};

			var responseFormattedClaimStatus = _emedixClientEndpoint.ProcessFormattedClaimStatus(requestFormattedClaimStatus);
			// The HTML is stored before the success check, so a failed formatted response still
			// leaves its HTML here.
			FormattedHTML = responseFormattedClaimStatus.FormattedHTML;

			return !responseFormattedClaimStatus.Success
				? new ActionResult
				{
					IsCanceled = false,
					IsSuccess = false,
					ResultMessage = responseFormattedClaimStatus.Message
				}
				: new ActionResult
				{
					IsCanceled = false,
					IsSuccess = true,
					ResultMessage = responseFormattedClaimStatus.Message
				};
		}

		public string ResultMessage
		{
			get
			{
				return _messageStringBuilder.ToString();
			}
		}

		public override void PerformOnActionCompleted(ClaimStatusCheckDetails item)
		{
			if (_messageStringBuilder.Length > 0)
				_messageStringBuilder.Append(Environment.NewLine);

			// Example: two items, where the first succeeds and the second fails with message "X",
			// give "Superbill: (id1) Succeeded", a newline, then "Superbill: (id2) Failed X".
			_messageStringBuilder.Append("Superbill: (" + item.SuperbillExternalId + ") Succeeded");
		}

		public override void PerformOnActionFailed(ClaimStatusCheckDetails item, ActionResult actionresult)
		{
			if (_messageStringBuilder.Length > 0)
				_messageStringBuilder.Append(Environment.NewLine);

			_messageStringBuilder.Append("Superbill: (" + item.SuperbillExternalId + ") Failed " + actionresult.ResultMessage);
		}

		/// <summary>
		/// The returned result takes IsSuccess from the overall progress action and its message
		/// from the per-item lines, not from any single item's ActionResult.
		/// </summary>
		public static (ActionResult, string) Process(IEnumerable<ClaimStatusCheckDetails> claimStatusCheckDetailsList, bool RetrieveFormattedHTML)
		{
			var emedixClient = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmedixClientEndpoint>();
			var garvivexRequest = new AsyncProgressActionRequestGeneric<ClaimStatusCheckDetails>
			{
				ActionContentType = "Claim Status Check",
				ActionName = "Claim Status Check",
				Items = claimStatusCheckDetailsList,
				ProcessingLabel = "Sending and processing Claim Status Checks",
				FormTitle = "Claim Status Check",
				IsCloseOnCompletion = true,
				IsPerformActionWithAllUidsEnabled = false,
			};

			var garvivexPerformer = new ClaimStatusCheckPerformer(emedixClient, RetrieveFormattedHTML);
			var garvivexAsyncProgressAction = new AsyncActionWithProgressGeneric<ClaimStatusCheckDetails>(garvivexRequest, garvivexPerformer, true);
			var garvivexResult = garvivexAsyncProgressAction.Perform();

			// This is read only after Perform has returned, because the completion and failure
			// hooks fill the builder while the action runs.
			var resultMessage = garvivexPerformer.ResultMessage;

			return ((new ActionResult
			{
				IsSuccess = garvivexResult.IsSuccess,
				ResultMessage = resultMessage
			}), garvivexPerformer.FormattedHTML);
		}
	}
}
