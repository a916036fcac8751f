// Stands in for RazorEngine (Razor templates compiled and run outside ASP.NET), which can't be had here.
// Parse fills in the template's @Model.Property expressions (dotted paths, HTML-encoded) and turns @@ into @;
// Razor code blocks and statements (@{ }, @if, @foreach) are not run and stay in the output as written.
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;

namespace RazorEngine
{
    public static class Razor
    {
        private static readonly Regex Expression = new Regex(@"@@|@Model((?:\.[A-Za-z_][A-Za-z0-9_]*)+)");

        public static string Parse(string razorTemplate, object model)
        {
            return Expression.Replace(razorTemplate, match =>
            {
                if (match.Value == "@@")
                    return "@";
                object value = model;
                foreach (string name in match.Groups[1].Value.Substring(1).Split('.'))
                {
                    if (value == null)
                        break;
                    PropertyInfo property = value.GetType().GetProperty(name);
                    if (property == null)
                        return match.Value;
                    value = property.GetValue(value);
                }
                return WebUtility.HtmlEncode(value?.ToString() ?? string.Empty);
            });
        }
    }
}
