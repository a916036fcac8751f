/*
 * Loads the package-size rows for one medication id by asking the object context for the named
 * load with @MEDID.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class NDD_DrugPackageSizes : NDD_DrugPackageSizesBase
    {
        protected internal NDD_DrugPackageSizes(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public static IEntityObjectList<NDD_DrugPackageSizes> GetPackageSizes(ObjectContext oc, int medid)
        {
            // The cast through object throws InvalidCastException if the context returns a
            // different list type.
            IEntityObjectList<NDD_DrugPackageSizes> drugPackageSizes = (IEntityObjectList<NDD_DrugPackageSizes>)(object)oc.GetObjects("NDD_LoadDrugPackageSizes", "@MEDID", medid);
            return drugPackageSizes;
        }
    }
}
