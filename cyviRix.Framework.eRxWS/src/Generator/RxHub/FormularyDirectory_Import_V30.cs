/*
 * Adapts the formulary-directory import base to the version 3.0 formulary loader. Both overrides
 * hand their data to a single NCPDPFormularyBenefit_V30 instance, created by whichever override
 * runs first, and Dispose releases that instance.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using log4net;
using cyviRix.Framework.eRxWS.Process.RxHub;
using System.Collections.Generic;
using System.Data;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
	public class FormularyDirectory_Import_V30 : FormularyDirectory_ImportBase
	{
		/// <summary>
		/// Created lazily by the first override call and reused afterwards, so the context, logger
		/// and row count passed to later calls are ignored until Dispose clears it.
		/// </summary>
		protected NCPDPFormularyBenefit_V30 _formulary;

		public FormularyDirectory_Import_V30()
		{
			_formulary = null;
		}

		public override void Dispose()
		{
			if (_formulary != null)
			{
				_formulary.Dispose();
				// Clearing the field lets a later import or delete build a fresh loader instead of
				// using the disposed one.
				_formulary = null;
			}
		}

		protected override void ImportFormulary(IDBContext p_IDBContext, string p_sFormularyDataFileName, string p_sFormularyName, string p_sEffectiveDate, string p_sExtractDate, string p_sFormularyFileName, string p_sformularyDirectoryName, long p_lFormularyDataFileSize, double p_dDownloadElapsedTime, int rowsPerFormularyXML, int formularyFileMajorSequence, int formularyFileMinorSequence, List<DataTable> formularyFileSummaries, List<DataTable> formularyHeaders, List<DataTable> formularyDetails, List<DataTable> formularyTrailers, ILog logger)
		{
			if (_formulary == null)
			{
				_formulary = new NCPDPFormularyBenefit_V30(p_IDBContext, logger, rowsPerFormularyXML);
			}
			// Passes every argument except the context, logger and row count, which matter only
			// when the loader is built.
			this._formulary.Import(p_sFormularyName, p_sEffectiveDate, p_sExtractDate, p_sFormularyFileName, p_sformularyDirectoryName, p_sFormularyDataFileName, p_lFormularyDataFileSize, p_dDownloadElapsedTime, formularyFileMajorSequence, formularyFileMinorSequence, formularyFileSummaries, formularyHeaders, formularyDetails, formularyTrailers);
		}

		protected override void DeletePreviousLoadedFormularyFile(IDBContext p_IDBContext, int rowsPerFormularyXML, List<DataTable> formularyHeaders, ILog logger)
		{
			if (_formulary == null)
			{
				_formulary = new NCPDPFormularyBenefit_V30(p_IDBContext, logger, rowsPerFormularyXML);
			}
			_formulary.DeletePreviousLoadedFormulary(formularyHeaders);
		}
	}
}
