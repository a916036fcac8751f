/*
 * Loads a patient's problem and diagnosis rows from the object context, filters them by date,
 * visit and status, keeps one row per repeated entry and orders them for display. The constructor
 * stores the patient, visit and restriction values that every query reads through
 * CreateBasicQualifier. It fetches history from the database only when no matching rows are
 * already local. The query methods read objects already in the context and run a duplicate-removal
 * pass keyed on disease or code. They then sort with the comparers below, which turn each row into
 * a string tag so that one string comparison decides order.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis
{
	public class PatientProblemDiagnosisLoadUtility
	{
		protected Guid patientUid;
		protected Guid visitUid;
		protected NeoDate visitDate;
		protected ObjectContext objectContext;
		/// <summary>
		/// Visits whose rows are left out of queries; null or empty adds no visit condition.
		/// </summary>
		protected List<Guid> restrictedVisitUids;
		protected bool triedToLoad = false;

		#region constructors

		/// <summary>
		/// Fields are assigned before the check below because GetMostRecentList builds its
		/// qualifier from patientUid and restrictedVisitUids.
		/// </summary>
		public PatientProblemDiagnosisLoadUtility(Guid patientUid, Guid visitUid, NeoDate visitDate, ObjectContext objectContext,
			List<Guid> restrictedVisitUids)
		{
			this.restrictedVisitUids = restrictedVisitUids;
			this.patientUid = patientUid;
			this.visitUid = visitUid;
			this.visitDate = visitDate;
			this.objectContext = objectContext;

			//This was rewritten to check if there was a list for any date, not for the day of a visitDate.
			if (!triedToLoad)
			{
				// A null filter means default criteria, and visitDate limits ActiveDate only when
				// it has a value. If nothing matching is local yet, the history load runs with the
				// patient uid so that later queries find rows in the context.
				if (GetMostRecentList(null, visitDate).Count == 0)
				{
					triedToLoad = true;
					this.objectContext.FetchEntityList( "LoadPatientProblemDiagnosisHistory", "@PatientUid", patientUid);
				}
			}
		}

		#endregion
		#region removal of Duplicates

		/// <summary>
		/// Keeps one row per duplicate group. Problems are grouped by DiseaseUid, then diagnoses
		/// with only Code9, with both codes, and with only Code10, each grouped on its codes. In
		/// each group the row placed first by the descending record-date comparer wins. IsProcessed
		/// marks placed rows so each row joins at most one group. Rows that are not problems and
		/// have neither code match no pass and are not returned. Example: three rows with the same
		/// Code9 and no Code10 become one, the one with the newest record date.
		/// </summary>
		private IEntityObjectList<PatientProblemDiagnosis> RemoveHistoryRecentList(IEntityObjectList<PatientProblemDiagnosis> list)
		{
			IEntityObjectList<PatientProblemDiagnosis> retList = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosis>();
			IEntityObjectList<PatientProblemDiagnosis> tempList = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosis>();

			//Set all to not processed
			foreach (PatientProblemDiagnosis entity in list)
			{
				// The reset is needed because IsProcessed lives on the entity and may still be set
				// from an earlier call.
				entity.IsProcessed = false;
			}

			//Process Problems first
			foreach (PatientProblemDiagnosis entity in list)
			{
				if (entity.IsPatientProblem && (entity != null) && !entity.IsProcessed)
				{
					entity.IsProcessed = true;
					tempList.Add(entity);

					//Create subList
					foreach (PatientProblemDiagnosis l2 in list)
					{
						if (l2.IsPatientProblem && (l2 != null) && !l2.IsProcessed)
						{
							if (entity.DiseaseUid == l2.DiseaseUid)
							{
								l2.IsProcessed = true;
								tempList.Add(l2);
							}
						}
					}

					//Only add most recent
					if (tempList.Count > 0)
					{
						tempList.Sort(new PatientProblemDiagnosisRecordDateComparer(true));
						retList.Add(tempList[0]);
						tempList.Clear();
					}
				}
			}

			tempList.Clear();

			//Process Diagnosis with ICD 9 and no ICD 10
			foreach (PatientProblemDiagnosis entity in list)
			{
				if (!entity.IsProcessed && (!string.IsNullOrEmpty(entity.Code9)) && (string.IsNullOrEmpty(entity.Code10)))
				{
					entity.IsProcessed = true;
					tempList.Add(entity);

					//Create subList
					foreach (PatientProblemDiagnosis l2 in list)
					{
						// Rows that have a Code10 are left for the two-code pass, even when their
						// Code9 matches.
						if (!l2.IsProcessed && (entity.Code9 == l2.Code9) && (string.IsNullOrEmpty(l2.Code10)))
						{
							l2.IsProcessed = true;
							tempList.Add(l2);
						}
					}

					//Only add most recent
					if (tempList.Count > 0)
					{
						tempList.Sort(new PatientProblemDiagnosisRecordDateComparer(true));
						retList.Add(tempList[0]);
						tempList.Clear();
					}
				}
			}

			tempList.Clear();

			//Process Diagnosis with ICD 9 and ICD 10
			foreach (PatientProblemDiagnosis entity in list)
			{
				if (!entity.IsProcessed && (!string.IsNullOrEmpty(entity.Code9)) && (!string.IsNullOrEmpty(entity.Code10)))
				{
					entity.IsProcessed = true;
					tempList.Add(entity);

					//Create subList
					foreach (PatientProblemDiagnosis l2 in list)
					{
						// Both codes must match, so the same Code9 with a different Code10 forms
						// its own group.
						if (!l2.IsProcessed &&
						   (entity.Code9 == l2.Code9) &&
						   (entity.Code10 == l2.Code10))
						{
							l2.IsProcessed = true;
							tempList.Add(l2);
						}
					}

					//Only add most recent
					if (tempList.Count > 0)
					{
						tempList.Sort(new PatientProblemDiagnosisRecordDateComparer(true));
						retList.Add(tempList[0]);
						tempList.Clear();
					}
				}
			}

			tempList.Clear();

			//Process Diagnosis with ICD 10 and no ICD 9
			foreach (PatientProblemDiagnosis entity in list)
			{
				if (!entity.IsProcessed && (string.IsNullOrEmpty(entity.Code9)) && (!string.IsNullOrEmpty(entity.Code10)))
				{
					entity.IsProcessed = true;
					tempList.Add(entity);

					//Create subList
					foreach (PatientProblemDiagnosis l2 in list)
					{
						if (!l2.IsProcessed &&
						   string.IsNullOrEmpty(l2.Code9) &&
						   (entity.Code10 == l2.Code10))
						{
							l2.IsProcessed = true;
							tempList.Add(l2);
						}
					}

					//Only add most recent
					if (tempList.Count > 0)
					{
						tempList.Sort(new PatientProblemDiagnosisRecordDateComparer(true));
						retList.Add(tempList[0]);
						tempList.Clear();
					}
				}
			}

			// Result order follows where each group's first row appears in the input, not record
			// date.
			return retList;
		}

		/// <summary>
		/// Collapses history rows to the newest per GroupingUid, using the same record-date rule as
		/// RemoveHistoryRecentList. The input list is sorted in place by GroupingUid first, so the
		/// returned rows come out in that grouping order.
		/// </summary>
		private IEntityObjectList<PatientProblemDiagnosisHistory> RemoveHistoryLatestList(IEntityObjectList<PatientProblemDiagnosisHistory> list)
		{
			IEntityObjectList<PatientProblemDiagnosisHistory> retList = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosisHistory>();
			IEntityObjectList<PatientProblemDiagnosisHistory> tempList = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosisHistory>();

			//Set all to not processed
			foreach (PatientProblemDiagnosisHistory entity in list)
			{
				entity.IsProcessed = false;
			}

			list.Sort(new GroupingComparer());

			foreach (PatientProblemDiagnosisHistory entity in list)
			{
				if (!entity.IsProcessed)
				{
					// The inner scan covers the whole list, so the outer row itself is picked up
					// and marked here.
					foreach (PatientProblemDiagnosisHistory l2 in list)
					{
						if (!l2.IsProcessed)
						{
							if (entity.GroupingUid == l2.GroupingUid)
							{
								l2.IsProcessed = true;
								tempList.Add(l2);
							}
						}
					}

					//Only add most recent
					if (tempList.Count > 0)
					{
						tempList.Sort(new PatientProblemDiagnosisRecordDateComparer(true));
						retList.Add(tempList[0]);
						tempList.Clear();
					}
				}
			}

			return retList;
		}
		#endregion

		#region internal queries
		/// <summary>
		/// Builds the conditions every query shares: ActiveDate on or before asOfDate when it has a
		/// value, plus PatientUid. With restricted visits it adds a nested group. That group holds
		/// an OR group with one VisitUid not-equal condition per restricted uid, followed by a
		/// VisitUid equals-empty condition, combined by DynamicQualifier's grouping rules.
		/// </summary>
		public DynamicQualifier CreateBasicQualifier(NeoDate asOfDate)
		{
			DynamicQualifier newQualfier = new DynamicQualifier();

			if (asOfDate.HasValue)
			{
				newQualfier.AppendCondition("ActiveDate", DynamicQualifier.ComparisonType.LessThanOrEqual, asOfDate);
			}

			newQualfier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientUid);

			if ((restrictedVisitUids != null) && (restrictedVisitUids.Count > 0))
			{
				newQualfier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
				newQualfier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);

				for (int count = 0; count < restrictedVisitUids.Count; count++)
				{
					newQualfier.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.NotEqual, restrictedVisitUids[count]);
				}
				newQualfier.EndGroupCondition();
				newQualfier.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.Equal, Guid.Empty);
				newQualfier.EndGroupCondition();
			}

			return newQualfier;
		}

		/// <summary>
		/// Returns local history rows for one diagnosis and grouping, newest record date first,
		/// without removing duplicates.
		/// </summary>
		public IEntityObjectList<PatientProblemDiagnosisHistory> GetLatestDetailList(
			Guid patientProblemDiagnosisUid, Guid groupingUid, NeoDate asOfDate)
		{
			FetchSpecification spec = new FetchSpecification(typeof(PatientProblemDiagnosisHistory));
			DynamicQualifier newQualfier = CreateBasicQualifier(asOfDate);
			newQualfier.AppendCondition("PatientProblemDiagnosisUid", DynamicQualifier.ComparisonType.Equal, patientProblemDiagnosisUid);
			newQualfier.AppendCondition("GroupingUid", DynamicQualifier.ComparisonType.Equal, groupingUid);

			spec.Qualifier = newQualfier.Qualifer;
			IEntityObjectList<PatientProblemDiagnosisHistory> result = (IEntityObjectList<PatientProblemDiagnosisHistory>)objectContext.GetLocalObjects(spec);
			result.Sort(new PatientProblemDiagnosisRecordDateComparer(true));

			return result;
		}

		/// <summary>
		/// Code9 and Code10 are matched by equality, and DiseaseUid only when it is non-empty. The
		/// method then keeps the newest row per GroupingUid and orders those rows newest first.
		/// </summary>
		public IEntityObjectList<PatientProblemDiagnosisHistory> GetAllLatestList(
			Guid diseaseUid, string code9, string code10, NeoDate asOfDate)
		{
			FetchSpecification spec = new FetchSpecification(typeof(PatientProblemDiagnosisHistory));
			DynamicQualifier newQualfier = CreateBasicQualifier(asOfDate);

			newQualfier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientUid);
			if (diseaseUid != Guid.Empty)
			{
				newQualfier.AppendCondition("DiseaseUid", DynamicQualifier.ComparisonType.Equal, diseaseUid);
			}
			newQualfier.AppendCondition("Code9", DynamicQualifier.ComparisonType.Equal, code9);
			newQualfier.AppendCondition("Code10", DynamicQualifier.ComparisonType.Equal, code10);

			spec.Qualifier = newQualfier.Qualifer;
			IEntityObjectList<PatientProblemDiagnosisHistory> result = (IEntityObjectList<PatientProblemDiagnosisHistory>)objectContext.GetLocalObjects(spec);
			result = RemoveHistoryLatestList(result);
			result.Sort(new PatientProblemDiagnosisRecordDateComparer(true));

			return result;
		}

		public IEntityObjectList<PatientProblemDiagnosis> GetMostRecentList(PatientMedicalHxFilterCriteria filterCriteria, NeoDate asOfDate)
		{
			if (filterCriteria == null)
				filterCriteria = new PatientMedicalHxFilterCriteria();

			FetchSpecification spec = new FetchSpecification(typeof(PatientProblemDiagnosis));
			DynamicQualifier newQualfier = CreateBasicQualifier(asOfDate);

			// Mode becomes an IsPatientProblem condition: 1 for problems, 0 for diagnoses, none
			// otherwise.
			switch (filterCriteria.MedicalHistoryMode)
			{
				case MedicalHistoryModeType.Problem:
					newQualfier.AppendCondition("IsPatientProblem", DynamicQualifier.ComparisonType.Equal, 1);
					break;
				case MedicalHistoryModeType.Diagnosis:
					newQualfier.AppendCondition("IsPatientProblem", DynamicQualifier.ComparisonType.Equal, 0);
					break;
				default:   // Both
					break;
			}
			spec.Qualifier = newQualfier.Qualifer;
			IEntityObjectList queryResult = objectContext.GetLocalObjects(spec);

			IEntityObjectList<PatientProblemDiagnosis> result = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosis>();

			// With ShowOnlyActive, a row is skipped when its status is set and not active, when it
			// has an InactiveDate, or when it is deleted. DoNotShowDeleted alone also skips
			// deleted rows; with neither flag set, deleted rows are kept.
			foreach (PatientProblemDiagnosis entity in queryResult)
			{
				if (filterCriteria.ShowOnlyActive)
				{
					if ((entity.ProblemStatusUid != Guid.Empty) && (!entity.ProblemStatus.ActiveStatus))
					{
						continue;
					}
					if (entity.InactiveDate.HasValue || entity.IsDelete)
					{
						continue;
					}
				}

				if (!filterCriteria.DoNotShowDeleted || !entity.IsDelete)
				{
					result.Add(entity);
				}
			}

			// sorting for removal of dups "see RemoveHistory"
			result.Sort(new SortMostRecentProblemDiagnosisComparer(filterCriteria));
			result = RemoveHistoryRecentList(result);

			// A second sort is needed because duplicate removal returns groups in the order it
			// finds them, not in the requested order.
			result.Sort(new SortMostRecentProblemDiagnosisComparer(filterCriteria));
			return result;
		}
		#endregion
	}
	#region comparers
	/// <summary>
	/// Orders rows by record date, then by SortDate or LastModifiedDate when SortDate is null,
	/// using fixed width text tags so string order matches time order.
	/// </summary>
	public class PatientProblemDiagnosisRecordDateComparer : IComparer
	{
		private bool descending = false;

		public PatientProblemDiagnosisRecordDateComparer(bool descending)
		{
			this.descending = descending;
		}

		/// <summary>
		/// Equal record dates fall back to the second stamp. A missing value uses the fixed 1753
		/// stamp and so counts as the earliest time.
		/// </summary>
		private string MakeTag(IProblemDiagnosisHistory pd)
		{
			string datetag = "";
			if (pd.RecordDateTimeNull.HasValue)
			{
				datetag += pd.RecordDateTime.ToString("yyyyMMddHHmmssffff");
			}
			else
			{
				//1/1/1753 in yyyyMMddHHmmssffff
				datetag += "175301010000000000";
			}

			if (!pd.IsDBNullValue("SortDate"))
			{
				datetag += pd.SortDate.ToString("yyyyMMddHHmmssffff");
			}
			else
			{
				if (!pd.IsDBNullValue("LastModifiedDate"))
				{
					datetag += pd.LastModifiedDate.ToString("yyyyMMddHHmmssffff");
				}
				else
				{
					//1/1/1753 in yyyyMMddHHmmssffff
					datetag += "175301010000000000";
				}
			}
			return datetag;
		}

		#region IComparer Members

		/// <summary>
		/// Descending swaps the arguments, so newest tags come first; every use in this file passes
		/// true.
		/// </summary>
		public int Compare(object x, object y)
		{
			IProblemDiagnosisHistory pd1 = x as IProblemDiagnosisHistory;
			IProblemDiagnosisHistory pd2 = y as IProblemDiagnosisHistory;

			string datetag1 = MakeTag(pd1);
			string datetag2 = MakeTag(pd2);

			if (descending)
			{
				return string.Compare(datetag2, datetag1);
			}
			else
			{
				return string.Compare(datetag1, datetag2);
			}

		}
		#endregion
	}

	/// <summary>
	/// Orders history rows by the text of GroupingUid so rows sharing a grouping sit together; the
	/// order between groups has no meaning.
	/// </summary>
	public class GroupingComparer : IComparer
	{
		#region IComparer Members

		public int Compare(object x, object y)
		{
			PatientProblemDiagnosisHistory pdh1 = x as PatientProblemDiagnosisHistory;
			PatientProblemDiagnosisHistory pdh2 = y as PatientProblemDiagnosisHistory;

			return string.Compare(pdh1.GroupingUid.ToString(), pdh2.GroupingUid.ToString());
		}
		#endregion

	}
	#endregion
	#region sort PatientProblemDiagnosis

	public class SortMostRecentProblemDiagnosisComparer : IComparer
	{
		/// <summary>
		/// Appended in place of a mapped value when a row's status or duration has no entry in the
		/// criteria map.
		/// </summary>
		private const string missingProblemStatusTag = "99999";
		private PatientMedicalHxFilterCriteria _filterCriteria;
		/// <summary>
		/// Tag for a missing date: MaxValue ticks minus MinValue ticks is the largest inverted
		/// value. Undated rows therefore follow dated ones when the newest come first.
		/// </summary>
		private string defaultTicks;
		/// <summary>
		/// Set when any sort level is Name; once set, it stays set for this comparer instance and
		/// skips the trailing name tag in later comparisons.
		/// </summary>
		private bool hasName;

		public SortMostRecentProblemDiagnosisComparer(PatientMedicalHxFilterCriteria filterCriteria) : base()
		{
			_filterCriteria = filterCriteria;
			defaultTicks = (DateTime.MaxValue.Ticks - DateTime.MinValue.Ticks) + "";
		}
		/// <summary>
		/// Subtracting from MaxValue ticks inverts the date, so a later date gives a smaller
		/// number. Zero-padding to 25 digits makes string order match numeric order. Example: a
		/// date one tick before MaxValue yields 1, padded to 24 zeros followed by 1.
		/// </summary>
		private string BuildDateTag(DateTime? dateTime)
		{
			string datetag = defaultTicks;

			if (dateTime != null)
			{
				datetag = (DateTime.MaxValue.Ticks - dateTime.Value.Ticks) + "";
			}
			return datetag.PadLeft(25, '0');
		}

		/// <summary>
		/// Uses FuzzyDate when present, otherwise parses the free-text Answer. A failed parse
		/// leaves MinValue, which falls back to the default tag.
		/// </summary>
		private string BuildTimeFrameTag(TimeFrame timeFrame)
		{
			string datetag = defaultTicks;
			DateTime frameTime = DateTime.MinValue;

			if (timeFrame.FuzzyDate != null)
			{
				frameTime = (DateTime)timeFrame.FuzzyDate.Value;
			}
			else
			{
				DateTime.TryParse(timeFrame.Answer, out frameTime);
			}

			if (frameTime != DateTime.MinValue)
			{
				datetag = (DateTime.MaxValue.Ticks - frameTime.Ticks) + "";
			}

			return datetag.PadLeft(25, '0');
		}

		/// <summary>
		/// Appends one level's key to both tags, chosen by the field uid at that index; an empty
		/// uid adds nothing. Swapping which row feeds which tag reverses that level's direction
		/// while the final comparison stays the same.
		/// </summary>
		private void BuildSortTag(int sortLevel, IProblemDiagnosisHistory pdX, IProblemDiagnosisHistory pdY,
			StringBuilder tagX, StringBuilder tagY)
		{
			if (_filterCriteria.FieldSortLevelUid[sortLevel] == Guid.Empty)
			{
				return;
			}

			// Name
			if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisNameSortLevel)
			{
				hasName = true;

				string patxname = pdX.Name;
				if (string.IsNullOrEmpty(patxname))
				{
					patxname = "";
				}
				if (patxname.Length > 30)
				{
					patxname = patxname.Substring(0, 30);
				}
				else
				{
					patxname = patxname.PadRight(31, ' ');
				}

				string patyname = pdY.Name;
				if (string.IsNullOrEmpty(patyname))
				{
					patyname = "";
				}
				if (patyname.Length > 30)
				{
					patyname = patyname.Substring(0, 30);
				}
				else
				{
					patyname = patyname.PadRight(31, ' ');
				}

				// With AtoZ false the names trade places between tags, which sorts this level from
				// Z to A.
				if (_filterCriteria.AtoZ[sortLevel])
				{
					tagX.Append(patxname);
					tagY.Append(patyname);
				}
				else
				{
					tagX.Append(patyname);
					tagY.Append(patxname);
				}
				return;
			}

			// Onset Date
			if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisOnsetSortLevel)
			{
				if (_filterCriteria.NewestDateFirst[sortLevel])
				{
					tagX.Append(BuildTimeFrameTag(pdX.OnsetTimeFrame));
					tagY.Append(BuildTimeFrameTag(pdY.OnsetTimeFrame));
				}
				else
				{
					tagX.Append(BuildTimeFrameTag(pdY.OnsetTimeFrame));
					tagY.Append(BuildTimeFrameTag(pdX.OnsetTimeFrame));
				}
				return;
			}

			// Resolved Date
			if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisResolvedSortLevel)
			{
				if (_filterCriteria.NewestDateFirst[sortLevel])
				{
					tagX.Append(BuildTimeFrameTag(pdX.ResolvedTimeFrame));
					tagY.Append(BuildTimeFrameTag(pdY.ResolvedTimeFrame));
				}
				else
				{
					tagX.Append(BuildTimeFrameTag(pdY.ResolvedTimeFrame));
					tagY.Append(BuildTimeFrameTag(pdX.ResolvedTimeFrame));
				}
				return;
			}

			// Problem Status
			if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisProblemStatusSortLevel)
			{
				// ProblemStatus maps a status uid to that status's tag text for this level; the
				// cast expects string values.
				if (_filterCriteria.ProblemStatus[sortLevel].Contains(pdX.ProblemStatusUid))
				{
					tagX.Append((string)_filterCriteria.ProblemStatus[sortLevel][pdX.ProblemStatusUid]);
				}
				else
				{
					tagX.Append(missingProblemStatusTag);
				}
				if (_filterCriteria.ProblemStatus[sortLevel].Contains(pdY.ProblemStatusUid))
				{
					tagY.Append((string)_filterCriteria.ProblemStatus[sortLevel][pdY.ProblemStatusUid]);
				}
				else
				{
					tagY.Append(missingProblemStatusTag);
				}
				return;
			}

			// Problem Duration
			if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisProblemDurationSortLevel)
			{
				// A set status maps its DurationType to the Acute or Unknown sort uid, with
				// Chronic for any other type. That uid is then looked up in this level's
				// ProblemDuration map.
				if (pdX.ProblemStatusUid != Guid.Empty)
				{
					Guid durationTypeUid = SystemGuid.ProblemDiagnosisDurationSortChronic;
					if (pdX.ProblemStatus.DurationType == ListProblemStatusBase.DurationTypes.Acute)
					{
						durationTypeUid = SystemGuid.ProblemDiagnosisDurationSortAcute;
					}
					else if (pdX.ProblemStatus.DurationType == ListProblemStatusBase.DurationTypes.Unknown)
					{
						durationTypeUid = SystemGuid.ProblemDiagnosisDurationSortUnknown;
					}

					if (_filterCriteria.ProblemDuration[sortLevel].Contains(durationTypeUid))
					{
						tagX.Append((string)_filterCriteria.ProblemDuration[sortLevel][durationTypeUid]);
					}
					else
					{
						tagX.Append(missingProblemStatusTag);
					}
				}
				else
				{
					tagX.Append(missingProblemStatusTag);
				}

				if (pdY.ProblemStatusUid != Guid.Empty)
				{
					Guid durationTypeUid = SystemGuid.ProblemDiagnosisDurationSortChronic;
					if (pdY.ProblemStatus.DurationType == ListProblemStatusBase.DurationTypes.Acute)
					{
						durationTypeUid = SystemGuid.ProblemDiagnosisDurationSortAcute;
					}
					else if (pdY.ProblemStatus.DurationType == ListProblemStatusBase.DurationTypes.Unknown)
					{
						durationTypeUid = SystemGuid.ProblemDiagnosisDurationSortUnknown;
					}

					if (_filterCriteria.ProblemDuration[sortLevel].Contains(durationTypeUid))
					{
						tagY.Append((string)_filterCriteria.ProblemDuration[sortLevel][durationTypeUid]);
					}
					else
					{
						tagY.Append(missingProblemStatusTag);
					}
				}
				else
				{
					tagY.Append(missingProblemStatusTag);
				}

				return;
			}

			// Record Date
			if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisRecordDateSortLevel)
			{
				if (_filterCriteria.NewestDateFirst[sortLevel])
				{
					tagX.Append(BuildDateTag(pdX.RecordDateTime));
					tagY.Append(BuildDateTag(pdY.RecordDateTime));
				}
				else
				{
					tagX.Append(BuildDateTag(pdY.RecordDateTime));
					tagY.Append(BuildDateTag(pdX.RecordDateTime));
				}
				return;
			}
		}

		#region IComparer Members

		public int Compare(object x, object y)
		{
			IProblemDiagnosisHistory pdX = x as IProblemDiagnosisHistory;
			IProblemDiagnosisHistory pdY = y as IProblemDiagnosisHistory;

			int result = 0;
			StringBuilder tagX = new StringBuilder();
			StringBuilder tagY = new StringBuilder();

			// The first character separates problems from diagnoses; "0" sorts first, so
			// SortProblemFirst decides which kind leads.
			if (_filterCriteria.SortProblemFirst)
			{
				if (pdX.IsPatientProblem)
				{
					tagX.Append("0");
				}
				else
				{
					tagX.Append("1");
				}
			}
			else
			{
				if (pdX.IsPatientProblem)
				{
					tagX.Append("1");
				}
				else
				{
					tagX.Append("0");
				}
			}

			if (_filterCriteria.SortProblemFirst)
			{
				if (pdY.IsPatientProblem)
				{
					tagY.Append("0");
				}
				else
				{
					tagY.Append("1");
				}
			}
			else
			{
				if (pdY.IsPatientProblem)
				{
					tagY.Append("1");
				}
				else
				{
					tagY.Append("0");
				}
			}

			// Only three sort levels are read, indexes 0 to 2.
			BuildSortTag(0, pdX, pdY, tagX, tagY);
			BuildSortTag(1, pdX, pdY, tagX, tagY);
			BuildSortTag(2, pdX, pdY, tagX, tagY);

			// Name acts as the final tie-breaker when no level sorted by name.
			if (!hasName)
			{
				// Name
				string patxname = pdX.Name;
				if (string.IsNullOrEmpty(patxname))
				{
					patxname = "";
				}
				if (patxname.Length > 30)
				{
					patxname = patxname.Substring(0, 30);
				}
				else
				{
					patxname = patxname.PadRight(31, ' ');
				}

				string patyname = pdY.Name;
				if (string.IsNullOrEmpty(patyname))
				{
					patyname = "";
				}
				if (patyname.Length > 30)
				{
					patyname = patyname.Substring(0, 30);
				}
				else
				{
					patyname = patyname.PadRight(31, ' ');
				}
				tagX.Append(patxname);
				tagY.Append(patyname);
			}

			// A case-insensitive comparison of the full tags decides the order.
			result = string.Compare(tagX.ToString(), tagY.ToString(), true);

			return result;
		}
		#endregion
	}

	#endregion

	#region HistoryItemQualifier

	public class HistoryItemQualifier
	{
		private Guid _historyItemUid = Guid.Empty;
		private string _code09;
		private string _code10;
		private string _codeDescription;

		/// <summary>
		/// Takes ItemUid from the history row and fills the codes and description only when the row
		/// is a PatientDXHistory.
		/// </summary>
		public HistoryItemQualifier(IProblemDiagnosisHistory problemDiagnosisHistory) : this(
			problemDiagnosisHistory.ItemUid, null, null, null)
		{
			if (problemDiagnosisHistory is PatientDXHistory)
			{
				PatientDXHistory pdh = (PatientDXHistory)
				problemDiagnosisHistory;
				_code09 = pdh.Code9;
				_code10 = pdh.Code10;
				_codeDescription = pdh.CodeDescription;
			}
		}
		public HistoryItemQualifier(Guid historyItemUid, string code09, string code10, string codeDescription)
		{
			_historyItemUid = historyItemUid;
			_code09 = code09;
			_code10 = code10;
			_codeDescription = codeDescription;
		}
		public global::System.Guid HistoryItemUid { get; set; }
		public string Code9 { get; set; }
		public string Code10 { get; set; }
		public string CodeDescription { get; set; }
	}
	#endregion

}
