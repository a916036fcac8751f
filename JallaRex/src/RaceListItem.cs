/*
 * Pairs each Race value with a localized display name and serves a fixed list of eight such pairs.
 * The list is built on the first call and cached in a static field, so every later call returns
 * the same list object. Display names are fetched from I18NLookup only on that first call.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using JallaRex.Converters;
using Newtonsoft.Json;

namespace JallaRex
{
    [Serializable]
    public class RaceListItem
    {
        /// <summary>
        /// This shared cache stays null until GetDefaultRaceList first runs.
        /// </summary>
        static List<RaceListItem> _DefaultRaceList;
        public string RaceName { get; set; }
        public Race Race { get; set; }

        public static IEnumerable<RaceListItem> GetDefaultRaceList()
        {
            if (_DefaultRaceList == null)
            {
                // Items are returned in this order, with Unspecified first.
                _DefaultRaceList = new List<RaceListItem>
                {
                    new RaceListItem {RaceName = I18NLookup.GetString("stngs_race_Unspecified"), Race = Race.Unspecified},
                    new RaceListItem {RaceName = I18NLookup.GetString("stngs_race_AfricanAmerican"), Race = Race.AfricanAmerican},
                    new RaceListItem {RaceName = I18NLookup.GetString("stngs_race_AfricanEuropean"), Race = Race.AfricanEuropean},
                    new RaceListItem {RaceName = I18NLookup.GetString("stngs_race_AmericanIndian"), Race = Race.AmericanIndian},
                    new RaceListItem {RaceName = I18NLookup.GetString("stngs_race_Asian"), Race = Race.Asian},
                    new RaceListItem {RaceName = I18NLookup.GetString("stngs_race_Black"), Race = Race.Black},
                    new RaceListItem {RaceName = I18NLookup.GetString("stngs_race_Caucasian"), Race = Race.Caucasian},
                    new RaceListItem {RaceName = I18NLookup.GetString("stngs_race_Hispanic"), Race = Race.Hispanic}
                };
            }
            return _DefaultRaceList;
        }
    }
}
