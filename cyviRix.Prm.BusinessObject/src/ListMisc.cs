/*
 * Miscellaneous list entity carrying string keys for the list types behind vital-sign fields. The
 * second group maps each vital field onto one of those keys, so several fields share a list:
 * heart-rate position and blood-pressure position both resolve to "Vital BP Pos".
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListMisc : ListMiscBase
	{
        public static String ListType_VitalLocation1 = "Vital Location 1";
        public static String ListType_VitalLocation2 = "Vital Location 2";
        public static String ListType_VitalBPPos = "Vital BP Pos";
        public static String ListType_VitalTemperature = "Vital Temperature";
        public static String ListType_VitalRRCondition = "Vital RR Condition";
        public static String ListType_VitalBPLoc = "Vital BP Loc";
        public static String ListType_VitalBPMethod = "Vital BP Method";
        public static String ListType_YesNoOption = "YesNoOption";

        /// <summary>
        /// Each alias copies its value once during type initialization; reassigning a ListType
        /// field later leaves these aliases unchanged.
        /// </summary>
        public static String VitalTemperature_Method = ListType_VitalTemperature;
        public static String VitalRR_Condition = ListType_VitalRRCondition;
        public static String VitalHR_Position = ListType_VitalBPPos;
        public static String VitalHR_Location = ListType_VitalLocation1;
        /// <summary>
        /// Heart-rate regularity reuses the "Vital Location 2" list type instead of having its own.
        /// </summary>
        public static String VitalHR_Regularity = ListType_VitalLocation2;
        public static String VitalBP_Location = ListType_VitalBPLoc;
        public static String VitalBP_Position = ListType_VitalBPPos;
        public static String VitalBP_Method = ListType_VitalBPMethod;

        protected internal ListMisc(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
