/*
 * Extension method that joins a formulary directory and file name with '/'; for example "dir" and
 * "f.dat" give "dir/f.dat".
 */
using System.IO;
using Neo.Core;
using cyviRix.Framework.eRxWS;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
    public static class NCPDPFBUtil
    {
        public static string FormularyFileNameURL(this string formularyDirectoryName, string formularyFileName)
        {
            return formularyDirectoryName+Path.AltDirectorySeparatorChar+formularyFileName;
        }
    }
}
