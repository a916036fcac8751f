/*
 * Imports the alternatives formulary list by passing the "FormularyAlternatives" list type to the
 * shared base import, which maps it to the AHD request code.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using System.Data.SqlClient;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
	public class ProcessFormularyAlternatives : ProcessFormularyBase
	{
		public ProcessFormularyAlternatives() : base() { }

		public void Import(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, ILog logger)
		{
			ImportFormulary(dbContext, "FormularyAlternatives", pharmacyClearinghouse, logger);
		}
	}
}
