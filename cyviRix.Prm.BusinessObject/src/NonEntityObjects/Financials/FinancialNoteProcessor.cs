/*
 * Turns a financial note into superbills and keeps them in line with it. A call first claims the
 * note's uid in a static set so that a second concurrent call on the same note stops early. It
 * then looks up the note's financial center and provider, and picks or creates an AR batch. Next
 * it either syncs every superbill already linked to the note or creates a new one. Syncing copies
 * header fields from the note and, for superbills chosen for full sync, rebuilds diagnosis,
 * procedure, pointer and modifier rows matched by display order. Most steps take a WorkflowLog
 * parent and nest their own breadcrumb nodes under it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;


namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
	/// <summary>
	/// Creates or Updates Superbill Based on Financial Note.
	/// </summary>
	public class FinancialNoteProcessor
	{
		#region Class Level

		/// <summary>
		/// Uids of notes being processed right now. Because the list is static, every
		/// FinancialNoteProcessor instance shares it, including the ones created inside the sync
		/// methods. Every access goes through isFinancialNoteProcessing under a lock on this list.
		/// </summary>
		static List<Guid> _processingUids = new List<Guid>();

		/// <summary>
		/// Gets or creates a superbill from a single financial note.
		/// </summary>
		/// <param name="objectContext"></param>
		/// <param name="financialNote"></param>
		/// <param name="defaultBatch"></param>
		/// <param name="workflowLog"></param>
		/// <returns></returns>
		public bool Execute(ObjectContext objectContext, IFinancialNote financialNote, ARBatch defaultBatch, WorkflowLog workflowLog = null)
		{
			// Create Options
			FinancialsProcessorOptions options = new FinancialsProcessorOptions(false);
			// A null or inactive batch here is allowed; GenerateSuperbillsFromFinancialNote
			// replaces it with the provider's default batch before any superbill is touched.
			options.DefaultBatch = defaultBatch;

			// Create worklog breadcrumb
			WorkflowLog breadcrumTrail = WorkflowLog.Create("FinancialNoteProcessor.Execute", workflowLog);
			// Logged with a parent of the caller's log, or with whatever WorkflowLog.Create does
			// with null, so single-note calls leave their own breadcrumb root.
			breadcrumTrail.Add(@"Called directly for single Financial Note", true);

			// generate superbills from the financial note.
			bool created = GenerateSuperbillsFromFinancialNote(objectContext, financialNote, options, breadcrumTrail);

			breadcrumTrail.Add(@"Finished directly for single Financial Note", true);
			// False means no note was given, another call held the same note, the lookups failed,
			// no batch was found, or an exception was caught; true means the sync or create path
			// ran to the end.
			return created;
		}
		#endregion

		#region Generate Superbills
		/// <summary>
		/// Creates or updates a single Superbill from an Financial Note. 
		/// <para>Leverages all correct parameters for creating or selecting a defaul bath, updates internal log audit trail.</para>
		/// </summary>
		/// <param name="objectContext"></param>
		/// <param name="financialNote"></param>
		/// <returns></returns>
		bool GenerateSuperbillsFromFinancialNote(ObjectContext objectContext, IFinancialNote financialNote, FinancialsProcessorOptions options, WorkflowLog workflowLog)
		{
			// Set through the out parameter of GetDefaultBatchByProvider. It stays false when the
			// caller's batch was usable, and then the cleanup at the end is skipped.
			bool batchCreated = false;
			// Create Breadcrum
			WorkflowLog breadcrumTrail = WorkflowLog.Create("Generate Superbills From Financial Note", workflowLog);

			// Log inputs
			if (financialNote != null)
				breadcrumTrail.Add(String.Format("Processing Financial Note: ({0})", financialNote.FinancialNoteUid), true);
			else
			{
				// Returns before the try block, so nothing is claimed and the finally block never
				// runs for a null note.
				breadcrumTrail.Add("No Financial Note Provided - Exiting", true);
				return false;
			}

			// Records the options, including the batch passed in, before it may be replaced below.
			options.WriteToWorkflowLog(breadcrumTrail);
			// Becomes true only after isFinancialNoteProcessing returns false, because that is the
			// moment the uid was added to the shared set.
			bool claimed = false;

			try
			{
				// don't allow processing the same financial note at the same time, both batch and single processing share this code.
				// if the uid is already being processed, continue to the next one.
				if (isFinancialNoteProcessing(financialNote))
				{
					// Example: a batch run and a direct Execute reach the same note together. The
					// one that reaches the check second gets true from isFinancialNoteProcessing
					// and returns false here without touching any superbill.
					breadcrumTrail.Add(@"Already Processing with Guid " + financialNote.FinancialNoteUid.ToString() + ", continuing to next uid.", true);
					return false;
				}

				claimed = true;

				FinancialCenter financialCenter = null;
				Provider provider = null;
				// The helper catches its own exceptions and leaves an out value null on any
				// failure, so the null check below is the only sign that a lookup failed.
				getFinancialNoteDetails(objectContext, financialNote, out financialCenter, out provider);

				// If no FC or Provider break out
				if (financialCenter == null || provider == null)
				{
					string errorDetails = String.Format("Financial Note returns: FinancialCenter({0}) Provider({1})", financialCenter == null ? "Not Found" : "Found", provider == null ? "Not Found" : "Found");
					breadcrumTrail.Add(@"Financial Note failure, Continuing to next uid.", true);
					return false;
				}

				//Get Default Batch if not provided
				if (options.DefaultBatch == null || options.DefaultBatch.Inactive )
					options.DefaultBatch = ARBatch.GetDefaultBatchByProvider(objectContext, financialCenter, provider, out batchCreated, breadcrumTrail);

				// If no default batch (and could not create one due to some unlikely circumstance) then break out
				if (options.DefaultBatch == null)
				{
					// The finally block still releases the claim on this exit, as on every return
					// after the claim.
					return false; // ABORT
				}

				// Everything below needs a note, a center, a provider and a batch; each of these
				// is guaranteed non-null by the checks above.
				breadcrumTrail.Add(@"Financial Note: " + financialNote.FinancialNoteUid.ToString(), true);
				breadcrumTrail.Add(@"Found FC: " + financialCenter.FinancialCenterUid.ToString(), true);
				breadcrumTrail.Add(@"Found Financial Note Provider: " + provider.PersonUid.ToString(), true);
				breadcrumTrail.Add(@"Found Batch: " + options.DefaultBatch.ARBatchUid.ToString(), true);

				breadcrumTrail.Add("Fetching All Superbills", true);
				// Find the superbills if they exist by using the Financial Note
				SuperbillFactory superbillFactory = new SuperbillFactory(objectContext);
				// The factory filter is a format string with placeholders; it selects every
				// superbill tied to this note, whatever its status.
				IEntityObjectList<Superbill> superbills = superbillFactory.Find("FinancialNoteUid = {0}", financialNote.FinancialNoteUid);


				// The null-or-empty test is repeated below to choose between syncing and creating,
				// so an empty list behaves the same as null.
				if (superbills != null && superbills.Count > 0)
					breadcrumTrail.Add(@"Found Superbills: " + superbills.Count.ToString(), true);
				else
					breadcrumTrail.Add(@"Found No Superbills", true);

				// sync the existing ones, or create one if there are none
				if (superbills != null && superbills.Count > 0)
				{
					// Synch Superbills With FinancialNote -
					FinancialNoteProcessor financialNoteProcessor = new FinancialNoteProcessor();
					// Passing true for defaultProcedureAndDxAsChanged applies to the full-sync
					// pass only; SyncSuperbills itself decides which superbills get codes rebuilt.
					financialNoteProcessor.SyncSuperbills(objectContext, financialNote, options.DefaultBatch.ARBatchUid, true, breadcrumTrail);
				}
				else
				{
					// A user uid of Guid.Empty is passed to Superbill.NewSuperbill; the returned
					// superbill is not used by this caller.
					createNewFinancialNoteSuperbill(financialNote, financialCenter, objectContext, Guid.Empty, options.DefaultBatch.ARBatchUid, breadcrumTrail);
				}

				// Visit-specific follow-up runs only after the superbills exist or have been
				// synced: the procedures are split first, then the charge processor runs, then the
				// completion status is evaluated, and finally the billing review message is sent
				// using the batch owner.
				if (financialNote as Visit != null)
				{
					Visit v = (Visit)financialNote;
					v.SplitOutAlternateAndNonServiceSiteRelatedProcedures(breadcrumTrail);
					GarvivexHelper.RunSuperbillChargeProcessorIfEnabled(null, objectContext, v.VisitUid, breadcrumTrail);
					v.EvaluateVisitForCompletedAndUpdateToProviderDefaultStatus(breadcrumTrail);
					MessageVisitBilling.ProcessVisitBillingReviewMessage(v, options.DefaultBatch.OwnerUid, breadcrumTrail);
				}

				if (batchCreated)
				{
					// Only a batch created during this call is handed to cleanup; a batch supplied
					// by the caller or found existing is left alone.
					VisitSuperbillFinancialsProcessor.CleanupNewBatchIfUnused(objectContext, options.DefaultBatch.ARBatchUid, breadcrumTrail);
				}

			}
			catch (Exception e)
			{
				// Any exception from the lookups, sync or visit steps ends here, including the
				// ApplicationException thrown when an account does not belong to the patient. The
				// stack trace is logged and the call reports false.
				breadcrumTrail.Add(@"Catch In generateSuperbillsFromVisit with Guid " + financialNote.FinancialNoteUid.ToString(), true);
				breadcrumTrail.Add(@"Exception Stack: " + e.StackTrace, true);
				return false;
			}
			finally
			{
				// Runs on every exit after the try starts, but releases the uid only when this
				// call claimed it, so the early return leaves the other caller's claim in place.
				if (claimed)
					isFinancialNoteProcessing(financialNote, true);
			}

			// Reached only when the try block ran to the end without an early return.
			return true;
		}

		/// <summary>
		/// Works in two modes. With remove false it is a test-and-set: true means the uid was
		/// already present and nothing changed, and false means it was absent and has now been
		/// added. With remove true it drops the uid and returns false. Example: call A on uid U
		/// gets false and adds U; call B on U gets true; A then removes U; a later call gets false
		/// and adds U again.
		/// </summary>
		bool isFinancialNoteProcessing(IFinancialNote financialNote, bool remove = false)
		{ 
			// Holding the lock across Contains and Add keeps two threads from both seeing the uid
			// as absent and both claiming it.
			lock (_processingUids)
			{
				if (remove)	// done processing
				{
					if (_processingUids.Contains(financialNote.FinancialNoteUid))
					{
						_processingUids.Remove(financialNote.FinancialNoteUid);
					}
					// Removal returns false in every case, including when the uid was not present.
					return false;
				}

				if (_processingUids.Contains(financialNote.FinancialNoteUid)) // Start processing
				{
					return true;
				}

				// A List allows duplicates, but this path adds a uid only after Contains returned
				// false under the same lock, so each uid appears at most once.
				_processingUids.Add(financialNote.FinancialNoteUid); // ensure the same financial note is never processed twice.
				return false;
			}
		}

		/// <summary>
		/// Both outs are set to null first, so a null note, a failed lookup or a caught exception
		/// all leave the caller with null values to test.
		/// </summary>
		void getFinancialNoteDetails(ObjectContext objectContext, IFinancialNote financialNote, out FinancialCenter financialCenter, out Provider provider, WorkflowLog workflowLog = null)
		{
			financialCenter = null;
			provider = null;

			WorkflowLog breadcrumTrail = WorkflowLog.Create("Get Financial Note Details", workflowLog);

			if (financialNote == null)
			{
				breadcrumTrail.Add("Null financial note provided", true);
				return;
			}

			try
			{
				financialCenter = new FinancialCenterFactory(objectContext).FindObject(financialNote.FinancialCenterUid);
				if (financialCenter == null)
				{
					breadcrumTrail.Add(@"Error reading Financial Center from database  (" + financialNote.FinancialCenterUid.ToString() + @") ", true);
				}

				// When both provider uids are empty this only logs; execution continues and the
				// lookup below is made with Guid.Empty.
				if (financialNote.ClaimingProviderUid == Guid.Empty && financialNote.RenderingProviderUid == Guid.Empty)
				{
					breadcrumTrail.Add(@"Error reading Provider from financial note  (" + financialNote.FinancialCenterUid.ToString() + @") ", true);
				}

				// The claiming provider takes precedence over the rendering provider. Example:
				// claiming empty and rendering R gives R; claiming C and rendering R gives C.
				Guid providerUid = (financialNote.ClaimingProviderUid != Guid.Empty ? financialNote.ClaimingProviderUid : financialNote.RenderingProviderUid);
				provider = new ProviderFactory(objectContext).FindObject(providerUid);
				if (provider == null)
				{
					breadcrumTrail.Add(@"Error reading Provider from database  (" + financialNote.ClaimingProviderUid.ToString() + @") ", true);
				}
			}
			catch (Exception e)
			{
				// Only the message is logged and nothing is rethrown. An out value assigned before
				// the failure, such as the financial center, keeps its value.
				breadcrumTrail.Add(@"Error reading financial note  (" + financialNote.FinancialNoteUid.ToString() + @") " + e.Message, true);
			}
		}

		/// <summary>
		/// Created a new Financial NoteSuperbill.
		/// </summary>
		/// <param name="financialNote"></param>
		/// <param name="financialCenter"></param>
		/// <param name="aContext"></param>
		/// <param name="userUid"></param>
		/// <param name="ARBatchUid"></param>
		/// <param name="workflowLog"></param>
		/// <returns></returns>
		Superbill createNewFinancialNoteSuperbill(IFinancialNote financialNote, FinancialCenter financialCenter, ObjectContext aContext, Guid userUid, Guid ARBatchUid, WorkflowLog workflowLog)
		{
			// The log node is created before the null check, so a null note still leaves an empty
			// breadcrumb node and returns null.
			WorkflowLog breadcrumTrail = WorkflowLog.Create("Superbill.NewFinancialNoteSuperbill", workflowLog);

			if (financialNote == null)
				return null;

			// Create the new superbill and add to collection
			Superbill newSuperbill = Superbill.NewSuperbill(aContext, userUid, financialCenter);
			// The new superbill is created with the given user and financial center; the lines
			// below fill in its links to the note and batch.
			breadcrumTrail.Add(String.Format("Superbill Created: {0}", newSuperbill.SuperbillUid), true);
			newSuperbill.FinancialNoteUid = financialNote.FinancialNoteUid;
			newSuperbill.DefaultBatchUid = ARBatchUid;
			// The external id is drawn from the superbill's financial center with a second
			// argument of 0.
			newSuperbill.ExternalID = Superbill.GetUniqueExternalID(newSuperbill.FinancialCenter, 0);
			breadcrumTrail.Add(String.Format("Superbill External Id Assigned: {0}", newSuperbill.ExternalID), true);
			breadcrumTrail.AddMetadata(newSuperbill.WorkflowLogMetadata);

			// Only Visit notes carry a visit uid; for other IFinancialNote kinds VisitUid is left
			// unset.
			Visit v = financialNote as Visit;
			if (v != null)
			{
				newSuperbill.VisitUid = v.VisitUid;
			}

			// Set here from the note and set again by the sync below when it differs.
			newSuperbill.ReferringProviderUid = financialNote.ReferredByProviderUid;

			FinancialNoteProcessor financialNoteProcessor = new FinancialNoteProcessor();
			// The note uid, batch and visit link are assigned before this call because
			// SyncSuperbills selects superbills by FinancialNoteUid.
			financialNoteProcessor.SyncSuperbills(aContext, financialNote, ARBatchUid, true, breadcrumTrail);

			breadcrumTrail.Add(@"Assigning UB Defaults", true);
			// UB defaults and the initial authorization settings are applied after the sync, so
			// they act on the synced values.
			Superbill.AssignUBDefaults(aContext, newSuperbill);

			Superbill.SetInitialAuthorizationSettingsOnNewSuperbill(newSuperbill);
			return newSuperbill;
		}

		#endregion

		#region Synchronize With Superbill

		/// <summary>
		/// Updates all superbills connected to the financial note.
		/// </summary>
		/// <param name="objectContext"></param>
		/// <param name="financialNote"></param>
		/// <param name="arBatchUid"></param>
		/// <param name="defaultProcedureAndDxAsChanged"></param>
		/// <param name="workflowLog"></param>
		internal void SyncSuperbills(ObjectContext objectContext, IFinancialNote financialNote, Guid arBatchUid, bool defaultProcedureAndDxAsChanged = false, WorkflowLog workflowLog = null)
		{
			// Runs two passes over the note's superbills. The full-sync list and the partial-sync
			// list are built so that the full-sync members are removed from the partial list. Full
			// sync rebuilds codes; partial sync copies header fields only.
			WorkflowLog breadcrumTrail = WorkflowLog.Create("SyncSuperbills", workflowLog);

			// First sync with all non-cancelled ones
			IEntityObjectList<Superbill> superbills = getSuperbillListToFullSync(objectContext, financialNote);
			foreach (Superbill superbill in superbills)
			{
				breadcrumTrail.Add(String.Format("FullSync Superbill: {0}", superbill.ExternalID), true);
				breadcrumTrail.AddMetadata(superbill.WorkflowLogMetadata);
				// The batch is overwritten on every full-sync superbill. With Guid.Empty, the
				// superbill picks its first open procedure batch instead.
				superbill.DefaultBatchUid = arBatchUid;
				if (arBatchUid == Guid.Empty)
				{
					superbill.SetDefaultBatchToFirstOpenProcedureBatch();
				}

				// Codes are rebuilt here, and the defaultProcedureAndDxAsChanged flag is passed
				// through.
				synchronizeSuperbillWithFinancialNote(superbill, financialNote, true, defaultProcedureAndDxAsChanged, breadcrumTrail);
			}

			// Second sync with all cancelled ones - codes and batches do not get synced or modified
			superbills = getSuperbillListToPartialSync(objectContext, financialNote);
			// Only the partial list is null-checked; getSuperbillListToFullSync always returns a
			// list it created itself.
			if (superbills != null)
			{
				foreach (Superbill superbill in superbills)
				{
					breadcrumTrail.Add(String.Format("PartialSync Superbill: {0}", superbill.ExternalID), true);
					breadcrumTrail.AddMetadata(superbill.WorkflowLogMetadata);
					// Batch handling is the same as in the full pass, including the fallback when
					// the batch uid is empty.
					superbill.DefaultBatchUid = arBatchUid;
					if (arBatchUid == Guid.Empty)
					{
						superbill.SetDefaultBatchToFirstOpenProcedureBatch();
					}

					// Passing false for synchronizeCodes leaves the diagnosis, procedure and
					// modifier rows of these superbills as they are.
					synchronizeSuperbillWithFinancialNote(superbill, financialNote, false, false, breadcrumTrail);
				}
			}
		}

		/// <summary>
		/// All or nothing. If any superbill on the note has a status that does not allow sync and
		/// is not Cancelled, the list comes back empty. Otherwise it holds the syncable superbills
		/// whose batch is updateable, sorted by ExternalID. Example: A is syncable with an open
		/// batch, B is syncable with a closed batch, and C is not syncable and not cancelled. Then
		/// the full list is empty and A and B go to partial. Without C, A is fully synced and B
		/// goes to partial.
		/// </summary>
		IEntityObjectList<Superbill> getSuperbillListToFullSync(ObjectContext objectContext, IFinancialNote financialNote)
		{
			IEntityObjectList<Superbill> superbillsToFullSync = ObjectContext.EntityMapFactory.CreateEntityList<Superbill>();

			//If even one non-cancelled Superbill attached to the note has a status that does not allow syncing, do not sync any
			SuperbillFactory sf = new SuperbillFactory(objectContext);
			// This query matches superbills that do not allow sync and are not in the Cancelled
			// status, whatever the variable is named.
			IEntityObjectList<Superbill> cancelledSuperbills = sf.Find("FinancialNoteUid = {0} AND SuperbillStatus.AllowVisitSync = {1} AND SuperbillStatusUid != {2}", financialNote.FinancialNoteUid, false, SystemGuid.ListSuperbillStatus_Cancelled);
			if (cancelledSuperbills.Count != 0)
			{
				// Returns the empty list created above, not null.
				return superbillsToFullSync;
			}

			//Find all superbills whose status allows syncing and whose batches are still open 
			IEntityObjectList<Superbill> allNonCancelledSuperbills = sf.Find("FinancialNoteUid = {0} AND SuperbillStatus.AllowVisitSync = {1}", financialNote.FinancialNoteUid, true);
			foreach (Superbill superbill in allNonCancelledSuperbills)
			{
				// The argument true is passed to IsBatchUpdateable; superbills that fail this test
				// drop to the partial list.
				if (superbill.IsBatchUpdateable(true))
				{
					superbillsToFullSync.Add(superbill);
				}
			}

			// Sorting by ExternalID fixes the order in which superbills are synced and logged.
			superbillsToFullSync.Sort("ExternalID", SortDirection.Ascending);

			return superbillsToFullSync;
		}

		/// <summary>
		/// Every syncable superbill that is not in the full-sync list, sorted by ExternalID. The
		/// full-sync rule is evaluated again here instead of reusing the caller's list.
		/// </summary>
		IEntityObjectList<Superbill> getSuperbillListToPartialSync(ObjectContext objectContext, IFinancialNote financialNote)
		{
			SuperbillFactory sf = new SuperbillFactory(objectContext);

			//Find all superbills with syncable statuses
			IEntityObjectList<Superbill> allSuperbills = sf.Find("FinancialNoteUid = {0} AND SuperbillStatus.AllowVisitSync = {1}", financialNote.FinancialNoteUid, true);

			//Find all superbills to be fully synced
			IEntityObjectList<Superbill> superbillsToFullSync = getSuperbillListToFullSync(objectContext, financialNote);

			//Remove from all superbills
			foreach (Superbill superbill in superbillsToFullSync)
			{
				// Removing the full-sync members from the list is what keeps the two passes in
				// SyncSuperbills from covering the same superbill twice.
				allSuperbills.Remove(superbill);
			}

			allSuperbills.Sort("ExternalID", SortDirection.Ascending);
			return allSuperbills;
		}

		/// <summary>
		/// Copies note fields onto one superbill. In most cases a field is assigned only when its
		/// value differs from the note's. It exits quietly on a null note, a note uid mismatch, a
		/// missing patient or a batch that is not updateable. Partial-sync superbills with closed
		/// batches stop at that last check.
		/// </summary>
		void synchronizeSuperbillWithFinancialNote(Superbill superbill, IFinancialNote financialNote, bool synchronizeCodes, bool defaultProcedureAndDxAsChanged, WorkflowLog workflowLog = null)
		{
			WorkflowLog breadcrumTrail = WorkflowLog.Create("Synchronize With Visit", workflowLog);

			if (financialNote == null)
			{
				breadcrumTrail.Add("Exit Sync - Passed Financial Note is Null", true);
				return;
			}
			else if (superbill.FinancialNoteUid != financialNote.FinancialNoteUid)
			{
				// This check stops a superbill from being filled from a note it is not linked to.
				breadcrumTrail.Add("Mismatch Between Superbill and Passed Financial Note", true);
				return;
			}

			Patient patient = new PatientFactory(superbill.Context).FindObject(financialNote.PatientUid);
			// The batch check is repeated here because partial-sync superbills were not filtered
			// by IsBatchUpdateable.
			if (patient == null || !superbill.IsBatchUpdateable(true))
			{
				if (patient == null)
				{
					breadcrumTrail.Add("Exit Sync - FinancialNote.Patient Not Defined", true);
				}
				if (!superbill.IsBatchUpdateable(true))
				{
					breadcrumTrail.Add("Exit Sync - Superbill Batch Not Updatable", true);
				}
				return;
			}

			breadcrumTrail.Add("Map Visit To Superbill", true);
			if (superbill.Patient != patient)
			{
				superbill.Patient = patient;
			}

			// The appointment is assigned whatever the lookup returns, so if the note's
			// appointment is not found, the superbill's appointment link changes to that result.
			var appointment = new AppointmentFactory(superbill.Context).FindObject(financialNote.AppointmentUid);
			if (superbill.Appointment != appointment)
			{
				superbill.Appointment = appointment;
			}
			if (superbill.ClaimingProviderUid != financialNote.ClaimingProviderUid)
			{
				superbill.ClaimingProviderUid = financialNote.ClaimingProviderUid;
			}

			var renderingProviderUid = financialNote.RenderingProviderUid;
			var renderingProvider = new ProviderFactory(superbill.Context).FindObject(renderingProviderUid);
			if (superbill.RenderingProvider != renderingProvider)
			{
				// The rendering provider is always set from the note's rendering uid. The lines
				// below may then fill an empty side from the other side.
				superbill.RenderingProvider = renderingProvider;
			}

			// A financial center is filled in only when the superbill has none; an existing center
			// is never overwritten from the note.
			if (superbill.FinancialCenterUid == Guid.Empty && superbill.FinancialCenterUid != financialNote.FinancialCenterUid)
			{
				superbill.FinancialCenterUid = financialNote.FinancialCenterUid;
			}

			// The two provider uids mirror each other when only one is set. Example: claiming C
			// and rendering empty gives rendering C; both empty stays empty.
			if (superbill.RenderingProviderUid == Guid.Empty && superbill.ClaimingProviderUid != Guid.Empty)
			{
				superbill.RenderingProviderUid = superbill.ClaimingProviderUid;
			}
			if (superbill.ClaimingProviderUid == Guid.Empty && superbill.RenderingProviderUid != Guid.Empty)
			{
				superbill.ClaimingProviderUid = superbill.RenderingProviderUid;
			}

			// The comparison uses BasePatientCase while the assignment goes to PatientCase.
			var patientCase = new PatientCaseFactory(superbill.Context).FindObject(financialNote.PatientCaseUid);
			if (superbill.BasePatientCase != patientCase)
			{
				superbill.PatientCase = patientCase;
			}

			if (superbill.ReferringProviderUid != financialNote.ReferredByProviderUid)
			{
				superbill.ReferringProviderUid = financialNote.ReferredByProviderUid;
			}

			// An empty referral source on the note never clears the superbill's source; only a
			// non-empty, different value replaces it.
			if (superbill.ReferralSrcUid != financialNote.ReferralSourceUid && financialNote.ReferralSourceUid != Guid.Empty)
			{
				superbill.ReferralSrcUid = financialNote.ReferralSourceUid;
			}

			// Notes are copied every time, without a difference check, and this includes empty
			// notes.
			superbill.Notes = financialNote.Notes;

			// An empty supervising provider on the note leaves any existing UB value in place;
			// there is no clearing path.
			if (financialNote.SupervisingProviderUid != Guid.Empty) //Provider Who Supervised - Different from referring provider who sent this provider patient
			{
				SuperbillUBFactory superbillUbFactory = new SuperbillUBFactory(superbill.Context);
				// The UB row is looked up by the superbill's uid and created with that uid when it
				// is missing, so each superbill has at most one such row from this code.
				SuperbillUB superbillUB = superbillUbFactory.FindObject(superbill.SuperbillUid);
				if (superbillUB == null)
				{
					superbillUB = superbillUbFactory.CreateObject(superbill.SuperbillUid);
				}

				if (superbillUB.SupervisingProviderUid != financialNote.SupervisingProviderUid)
				{
					superbillUB.SupervisingProviderUid = financialNote.SupervisingProviderUid;
				}
			}

			// referring date
			if (!financialNote.ReferringDate.HasValue && !superbill.IsDBNullValue("ReferringDate"))
			{
				// Referring date was cleared, so we should clear it on the superbill if it is
				// already there.
				superbill.SetProperty("ReferringDate", null);
			}
			else if (financialNote.ReferringDate.HasValue)
			{
				// Formatting with "d" and parsing again uses the current culture's short date and
				// drops the time of day, so a value taken in the afternoon becomes midnight of the
				// same day before the comparison.
				if (superbill.ReferringDate != DateTime.Parse(financialNote.ReferringDate.ToString("d")))
				{
					superbill.ReferringDate = DateTime.Parse(financialNote.ReferringDate.ToString("d")); // dates are validated this way
				}
			}

			// Authorization codes are positional: entry 0 goes to the primary slot, 1 to carrier 2
			// and 2 to carrier 3. A missing entry yields null. Example: a one-code list sets the
			// primary slot and clears the carrier 2 and carrier 3 slots.
			string priorAuthorizationCode = (financialNote.PriorAuthorizationCodeList.Count > 0 ? financialNote.PriorAuthorizationCodeList[0] : null);
			if (superbill.PriorAuthorizationCode != priorAuthorizationCode)
			{
				superbill.PriorAuthorizationCode = priorAuthorizationCode;
			}

			string priorAuthorizationCode2 = (financialNote.PriorAuthorizationCodeList.Count > 1 ? financialNote.PriorAuthorizationCodeList[1] : null);
			if (superbill.PriorAuthorizationCode_InsuranceCarrier2 != priorAuthorizationCode2)
			{
				superbill.PriorAuthorizationCode_InsuranceCarrier2 = priorAuthorizationCode2;
			}

			string priorAuthorizationCode3 = (financialNote.PriorAuthorizationCodeList.Count > 2 ? financialNote.PriorAuthorizationCodeList[2] : null);
			if (superbill.PriorAuthorizationCode_InsuranceCarrier3 != priorAuthorizationCode3)
			{
				superbill.PriorAuthorizationCode_InsuranceCarrier3 = priorAuthorizationCode3;
			}

			//
			// other dates
			//
			if (superbill.HospitalizationStartDate != financialNote.HospitalizationStartDate)
			{
				// Hospitalization, onset and related-cause values are copied whenever they differ,
				// and this includes null or empty values.
				superbill.HospitalizationStartDate = financialNote.HospitalizationStartDate;
			}
			if (superbill.HospitalizationEndDate != financialNote.HospitalizationEndDate)
			{
				superbill.HospitalizationEndDate = financialNote.HospitalizationEndDate;
			}
			if (superbill.OnsetDate != financialNote.OnsetDate)
			{
				superbill.OnsetDate = financialNote.OnsetDate;
			}

			//
			// accident information
			//

			if (superbill.RelatedCauseUid != financialNote.RelatedCauseUid)
				superbill.RelatedCauseUid = financialNote.RelatedCauseUid;
			// Related-cause date and state follow the same rule as the cause uid above.
			if (superbill.RelatedCauseDate != financialNote.RelatedCauseDate)
				superbill.RelatedCauseDate = financialNote.RelatedCauseDate;
			if (superbill.RelatedCauseState != financialNote.RelatedCauseState)
				superbill.RelatedCauseState = financialNote.RelatedCauseState;

			//
			// account (payer assignment)
			//
			Account account = null;
			// With no account on the note, the patient's main account, the one with IsMain true
			// for the patient's person, is used. Otherwise the note's account is looked up by uid.
			if (financialNote.AccountUid == Guid.Empty)
			{
				account = new AccountFactory(superbill.Context).FindFirst("PersonUid={0} AND IsMain = {1}", patient.PersonUid, true);
			}
			else
			{
				account = new AccountFactory(superbill.Context).FindFirst("AccountUid={0}", financialNote.AccountUid);
			}

			// Nothing changes when no account is found or when the superbill already points at it.
			if (account != null && superbill.AccountUid != account.AccountUid)
			{
				//Check if the account is the primary insurance account
				Guid altInsuranceCarrierUid = Guid.Empty;
				if (account.PrimaryInsurancePlan != null)
				{
					// The alternate plan uid comes from the carrier of the new account's primary
					// plan; it stays Guid.Empty when that account has no primary plan.
					altInsuranceCarrierUid = account.PrimaryInsurancePlan.InsuranceCarrier.AlternateInsurancePlanUid;
				}

				// if the primary account changes the carriers within the same group, do not change the account
				// as it will create duplicate superbill general insurances
				// the timely filing will not change either. It is based on the billing insurance order 
				// SE-5914 begin
				bool primaryAccountHasChangedInSameGroup =
						altInsuranceCarrierUid != Guid.Empty &&
						superbill.AccountUid != Guid.Empty &&
						account.PrimaryInsurancePlan != null &&
						superbill.Account.PrimaryInsurancePlan != null &&
						superbill.Account.PrimaryInsurancePlan.InsurancePlanUid == altInsuranceCarrierUid;
				// SE-5914 end
				if (!primaryAccountHasChangedInSameGroup)
				{
					// The account is kept when the superbill's current account has a primary plan
					// equal to the new carrier's alternate plan. Example: the new carrier lists
					// alternate plan P and the current account's primary plan is P, so AccountUid
					// stays unchanged.
					superbill.AccountUid = account.AccountUid;
				}
			}

			//
			// service site
			//
			if (!isServiceSiteSplit(superbill))
			{
				// The note's service site is applied only when isServiceSiteSplit returns false,
				// which includes every superbill with no procedures.
				if (superbill.ServiceSiteUid != financialNote.ServiceSiteUid)
				{
					superbill.ServiceSiteUid = financialNote.ServiceSiteUid;
				}

				// The claiming provider is preferred, with a fallback to the rendering provider,
				// which is the same choice as in getFinancialNoteDetails.
				Provider claimingProvider = new ProviderFactory(superbill.Context).FindObject(financialNote.ClaimingProviderUid != Guid.Empty ? financialNote.ClaimingProviderUid : financialNote.RenderingProviderUid);
				// if the financial note has no service site, use the default for the provider
				if (superbill.ServiceSiteUid == Guid.Empty && claimingProvider != null)
				{
					// Runs after the note's value was copied, so it fills the site only when both
					// the note and the superbill had none.
					superbill.ServiceSiteUid = claimingProvider.DefaultServiceSiteUid;
				}
			}

			//
			// simple bool value updates
			//
			if (financialNote.Emergency == null && superbill.Emergency)
				superbill.Emergency = false;
			else if (financialNote.Emergency != null && (superbill.Emergency != financialNote.Emergency.Value))
				superbill.Emergency = (bool)financialNote.Emergency;

			// A null flag on the note means false; a set flag is copied. This is the same rule as
			// Emergency above.
			if (financialNote.ABN == null && superbill.ABN)
				superbill.ABN = false;
			else if (financialNote.ABN != null && (superbill.ABN != financialNote.ABN.Value))
				superbill.ABN = (bool)financialNote.ABN;

			// Runs after all assignments, so it also catches a mismatch from the account step.
			// Changes on this superbill are rejected before the throw. In
			// GenerateSuperbillsFromFinancialNote the catch turns this into a false result.
			if (superbill.Account != null && (superbill.Patient.PersonUid != superbill.Account.PersonUid))
			{
				// something went wrong with the account selection above.
				// clear this so we do not throw the error about accounts not matching persons
				superbill.RejectChanges();
				breadcrumTrail.Add("Invalid context: Account does not belong to patient.", true);
				throw new ApplicationException(@"Invalid context: Account does not belong to patient.");
			}

			//
			// update the diagnosis and procedure codes.
			//
			synchronizeSuperbillWithFinancialNoteDates(financialNote, superbill);
			// Dates are synced on every pass. Diagnoses are rebuilt before procedures because
			// procedure diagnosis pointers take the DisplayOrder of the superbill's current
			// diagnosis rows.
			if (synchronizeCodes)
			{
				bool changed = false;
				synchronizeWithFinancialNoteDiagnosisList(superbill, financialNote, breadcrumTrail, out changed);
				bool noChanged = false;
				synchronizeWithFinancialNoteProcedureList(superbill, financialNote, breadcrumTrail, out noChanged);
				// The deposit macro runs only after both code lists have been rebuilt.
				superbill.ExecuteVisitDepositMacro();
			}

			// "sync" the financial note status with the superbill status.
			if (financialNote.TargetSuperbillStatusUid != Guid.Empty && superbill.SuperbillStatusUid != financialNote.TargetSuperbillStatusUid)
			{
				// An empty target status leaves the superbill's status as it is.
				superbill.SuperbillStatusUid = financialNote.TargetSuperbillStatusUid;
			}
		}

		private void synchronizeSuperbillWithFinancialNoteDates(IFinancialNote financialNote, Superbill superbill)
		{
			// The service range is the earliest and latest charge date across the note's
			// procedures. A procedure with no charge date counts as today. Example: charges on two
			// past days plus one undated procedure give a start on the earlier day and an end of
			// today. With no procedures, the note's own charge date is used for both ends, or else
			// the current time.
			NeoDate earlyDate = new NeoDate(default(DateTime?));
			NeoDate laterDate = new NeoDate(default(DateTime?));

			//
			// Main procedures in the financialnote list have charge dates now
			//
			if (financialNote.ProcedureList.Count > 0)
			{
				foreach (KeyValuePair<int, IFinancialNoteProcedure> item in financialNote.ProcedureList)
				{
					NeoDate serviceDate = (item.Value.ChargeDate.HasValue ? item.Value.ChargeDate : new NeoDate(DateTime.Today));
					if (!earlyDate.HasValue || earlyDate > serviceDate)
					{
						earlyDate = serviceDate;
					}
					if (!laterDate.HasValue || laterDate < serviceDate)
					{
						laterDate = serviceDate;
					}
				}
			}
			else if (financialNote.ChargeDate.HasValue)
			{
				earlyDate = laterDate = financialNote.ChargeDate;
			}
			else
			{
				// This fallback uses DateTime.Now, which includes the time of day, unlike the
				// DateTime.Today default for undated procedures.
				laterDate = new NeoDate(DateTime.Now);
				earlyDate = laterDate;
			}

			if (superbill.ServiceDateStart != earlyDate)
			{
				superbill.ServiceDateStart = earlyDate;
			}

			if (superbill.ServiceDateEnd != laterDate)
			{
				superbill.ServiceDateEnd = laterDate;
			}
		}

		/// <summary>
		/// Returns true only when the superbill has procedures, every procedure has a non-empty
		/// service site, the superbill has a non-empty site, and they all match it. Any empty value
		/// or difference gives false, and so does an empty procedure list.
		/// </summary>
		private bool isServiceSiteSplit(Superbill superbill)
		{
			if (superbill.SuperbillProcedureSuperbill.Count == 0)
				return false;

			bool siteMismatch = false;
			foreach (SuperbillProcedure item in superbill.SuperbillProcedureSuperbill)
			{
				if (item.ProcedureUid == Guid.Empty || item.Procedure.ServiceSiteUid == Guid.Empty || superbill.ServiceSiteUid == Guid.Empty || item.Procedure.ServiceSiteUid != superbill.ServiceSiteUid)
				{
					siteMismatch = true;
					break;
				}
			}

			return !siteMismatch;
		}
		#endregion

		#region Diagnosis
		/// <summary>
		/// Synchronize With Financial Note Diagnosis List
		/// </summary>
		/// <param name="superbill"></param>
		/// <param name="financialNote"></param>
		/// <param name="workflowLog"></param>
		/// <param name="changes"></param>
		private void synchronizeWithFinancialNoteDiagnosisList(Superbill superbill, IFinancialNote financialNote, WorkflowLog workflowLog, out bool changes)
		{
			// The note's diagnoses are read with keys 0 to Count-1. A missing key makes the
			// SortedDictionary indexer throw, so the note must number them contiguously from zero.
			changes = false;

			WorkflowLog breadcrumTrail = WorkflowLog.Create("Synchronize With Financial Note Diagnosis List", workflowLog);
			addSuperbillDiagnosisOrProcedureListToAudit(true, superbill, true, breadcrumTrail);

			SortedDictionary<int, IFinancialNoteDiagnosis> FinancialNoteDiagnosisList = financialNote.DiagnosisList;
			List<Guid> matchedSuperbillDiagnoses = new List<Guid>();

			SuperbillDiagnosisFactory superbillDiagnosisFactory = new SuperbillDiagnosisFactory(superbill.Context);
			for (int i = 0; i < FinancialNoteDiagnosisList.Count; i++)
			{
				// Display order is 1-based: key 0 becomes order 1.
				int displayOrder = (short)i + 1;
				IFinancialNoteDiagnosis financialNoteDiagnosis = FinancialNoteDiagnosisList[i];
				WorkflowLog noteLog = WorkflowLog.Create(String.Format("Financial Note Diagnosis: ({0}) {1})", displayOrder, financialNoteDiagnosis.FullDescription), breadcrumTrail);

				// A match needs the same FullDescription at the same display order. Example: when
				// a new diagnosis is inserted first, every later one moves up one order, so none
				// match. All of them are created again, and the old rows are deleted in the
				// cleanup loop.
				SuperbillDiagnosis matchingSuperbillDiagnosis = findMatchingSuperbillDiagnosis(superbill, displayOrder, financialNoteDiagnosis);
				if (matchingSuperbillDiagnosis == null)
				{
					changes = true;
					matchingSuperbillDiagnosis = superbillDiagnosisFactory.CreateObject();
					matchingSuperbillDiagnosis.Superbill = superbill;
					matchingSuperbillDiagnosis.Code9 = financialNoteDiagnosis.Code9;
					matchingSuperbillDiagnosis.Code10 = financialNoteDiagnosis.Code10;
					matchingSuperbillDiagnosis.DisplayOrder = (short)displayOrder;
					// New rows record both the visit diagnosis uid (for visit diagnoses) and the
					// financial note diagnosis uid they came from.
					matchingSuperbillDiagnosis.CodeDescription = financialNoteDiagnosis.CodeDescription;
					if (financialNoteDiagnosis is VisitDiagnosis)
					{
						matchingSuperbillDiagnosis.SourceVisitDiagnosisUid = ((VisitDiagnosis)financialNoteDiagnosis).VisitDiagnosisUid;
					}
					matchingSuperbillDiagnosis.SourceFinancialNoteDiagnosisUid = financialNoteDiagnosis.FinancialNoteDiagnosisUid;
					noteLog.Add(String.Format("Added Superbill Diagnosis ({0}): ({1}) {2}", matchingSuperbillDiagnosis.SuperbillDiagnosisUid, matchingSuperbillDiagnosis.DisplayOrder, matchingSuperbillDiagnosis.Diagnosis.FullDescription), true);
				}
				// Matched and newly created rows are both recorded, so the cleanup below deletes
				// only rows that no note diagnosis claimed.
				matchedSuperbillDiagnoses.Add(matchingSuperbillDiagnosis.SuperbillDiagnosisUid);
				noteLog.Add(String.Format("Matched To Superbill Diagnosis ({0}): ({1}) {2}", matchingSuperbillDiagnosis.SuperbillDiagnosisUid, matchingSuperbillDiagnosis.DisplayOrder, matchingSuperbillDiagnosis.Diagnosis.FullDescription), true);
			}

			WorkflowLog cleanupLog = WorkflowLog.Create("Cleanup Unused", breadcrumTrail);
			// Going backwards keeps RemoveAt from shifting rows that have not been checked yet.
			for (int i = superbill.SuperbillDiagnosisSuperbill.Count - 1; i >= 0; i--)
			{
				if (!matchedSuperbillDiagnoses.Contains(superbill.SuperbillDiagnosisSuperbill[i].SuperbillDiagnosisUid))
				{
					changes = true;
					SuperbillDiagnosis superbillDiagnosisToRemove = superbill.SuperbillDiagnosisSuperbill[i];
					cleanupLog.Add(String.Format("Removing Superbill Diagnosis ({0}): ({1}) {2}", superbillDiagnosisToRemove.SuperbillDiagnosisUid, superbillDiagnosisToRemove.DisplayOrder, superbillDiagnosisToRemove.Diagnosis.FullDescription), true);
					superbill.SuperbillDiagnosisSuperbill.RemoveAt(i); 
					// The row is removed from the collection first and then deleted as an entity.
					superbillDiagnosisToRemove.Delete();
				}
			}


			addSuperbillDiagnosisOrProcedureListToAudit(true, superbill, false, breadcrumTrail);
			breadcrumTrail.Add(String.Format("Changes: {0}", changes), true);
		}

		/// <summary>
		/// Logs a procedure's state and changes nothing. In diagnosis mode it walks
		/// DiagnosisPointer1 through DiagnosisPointer24, logging the superbill diagnosis each
		/// pointer refers to. It stops at the first pointer with no matching display order, such as
		/// a cleared pointer of 0.
		/// </summary>
		private void addSuperbillProcedureDiagnosisOrModifierListToAudit(bool diagnosisAdd, SuperbillProcedure superbillProcedure, bool pre, WorkflowLog workflowLog)
		{
			string prePost = @"Pre";
			if (!pre)
				prePost = @"Post";

			string diagnosisModifer = @"Diagnosis";
			if (!diagnosisAdd)
				diagnosisModifer = @"Modifier";

			WorkflowLog breadcrumTrail = WorkflowLog.Create(prePost + " Superbill Procedure " + diagnosisModifer + " List", workflowLog);
			if (diagnosisAdd)
			{
				if (superbillProcedure.DiagnosisPointer1 == 0)
				{
					breadcrumTrail.Add(@"Superbill Procedure " + diagnosisModifer + " List is Empty", true);
					return;
				}

				for (int i = 1; i <= 24; i++)
				{
					// The property value is cast straight to short, so the pointer properties must
					// hold short values.
					short pointerOrder = (short)superbillProcedure.GetProperty(@"DiagnosisPointer" + i);
					SuperbillDiagnosis diagnosis = superbillProcedure.Superbill.SuperbillDiagnosisSuperbill.FindFirst(@"DisplayOrder = {0}", pointerOrder);
					if (diagnosis == null)
						return;
					breadcrumTrail.Add(String.Format("Superbill Procedure Diagnosis ({0}): ({1}) {2}", diagnosis.SuperbillDiagnosisUid, diagnosis.DisplayOrder, diagnosis.Diagnosis.FullDescription), true);
				}
				return;
			}

			//modifier
			if (superbillProcedure.SuperbillProcedureModifierSuperbillProcedure.Count == 0)
			{
				breadcrumTrail.Add(@"Superbill Procedure " + diagnosisModifer + " List is Empty", true);
				return;
			}

			foreach (SuperbillProcedureModifier item in superbillProcedure.SuperbillProcedureModifierSuperbillProcedure)
			{
				breadcrumTrail.Add(String.Format("Superbill Procedure Modifier ({0}): ({1}) {2}", item.SuperbillProcedureModifierUid, item.DisplayOrder, item.ProcedureModifier.Modifier), true);
			}
		}

		/// <summary>
		/// Used for both diagnosis and proceudres, used to log to the batch process.
		/// </summary>
		/// <param name="diagnosisAdd"></param>
		/// <param name="superbill"></param>
		/// <param name="pre"></param>
		/// <param name="workflowLog"></param>
		private void addSuperbillDiagnosisOrProcedureListToAudit(bool diagnosisAdd, Superbill superbill, bool pre, WorkflowLog workflowLog)
		{
			// Logging only: writes a Pre or Post snapshot of the superbill's diagnosis or
			// procedure rows under its own node.
			string prePost = @"Pre";
			if (!pre)
				prePost = @"Post";

			string diagnosisProcedure = @"Diagnosis";
			if (!diagnosisAdd)
				diagnosisProcedure = @"Procedure";

			WorkflowLog breadcrumTrail = WorkflowLog.Create(prePost + " Superbill " + diagnosisProcedure + " List", workflowLog);
			if (diagnosisAdd == true)
			{
				if (superbill.SuperbillDiagnosisSuperbill.Count == 0)
				{
					breadcrumTrail.Add(@"Superbill " + diagnosisProcedure + " List is Empty", true);
					return;
				}
				foreach (SuperbillDiagnosis item in superbill.SuperbillDiagnosisSuperbill)
				{
					breadcrumTrail.Add(String.Format("Superbill Diagnosis ({0}): ({1}) {2}", item.SuperbillDiagnosisUid, item.DisplayOrder, item.Diagnosis.FullDescription), true);
				}
			}
			else //procedures
			{
				if (superbill.SuperbillProcedureSuperbill.Count == 0)
				{
					breadcrumTrail.Add(@"Superbill " + diagnosisProcedure + " List is Empty", true);
					return;
				}
				foreach (SuperbillProcedure item in superbill.SuperbillProcedureSuperbill)
				{
					breadcrumTrail.Add(String.Format("Superbill Procedure ({0}): ({1}) {2}", item.SuperbillProcedureUid, item.DisplayOrder, item.Procedure.Code), true);
				}
			}
		}

		/// <summary>
		/// Used by SyncSuperbill to Log Details
		/// </summary>
		/// <param name="financialNote"></param>
		/// <param name="workflowLog"></param>
		private void addFinancialNoteProcedureListToAudit(IFinancialNote financialNote, WorkflowLog workflowLog)
		{
			// Logs each note procedure by key, followed by its modifiers.
			WorkflowLog breadcrumTrail = WorkflowLog.Create(@"Financial Note Procedure List", workflowLog);
			if (financialNote.ProcedureList.Count == 0)
			{
				breadcrumTrail.Add(@"Procedure List is Empty", true);
				return;
			}

			foreach (KeyValuePair<int, IFinancialNoteProcedure> item in financialNote.ProcedureList)
			{
				breadcrumTrail.Add(string.Format("Procedure {0}: {1}", item.Key, item.Value.FullDescription), true);
				addFinancialNoteModifierListToAudit(item.Value, breadcrumTrail);
			}
		}

		/// <summary>
		/// Add Proceudre Modifiers to Log
		/// </summary>
		/// <param name="financialNoteProcedure"></param>
		/// <param name="workflowLog"></param>
		private void addFinancialNoteModifierListToAudit(IFinancialNoteProcedure financialNoteProcedure, WorkflowLog workflowLog)
		{
			// Logs modifier uids only, not modifier text.
			WorkflowLog breadcrumTrail = WorkflowLog.Create(@"Financial Note Procedure Modifier List", workflowLog);
			if (financialNoteProcedure.ProcedureModifierList.Count == 0)
			{
				breadcrumTrail.Add(@"Modifier List is Empty", true);
				return;
			}

			foreach (KeyValuePair<int, IFinancialNoteProcedureModifier> item in financialNoteProcedure.ProcedureModifierList)
			{
				breadcrumTrail.Add(string.Format("Modifier {0}: {1}", item.Key, item.Value.ProcedureModifierUid), true);
			}
		}

		/// <summary>
		/// Both FullDescription and display order must be equal; the first row that satisfies both
		/// is returned, or null if none does.
		/// </summary>
		private SuperbillDiagnosis findMatchingSuperbillDiagnosis(Superbill superbill, int order, IFinancialNoteDiagnosis financialNoteDiagnosis)
		{
			foreach (SuperbillDiagnosis superbillDiagnosis in superbill.SuperbillDiagnosisSuperbill)
			{
				bool descriptionMatch = financialNoteDiagnosis.FullDescription == superbillDiagnosis.FullDescription;
				bool orderMatch = (order == superbillDiagnosis.DisplayOrder);
				if (descriptionMatch && orderMatch)
					return superbillDiagnosis;
			}

			return null;
		}
		#endregion

		#region Procedures
		private SuperbillProcedureModifier findMatchingSuperbillProcedureModifier(SuperbillProcedure superbillProcedure, int order, IFinancialNoteProcedureModifier financialNoteProcedureModifier)
		{
			foreach (SuperbillProcedureModifier superbillProcedureModifier in superbillProcedure.SuperbillProcedureModifierSuperbillProcedure)
			{
				// Modifiers match on ProcedureModifierUid at the same display order.
				bool descriptionMatch = (financialNoteProcedureModifier.ProcedureModifierUid == superbillProcedureModifier.ProcedureModifierUid);
				bool orderMatch = (order == superbillProcedureModifier.DisplayOrder);
				if (descriptionMatch && orderMatch)
					return superbillProcedureModifier;
			}

			return null;
		}

		private SuperbillProcedure findMatchingSuperbillProcedure(Superbill superbill, int order, IFinancialNoteProcedure financialNoteProcedure)
		{
			foreach (SuperbillProcedure superbillProcedure in superbill.SuperbillProcedureSuperbill)
			{
				// Only the procedure uid and display order are compared, so an existing match
				// keeps its units and service dates even when the note's values changed.
				bool descriptionMatch = (financialNoteProcedure.ProcedureUid == superbillProcedure.ProcedureUid);
				bool orderMatch = (order == superbillProcedure.DisplayOrder);
				if (descriptionMatch && orderMatch)
					return superbillProcedure;
			}

			return null;
		}

		/// <summary>
		/// Returns the DisplayOrder of the first superbill diagnosis that EqualsDiagnosis (with
		/// false) considers equal to the note diagnosis. It returns 0 when none is equal, and 0 is
		/// then stored as the pointer.
		/// </summary>
		private int findMatchingSuperbillProcedureDiagnosisDisplayOrder(SuperbillProcedure superbillProcedure, int order, IFinancialNoteDiagnosis financialNoteDiagnosis)
		{
			foreach (SuperbillDiagnosis superbillDiagnosis in superbillProcedure.Superbill.SuperbillDiagnosisSuperbill)
			{
				if (IDiagnosisExtensions.EqualsDiagnosis(financialNoteDiagnosis, superbillDiagnosis, false))
				{
					return superbillDiagnosis.DisplayOrder;
				}
			}

			return 0;
		}

		/// <summary>
		/// Same match, create and delete pattern as the diagnosis list. For every procedure,
		/// matched or new, the diagnosis pointers and modifiers are also rebuilt, and their change
		/// flags are merged into changes.
		/// </summary>
		private void synchronizeWithFinancialNoteProcedureList(Superbill superbill, IFinancialNote financialNote, WorkflowLog workflowLog, out bool changes)
		{
			changes = false;

			WorkflowLog breadcrumTrail = WorkflowLog.Create("Synchronize With Financial Note Procedure List", workflowLog);
			addFinancialNoteProcedureListToAudit(financialNote, breadcrumTrail);
			addSuperbillDiagnosisOrProcedureListToAudit(false, superbill, true, breadcrumTrail);

			SortedDictionary<int, IFinancialNoteProcedure> financialNoteProcedureList = financialNote.ProcedureList;
			List<Guid> matchedSuperbillProcedures = new List<Guid>();

			SuperbillProcedureFactory superbillProcedureFactory = new SuperbillProcedureFactory(superbill.Context);
			for (int i = 0; i < financialNoteProcedureList.Count; i++)
			{
				int displayOrder = (short)i + 1;
				// As with diagnoses, the procedure keys must run from 0 to Count-1.
				IFinancialNoteProcedure financialNoteProcedure = financialNoteProcedureList[i];
				WorkflowLog noteLog = WorkflowLog.Create(string.Format("Financial Note Procedure: ({0}) {1}", displayOrder, financialNoteProcedure.FullDescription), breadcrumTrail);

				SuperbillProcedure matchingSuperbillProcedure = findMatchingSuperbillProcedure(superbill, displayOrder, financialNoteProcedure);
				if (matchingSuperbillProcedure == null)
				{
					changes = true;
					matchingSuperbillProcedure = superbillProcedureFactory.CreateObject();
					matchingSuperbillProcedure.Superbill = superbill;
					matchingSuperbillProcedure.ProcedureUid = financialNoteProcedure.ProcedureUid;
					matchingSuperbillProcedure.DisplayOrder = (short)displayOrder;
					// The service dates and units come from the note only when the row is created.
					matchingSuperbillProcedure.ProcedureServiceDateStart = financialNoteProcedure.ChargeDate;
					matchingSuperbillProcedure.ProcedureServiceDateEnd = financialNoteProcedure.ChargeDate;

					// Zero units leave the units the factory gave the new row.
					if (financialNoteProcedure.Units != 0)
					{
						matchingSuperbillProcedure.Units = (decimal)financialNoteProcedure.Units;
					}
					if (financialNoteProcedure is VisitProcedure)
					{
						matchingSuperbillProcedure.SourceVisitProcedureUid = ((VisitProcedure)financialNoteProcedure).VisitProcedureUid;
					}
					matchingSuperbillProcedure.SourceFinancialNoteProcedureUid = financialNoteProcedure.FinancialNoteProcedureUid;
					noteLog.Add(String.Format("Added Superbill Procedure ({0}): ({1}) {2}", matchingSuperbillProcedure.SuperbillProcedureUid, matchingSuperbillProcedure.DisplayOrder, matchingSuperbillProcedure.Procedure.Code), true);
				}

				bool innerChanged = false;
				// innerChanged is reused for both calls; each out parameter resets it before it is
				// read.
				synchronizeWithFinancialNoteProcedureDiagnosisList(matchingSuperbillProcedure, financialNoteProcedure, noteLog, out innerChanged);
				if (innerChanged)
				{
					changes = true;
				}

				synchronizeWithFinancialNoteProcedureModifierList(matchingSuperbillProcedure, financialNoteProcedure, noteLog, out innerChanged);
				if (innerChanged)
				{
					changes = true;
				}

				matchedSuperbillProcedures.Add(matchingSuperbillProcedure.SuperbillProcedureUid);
				noteLog.Add(String.Format("Matched To Superbill Procedure ({0}): ({1}) {2}", matchingSuperbillProcedure.SuperbillProcedureUid, matchingSuperbillProcedure.DisplayOrder, matchingSuperbillProcedure.Procedure.Code), true);
			}

			WorkflowLog cleanupLog = WorkflowLog.Create("Cleanup Unused", breadcrumTrail);
			// Reverse order again, so deleting rows does not skip any.
			for (int i = superbill.SuperbillProcedureSuperbill.Count - 1; i >= 0; i--)
			{
				if (!matchedSuperbillProcedures.Contains(superbill.SuperbillProcedureSuperbill[i].SuperbillProcedureUid))
				{
					changes = true;
					SuperbillProcedure superbillProcedureToRemove = superbill.SuperbillProcedureSuperbill[i];
					cleanupLog.Add(String.Format("Removing Superbill Diagnosis ({0}): ({1}) {2}", superbillProcedureToRemove.SuperbillProcedureUid, superbillProcedureToRemove.DisplayOrder, superbillProcedureToRemove.Procedure.Code), true);
					superbill.SuperbillProcedureSuperbill.RemoveAt(i);
					superbillProcedureToRemove.Delete();
				}
			}

			addSuperbillDiagnosisOrProcedureListToAudit(false, superbill, false, breadcrumTrail);
			breadcrumTrail.Add(String.Format("Changes: {0}", changes), true);
		}

		/// <summary>
		/// Every pointer is cleared, then DiagnosisPointer n is set to the display order of the
		/// matching superbill diagnosis. changes is true whenever the note procedure has any
		/// diagnosis, even if the values are unchanged. Example: note diagnoses X then Y, with
		/// superbill orders Y=1 and X=2, give Pointer1=2 and Pointer2=1.
		/// </summary>
		private void synchronizeWithFinancialNoteProcedureDiagnosisList(SuperbillProcedure superbillProcedure, IFinancialNoteProcedure financialNoteProcedure, WorkflowLog workflowLog, out bool changes)
		{
			changes = false;

			WorkflowLog breadcrumTrail = WorkflowLog.Create("Synchronize With Financial Note Procedure Diagnosis List", workflowLog);
			addSuperbillProcedureDiagnosisOrModifierListToAudit(true, superbillProcedure, true, breadcrumTrail);

			SortedDictionary<int, IFinancialNoteDiagnosis> financialNoteDiagnosisList = financialNoteProcedure.DiagnosisList;
			// Clearing first means that pointers beyond the note's diagnosis count end up cleared.
			superbillProcedure.ClearAllExistingDiagnosisPointers();
			for (int i = 0; i < financialNoteDiagnosisList.Count; i++)
			{
				changes = true;
				int displayOrder = (short)i + 1;
				IFinancialNoteDiagnosis financialNoteDiagnosis = financialNoteDiagnosisList[i];
				WorkflowLog noteLog = WorkflowLog.Create(string.Format("Financial Note Procedure Diagnosis: ({0}) {1}", displayOrder, financialNoteDiagnosis.FullDescription), breadcrumTrail);

				
				int superbillProcedureFinancialNoteDiagnosisDisplayOrder = findMatchingSuperbillProcedureDiagnosisDisplayOrder(superbillProcedure, displayOrder, financialNoteDiagnosis);
				superbillProcedure.SetProperty(@"DiagnosisPointer" + displayOrder, superbillProcedureFinancialNoteDiagnosisDisplayOrder);
				noteLog.Add(string.Format("Matched To Superbill Diagnosis ({0}): ({1}) {2}", financialNoteDiagnosis.FinancialNoteDiagnosisUid, superbillProcedureFinancialNoteDiagnosisDisplayOrder, financialNoteDiagnosis.FullDescription), true);
			}


			addSuperbillProcedureDiagnosisOrModifierListToAudit(true, superbillProcedure, false, breadcrumTrail);
			breadcrumTrail.Add(String.Format("Changes: {0}", changes), true);
		}

		/// <summary>
		/// Same match, create and delete pattern for modifiers. An unknown modifier uid returns at
		/// once, before the cleanup loop, so older modifier rows stay, later note modifiers are not
		/// added, and changes reflects only the work done so far.
		/// </summary>
		private void synchronizeWithFinancialNoteProcedureModifierList(SuperbillProcedure superbillProcedure, IFinancialNoteProcedure financialNoteProcedure, WorkflowLog workflowLog, out bool changes)
		{
			changes = false;

			WorkflowLog breadcrumTrail = WorkflowLog.Create("Synchronize With Financial Note Procedure Modifier List", workflowLog);
			addSuperbillProcedureDiagnosisOrModifierListToAudit(false, superbillProcedure, true, breadcrumTrail);
			SortedDictionary<int, IFinancialNoteProcedureModifier> financialNoteProcedureModifierList = financialNoteProcedure.ProcedureModifierList;
			List<Guid> matchedSuperbillProcedureModifiers = new List<Guid>();

			SuperbillProcedureModifierFactory superbillProcedureModifierFactory = new SuperbillProcedureModifierFactory(superbillProcedure.Context);
			for (int i = 0; i < financialNoteProcedureModifierList.Count; i++)
			{
				int displayOrder = (short)i + 1;
				IFinancialNoteProcedureModifier financialNoteProcedureModifier = financialNoteProcedureModifierList[i];
				// The list lookup checks that the modifier uid exists and supplies its text for
				// the log.
				ListProcedureModifier listProcedureModifier = new ListProcedureModifierFactory(superbillProcedure.Context).FindObject(financialNoteProcedureModifier.ProcedureModifierUid);
				if (listProcedureModifier == null)
				{
					breadcrumTrail.Add(@"ListProcedureModifier Contains Invalid ProcedureModifierUid", true);
					return; // break out
				}
				WorkflowLog noteLog = WorkflowLog.Create(String.Format("Financial Note Procedure Modifier: ({0}) {1})", displayOrder, listProcedureModifier.Modifier), breadcrumTrail);

				SuperbillProcedureModifier matchingSuperbillProcedureModifier = findMatchingSuperbillProcedureModifier(superbillProcedure, displayOrder, financialNoteProcedureModifier);
				if (matchingSuperbillProcedureModifier == null)
				{
					changes = true;
					matchingSuperbillProcedureModifier = superbillProcedureModifierFactory.CreateObject();
					// The new modifier is linked by SuperbillProcedureUid, not through a
					// navigation property.
					matchingSuperbillProcedureModifier.SuperbillProcedureUid = superbillProcedure.SuperbillProcedureUid;
					matchingSuperbillProcedureModifier.DisplayOrder = (short)displayOrder;
					matchingSuperbillProcedureModifier.ProcedureModifierUid = financialNoteProcedureModifier.ProcedureModifierUid;
					matchingSuperbillProcedureModifier.SourceFinancialNoteProcedureModifierUid = financialNoteProcedureModifier.FinancialNoteProcedureModifierUid;
				
					noteLog.Add(String.Format("Added Superbill Procedure Modifier ({0}): ({1}) {2}", matchingSuperbillProcedureModifier.SuperbillProcedureModifierUid, matchingSuperbillProcedureModifier.DisplayOrder, matchingSuperbillProcedureModifier.ProcedureModifier.Modifier), true);
				}
				matchedSuperbillProcedureModifiers.Add(matchingSuperbillProcedureModifier.SuperbillProcedureModifierUid);
				noteLog.Add(String.Format("Matched To Superbill Procedure Modifier ({0}): ({1}) {2}", matchingSuperbillProcedureModifier.SuperbillProcedureModifierUid, matchingSuperbillProcedureModifier.DisplayOrder, matchingSuperbillProcedureModifier.ProcedureModifier.Modifier), true);
			}

			WorkflowLog cleanupLog = WorkflowLog.Create("Cleanup Unused", breadcrumTrail);
			// Backwards, so RemoveAt does not skip any rows.
			for (int i = superbillProcedure.SuperbillProcedureModifierSuperbillProcedure.Count - 1; i >= 0; i--)
			{
				if (!matchedSuperbillProcedureModifiers.Contains(superbillProcedure.SuperbillProcedureModifierSuperbillProcedure[i].SuperbillProcedureModifierUid))
				{
					changes = true;
					SuperbillProcedureModifier superbillProcedureModifierToRemove = superbillProcedure.SuperbillProcedureModifierSuperbillProcedure[i];
					cleanupLog.Add(String.Format("Removing Superbill Procedure Modifier ({0}): ({1}) {2}", superbillProcedureModifierToRemove.SuperbillProcedureModifierUid, superbillProcedureModifierToRemove.DisplayOrder, superbillProcedureModifierToRemove.ProcedureModifier.Modifier), true);
					superbillProcedure.SuperbillProcedureModifierSuperbillProcedure.RemoveAt(i);
					superbillProcedureModifierToRemove.Delete();
				}
			}

			addSuperbillProcedureDiagnosisOrModifierListToAudit(false, superbillProcedure, false, breadcrumTrail);
			breadcrumTrail.Add(String.Format("Changes: {0}", changes), true);
		}
		#endregion


		#region FinancialCenter/ServicteSite Defaulting
		/// <summary>
		/// Both outs start empty and stay empty for a null provider. The provider's own financial
		/// center wins; otherwise the center of its default service site is used. Example: no
		/// center on the provider and default site S give S's financial center and site S.
		/// </summary>
		public static void GetDefaultFinancialCenterAndServiceSiteFromProvider(Provider provider, out Guid financialCenterUid, out Guid serviceSiteUid)
		{
			financialCenterUid = Guid.Empty;
			serviceSiteUid = Guid.Empty;

			if (provider == null)
			{
				return;
			}

			if (provider.FinancialCenterUid != Guid.Empty)
			{
				financialCenterUid = provider.FinancialCenterUid;
			}
			else if (provider.DefaultServiceSiteUid != Guid.Empty)
			{
				financialCenterUid = provider.DefaultServiceSite.FinancialCenterUid;
			}

			if (provider.DefaultServiceSiteUid != Guid.Empty)
			{
				serviceSiteUid = provider.DefaultServiceSiteUid;
			}
		}
		#endregion
	}
}
