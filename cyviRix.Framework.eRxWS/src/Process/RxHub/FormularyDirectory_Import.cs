/*
 * Supplies the two database steps that the formulary import base class leaves abstract, and hands
 * both to one NCPDPFormularyBenefit created on first use. Whichever hook runs first builds it from
 * that call's context, logger and rows-per-batch value. Later calls reuse it, and their own values
 * for those three are ignored. Dispose releases the importer and clears the field, so a later hook
 * call builds a new one.
 */
using System.Collections.Generic;
using System.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using cyviRix.Framework.Util;
using System.Data.SqlClient;
using Neo.Database;
using log4net;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.eRxWS.Generator;

namespace cyviRix.Framework.eRxWS.Process.RxHub
{
    /// <summary>
    /// Only the two hooks and disposal are customised here; queue handling and file parsing come
    /// from the base class.
    /// </summary>
    public class FormularyDirectory_Import : FormularyDirectory_ImportBase
    {
        /// <summary>
        /// Null until the first hook call, and null again after Dispose.
        /// </summary>
        protected NCPDPFormularyBenefit _formulary;

        public FormularyDirectory_Import()
        {
            _formulary = null;
        }

        /// <summary>
        /// Overrides the empty base Dispose. A second call finds the field already null and does
        /// nothing.
        /// </summary>
        public override void Dispose()
        {
            if (_formulary != null)
            {
                _formulary.Dispose();
                _formulary = null;
            }
        }

        /// <summary>
        /// Passes the current batch and the running sequence numbers on unchanged. The base class
        /// keeps ownership of the lists and removes and disposes the detail table after this
        /// returns.
        /// </summary>
        protected override void ImportFormulary(IDBContext p_IDBContext, string p_sFormularyDataFileName, string p_sFormularyName, string p_sEffectiveDate, string p_sExtractDate, string p_sFormularyFileName, string p_sformularyDirectoryName, long p_lFormularyDataFileSize, double p_dDownloadElapsedTime, int rowsPerFormularyXML, int formularyFileMajorSequence, int formularyFileMinorSequence, List<DataTable> formularyFileSummaries, List<DataTable> formularyHeaders, List<DataTable> formularyDetails, List<DataTable> formularyTrailers, ILog logger)
        {
            if (_formulary == null)
                _formulary = new NCPDPFormularyBenefit(p_IDBContext, logger, rowsPerFormularyXML);

            _formulary.Import(p_sFormularyName, p_sEffectiveDate, p_sExtractDate, p_sFormularyFileName, p_sformularyDirectoryName, p_sFormularyDataFileName, p_lFormularyDataFileSize, p_dDownloadElapsedTime, formularyFileMajorSequence, formularyFileMinorSequence, formularyFileSummaries, formularyHeaders, formularyDetails, formularyTrailers);
        }

        /// <summary>
        /// For a file with at least three result sets, this runs before any batch is imported. On a
        /// fresh instance it is therefore the call that creates the importer.
        /// </summary>
        protected override void DeletePreviousLoadedFormularyFile(IDBContext p_IDBContext, int rowsPerFormularyXML, List<DataTable> formularyHeaders, ILog logger)
        {
            // Same lazy creation as in ImportFormulary, so the two hooks can run in either order.
            if (_formulary == null)
                _formulary = new NCPDPFormularyBenefit(p_IDBContext, logger, rowsPerFormularyXML);

            _formulary.DeletePreviousLoadedFormulary(formularyHeaders);
        }
    }
}
