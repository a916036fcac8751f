/*
 * A fixed table maps blood pressure readings to procedure codes by reading type, value range, age
 * range and a Medicare flag. The lookups scan the table in declaration order and return the first
 * match, or null or false when nothing fits. SetUids fills each entry's Uid and
 * ProcedureDescription from ListProcedure records fetched by the table's codes, and Description
 * then prefers that fetched text to the built-in one. The entries are shared static objects, so
 * SetUids changes them for every caller, and the static flag turns later calls into no-ops unless
 * force is true.
 */
using System;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Observation
{
    public class BloodPressureCPTItem
    {
        /// <summary>
        /// Within one reading type and Medicare flag the ranges do not overlap, so at most one
        /// entry fits. For example, systolic 135 at age 40 without the Medicare flag gives 3075F.
        /// The Medicare entries span ages 0 to 999.
        /// </summary>
        private static BloodPressureCPTItem[] bloodPressureCPTItems = new BloodPressureCPTItem[]
        {                                 /*BP-Code   BP   Range     Age */
            new BloodPressureCPTItem("3074F", "SYST BP LT 130 MM HG", BloodPressureTypes.Systolic, 0, 129.9, 18, 85, false),
            new BloodPressureCPTItem("3075F", "SYST BP GE 130 - 139MM HG", BloodPressureTypes.Systolic, 130, 139.9, 18, 85, false),
            new BloodPressureCPTItem("3077F", "SYST BP >/= 140 MM HG", BloodPressureTypes.Systolic, 140, 999, 18, 85, false),

            new BloodPressureCPTItem("3078F", "DIAST BP <80 MM HG", BloodPressureTypes.Diastolic, 0, 79.9, 18, 85, false),
            new BloodPressureCPTItem("3079F", "DIAST BP 80-89 MM HG", BloodPressureTypes.Diastolic, 80, 89.9, 18, 85, false),
            new BloodPressureCPTItem("3080F", "DIAST BP >/= 90 MM HG", BloodPressureTypes.Diastolic, 90, 999, 18, 85, false),

            new BloodPressureCPTItem("G8752", "Most recent systolic blood pressure < 140 mmHg", BloodPressureTypes.Systolic, 0, 139.9, 0, 999, true),
            new BloodPressureCPTItem("G8753", "Most recent systolic blood pressure > 140 mmHg", BloodPressureTypes.Systolic, 140, 999, 0, 999, true),
            new BloodPressureCPTItem("G8754", "Most recent diastolic blood pressure < 90 mmHg", BloodPressureTypes.Diastolic, 0, 89.9, 0, 999, true),
            new BloodPressureCPTItem("G8755", "Most recent diastolic blood pressure > 90 mmHg", BloodPressureTypes.Diastolic, 90, 999, 0, 999, true)
        };
        

        public enum BloodPressureTypes { Systolic, Diastolic }

        /// <summary>
        /// This is set only at the end of SetUids, so a fetch that throws leaves it false and the
        /// next call fetches again.
        /// </summary>
        private static bool initUids;

        public string CptCode { get; set; }
        public string DefaultDescription { get; set; }
        public BloodPressureTypes BloodPressureType { get; set; }
        public double RangeStart { get; set; }
        public double RangeEnd { get; set; }
        public int AgeStart { get; set; }
        public int AgeEnd { get; set; }
        public bool MedicareType { get; set; }

        /// <summary>
        /// This stays Guid.Empty until SetUids finds a ListProcedure with this entry's code.
        /// </summary>
        public Guid Uid { get; set; }
        public string ProcedureDescription { get; set; }

        public BloodPressureCPTItem(string cptCode, string description, BloodPressureTypes bloodPressureTypes,
            double rangeStart, double rangeEnd, int ageStart, int ageEnd, bool medicareType)
        {
            this.CptCode = cptCode;
            this.DefaultDescription = description;
            this.BloodPressureType = bloodPressureTypes;
            this.RangeStart = rangeStart;
            this.RangeEnd = rangeEnd;
            this.AgeStart = ageStart;
            this.AgeEnd = ageEnd;
            this.MedicareType = medicareType;

        }

        /// <summary>
        /// A null or empty fetched description falls back to the built-in text.
        /// </summary>
        public string Description
        {
            get
            {
                if (!string.IsNullOrEmpty(ProcedureDescription))
                {
                    return ProcedureDescription;
                }

                return DefaultDescription;
            }
        }

        public static BloodPressureCPTItem FindByCPTCode(string CPTCode)
        {
            foreach (BloodPressureCPTItem item in bloodPressureCPTItems)
            {
                if (item.CptCode == CPTCode)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Both bounds are inclusive. Diastolic 90 at age 70 with the Medicare flag gives G8755.
        /// Without the Medicare flag, age 17 matches nothing and the result is null.
        /// </summary>
        public static BloodPressureCPTItem FindByBP(BloodPressureTypes bloodPressureType, double bp, int age, bool medicareType)
        {
            foreach (BloodPressureCPTItem item in bloodPressureCPTItems)
            {
                if (item.BloodPressureType == bloodPressureType &&
                    item.AgeStart <= age && age <= item.AgeEnd &&
                    item.RangeStart <= bp && bp <= item.RangeEnd &&
                    item.MedicareType == medicareType)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// The code and the reading type must both match, so "3074F" with Diastolic gives false.
        /// </summary>
        public static bool IsBPItem(BloodPressureTypes bloodPressureType, string cptCode)
        {
            foreach (BloodPressureCPTItem item in bloodPressureCPTItems)
            {
                if (item.BloodPressureType == bloodPressureType && item.CptCode == cptCode)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each get builds a new array in table order, so callers can change it without touching
        /// the table.
        /// </summary>
        public static string[] CPTCodes
        {
            get
            {
                string[] cptCodes = new string[bloodPressureCPTItems.Length];
                int i = 0;
                foreach (var item in bloodPressureCPTItems)
                {
                    cptCodes[i++] = item.CptCode;
                }

                return cptCodes;
            }
        }

        public static async Task SetUids(IObjectContextAsync objectContext, bool force)
        {
            if (initUids && !force)
            {
                return;
            }

            DynamicQualifier qualifier = new DynamicQualifier();
            // An IN condition on Code limits the fetch to the procedures this table uses.
            qualifier.AppendInCondition("Code", CPTCodes);
            FetchSpecification fspecListProcedure = new FetchSpecification(typeof(ListProcedure));
            fspecListProcedure.Qualifier = qualifier.Qualifer;
            IEntityObjectList<ListProcedure> procedures = await objectContext.GetObjectsAsync<ListProcedure>(fspecListProcedure,
                    false, GetObjectsRules.Default, -1);

            foreach (BloodPressureCPTItem item in bloodPressureCPTItems)
            {
                // An entry with no matching record keeps its earlier Uid and description, which
                // may come from a previous forced call.
                ListProcedure procedure = procedures.FindFirst("Code={0}", item.CptCode);
                if (procedure != null)
                {
                    item.Uid = procedure.ProcedureUid;
                    item.ProcedureDescription = procedure.ShortDescription;
                }
            }

            initUids = true;
        }
    }
}
