/*
 * Reuses the V20 pharmacy download behavior unchanged. The only difference is that the constructor
 * taking a context sets ERXWSVERSION to V24, the value the authentication header is built with.
 */
using Neo.Core;
using Neo.Database;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using Framework.Activation;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Xml;
using FrameworkBO.Util.Surescripts;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.eRx.SureScripts
{
    public class SureScriptsProcessor_V24 :  SureScriptsProcessor_V20
    {
        #region Constructor
        public SureScriptsProcessor_V24()
        {
        }

        public SureScriptsProcessor_V24(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse) 
            : base (dbContext, pharmacyClearinghouse)
        {
            ERXWSVERSION = "V24";
        }
        #endregion
    }
}
