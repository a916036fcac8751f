/*
 * Answers Web API documentation lookups from an XML documentation file loaded once into an XPath
 * document. Each lookup builds the member name the file uses: "T:" plus the type name for
 * controllers, or "M:" plus the type, method and parameter types for actions. It then selects that
 * member element and reads its summary, returns or param child, trimmed. Only reflected
 * descriptors can be mapped to members; other descriptors, missing members and missing tags all
 * give null.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Xml.XPath;

namespace AppService.Documentation.HelpPage
{
    /// <summary>
    /// Reads the XML documentation file of the API assembly and answers the summary, parameter and
    /// returns text of controllers and actions. The file is loaded when the provider is created.
    /// </summary>
    public class XmlDocumentationProvider : IDocumentationProvider
    {
        /// <summary>
        /// Navigator over the whole file, built in the constructor and shared by every lookup.
        /// </summary>
        private readonly XPathNavigator _documentNavigator;

        public XmlDocumentationProvider(string documentPath)
        {
            if (documentPath == null)
                throw new ArgumentNullException(nameof(documentPath));

            // Loads and parses the file immediately, so a missing or malformed file fails at
            // construction.
            _documentNavigator = new XPathDocument(documentPath).CreateNavigator();
        }

        public string GetDocumentation(HttpControllerDescriptor controllerDescriptor)
        {
            return GetTag(GetMemberNode("T:" + GetTypeName(controllerDescriptor.ControllerType)), "summary");
        }

        public string GetDocumentation(HttpActionDescriptor actionDescriptor)
        {
            return GetTag(GetMethodNode(actionDescriptor), "summary");
        }

        public string GetDocumentation(HttpParameterDescriptor parameterDescriptor)
        {
            // Parameter documentation needs the reflected method; other descriptor kinds give
            // null.
            var reflectedParameter = parameterDescriptor as ReflectedHttpParameterDescriptor;
            if (reflectedParameter == null)
                return null;

            var methodNode = GetMethodNode(reflectedParameter.ActionDescriptor);
            // Looks up the param child by the parameter's name inside the action's member node.
            return methodNode?.SelectSingleNode($"param[@name='{reflectedParameter.ParameterInfo.Name}']")?.Value.Trim();
        }

        public string GetResponseDocumentation(HttpActionDescriptor actionDescriptor)
        {
            return GetTag(GetMethodNode(actionDescriptor), "returns");
        }

        private XPathNavigator GetMethodNode(HttpActionDescriptor actionDescriptor)
        {
            var reflectedAction = actionDescriptor as ReflectedHttpActionDescriptor;
            return reflectedAction == null ? null : GetMemberNode("M:" + GetMethodName(reflectedAction.MethodInfo));
        }

        private XPathNavigator GetMemberNode(string memberName)
        {
            // Matches the member's name attribute exactly, so the built name must match the file's
            // form character for character.
            return _documentNavigator.SelectSingleNode($"/doc/members/member[@name='{memberName}']");
        }

        private static string GetTag(XPathNavigator parentNode, string tagName)
        {
            return parentNode?.SelectSingleNode(tagName)?.Value.Trim();
        }

        private static string GetMethodName(MethodInfo method)
        {
            // Example: Get(int id, string name) on nested type Ns.Outer+Api gives
            // "Ns.Outer.Api.Get(System.Int32,System.String)". A method without parameters gets no
            // parentheses.
            string name = GetTypeName(method.DeclaringType) + "." + method.Name;
            ParameterInfo[] parameters = method.GetParameters();
            return parameters.Length == 0 ? name : name + "(" + string.Join(",", parameters.Select(p => GetTypeName(p.ParameterType))) + ")";
        }

        private static string GetTypeName(Type type)
        {
            // Generic types drop the backtick arity suffix and list their arguments in braces, so
            // List<int> becomes "System.Collections.Generic.List{System.Int32}".
            if (type.IsGenericType)
            {
                string genericName = type.GetGenericTypeDefinition().FullName;
                genericName = genericName.Substring(0, genericName.IndexOf('`'));
                return genericName.Replace('+', '.') + "{" + string.Join(",", type.GetGenericArguments().Select(GetTypeName)) + "}";
            }

            // Nested types use "." instead of "+". Name is the fallback when FullName is null, as
            // for a generic parameter such as T.
            return (type.FullName ?? type.Name).Replace('+', '.');
        }
    }
}
