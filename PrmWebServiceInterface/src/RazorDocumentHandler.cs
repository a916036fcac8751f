/*
 * Serves .cshtml requests by building a model object from the objectAQN query parameter, in the
 * same way as CSDocumentTypeHandler, and rendering the Razor template file named by the request
 * path against it. Other paths go to the next middleware. Errors inside the try block become a
 * small HTML page with the encoded message, and the model is disposed afterwards when it is
 * IDisposable.
 */
using Microsoft.Owin;
using System;
using System.Threading.Tasks;
using System.Collections.Specialized;
using System.Web;
using cyviRix.Framework.Interfaces;
using Framework.Activation;
using System.Reflection;
using Neo.Core.Util;
using System.Collections.Generic;
using System.IO;
using cyviRix.Framework.Util;
using RazorEngine;
using FrameworkBO.Util.DirectMail;

namespace PrmWebServiceInterface
{
    public class RazorDocumentHandler : OwinMiddleware
    {
        public RazorDocumentHandler(OwinMiddleware next) : base(next) { }

        public override Task Invoke(IOwinContext context)
        {

            if (!context.Request.Uri.LocalPath.EndsWith(".cshtml"))
                return Next.Invoke(context);

            NameValueCollection queryParameters = HttpUtility.ParseQueryString(context.Request.QueryString.Value);
            string objectAQN = queryParameters["objectAQN"];
            
            if (string.IsNullOrEmpty(objectAQN))
                throw new ArgumentException("The objectAQN is not specified in the query string");

            object rootInstance = null;

            try
            {
                List<object> parameters = new List<object>();

                Type objectType = TypeResolver.GetTypeWithPartialName(objectAQN, true);
                if (!CSDocumentTypeHandler.IsPrmType(objectType))
                    throw new ArgumentException("The objectAQN must name a type of the PRM assemblies");
                ConstructorInfo[] constructors = objectType.GetConstructors();

                if(constructors == null || constructors.Length != 1)
                    throw new ArgumentException("The objectAQN must only have a single constructor");

                PrmPrincipal principal = context.Request.User as PrmPrincipal;
                if (principal == null)
                    throw new ApplicationException("The Context Request User was not a PrmPrincipal");

                foreach (ParameterInfo parameterInfo in constructors[0].GetParameters())
                {
                    string val = queryParameters[parameterInfo.Name];

                    // Only IDBContext is injected here; unlike in the .cs handler, an IOwinContext
                    // parameter is filled from its query value like any other parameter.
                    if (parameterInfo.ParameterType.IsAssignableFrom(typeof(IDBContext)) && string.IsNullOrEmpty(val))
                        parameters.Add(principal.DBContext);
                    else
                    {
                        object parameter = ObjectHelper.ConvertType(val, parameterInfo.ParameterType);
                        parameters.Add(parameter);
                    }
                }

                queryParameters.Remove("objectAQN");

                rootInstance = TypeResolver.CreateInstance(objectAQN, parameters.ToArray());

                string absolutePath = context.Request.Path.Value.Length > 0 ? context.Request.Path.Value.Substring(1) : string.Empty;
                // The template lives under WebMobile beside the assembly: the request path
                // "/Reports/Summary.cshtml" reads the file Reports/Summary.cshtml inside
                // WebMobile.
                string path = Path.Combine(assemblyPath, "WebMobile", absolutePath);
                // The template file is read on every request and parsed with rootInstance as its
                // model, so the template can use the created object's members.
                string results = Razor.Parse(File.ReadAllText(path), rootInstance);
                // The content type follows the template's file name rather than a fixed text/html,
                // and the length is counted in UTF-8 bytes to match what WriteAsync sends.
                context.Response.ContentType = MimeTypeMapping.GetMimeTypeFromFileName(path);
                context.Response.ContentLength = System.Text.Encoding.UTF8.GetByteCount(results);
                return context.Response.WriteAsync(results);
            }
            catch (Exception exception)
            {
                return context.Response.WriteAsync(string.Format("<html><body>{0}</body></html>", HttpUtility.HtmlEncode(exception.Message)));
            }
            finally
            {
                IDisposable disposableObject = rootInstance as IDisposable;
                if(disposableObject != null)
                    disposableObject.Dispose();
            }
        }

        /// <summary>
        /// Computed once when the type is initialized, from the location of the executing assembly.
        /// </summary>
        private static string assemblyPath = FileNameHelper.GetPathFromFile(Assembly.GetExecutingAssembly().Location);
    }
}
