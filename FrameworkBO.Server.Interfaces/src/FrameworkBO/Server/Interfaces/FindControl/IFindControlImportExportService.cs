/*
 * Declares the export and import of find control items as strings and XML documents. Export writes
 * one item and ExportAll writes every item of a business object for a find table, optionally with
 * system items. Helper members pick the export's business object name, license code column and
 * format, and Import reads an XmlDocument and returns a Guid.
 */
using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Server.Interfaces.FindControl
{
    public interface IFindControlImportExportService
    {
        string Export(ObjectContext context, string businessObjectName, object itemId, Guid findTableUid, bool includeSystemItems, bool useGenericFormat);
        string ExportAll(ObjectContext context, string businessObjectName, Guid findTableUid, bool includeSystemItems);
        string GetExportBusinessObjectName(ListFindControlBehavior find);
        string GetLicenseCodeColumnName(ListFindControlBehavior find);
        bool ShouldUseGenericExportFormat(string id);
        Guid Import(ObjectContext context, Guid findTableUid, System.Xml.XmlDocument document);
    }
}
