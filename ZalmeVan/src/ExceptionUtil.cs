/*
 * Turns an exception into an XML tree for logging. The root carries the type, HRESULT, source,
 * target site and message, and stack frames, inner exceptions and extra detail for SQL and Entity
 * Framework validation errors are appended below it. Inner and aggregated exceptions are rendered
 * by calling ToXElement recursively, so nesting in the XML mirrors the nesting of the exceptions.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Xml.Linq;
namespace ZalmeVan
{
    public static class ExceptionUtil
	{
		
		public static XElement ToXElement(this Exception e)
		{
			// A null input yields null rather than an empty element.
			if (e == null) return null;
			var root = new XElement("Exception");

			root.SetAttributeValue("type", e.GetType().FullName);
			root.SetAttributeValue("hresult", e.HResult);
			root.SetAttributeValue("source", e.Source);
			root.SetAttributeValue("targetsite", e.TargetSite);
			root.SetValue(e.Message);

			if (e.StackTrace != null)
			{
				var stack = new XElement("StackTrace");
				// Splitting on '\n' and stripping '\r' gives one stack element per frame for both
				// LF and CRLF traces.
				foreach (var line in e.StackTrace.Split('\n'))
				{
					var frame = new XElement("stack");
					frame.Value = line.Replace("\r", "");
					stack.Add(frame);
				}
				root.Add(stack);
			}

			if (e.InnerException != null)
			{
				var innerException = new XElement("InnerException");
				innerException.Add(ToXElement(e.InnerException));
				root.Add(innerException);
			}

			// An AggregateException also exposes its first inner exception through InnerException,
			// so that exception appears both under InnerException and again under InnerExceptions.
			var exceptions = e as AggregateException;
			if (exceptions != null)
			{
				var innerExceptions = new XElement("InnerExceptions");
				root.Add(innerExceptions);
				foreach (Exception n in exceptions.InnerExceptions)
				{
					innerExceptions.Add(ToXElement(n));
				}
			}


			var sqlEx = e as SqlException;
			if (sqlEx != null)
			{
				root.SetAttributeValue("number", sqlEx.Number);
				root.SetAttributeValue("procedure", sqlEx.Procedure);
				root.SetAttributeValue("server", sqlEx.Server);
				root.SetAttributeValue("linenumber", sqlEx.LineNumber);
				root.SetAttributeValue("errorcode", sqlEx.ErrorCode);
				root.SetAttributeValue("clientconnectionid", sqlEx.ClientConnectionId);

				var sqlErrors = new XElement("SqlErrors");
				root.Add(sqlErrors);

				foreach (SqlError sqlError in sqlEx.Errors)
				{
					var sqlErrorXml = new XElement("SqlError");
					sqlErrors.Add(sqlErrorXml);

					sqlErrorXml.SetAttributeValue("linenumber", sqlError.LineNumber);
					sqlErrorXml.SetAttributeValue("message", sqlError.Message);
					sqlErrorXml.SetAttributeValue("number", sqlError.Number);
					sqlErrorXml.SetAttributeValue("procedure", sqlError.Procedure);
					sqlErrorXml.SetAttributeValue("server", sqlError.Server);
					sqlErrorXml.SetAttributeValue("source", sqlError.Source);
				}
			}

			var entityEx = e as DbEntityValidationException;
			if (entityEx != null)
			{
				var entityErrors = new XElement("EntityValidations");
				root.Add(entityErrors);
				foreach (DbEntityValidationResult result in entityEx.EntityValidationErrors)
				{
					var entityName = result.Entry?.Entity?.GetType()?.Name;

					XElement entity = null;
					// When the entity type name cannot be found, errors are added directly under
					// EntityValidations instead of under a per-entity element.
					if (!String.IsNullOrEmpty(entityName))
					{
						entity = new XElement(entityName);
					}
					
					
					if (entity != null) entityErrors.Add(entity);

					foreach (DbValidationError error in result.ValidationErrors)
					{
						// Each error element is named after the failing property, falling back to
						// ValidationError when the name is empty.
						var errorXml = new XElement(String.IsNullOrEmpty(error.PropertyName) ? "ValidationError" : error.PropertyName);
						errorXml.Value = error.ErrorMessage;

						if (entity != null)
							entity.Add(errorXml);
						else
							entityErrors.Add(errorXml);
					}
				}
			}

			return root;
		}

		
	}

}
