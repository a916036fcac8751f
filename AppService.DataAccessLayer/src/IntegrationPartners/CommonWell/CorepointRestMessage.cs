/*
 * Builds an XML contents element that describes a REST call. It holds an endpoint element, one
 * header or queryString element per key/value pair, and an optional Base64-encoded body. The
 * element is returned to the caller; nothing is sent here.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using FrameworkBO.Util;

namespace AppService.DataAccessLayer.IntegrationPartners.CommonWell
{
    public class CorePointRestMessage
    {
	    public static XElement CreateContentsMessage(string endpoint
        , NameValueCollection headers = null
        , NameValueCollection queryStrings = null
        , string body = "")
        {
            var contentsElement = XElement.Parse("<contents/>");

            contentsElement.Add(new XElement("endpoint", endpoint));

            if (headers != null)
            {
                // A NameValueCollection key can hold several values, and SelectMany flattens them,
                // so a key with two values yields two header elements that share the same key.
                foreach (var header in headers.AllKeys.SelectMany(k => headers.GetValues(k).Select(v => new {key = k, value = v})))
                {
                    contentsElement.Add(new XElement("header", 
                            new XElement("key", header.key),
                            new XElement("value", header.value)
                        )
                    );
                }
            }

            if (queryStrings != null)
            {
                foreach (var queryString in queryStrings.AllKeys.SelectMany(k => queryStrings.GetValues(k).Select(v => new {key = k, value = v})))
                {
                    contentsElement.Add(new XElement("queryString", 
                            new XElement("key", queryString.key),
                            new XElement("value", queryString.value)
                        )
                    );
                }
            }

            // A null body and an empty body both leave out the body element entirely.
            if (!String.IsNullOrEmpty(body))
            {
                contentsElement.Add(new XElement("body", Base64Tools.Base64Encode(body)));
            }

            return contentsElement;
        }
    }
}
