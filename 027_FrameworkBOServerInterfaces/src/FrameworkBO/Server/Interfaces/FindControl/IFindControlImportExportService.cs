using System;
using Neo.Core;

namespace FrameworkBO.Server.Interfaces.FindControl
{
    public interface IFindControlImportExportService
    {
        string Export(ObjectContext context, string businessObjectName, object itemId, Guid findTableUid, bool includeSystemItems, string useGenericFormat);
        string ExportAll(ObjectContext context, string businessObjectName, Guid findTableUid, bool includeSystemItems);
        string GetExportBusinessObjectName(string find);
        string GetLicenseCodeColumnName(string find);
        bool ShouldUseGenericExportFormat(string id);
        Guid Import(ObjectContext context, Guid findTableUid, System.Xml.XmlDocument document);
    }
}
