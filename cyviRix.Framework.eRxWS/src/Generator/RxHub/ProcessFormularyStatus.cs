/*
 * Imports the status formulary list by passing the "FormularyStatus" list type to the shared base
 * import, which maps it to the FHD request code.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using System.Data.SqlClient;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
	public class ProcessFormularyStatus : ProcessFormularyBase
	{
		public ProcessFormularyStatus() : base() { }

		public void Import(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, ILog logger)
		{
			ImportFormulary(dbContext, "FormularyStatus", pharmacyClearinghouse, logger);
		}

	}
}
