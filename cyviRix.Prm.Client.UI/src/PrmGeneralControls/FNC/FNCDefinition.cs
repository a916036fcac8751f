using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Helpers shared by the note screens: the visit's comment, users and providers, spread sizing
    /// and the columns of the result detail spread.
    /// </summary>
    public static class FNCDefinition
    {
        /// <summary>
        /// Columns of the result detail spread, in the order the detail fills them.
        /// </summary>
        public enum COLUMN
        {
            ROW_SELECTOR = 0,
            ANALYTE_NAME = 1,
            PT_VALUE = 2,
            ABNORMALFLAGCODE = 3,
            RECOMMENDED_RANGE_LOW_TXT = 4,
            RECOMMENDED_RANGE_HIGH_TXT = 5,
            UNITS = 6,
            COMMENTS = 7,
            RESULT_STATUS = 8,
            RESULT_DATE = 9,
            COLLECTION_TIME_LOCAL = 10,
            OBSERVATIONITEMUID = 13,
            LAB = 14,
            NOTES = 15,
            ABNORMAL = 16,
            OBSERVATIONVALUEUID = 17,
            DISPLAYSORT = 18,
            RESULTSTATUSID = 19,
            APPROVEPROVIDERUID = 20,
            APPROVEDATE = 21,
            CRITICAL = 22,
            ISEDITED = 23
        }

        /// <summary>
        /// Set while the note is being loaded.
        /// </summary>
        public static bool bFNCLoaded;

        public static VisitComment GetLastVisitComment(Visit visit)
        {
            return visit == null ? null : visit.GetLastVisitComment();
        }

        /// <summary>
        /// Shows the visit's last comment column propName in the note control.
        /// </summary>
        public static void LoadVisitComment(PrmSpellCheckNote control, Visit visit, string propName)
        {
            VisitComment comment = GetLastVisitComment(visit);
            object value = comment == null ? null : comment.GetProperty(propName);
            control.Rtf = value as string ?? string.Empty;
        }

        public static string Quote(string text)
        {
            return "'" + text + "'";
        }

        public static int NullToZero(object value)
        {
            return value == null || value is DBNull ? 0 : Convert.ToInt32(value);
        }

        public static bool IsNumeric(string text)
        {
            double number;
            return double.TryParse(text, out number);
        }

        /// <summary>
        /// The user's name, or the login when the user has no person; empty for an unknown user.
        /// </summary>
        public static string GetUserName(Guid userUid, ObjectContext objectContext)
        {
            UserPRM user = userUid == Guid.Empty ? null : objectContext.GetObjectFromTable<UserPRM>(userUid);
            if (user == null)
                return string.Empty;
            return user.Person != null ? user.Person.FullName : user.Login;
        }

        /// <summary>
        /// The provider the session works as, or null.
        /// </summary>
        public static Provider GetCurrentProvider(IWin32Window owner, ObjectContext objectContext)
        {
            Guid providerUid = PrmApplication.RuntimeContext.CurrentProviderGuid;
            return providerUid == Guid.Empty ? null : objectContext.GetObjectFromTable<Provider>(providerUid);
        }

        /// <summary>
        /// The number of HPI elements recorded on the visit: its distinct HPI categories.
        /// </summary>
        public static void calculateHpiPoint(Visit visit, ref int typeCount, bool em1995Rules)
        {
            HashSet<Guid> categories = new HashSet<Guid>();
            foreach (VisitHpi visitHpi in visit.VisitHpiVisit)
            {
                if (!visitHpi.IsDelete && visitHpi.HpiCategoryUid != Guid.Empty)
                    categories.Add(visitHpi.HpiCategoryUid);
            }
            typeCount = categories.Count;
        }

        public static bool IsInUniqueArrayList(ArrayList list, Guid uid)
        {
            return list != null && list.Contains(uid);
        }

        public static void InsertIntoUniqueArrayList(ref ArrayList list, Guid uid)
        {
            if (list == null)
                list = new ArrayList();
            if (!list.Contains(uid))
                list.Add(uid);
        }

        /// <summary>
        /// Fits every row's height and column's width to its content.
        /// </summary>
        public static void mSetPerferredCellSize(FpSpread spread)
        {
            mSetPerferredRowHeight(spread);
            SheetView sheet = spread.ActiveSheet;
            for (int column = 0; column < sheet.ColumnCount; column++)
                sheet.Columns[column].Width = sheet.Columns[column].GetPreferredWidth();
        }

        public static void mSetPerferredRowHeight(FpSpread spread)
        {
            SheetView sheet = spread.ActiveSheet;
            for (int row = 0; row < sheet.RowCount; row++)
                sheet.Rows[row].Height = sheet.GetPreferredRowHeight(row);
        }

        /// <summary>
        /// The dynamic procedure note groups with the diagnosis ranges they apply to.
        /// </summary>
        public static IEntityObjectList<ViewDPNGroupDiagnosis> LoadViewDPNGroupDiagnosis(ObjectContext context)
        {
            return new ViewDPNGroupDiagnosisFactory(context).FindAllObjects();
        }

        /// <summary>
        /// True when the diagnosis falls in the range of one of the groups.
        /// </summary>
        public static bool IsICDTemplateMatch(IDiagnosis diagnosis, IEntityObjectList<ViewDPNGroupDiagnosis> dpnList)
        {
            if (diagnosis == null || dpnList == null) return false;
            foreach (ViewDPNGroupDiagnosis dpn in dpnList)
            {
                if (diagnosis.IsInRange(dpn)) return true;
            }
            return false;
        }
    }
}
