/*
 * Pulls pending formulary requests from the database and loads them in three stored-procedure
 * stages. The list type picks a request code, each child of the returned FormularyRequest XML is
 * expanded into response rows, and each row is loaded with an AQ or A code. Each database step
 * gets up to five attempts, retrying only exceptions the mapper calls retryable and only when
 * Utils.Wait agrees. Other failures are logged, not rethrown, and end that step.
 */
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
	public abstract class ProcessFormularyBase : IDisposable
	{
		public ProcessFormularyBase() { }

		public virtual void ImportFormulary(IDBContext dbContext, string FormularyListType, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, ILog logger)
		{
			// Does nothing while the formulary import queue is switched off.
			bool IsDownloadEnabled = Transmission.RxHub.FormularyDirectoryBase.FormularyImportQueueStatus(dbContext);
			if (!IsDownloadEnabled)
			{
				return;
			}

			string responseCode = string.Empty;
			if (FormularyListType == "FormularyStatus")
			{
				responseCode = "FHD";
			}
			else if (FormularyListType == "FormularyAlternatives")
			{
				responseCode = "AHD";
			}
			else if (FormularyListType == "FormularyCoverage")
			{
				responseCode = "GHD";
			}
			else if (FormularyListType == "FormularyCopay")
			{
				responseCode = "CHD";
			}
			else
			{
				// List types other than the four known strings import nothing; they must match the
				// eRxWSConstant list type values exactly, case included.
				return;
			}

			for (int retryCounter = 0; retryCounter < 5; retryCounter++)
			{
				try
				{
					string result = string.Empty;
					using (SqlConnection cn = new SqlConnection(dbContext.ConnectString))
					{
						cn.Open();
						object retValue = null;
						using (SqlCommand cmd = new SqlCommand("LoadeRxWS_FormularyRequest", cn))
						{
							cmd.CommandType = CommandType.StoredProcedure;
							// A timeout of zero lets the procedure run without a time limit.
							cmd.CommandTimeout = 0;
							cmd.Parameters.Add("@FormularyAndBenefitListType", SqlDbType.VarChar, 3).Value = responseCode;
							retValue = cmd.ExecuteScalar();
							if (retValue is string)
							{
								result = retValue as string;
							}
						}
					}
					// An empty result, or text not starting with <FormularyRequest, means nothing
					// to import, so the loop ends without calling the next stage.
					if (string.IsNullOrEmpty(result) || !result.StartsWith("<FormularyRequest")) break;
					ImportFormulary(dbContext, XElement.Parse(result), logger);
					break;
				}
				catch (Exception ex)
				{
					// Utils.Wait receives the attempt number; a retry happens only when it returns
					// true, otherwise the error is logged and this step gives up.
					if (RetryableSqlExceptionMapper.IsRetryableException(ex) && Utils.Wait(dbContext, retryCounter, GetType().ToString()))
					{
						//Nothing to do, just try again
						continue;
					}
					Logging.LogException(logger, "Exception occurs in " + this.GetType().ToString(), ex);
					break;
				}
			}
		}
		public void Dispose() { }
		/// <summary>
		/// Each child element of the request is loaded on its own, wrapped in a new
		/// FormularyRequest root, so a failure on one child is logged and the next child still
		/// runs.
		/// </summary>
		protected void ImportFormulary(IDBContext dbContext, XElement formularyRequestElement, ILog logger)
		{
			if (formularyRequestElement == null) return;
			foreach (XElement element in formularyRequestElement.Elements())
			{
				string result = string.Format("<FormularyRequest>{0}</FormularyRequest>", element.ToString());
				Logging.LogMessage(logger, "Import formulary: " + result, null);
				for (int retryCounter = 0; retryCounter < 5; retryCounter++)
				{
					try
					{
						using (DataSet ds = new DataSet())
						{
							using (SqlConnection cn = new SqlConnection(dbContext.ConnectString))
							{
								cn.Open();
								using (SqlCommand cmd = new SqlCommand("LoadeRxWSFB_Formulary_V3R0", cn))
								{
									cmd.CommandType = CommandType.StoredProcedure;
									cmd.CommandTimeout = 0;

									// Both ids are sent as Guid.Empty, so only the XML list
									// selects what is loaded.
									cmd.Parameters.Add("@p_eRxWSClinicCenterUid", SqlDbType.UniqueIdentifier).Value = Guid.Empty;
									cmd.Parameters.Add("@p_eRxWSPharmacyClearinghouseUid", SqlDbType.UniqueIdentifier).Value = Guid.Empty;
									cmd.Parameters.Add("@p_vcFormularyList", SqlDbType.Xml).Value = result;

									using (SqlDataAdapter da = new SqlDataAdapter(cmd))
									{
										da.Fill(ds);
									}
								}
							}

							if (ds.Tables.Count > 0)
							{
								DataRow[] rows = ds.Tables[0].Select();
								string responseCode = "A";
								// Every row but the last gets AQ and the last gets A; three rows
								// give AQ, AQ, A, and a single row gets A.
								bool isAqRowAvailable = responseCode.Equals("A") && rows.Count() > 0;
								if (isAqRowAvailable) responseCode = "AQ";
								foreach (DataRow row in rows)
								{
									if (isAqRowAvailable && row.Equals(rows.LastOrDefault()))
									{
										responseCode = "A";
									}
									// A Response value that is not a string becomes null and is
									// skipped by the next stage.
									string formularyRequest = row["Response"] as string;
									ImportFormulary(dbContext, responseCode, formularyRequest, logger);
								}
							}
						}
						break;
					}
					catch (Exception ex)
					{
						if (RetryableSqlExceptionMapper.IsRetryableException(ex) && Utils.Wait(dbContext, retryCounter, GetType().ToString()))
						{
							//Nothing to do, just try again
							continue;
						}
						Logging.LogException(logger, "Exception occurs in " + this.GetType().ToString(), ex);
						break;
					}
				}
			}
		}

		protected void ImportFormulary(IDBContext dbContext, string responseCode, string formularyRequest, ILog logger)
		{
			// Null or empty XML is skipped without touching the database.
			if (string.IsNullOrEmpty(formularyRequest)) return;

			for (int retryCounter = 0; retryCounter < 5; retryCounter++)
			{
				try
				{
					using (SqlConnection cn = new SqlConnection(dbContext.ConnectString))
					{
						cn.Open();
						using (SqlCommand cmd = new SqlCommand("LoadeRxFormulary_V10", cn))
						{
							cmd.CommandType = CommandType.StoredProcedure;
							cmd.CommandTimeout = 0;

							cmd.Parameters.Add("@XMLData", SqlDbType.Xml).Value = formularyRequest;
							cmd.Parameters.Add("@responseCode", SqlDbType.VarChar, 16).Value = responseCode;
							cmd.ExecuteNonQuery();
						}
					}
					break;
				}
				catch (Exception ex)
				{
					if (RetryableSqlExceptionMapper.IsRetryableException(ex) && Utils.Wait(dbContext, retryCounter, GetType().ToString()))
					{
						//Nothing to do, just try again
						continue;
					}
					Logging.LogException(logger, "Exception occurs in " + this.GetType().ToString(), ex);
					break;
				}
			}
		}
	}
}
