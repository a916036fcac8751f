/*
 * Builds HTML for a visit by running a stored procedure that returns XML and transforming that XML
 * with an XSLT stylesheet. The procedure name and the stylesheet come from the add-in's Data XML.
 * They are kept in static fields that all instances and calls share, and they are reloaded only
 * when the add-in's last-modified date differs from the cached one. If no procedure name is known,
 * a default procedure is called and its scalar result becomes the stylesheet.
 */
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Repositories;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Util;
using Neo.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace AppService.DataAccessLayer.AddIn
{
    public class FNCAddInRepository : IFNCAddInRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private static DateTime? lastModifiedDate;
        private static string storedProcedure;
        private static string xslt;

        public FNCAddInRepository(IAppServerDbContext dbContextProvider)
        {
            this._dbContextProvider = dbContextProvider;
        }

        public string GetHtml(Guid addInUid, Guid patientUid, Guid visitUid)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FNCAddInRepository.GetHtml"))
            {
                if (addInUid != Guid.Empty)
                {
                    var listAddIn = objectContext.GetObjectFromTable<ListAddIn>(addInUid);
                    // Only a date is compared, so the cache holds one set of settings at a time. A
                    // null cached date forces a reload.
                    if (lastModifiedDate == null || listAddIn.LastModifiedDate != lastModifiedDate)
                    {
                        lastModifiedDate = listAddIn.LastModifiedDate;

                        // With empty Data only the procedure name is reset to the default, and the
                        // cached stylesheet is kept.
                        if (string.IsNullOrEmpty(listAddIn.Data))
                        {
                            storedProcedure = "cus_AddInVisitXml";
                        }
                        else
                        {
                            // The root element may carry a storedprocedure attribute. It is read
                            // and then removed, so the remaining element can serve as the
                            // stylesheet, and without it the cached name stays.
                            XElement xelement = XElement.Parse(listAddIn.Data);
                            XAttribute storedProcedureAttribute = xelement.Attribute("storedprocedure");
                            if (storedProcedureAttribute != null)
                            {
                                storedProcedure = storedProcedureAttribute.Value;
                                storedProcedureAttribute.Remove();
                            }
                            xslt = xelement.ToString();
                        }
                    }
                }

                // Reached, for example, on a first call with an empty addInUid. The default
                // procedure runs without returnData, and its scalar result is cached as the
                // stylesheet.
                if (string.IsNullOrEmpty(storedProcedure))
                {
                    storedProcedure = "cus_AddInVisitXml";
                    List<IDataParameter> parameters = new List<IDataParameter>();
                    parameters.Add(new DbDataParameter("visitUid", visitUid));
                    parameters.Add(new DbDataParameter("patientUid", patientUid));
                    xslt = ObjectHelper.ConvertType<string>(objectContext.ExecuteScalar(storedProcedure, parameters));
                }

                var par_xml = new List<IDataParameter>();
                par_xml.Add(new DbDataParameter("visitUid", visitUid));
                par_xml.Add(new DbDataParameter("patientUid", patientUid));
                // returnData=1 sets this call apart from the stylesheet call above, and here the
                // scalar result is taken as the XML to transform.
                par_xml.Add(new DbDataParameter("returnData", (int)1));
                var xml = ObjectHelper.ConvertType<string>(objectContext.ExecuteScalar(storedProcedure, par_xml));

                // Without a stylesheet the raw XML, which may be null or empty, is returned as it
                // is.
                if (string.IsNullOrEmpty(xslt) || string.IsNullOrEmpty(xml)) return xml;

                using (StringReader xsltReader = new StringReader(xslt))
                using (StringReader xmlReader = new StringReader(xml))
                using (var xsltinputxml = XmlReader.Create(xsltReader))
                using (var inputxml = XmlReader.Create(xmlReader))
                {
                    var transform = new XslCompiledTransform();
                    transform.Load(xsltinputxml);
                    using (StringWriter writer = new StringWriter())
                    using (XmlWriter xw = XmlWriter.Create(writer, transform.OutputSettings))
                    {
                        transform.Transform(inputxml, xw);
                        return writer.ToString();
                    }
                }
            }
        }
    }
}
