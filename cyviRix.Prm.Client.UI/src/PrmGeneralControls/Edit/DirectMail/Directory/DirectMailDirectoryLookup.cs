/*
 * Looks up Direct addresses through a search run on the server and returns them filtered and
 * grouped by the kinds chosen at construction. Lookup runs the remote search and records the
 * outcome in Success and ErrorText. On success it passes the results through two filters that
 * append to one output list: provider entries sorted by last name then first name, followed by
 * organization entries sorted by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using cyviRix.Framework.Util;
using FrameworkBO.Util.DirectMail.DirectoryServices;
using cyviRix.Framework.Context;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Service;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Directory
{
	public class DirectMailDirectoryLookup
	{
		private readonly bool includeOrganizations;
		private readonly bool includePrescribers;

		public DirectMailDirectoryLookup(bool includePrescribers, bool includeOrganizations)
		{
			this.includePrescribers = includePrescribers;
			this.includeOrganizations = includeOrganizations;
		}

		public string ErrorText { get; set; }
		public bool Success { get; set; }

		/// <summary>
		/// Callers should read Success after each call. ErrorText is written only on failure, and a
		/// failure returns an empty list rather than null.
		/// </summary>
		public List<DirectAddressSearchResultEntry> Lookup(Guid integrationPartnerUid, DirectoryServiceSearchCriteria searchCriteria)
		{
			var response = Search(integrationPartnerUid, searchCriteria);

			if (response.Success)
			{
				Success = true;
				return ApplySearchCritera(response.SearchResults);
			}

			Success = false;
			ErrorText = response.Description;
			return new List<DirectAddressSearchResultEntry>();
		}


		#region Private Methods
		private DirectAddressSearchResponse Search(Guid integrationPartnerUid, DirectoryServiceSearchCriteria searchCriteria)
		{
			// An empty partner id gets a failed response built locally, so no server task is
			// started.
			if (integrationPartnerUid == Guid.Empty)
			{
				return new DirectAddressSearchResponse
				{
					Success = false,
					Description = "Unable to Perform Search, invalid integrationPartnerUid",
				};
			}
			// Runs the Search method of the named proxy type as a task on the current runtime
			// context's server, and returns that response unchanged.
			var searchResponse = SyncTaskManagerClient.StartSyncTaskWithMethod<DirectAddressSearchResponse>(
				 ((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
				 "cyviRix.Framework.DirectMail.DirectAddressSearchProxy",
				 "Search",
				 new object[] { integrationPartnerUid, searchCriteria });
			return searchResponse;
		}

		private List<DirectAddressSearchResultEntry> ApplySearchCritera(List<DirectAddressSearchResultEntry> searchResults)
		{
			if (searchResults.Count == 0)
				return searchResults;

			var sorted = new List<DirectAddressSearchResultEntry>();
			var entries = searchResults.AsQueryable<DirectAddressSearchResultEntry>();

			// The order of these two calls sets the output order. An entry that is neither a
			// provider nor an organization is dropped, and an entry flagged as both is added
			// twice.
			FilterPrescribers(entries, sorted);
			FilterOrganizations(entries, sorted);

			return sorted;
		}
		#endregion

		#region Private Methods

		private void FilterPrescribers(IQueryable<DirectAddressSearchResultEntry> entries, List<DirectAddressSearchResultEntry> sorted)
		{
			var predicate = BuildPrescriberSearchPredicate();
			var results = entries.Where(predicate).ToList();
			sorted.AddRange(results.OrderBy(x => x.LastName).ThenBy(x => x.FirstName));
		}

		private void FilterOrganizations(IQueryable<DirectAddressSearchResultEntry> entries, List<DirectAddressSearchResultEntry> sorted)
		{
			var predicate = BuildOrganizationSearchPredicate();
			var results = entries.Where(predicate).ToList();
			sorted.AddRange(results.OrderBy(x => x.Name));
		}

		/// <summary>
		/// With includePrescribers off, the predicate matches nothing and the prescriber section is
		/// empty. With it on, True combined with IsProvider matches exactly the providers.
		/// </summary>
		private Expression<Func<DirectAddressSearchResultEntry, bool>> BuildPrescriberSearchPredicate()
		{
			if (includePrescribers)
			{
				var predicate = PredicateBuilder.True<DirectAddressSearchResultEntry>();
				predicate = predicate.And(p => p.IsProvider);
				return predicate;
			}

			var falsePredicate = PredicateBuilder.False<DirectAddressSearchResultEntry>();
			return falsePredicate;
		}

		/// <summary>
		/// Works like the prescriber predicate, but for IsOrganization under includeOrganizations.
		/// </summary>
		private Expression<Func<DirectAddressSearchResultEntry, bool>> BuildOrganizationSearchPredicate()
		{
			if (includeOrganizations)
			{
				var predicate = PredicateBuilder.True<DirectAddressSearchResultEntry>();
				predicate = predicate.And(p => p.IsOrganization);
				return predicate;
			}

			var falsePredicate = PredicateBuilder.False<DirectAddressSearchResultEntry>();
			return falsePredicate;
		}
		#endregion


	}
}
