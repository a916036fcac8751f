using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListFormularyProdFormuStat : ListFormularyProdFormuStatBase
    {
        /// <summary>
        /// This is a class constructor that takes a <see cref="Neo.Core.ObjectContext">Context</see>. 
        /// </summary>
        /// <param name="aContext">The aContext parameter is a Context object that represents the context of the current thread.</param>
        /// <param name="aRow">The aRow parameter is the data table row of the object in the store</param>
        protected internal ListFormularyProdFormuStat(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public static string FormularyStatusCertification(string formularyStatus)
        {
            if (string.IsNullOrEmpty(formularyStatus))
            {
                return formularyStatus;
            }
            else if (formularyStatus == "Formulary")
            {
                return "On Formulary/Non-Preferred";
            }
            else if (formularyStatus.Length >= "Preferred".Length && formularyStatus.Substring(0, "Preferred".Length) == "Preferred")
            {
                return "On Formulary/" + formularyStatus;
            }
            else
                return formularyStatus;
        }
    }

}
