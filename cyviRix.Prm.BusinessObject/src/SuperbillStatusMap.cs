using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class SuperbillStatusMap
	{
		private readonly Dictionary<string,Guid> _mappings;


		public SuperbillStatusMap()
		{
			_mappings = new Dictionary<string,Guid>();
		}

		internal SuperbillStatusMap( string serializedString ) : this()
		{
			fromSerializedString(serializedString );
		}


		/// <summary>
		/// Read the first suberbill xid (from the mapping file) and extract its number (w/o the prefix in the superbilll XID)
		/// This number will later be used to automatically renumber the parsed superbills
		/// </summary>
		/// <param name="prefix">The superbill xid prefix</param>
		/// <returns>The base number (for incrementing)</returns>
		public int GetFirstSuperbillXid(string prefix )
		{
			int baseNumber = 0;
			if (_mappings.Count > 0)
			{
				foreach (var kv in _mappings)
				{
					try
					{
						// Keys are tried in dictionary enumeration order; a key that is shorter
						// than the prefix or not numeric after removal is skipped, and 0 is
						// returned if none parse.
						string xid = string.IsNullOrEmpty(prefix) ? kv.Key.ToString() : kv.Key.ToString().Remove(0,prefix.Length);
						// With prefix "SB", key "SB1001" gives 1001.
						baseNumber = Convert.ToInt32(xid);
						break;
					}
					catch {}
				}
			}
			return baseNumber;
		}


		/// <summary>
		/// Add mapping for the specified superbill XID to the specified SuperbillStatus
		/// </summary>
		/// <param name="superbillExternalId"></param>
		/// <param name="targetSuperbillStatusUid"></param>

		public void AddMapping(string superbillExternalId, Guid targetSuperbillStatusUid)
		{
			// Null IDs are ignored, and a repeated ID keeps its first status rather than being
			// overwritten.
			if (superbillExternalId != null && !_mappings.ContainsKey(superbillExternalId))
			{
				_mappings.Add(superbillExternalId,targetSuperbillStatusUid);
			}
		}


		/// <summary>
		/// String serialization in the following format: xid;statusuid|xid2;statusuid2
		/// Used to store mappings in the PRM, passing them from the client to the server
		/// </summary>
		/// <returns></returns>
		public string ToSerializedString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, Guid> kv in _mappings)
			{
				if (sb.Length > 0)
				{ sb.Append("|"); }
				// Example output: "1001;<guid>|1002A;<guid>". An ID containing '|' or ';' would
				// not read back correctly.
				sb.Append(string.Format("{0};{1}", kv.Key, kv.Value));
			}
			return sb.ToString();
		}


		private void fromSerializedString(string serializedString)
		{
            _mappings.Clear();
            if (string.IsNullOrEmpty(serializedString))
                return;

            // Empty segments are dropped, so a trailing or doubled '|' does not add an entry.
            foreach (var pair in serializedString.Split(new [] {'|'}, StringSplitOptions.RemoveEmptyEntries))
			{
			    var xidAndStatusUid = pair.Split(new[] {';'}, StringSplitOptions.RemoveEmptyEntries);
                //Do not need to verify format, as string is always initialized in code through The AddMapping Method
                _mappings.Add(xidAndStatusUid[0].Trim(),new Guid(xidAndStatusUid[1]));
            }
		}


		internal void ProcessVisitSuperbillsIfNeeded(Visit visit)
		{
			foreach (Superbill superbill in visit.SuperbillVisit)
			{
				processSuperbillIfNeeded(superbill);
			}
		}

		/// <summary>
		/// The order of these checks matters: an exact ID match wins, then a suffix match, and the
		/// first mapping is used as the fallback.
		/// </summary>
		private void processSuperbillIfNeeded (Superbill superbill)
		{
			//Mappings collection is empty
			if (_mappings.Count == 0) { return; }

			//Superbill comes from the optical database, has valid ExteranlID and the mappings have the External ID
			if ( !string.IsNullOrEmpty(superbill.ExternalID) && _mappings.ContainsKey(superbill.ExternalID))
			{
				superbill.SuperbillStatusUid = _mappings[superbill.ExternalID];
				return;
			}

			//Mappings has more than one entry, OPS voice mail import
			if (!string.IsNullOrEmpty(superbill.ExternalID) && _mappings.Count > 1)
			{
				// Only the last character is taken, so "999999A" gives "A".
				string sbSuffix = superbill.ExternalID.Substring(superbill.ExternalID.Length - 1, 1);
				
				// SUFFIX EXISTS!!!
				// First try to find a perfect match (e.g. last character is "A" and Key has A too: 999999A
				if ( new[] { "A", "B", "C", "D", "E" }.Contains(sbSuffix))
				{
					foreach (KeyValuePair<string, Guid> kv in _mappings)
					{
						// Only a key ending in the letter matches; the first one found in
						// enumeration order wins.
						if ( kv.Key.EndsWith(sbSuffix, StringComparison.Ordinal))
						{
							superbill.SuperbillStatusUid = kv.Value;
							return;
						}	
					}
				}
			}

			//Do not know what this is (cannot determine based on the ExternalID), use the first mapping.
			superbill.SuperbillStatusUid = _mappings.First().Value;
            }
	}
}
