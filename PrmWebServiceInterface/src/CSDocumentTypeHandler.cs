/*
 * Handles OWIN requests whose path ends in .cs by building an object of the type named in the
 * objectAQN query parameter, then calling one of its string-returning methods, chosen by the path,
 * and sending the result as HTML. Other paths pass straight to the next middleware. Constructor
 * and method arguments are filled the same way: from query parameters with the same name, or, when
 * a value is absent, from the caller's PrmPrincipal database context or from the OWIN context.
 * Failures inside the main block come back as a small HTML page holding the encoded message, and
 * the created object is disposed if it is IDisposable.
 */
using System;
using System.Linq;
using Microsoft.Owin;
using System.Threading.Tasks;
using System.Collections.Specialized;
using System.Web;
using cyviRix.Framework.Interfaces;
using Framework.Activation;
using System.Reflection;
using Neo.Core.Util;
using System.Collections.Generic;
using System.IO;

namespace PrmWebServiceInterface
{
    public class CSDocumentTypeHandler : OwinMiddleware
    {
        public CSDocumentTypeHandler(OwinMiddleware next) : base(next) { }
        public override Task Invoke(IOwinContext context)
        {
            if (!context.Request.Uri.LocalPath.EndsWith(".cs"))
                return Next.Invoke(context);

            string absolutePath = context.Request.Path.Value.Length > 0 ? context.Request.Path.Value.Substring(1) : string.Empty;
            NameValueCollection queryParameters = HttpUtility.ParseQueryString(context.Request.QueryString.Value);
            string objectAQN = queryParameters["objectAQN"];

            // This check runs before the try block, so a missing objectAQN reaches the OWIN
            // pipeline as an exception rather than as the HTML error page.
            if (string.IsNullOrEmpty(objectAQN))
                throw new ArgumentException("The objectAQN is not specified in the query string");

            object rootInstance = null;

            try
            {
                List<object> parameters = new List<object>();

                Type objectType = TypeResolver.GetTypeWithPartialName(objectAQN, true);
                if (!IsPrmType(objectType))
                    throw new ArgumentException("The objectAQN must name a type of the PRM assemblies");
                ConstructorInfo[] constructors = objectType.GetConstructors();

                // Exactly one public constructor is required because arguments are matched to that
                // constructor's parameter names; a type with none or with several public
                // constructors fails here.
                if (constructors == null || constructors.Length != 1)
                    throw new ArgumentException("The objectAQN must only have a single constructor");

                PrmPrincipal principal = context.Request.User as PrmPrincipal;
                if (principal == null)
                    throw new ApplicationException("The Context Request User was not a PrmPrincipal");

                foreach (ParameterInfo parameterInfo in constructors[0].GetParameters())
                {
                    string val = queryParameters[parameterInfo.Name];

                    // IsAssignableFrom tests whether an IDBContext could be stored in the
                    // parameter, so a parameter of type object also receives the database context
                    // when its query value is missing. A query value, when given, takes precedence
                    // over injection and goes to ConvertType.
                    if (parameterInfo.ParameterType.IsAssignableFrom(typeof(IDBContext)) && string.IsNullOrEmpty(val))
                        parameters.Add(principal.DBContext);
                    else if (parameterInfo.ParameterType.IsAssignableFrom(typeof(IOwinContext)) && string.IsNullOrEmpty(val))
                        parameters.Add(context);
                    else
                    {
                        object parameter = ObjectHelper.ConvertType(val, parameterInfo.ParameterType);
                        parameters.Add(parameter);
                    }
                }

                // After this removal, a method parameter named objectAQN is not filled from the
                // type name.
                queryParameters.Remove("objectAQN");

                rootInstance = TypeResolver.CreateInstance(objectAQN, parameters.ToArray());

                // Drops the three characters of ".cs": the path "/GetSummary.cs" gives
                // absolutePath "GetSummary.cs" and methodName "GetSummary". IgnoreCase lets
                // "/getsummary.cs" find the same method.
                string methodName = absolutePath.Substring(0, absolutePath.Length - 3);
                MethodInfo mi = rootInstance.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.IgnoreCase);

                // A method that exists but does not return string gets the same not-found message
                // as a missing method.
                if (mi == null || mi.ReturnType != typeof(string))
                    throw new ApplicationException(string.Format("The method {0} could not be found in object {1}", methodName, rootInstance.GetType().FullName));

                parameters = new List<object>();
                foreach (ParameterInfo parameterInfo in mi.GetParameters())
                {
                    string val = queryParameters[parameterInfo.Name];

                    if (parameterInfo.ParameterType.IsAssignableFrom(typeof(IDBContext)) && string.IsNullOrEmpty(val))
                        parameters.Add(principal.DBContext);
                    else if (parameterInfo.ParameterType.IsAssignableFrom(typeof(IOwinContext)) && string.IsNullOrEmpty(val))
                        parameters.Add(context);
                    else
                    {
                        object parameter = ObjectHelper.ConvertType(val, parameterInfo.ParameterType);
                        parameters.Add(parameter);
                    }
                }

                string results = (string)mi.Invoke(rootInstance, parameters.ToArray());
                context.Response.ContentType = "text/html";
                context.Response.ContentLength = results == null ? (long?)null : System.Text.Encoding.UTF8.GetByteCount(results);
                return context.Response.WriteAsync(results ?? string.Empty);
            }
            catch (Exception exception)
            {
                return context.Response.WriteAsync(string.Format("<html><body>{0}</body></html>", HttpUtility.HtmlEncode(exception.Message)));
            }
            finally
            {
                // Disposal happens when Invoke returns, whether the call succeeded or failed.
                IDisposable disposableObject = rootInstance as IDisposable;
                if (disposableObject != null)
                    disposableObject.Dispose();
            }
        }

        /// <summary>
        /// The objects a document URL names are the suite's own: types of the assembly of IDBContext or of an assembly built
        /// on it. Types of .NET and of other libraries are refused before any is created.
        /// </summary>
        internal static bool IsPrmType(Type type)
        {
            Assembly prm = typeof(IDBContext).Assembly;
            // A type qualifies if it is in the IDBContext assembly itself, or if its assembly
            // lists that assembly's simple name among its references. System.String, for example,
            // is refused because its assembly has no such reference.
            return type.Assembly == prm || type.Assembly.GetReferencedAssemblies().Any(a => a.Name == prm.GetName().Name);
        }
    }
}
