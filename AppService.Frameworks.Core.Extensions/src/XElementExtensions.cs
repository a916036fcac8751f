using System;
using System.Xml.Linq;

namespace AppService.Frameworks.Core.Extensions
{
    /// <summary>
    /// Reads the value of a single settings element; a missing or empty element reads as no value.
    /// </summary>
    public static class XElementExtensions
    {
        public static string FunnelValue(this XElement element)
        {
            return element == null || element.Value == "" ? null : element.Value;
        }

        public static string FunnelString(this XElement element)
        {
            return element.FunnelValue();
        }

        public static bool FunnelBool(this XElement element)
        {
            var text = element.FunnelValue();
            return text != null && Convert.ToBoolean(text);
        }

        public static int FunnelInt(this XElement element)
        {
            var text = element.FunnelValue();
            return text == null ? 0 : Convert.ToInt32(text);
        }
    }
}
