/*
 * Orders problem and diagnosis history records by turning each pair into two sort-key strings and
 * comparing them as text, ignoring case. Compare builds each key from a one-character problem
 * flag, then the segments for sort levels 0 to 2 of the filter criteria (built by BuildSortTag),
 * then the name padded to 30 characters when no level sorted by name. Dates become fixed-width
 * tick distances from DateTime.MaxValue, so newer dates sort first. A descending level swaps the
 * two records' values between the keys. The hasName field is set inside BuildSortTag and read by
 * Compare afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    public class SortMostRecentProblemDiagnosisComparer : IComparer
    {
        #region private constants
        /// <summary>
        /// Segment used when a status or duration is not in the criteria lookup, so all such
        /// records share one tag and group together.
        /// </summary>
        private const string missingProblemStatusTag = "99999";
        #endregion

        #region private fields
        /// <summary>
        /// Supplies the sort levels, directions and lookup tables that Compare and BuildSortTag
        /// read for each comparison.
        /// </summary>
        private PatientMedicalHxFilterCriteria _filterCriteria = null;
        private string defaultTicks = null;
        /// <summary>
        /// Set to true by BuildSortTag when a level sorts by name, and Compare then does not append
        /// the name again. Nothing in this class sets it back to false.
        /// </summary>
        private bool hasName = false;
        #endregion

        #region constructors
        /// <summary>
        /// DateTime.MinValue.Ticks is 0, so defaultTicks equals DateTime.MaxValue.Ticks,
        /// 3155378975999999999. That is larger than the tick distance of any date after MinValue.
        /// </summary>
        public SortMostRecentProblemDiagnosisComparer()
        {
            //for dates with no value, first blank date will have the ticks of the difference between the max and min date.
            //all empty dates will group together.
            //a sort for empty (not applicable) dates is needed because in the absence of this sort null dates will sort before non-null dates.
            defaultTicks = (DateTime.MaxValue.Ticks - DateTime.MinValue.Ticks).ToString();
        }
        /// <summary>
        /// Chains to the default constructor first, so defaultTicks is ready before the criteria
        /// are stored.
        /// </summary>
        public SortMostRecentProblemDiagnosisComparer(PatientMedicalHxFilterCriteria filterCriteria)
            : this()
        {
            this._filterCriteria = filterCriteria;
        }
        #endregion

        #region private functions
        /// <summary>
        /// takes the date and subtracts it from the max date. this allows us to sort the dates in an inverse
        /// order by making the most recent dates the lowest numbers. It then formats it to a fixed width 
        /// to assure that the tag can be sorted as an alpha characture.
        /// </summary>
        private string BuildDateTag(DateTime? dateTime)
        {
            string dateTag = defaultTicks;
            if (dateTime.HasValue)
            {
                // Example: a date one day later than another gives a value 864000000000 ticks
                // smaller, so it sorts first.
                dateTag = (DateTime.MaxValue.Ticks - dateTime.Value.Ticks).ToString();
            }

            // Padding to 25 digits keeps every date segment the same width, so text order matches
            // numeric order. A 19-digit value gains six leading zeros.
            return dateTag.PadLeft(25, '0');
        }
        /// <summary>
        /// Uses the same encoding as BuildDateTag for a time frame, taking the fuzzy date when
        /// present and otherwise parsing the Answer text.
        /// </summary>
        private string BuildTimeFrameTag(TimeFrame timeFrame)
        {
            string dateTag = defaultTicks;
            DateTime dt = DateTime.MinValue;
            if (timeFrame.FuzzyDate.HasValue)
            {
                dt = (DateTime)timeFrame.FuzzyDate.Value;
            }
            else
            {
                // A failed parse leaves dt at DateTime.MinValue, so an unparseable answer falls
                // back to defaultTicks and groups with the empty dates.
                DateTime.TryParse(timeFrame.Answer, out dt);
            }

            // MinValue serves as the no-date marker here, so a date equal to it is treated as
            // empty too.
            if (dt != DateTime.MinValue)
            {
                dateTag = (DateTime.MaxValue.Ticks - dt.Ticks).ToString();
            }

            return dateTag.PadLeft(25, '0');

        }

        /// <summary>
        /// Appends one segment per record to tagX and tagY for the given level, and each branch
        /// returns after appending. A level uid that is empty or matches no branch adds nothing to
        /// either key, so both keys stay aligned.
        /// </summary>
        private void BuildSortTag(int sortLevel, PatientProblemDiagnosisHistory pdX, PatientProblemDiagnosisHistory pdY, StringBuilder tagX, StringBuilder tagY)
        {
            if (_filterCriteria.FieldSortLevelUid[sortLevel] == Guid.Empty)
            {
                return;
            }


            if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisNameSortLevel)
            {
                hasName = true;
                string nameX = pdX.Name;
                if (string.IsNullOrEmpty(nameX))
                {
                    nameX = "";
                }
                // Fixing the name at 30 characters keeps any later segments at the same offset in
                // both keys. Longer names compare only on their first 30 characters.
                if (nameX.Length > 30)
                {
                    nameX = nameX.Substring(0, 30);
                }
                else
                {
                    nameX = nameX.PadRight(30, ' ');
                }

                string nameY = pdY.Name;
                if (string.IsNullOrEmpty(nameY))
                {
                    nameY = "";
                }
                if (nameY.Length > 30)
                {
                    nameY = nameY.Substring(0, 30);
                }
                else
                {
                    nameY = nameY.PadRight(30, ' ');
                }

                // For Z-to-A order the names are swapped between the keys, which reverses the
                // result for this segment only.
                if (_filterCriteria.AtoZ[sortLevel])
                {
                    tagX.Append(nameX);
                    tagY.Append(nameY);
                }
                else
                {
                    tagX.Append(nameY);
                    tagY.Append(nameX);
                }

                return;
            }

            if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisOnsetSortLevel)
            {
                // NewestDateFirst keeps each record's own date in its own key. Otherwise the dates
                // are swapped, which reverses just this segment.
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
            else if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisResolvedSortLevel)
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
            else if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisProblemStatusSortLevel)
            {
                // The lookup for this level maps a status uid to the string placed in the key, so
                // the configured strings decide the status order.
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
            else if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisProblemDurationSortLevel)
            {
                // An empty status uid skips reading ProblemStatus and takes the missing tag.
                if (pdX.ProblemStatusUid != Guid.Empty)
                {
                    // Any duration type other than Acute or Unknown is treated as chronic.
                    Guid durationType = SystemGuid.ProblemDiagnosisDurationSortChronic;
                    if (pdX.ProblemStatus.DurationType == ListProblemStatusBase.DurationTypes.Acute)
                    {
                        durationType = SystemGuid.ProblemDiagnosisDurationSortAcute;
                    }
                    else if (pdX.ProblemStatus.DurationType == ListProblemStatusBase.DurationTypes.Unknown)
                    {
                        durationType = SystemGuid.ProblemDiagnosisDurationSortUnknown;
                    }
                    if (_filterCriteria.ProblemDuration[sortLevel].Contains(durationType))
                    {
                        tagX.Append((string)_filterCriteria.ProblemDuration[sortLevel][durationType]);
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
                    Guid durationType = SystemGuid.ProblemDiagnosisDurationSortChronic;
                    if (pdY.ProblemStatus.DurationType == ListProblemStatusBase.DurationTypes.Acute)
                    {
                        durationType = SystemGuid.ProblemDiagnosisDurationSortAcute;
                    }
                    else if (pdY.ProblemStatus.DurationType == ListProblemStatusBase.DurationTypes.Unknown)
                    {
                        durationType = SystemGuid.ProblemDiagnosisDurationSortUnknown;
                    }
                    if (_filterCriteria.ProblemDuration[sortLevel].Contains(durationType))
                    {
                        tagY.Append((string)_filterCriteria.ProblemDuration[sortLevel][durationType]);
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
            else if (_filterCriteria.FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisRecordDateSortLevel)
            {
                // A null record date takes defaultTicks, the largest date tag, so with newest
                // first it sorts after every dated record.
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
        #endregion

        #region IComparer Members

        /// <summary>
        /// Casts both arguments with as and builds the two keys in the same order. It returns the
        /// case-insensitive string comparison: negative when x sorts first, zero when the keys
        /// match, positive otherwise.
        /// </summary>
        public int Compare(object x, object y)
        {
            PatientProblemDiagnosisHistory pdX = x as PatientProblemDiagnosisHistory;
            PatientProblemDiagnosisHistory pdY = y as PatientProblemDiagnosisHistory;
            int compareValue = 0;

            StringBuilder tagX = new StringBuilder();
            StringBuilder tagY = new StringBuilder();

            // The first character splits problems from non-problems. With SortProblemFirst,
            // problems get 0 and sort ahead; otherwise they get 1 and sort after.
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

            // Levels 0, 1 and 2 are always visited, so each criteria array indexed by level must
            // hold at least three entries.
            BuildSortTag(0, pdX, pdY, tagX, tagY);
            BuildSortTag(1, pdX, pdY, tagX, tagY);
            BuildSortTag(2, pdX, pdY, tagX, tagY);

            // Without a name level, the padded name is the final tiebreaker after the chosen
            // levels and always runs A to Z.
            if (!hasName)
            {
                string nameX = pdX.Name;
                if (string.IsNullOrEmpty(nameX))
                {
                    nameX = "";
                }
                if (nameX.Length > 30)
                {
                    nameX = nameX.Substring(0, 30);
                }
                else
                {
                    nameX = nameX.PadRight(30, ' ');
                }

                string nameY = pdY.Name;
                if (string.IsNullOrEmpty(nameY))
                {
                    nameY = "";
                }
                if (nameY.Length > 30)
                {
                    nameY = nameY.Substring(0, 30);
                }
                else
                {
                    nameY = nameY.PadRight(30, ' ');
                }
                tagX.Append(nameX);
                tagY.Append(nameY);
            }


            // The true argument ignores case, so names that differ only in case compare equal
            // here.
            compareValue = string.Compare(tagX.ToString(), tagY.ToString(), true);
            return compareValue;
        }

        #endregion

    }
}
