/*
 * Imports the copay formulary list by passing the "FormularyCopay" list type to the shared base
 * import, which maps it to the CHD request code.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using System.Data.SqlClient;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
	public class ProcessFormularyCopay : ProcessFormularyBase
	{
		public ProcessFormularyCopay() : base() { }

		public void Import(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, ILog logger)
		{
			ImportFormulary(dbContext, "FormularyCopay", pharmacyClearinghouse, logger);
		}
	}
}
