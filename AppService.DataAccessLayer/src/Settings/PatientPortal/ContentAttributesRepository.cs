/*
 * Builds the patient portal content attribute list from a product parameter whose XMLValue holds
 * Item elements, each mapped to an Id, Name and Value. The XML entries come first, and a tagline
 * entry read from a separate product parameter is appended after them. When no matching row exists
 * or its XML is blank, the method returns null rather than an empty list, and no tagline is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories.PatientPortal;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Settings.PatientPortal
{
    public class ContentAttributesRepository : IContentAttributesRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        private readonly Guid ProductParameter_PatientPortalContentAttributes = new Guid("1C190AA8-DF1E-49B7-8FFF-901D28046D22");

        public ContentAttributesRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public IEnumerable<ContentAttributesDto> GetContentAttributes()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ContentAttributesRepository", null))
            {
                // NoLock asks the fetch not to take shared locks; only the first returned row is
                // used.
                var q = Neo.Core.Qualifier.Format("ProductParameterUid={0}", ProductParameter_PatientPortalContentAttributes);
                var fs = new Neo.Core.FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListProductParameter), true)) { Qualifier = q, NoLock = true };

                var listProductParameters = objectContext.GetObjects(fs).Cast<ListProductParameter>().ToList();

                // No rows, a null first row or a whitespace-only XMLValue each lead to the null
                // return below.
                if (listProductParameters.Count > 0 && listProductParameters[0] != null && !String.IsNullOrWhiteSpace(listProductParameters[0].XMLValue))
                {
                    // Items with no Id element or an empty Id are skipped. An Id that is not a
                    // GUID makes new Guid throw, and a missing Name or Value element throws on
                    // .Value, so one malformed Item fails the whole call.
                    var contentAttributesDtos =
                        XDocument.Parse(listProductParameters[0].XMLValue).Descendants("Item")
                            .Where(myItem => myItem.Element("Id") != null && 
                                             !string.IsNullOrEmpty(myItem.Element("Id").Value)).
                        Select(myItem => new ContentAttributesDto
                        {
                            Id = new Guid(myItem.Element("Id").Value),
                            Name = myItem.Element("Name").Value,
                            Value = myItem.Element("Value").Value
                        }).ToList();

                    // Read with LocalOnly rules. If the parameter is absent or has no StringValue,
                    // the entry is still added with a null Value.
                    var tagline = objectContext.GetObjectFromTable<ListProductParameter>(SystemGuid.ProductParameter_PatientPortalTagLine, ObjectContext.LoadRules.LocalOnly)?.StringValue?.Trim();
                    contentAttributesDtos.Add(
                        new ContentAttributesDto
                        {
                            Id = SystemGuid.ProductParameter_PatientPortalTagLine,
                            Name = "PatientPortal.PracticeTagline",
                            Value = tagline
                        }
                    );

                    return contentAttributesDtos;
                }
            }

            return null;
        }
    }
}
