/*
 * Turns a saved list filter's XML criteria into the display flags and three-level sort settings
 * for a patient's medical history list. Each parsing constructor first runs the parameterless one
 * to allocate the per-level arrays. It then calls GetHxFilter, which reads the top-level checkbox
 * and radio-button controls and calls GetSortLevelOptions for levels 0, 1 and 2. Each level reads
 * its sort field and direction, and for status or duration sorts it gets an ordering table built
 * by LoadHashtable. A null filter falls back to SetAsDefaultFilter.
 */
using System;
using System.Collections;
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis
{
    public class PatientMedicalHxFilterCriteria
    {
        /// <summary>
        /// These flags stay false unless the criteria hold a matching control whose Value is
        /// "true"; see GetHxFilter.
        /// </summary>
        public bool ShowOnlyActive;
        public bool DoNotShowDeleted;
        public bool CheckCategorizedBox;

        /// <summary>
        /// Per-level arrays, indexed 0 to 2 for the controls named controlSortLevel1 to
        /// controlSortLevel3; a level with no settings keeps false or Guid.Empty.
        /// </summary>
        public bool[] AtoZ;
        public bool[] NewestDateFirst;
        public Guid[] FieldSortLevelUid;
        /// <summary>
        /// Per-level tables mapping a status or duration Guid to a zero-padded position key; an
        /// entry stays null unless that level sorts by that field or defaults fill it.
        /// </summary>
        public Hashtable[] ProblemDuration;
        public Hashtable[] ProblemStatus;

        /// <summary>
        /// Defaults hold when the criteria omit the matching controls; only chkBoxDiagnosisFirst
        /// with Value "true" turns SortProblemFirst off.
        /// </summary>
        public MedicalHistoryModeType MedicalHistoryMode = MedicalHistoryModeType.Both;
        public bool SortProblemFirst = true;

        /// <summary>
        /// Allocates the three-slot arrays that GetHxFilter, GetSortLevelOptions and
        /// SetAsDefaultFilter write into by index, so every other constructor chains to this one
        /// first.
        /// </summary>
        public PatientMedicalHxFilterCriteria()
        {
            AtoZ = new bool[3];
            NewestDateFirst = new bool[3];
            FieldSortLevelUid = new Guid[3];
            ProblemDuration = new Hashtable[3];
            ProblemStatus = new Hashtable[3];
        }

        /// <summary>
        /// Reloads the ListFilter row with ForceReload before parsing; GetHxFilter applies defaults
        /// when the lookup yields null.
        /// </summary>
        public PatientMedicalHxFilterCriteria(Guid FilterUid, ObjectContext objectContext)
            : this()
        {
            var listfilter = objectContext.GetObjectFromTable<ListFilter>(FilterUid, Neo.Core.ObjectContext.LoadRules.ForceReload);
            GetHxFilter(listfilter);
        }

        /// <summary>
        /// Parses an already loaded filter, or applies defaults when it is null.
        /// </summary>
        public PatientMedicalHxFilterCriteria(ListFilter filter, bool defaultProblemsOnly)
            : this()
        {
            GetHxFilter(filter);
        }

        /// <summary>
        /// Builds a Guid-to-key table from the Order elements under ProblemStatus or
        /// ProblemDuration. Each key is the element's position padded to five digits, so the third
        /// Order becomes "00002" and ordinal string order follows position. A missing or empty Guid
        /// attribute maps to Guid.Empty, so two such elements, or any repeated Guid, make
        /// Hashtable.Add throw. A malformed Guid string throws from the Guid constructor. The out
        /// table is always assigned, and it is empty when doc is null or nothing matches.
        /// </summary>
        private void LoadHashtable(bool loadProblemStatus, out Hashtable hashtable, XmlDocument doc)
        {
            hashtable = new Hashtable();
            if (doc == null) return;

            XmlNodeList nodeList;

            if (loadProblemStatus)
                nodeList = doc.SelectNodes("//root//Control//ProblemStatus//Order");
            else
                nodeList = doc.SelectNodes("//root//Control//ProblemDuration//Order");

            if (nodeList == null)
                return;

            for (int i = 0; i < nodeList.Count; i++)
            {
                XmlNode node = nodeList[i];
                Guid guid = Guid.Empty;

                if (node.Attributes["Guid"] != null)
                {
                    if (node.Attributes["Guid"].Value != "")
                    {
                        guid = new Guid(node.Attributes["Guid"].Value);
                    }
                }

                hashtable.Add(guid, i.ToString().PadLeft(5, '0'));
            }
        }

        /// <summary>
        /// sortLevel is zero-based while control names are one-based, so level 1 looks for
        /// controlSortLevel2 anywhere under the document's root element; a missing level control
        /// leaves that level untouched.
        /// </summary>
        private void GetSortLevelOptions(int sortLevel, XmlDocument document)
        {
            if (document == null)
                return;

            int intSortLevel = sortLevel + 1;

            XmlNode xnParent = document.FirstChild.SelectSingleNode("descendant::Control[@Name='controlSortLevel" + intSortLevel.ToString() + "']");

            if (xnParent == null)
                return;

            // Copies the level's control into its own document, so the Control query below and
            // LoadHashtable's search see only this level's children and not those of other levels.
            XmlDocument xdParent = new XmlDocument();

            xdParent.LoadXml("<root>" + xnParent.OuterXml + "</root>");

            XmlNodeList list = xdParent.SelectNodes("//root//Control");

            foreach (XmlNode node in list)
            {
                if (node.Attributes["Name"] != null)
                {
                    switch (node.Attributes["Name"].Value)
                    {
                        // An empty or missing Guid leaves the level's field unchanged.
                        case "findSortedField":
                            {
                                Guid GuidValue = Guid.Empty;

                                if (node.Attributes["Guid"] != null)
                                {
                                    if (node.Attributes["Guid"].Value != "")
                                    {
                                        GuidValue = new Guid(node.Attributes["Guid"].Value);
                                    }
                                }

                                if (GuidValue != Guid.Empty)
                                {
                                    FieldSortLevelUid[sortLevel] = GuidValue;
                                }

                            }
                            break;

                        // Only a "true" Value writes, so when neither button of a pair is true,
                        // AtoZ and NewestDateFirst stay false for this level.
                        case "radioButtonAtoZ":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    AtoZ[sortLevel] = true;
                                }
                            }
                            break;

                        case "radioButtonZtoA":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    AtoZ[sortLevel] = false;
                                }
                            }
                            break;

                        case "radioButtonNewestFirst":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    NewestDateFirst[sortLevel] = true;
                                }
                            }
                            break;

                        case "radioButtonOldestFirst":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    NewestDateFirst[sortLevel] = false;
                                }
                            }
                            break;

                        default:
                            break;
                    }
                }
            }

            // The ordering table is built only when this level sorts by problem duration or
            // problem status; the level's other table stays null.
            if (FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisProblemDurationSortLevel)
            {
                LoadHashtable(false, out ProblemDuration[sortLevel], xdParent);
            }
            else if (FieldSortLevelUid[sortLevel] == SystemGuid.ProblemDiagnosisProblemStatusSortLevel)
            {
                LoadHashtable(true, out ProblemStatus[sortLevel], xdParent);
            }
        }

        /// <summary>
        /// The criteria are wrapped in a root element so that several sibling Control elements
        /// still form one document for LoadXml; malformed criteria make LoadXml throw.
        /// </summary>
        private void GetHxFilter(ListFilter filter)
        {
            if (filter == null)
            {
                SetAsDefaultFilter();
                return;
            }

            XmlDocument xdFilter = new XmlDocument();

            xdFilter.LoadXml("<root>" + filter.Criteria + "</root>");

            if (xdFilter == null)
            {
                SetAsDefaultFilter();
                return;
            }

            // The descendant query also visits the sort-level controls and their children; their
            // names match no case here and are left to GetSortLevelOptions. Except for the mode
            // radios and chkBoxCategorize, a flag is only ever set, so a repeated control cannot
            // undo an earlier "true".
            XmlNodeList list = xdFilter.SelectNodes("//root//Control");

            foreach (XmlNode node in list)
            {
                if (node.Attributes["Name"] != null)
                {
                    switch (node.Attributes["Name"].Value)
                    {
                        case "radioButtonBoth":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    MedicalHistoryMode = MedicalHistoryModeType.Both;
                                }
                            }
                            break;
                        case "radioButtonProblem":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    MedicalHistoryMode = MedicalHistoryModeType.Problem;
                                }
                            }
                            break;
                        case "radioButtonDiagnosis":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    MedicalHistoryMode = MedicalHistoryModeType.Diagnosis;
                                }
                            }
                            break;
                        case "chkBoxDiagnosisFirst":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    SortProblemFirst = false;
                                }
                            }
                            break;
                        case "chkBoxShowOnlyActive":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    ShowOnlyActive = true;
                                }
                            }
                            break;

                        // Unlike the other checkboxes, this one also honours an explicit "false";
                        // any other Value leaves the field unchanged.
                        case "chkBoxCategorize":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    CheckCategorizedBox = true;
                                }
                                else if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "false")
                                {
                                    CheckCategorizedBox = false;
                                }
                            }
                            break;

                        case "chkBoxDonotShowDeleted":
                            {
                                if (node.Attributes["Value"] != null && node.Attributes["Value"].Value == "true")
                                {
                                    DoNotShowDeleted = true;
                                }
                            }
                            break;

                        default:
                            break;
                    }
                }
            }

            // Levels are read after the top-level flags and independently of each other.
            GetSortLevelOptions(0, xdFilter);
            GetSortLevelOptions(1, xdFilter);
            GetSortLevelOptions(2, xdFilter);
        }

        /// <summary>
        /// Sorts level 0 by problem status in the order chronic, active, inactive (keys "00001" to
        /// "00003") and level 1 by name with AtoZ set. Level 2 and the flags other than
        /// MedicalHistoryMode keep their current values. Because the method is public, it can also
        /// be called after parsing, and it then overwrites those level 0 and 1 settings.
        /// </summary>
        public void SetAsDefaultFilter()
        {
            MedicalHistoryMode = MedicalHistoryModeType.Both;
            FieldSortLevelUid[0] = SystemGuid.ProblemDiagnosisProblemStatusSortLevel;

            ProblemStatus[0] = new Hashtable();
            ProblemStatus[0].Add(SystemGuid.ProblemDiagnosisStatusChronic, "00001");
            ProblemStatus[0].Add(SystemGuid.ProblemDiagnosisStatusActive, "00002");
            ProblemStatus[0].Add(SystemGuid.ProblemDiagnosisStatusInactive, "00003");

            FieldSortLevelUid[1] = SystemGuid.ProblemDiagnosisSortName;
            AtoZ[1] = true;
        }
    }
}
