/*
 * Imports the coverage formulary list by passing the "FormularyCoverage" list type to the shared
 * base import, which maps it to the GHD request code.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using System.Data.SqlClient;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
	public class ProcessFormularyCoverage : ProcessFormularyBase
	{
		public ProcessFormularyCoverage(): base() { }

		public void Import(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, ILog logger)
		{
			ImportFormulary(dbContext, "FormularyCoverage", pharmacyClearinghouse, logger);
		}
	}
}
