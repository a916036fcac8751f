/*
 * Groups lab result rows for a patient overview under a display-name key, keeping nameValues and
 * itemValues as parallel lists where the same index links a key to its item. Add builds the key,
 * records it and stores the item. The lookups and the indexer rebuild or take that key and find
 * its index the same way. When merging is on, items with the same map uid share the first key
 * stored for that uid in MapValues.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection.Emit;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    public class ControlResultsPatientOverviewItemValue
    {
        public int rowIndex;
        public ArrayList guidTags;
        public Guid guidLab;
        public List<string> labs;
        public Guid mapUid;
        public string name;

        public ControlResultsPatientOverviewItemValue()
        {
            labs = new List<string>();
            guidLab = Guid.Empty;
            guidTags = new ArrayList();
            rowIndex = 0;
            mapUid = Guid.Empty;
        }

        /// <summary>
        /// Sorts labs in place, then joins them, so ["B","A"] gives " (A, B)". A single empty lab
        /// name gives " ()", which is reduced to "".
        /// </summary>
        public string labNames()
        {
            labs.Sort();
            string retVal = "";
            int count = labs.Count;

            if (count > 0)
            {
                retVal += " (";
                foreach (string lb in labs)
                {
                    retVal += lb;
                    count--;
                    if (count > 0)
                        retVal += ", ";
                }
                retVal += ")";
                if (retVal.Trim() == "()")
                    retVal = "";
            }
            return retVal;
        }
    }

    public class ControlResultsPatientOverviewItemList
    {
        public List<ControlResultsPatientOverviewItemValue> itemValues;
        public List<string> nameValues;
        public Dictionary<Guid, string> MapValues;
        /// <summary>
        /// Fixed at construction. It decides whether keys follow map uids or name plus lab.
        /// </summary>
        bool merge;

        public ControlResultsPatientOverviewItemList(bool mergeByLOINC)
        {
            merge = mergeByLOINC;
            itemValues = new List<ControlResultsPatientOverviewItemValue>();
            nameValues = new List<string>();
            MapValues = new Dictionary<Guid, string>();
        }

        public int Count
        {
            get { return nameValues.Count; }
        }

        public object GetKey(int index)
        {
            return this.nameValues[index];
        }

        /// <summary>
        /// Without merging, or with an empty uid, the key is name plus lab, for example "Glucose
        /// (LabA)". With merging, a uid already in MapValues returns its stored key. Otherwise the
        /// bare name is returned.
        /// </summary>
        private string buildFetchString(Guid guid, string name, string labName)
        {
            string fetchString;
            if (!merge || guid == Guid.Empty)
            {
                string labNameStr = (string.IsNullOrEmpty(labName)) ? "" : " (" + labName + ")";
                fetchString = name + labNameStr;
                return fetchString;
            }

            if (MapValues.ContainsKey(guid))
                return MapValues[guid];

            if (guid != Guid.Empty)
                return name;

            string labNameStr2 = (string.IsNullOrEmpty(labName)) ? "" : " (" + labName + ")";
            fetchString = name + labNameStr2;
            return fetchString;
        }

        public string GetName(Guid guid, string name, string labName)
        {
            return buildFetchString(guid, name, labName);
        }

        public bool ContainsKey(Guid guid, string name, string labName)
        {
            string fetchString = buildFetchString(guid, name, labName);
            return this.nameValues.Contains(fetchString);
        }

        public ControlResultsPatientOverviewItemValue GetValue(Guid guid, string name, string labName)
        {
            string fetchString = buildFetchString(guid, name, labName);

            // A key that is not present gives IndexOf -1, and the list access then throws.
            return this.itemValues[this.nameValues.IndexOf(fetchString)];
        }

        public void Add(string name, ControlResultsPatientOverviewItemValue val)
        {
            // Requires at least one entry in val.labs, or the access throws.
            string fetchString = buildFetchString(val.mapUid, name, val.labs[0]);

            if (merge && val.mapUid != Guid.Empty)
            {
                // The first name stored for a uid wins. For example, if uid X was first added as
                // "Glucose", a later add named "GLU" with uid X also keys as "Glucose".
                if(!MapValues.ContainsKey(val.mapUid))
                    MapValues[val.mapUid] = fetchString;

                val.name = fetchString;
            }

            if (!nameValues.Contains(fetchString))
            {
                this.nameValues.Add(fetchString);
                this.itemValues.Add(val);
            }
            else
                this.itemValues[this.nameValues.IndexOf(fetchString)] = val;
        }

        public object this[object key]
        {
            get
            {
                // A key that is not a string fails the cast. A missing key throws here, as in
                // GetValue.
                return this.itemValues[this.nameValues.IndexOf((string)key)];
            }
            set
            {
                this.itemValues[this.nameValues.IndexOf((string)key)] = (ControlResultsPatientOverviewItemValue)value;
            }
        }

        public bool Merge
        {
            get { return merge; }
        }
    }
}
