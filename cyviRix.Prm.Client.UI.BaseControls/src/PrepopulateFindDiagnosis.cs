/*
 * Records the diagnoses a user picked so find lists can be prepopulated, keeping per-user
 * most-recently-used or most-frequently-used rows. Update opens its own object context, runs the
 * MRU or MFU routine chosen by the option passed to the constructor, and saves once at the end.
 * UpdateASync runs the same Update on a new background STA thread without waiting for it. The
 * static MFU routine can also be called with a caller's context, in which case it saves nothing
 * itself.
 */
using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using System.Threading;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public class PrepopulateFindDiagnosis
	{
		private readonly Guid _prepopulateUserUid;
		private readonly DiagnosisBODto[] _diagnosisList;
		private readonly ListFindTableBase.Prepopulates _prepopulateOptions;

		public PrepopulateFindDiagnosis(Guid prepopulateUserUid, ListFindTableBase.Prepopulates prepopulateOptions, DiagnosisBODto[] diagnosisList)
		{
			// An empty guid falls back to the current runtime user, so rows are written for that
			// user.
			this._prepopulateUserUid = (prepopulateUserUid == Guid.Empty ? PrmApplication.RuntimeContext.CurrentUserGuid : prepopulateUserUid);
			this._diagnosisList = diagnosisList;
			this._prepopulateOptions = prepopulateOptions;
		}

		public void UpdateASync()
		{
			// The caller does not wait for this thread; Update runs and saves on its own.
			Thread thread = new Thread(new ThreadStart(Update));
			thread.SetApartmentState(ApartmentState.STA);
			thread.Priority = ThreadPriority.BelowNormal;
			thread.Start();
		}

		public void Update()
		{
			// Any other option value touches nothing and saves nothing. Both MFU options are handled
			// by the MFU branch.
			if ((this._prepopulateOptions == ListFindTableBase.Prepopulates.MRU) || (this._prepopulateOptions == ListFindTableBase.Prepopulates.MFU_Frequency) || (this._prepopulateOptions == ListFindTableBase.Prepopulates.MFU_Alpha))
			{
				using (ObjectContext nestedObjectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					// The flags are added before any entity is changed, so they are on the context
					// when SaveChanges runs below.
					nestedObjectContext.ExtendedProperties.Add("NoAudit", true);
					nestedObjectContext.ExtendedProperties.Add("ForceUpdate", true);
					if (this._prepopulateOptions == ListFindTableBase.Prepopulates.MRU)
					{
						this.UpdateMRU(nestedObjectContext);
					}
					else if ((this._prepopulateOptions == ListFindTableBase.Prepopulates.MFU_Frequency) || (this._prepopulateOptions == ListFindTableBase.Prepopulates.MFU_Alpha))
					{
						this.UpdateMFU(nestedObjectContext);
					}
					// One save covers every row changed by either routine; other option values
					// never create a context.
					nestedObjectContext.SaveChanges();
				}
			}
		}

		/// <summary>
		/// Loads all of the user's MFU rows, then for each non-null diagnosis matches on Code09 and
		/// Code10: a match gets Count + 1, otherwise a new row starts at Count 1. Because new rows
		/// are added to the fetched list, the same codes appearing twice in diagnosisList give one
		/// row with Count 2.
		/// </summary>
		public static void UpdateMFU_Refactor(ObjectContext objectContext, Guid userUid, DiagnosisBODto[] diagnosisList)
		{
			RelFindTableMFUDiagnosisFactory relFindTableMFUFactory = new RelFindTableMFUDiagnosisFactory(objectContext);
			FetchSpecification fetchSpecification = new FetchSpecification(relFindTableMFUFactory.EntityMap);
			fetchSpecification.Qualifier = Qualifier.Format("UserUid={0}", userUid);
			fetchSpecification.SortOrderings = new PropertyComparer[1] {
				new PropertyComparer("Count", SortDirection.Descending)
			};
			IEntityObjectList<RelFindTableMFUDiagnosis> relFindTableMFUList = relFindTableMFUFactory.Find(fetchSpecification);
			foreach (DiagnosisBODto diagnosis in diagnosisList)
			{
				if (diagnosis == null)
				{
					continue;
				}
				RelFindTableMFUDiagnosis relFindTableMFU = relFindTableMFUList.FindFirst("Code09={0} AND Code10={1}", diagnosis.Code9, diagnosis.Code10);
				if (relFindTableMFU != null)
				{
					RelFindTableMFUDiagnosis relFindTableMFUDiagnosis = relFindTableMFU;
					relFindTableMFUDiagnosis.Count++;
					continue;
				}
				relFindTableMFU = relFindTableMFUFactory.CreateObject();
				relFindTableMFU.LexCode = diagnosis.LexCode;
				relFindTableMFU.Count = 1;
				relFindTableMFU.UserUid = userUid;
				relFindTableMFU.MapTo(diagnosis);
				relFindTableMFUList.Add(relFindTableMFU);
			}
		}

		protected void UpdateMFU(ObjectContext objectContext)
		{
			UpdateMFU_Refactor(objectContext, this._prepopulateUserUid, this._diagnosisList);
		}

		/// <summary>
		/// Keeps at most 30 MRU rows per user. Rows are fetched oldest LastModifiedDate first, so
		/// once the list holds 30, unmatched diagnoses overwrite rows 0, 1, ... in turn, e.g. two
		/// new diagnoses reuse the two oldest rows.
		/// </summary>
		protected void UpdateMRU(ObjectContext objectContext)
		{
			RelFindTableMRUDiagnosisFactory relFindTableMRUFactory = new RelFindTableMRUDiagnosisFactory(objectContext);
			FetchSpecification fetchSpecification = new FetchSpecification(relFindTableMRUFactory.EntityMap);
			fetchSpecification.Qualifier = Qualifier.Format("UserUid={0}", this._prepopulateUserUid);
			fetchSpecification.SortOrderings = new PropertyComparer[1] {
				new PropertyComparer("LastModifiedDate", SortDirection.Ascending)
			};
			IEntityObjectList<RelFindTableMRUDiagnosis> relFindTableMRUList = relFindTableMRUFactory.Find(fetchSpecification);
			int i = 0;
			foreach (DiagnosisBODto diagnosis in this._diagnosisList)
			{
				if (diagnosis != null)
				{
					RelFindTableMRUDiagnosis relFindTableMRU = relFindTableMRUList.FindFirst("Code09={0} AND Code10={1}", diagnosis.Code9, diagnosis.Code10);
					if (relFindTableMRU != null)
					{
						// A refreshed timestamp sorts this row among the newest on the next fetch,
						// so it is among the last to be overwritten.
						relFindTableMRU.LastModifiedDate = DateTime.Now;
					}
					else if (relFindTableMRUList.Count < 30)
					{
						relFindTableMRU = relFindTableMRUFactory.CreateObject();
						relFindTableMRU.LexCode = diagnosis.LexCode;
						relFindTableMRU.UserUid = this._prepopulateUserUid;
						relFindTableMRU.MapTo(diagnosis);
						relFindTableMRUList.Add(relFindTableMRU);
					}
					else
					{
						// i advances only when a row is reused, so each reuse in one call takes
						// the next oldest row.
						relFindTableMRU = relFindTableMRUList[i++];
						relFindTableMRU.LexCode = diagnosis.LexCode;
						relFindTableMRU.MapTo(diagnosis);
						relFindTableMRU.LastModifiedDate = DateTime.Now;
					}
				}
			}
		}
	}
}
