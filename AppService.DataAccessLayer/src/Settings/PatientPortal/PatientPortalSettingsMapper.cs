/*
 * Converts product parameter rows into patient feature objects and parses three kinds of XML
 * configuration strings into typed settings. The row mapper copies id, name and active flag. For
 * rows whose ProductParameterUid marks immunizations, insurance updates or file attachments, it
 * also converts the row's XMLValue into the matching config object through ObjectExtensions.Map.
 * The three string mappers each parse the XML with XDocument and read fixed element paths. All
 * four are explicit interface implementations, so they are reached only through an ITypeMapper
 * reference.
 */
using System;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using System.Xml.Linq;
using System.Xml.XPath;

namespace AppService.DataAccessLayer.Settings.PatientPortal
{
    public class PatientPortalSettingsMapper :
        ITypeMapper<ListProductParameter, PatientFeatureDto>,
        ITypeMapper<string, ImmunizationsConfigDto>,
        ITypeMapper<string, InsuranceConfigDto>,
        ITypeMapper<string, FileAttachmentConfigDto>
    {
        PatientFeatureDto ITypeMapper<ListProductParameter, PatientFeatureDto>.Map(ListProductParameter source)
        {
            // A null row maps to null instead of throwing.
            if (source == null) return null;

            ImmunizationsConfigDto immunizationsConfig = null;
            // Rows that match none of the three config ids leave all three config properties null.
            if (source.ProductParameterUid == SystemGuid.ProductParameter_PatientPortal_ViewImmunizations)
            {
                immunizationsConfig = ObjectExtensions.Map<ImmunizationsConfigDto>(source.XMLValue);
            }

            InsuranceConfigDto insuranceConfig = null;
            if (source.ProductParameterUid == SystemGuid.ProductParameter_PatientPortal_UpdateInsurance)
            {
                insuranceConfig = ObjectExtensions.Map<InsuranceConfigDto>(source.XMLValue);
            }

            // The file-attachment parameter is identified by this literal id rather than by a
            // SystemGuid constant.
            var fileAttachmentConfigUid = Guid.Parse("25C3A27D-A63C-4198-B94B-EAA75CB045B3");
            FileAttachmentConfigDto fileAttachmentConfig = null;
            if (source.ProductParameterUid == fileAttachmentConfigUid)
            {
               fileAttachmentConfig = ObjectExtensions.Map<FileAttachmentConfigDto>(source.XMLValue);
            }
            
            
            return new PatientFeatureDto
            {
                Id = source.ProductParameterUid,
                Name = source.ParameterName,
                IsActive = source.BoolValueNull,
                ImmunizationsConfig = immunizationsConfig,
                InsuranceConfig = insuranceConfig,
                FileAttachmentConfig = fileAttachmentConfig,
            };
        }

        ImmunizationsConfigDto ITypeMapper<string, ImmunizationsConfigDto>.Map(string xmlConfig)
        {
            // Null or empty XML yields null. Any other text must be well-formed, since
            // XDocument.Parse throws on malformed XML.
            if (string.IsNullOrEmpty(xmlConfig)) return null;
            var xmlDoc = XDocument.Parse(xmlConfig);
            // XPathSelectElement returns only the first matching element, or null when the path is
            // absent. The Funnel helpers then turn each element into a value.
            var adultVaccines = xmlDoc.XPathSelectElement("/ImmunizationInformation/Adult/VaccineAdminUid");
            var pediatricVaccines = xmlDoc.XPathSelectElement("/ImmunizationInformation/Pediatric/VaccineAdminUid");
            var miscVaccines = xmlDoc.XPathSelectElement("/ImmunizationInformation/Misc/VaccineAdminUid");
            return new ImmunizationsConfigDto
            {
                Adult = adultVaccines.FunnelValue(),
                Pediatric = pediatricVaccines.FunnelValue(),
                Misc = miscVaccines.FunnelValue(),
            };
        }

        InsuranceConfigDto ITypeMapper<string, InsuranceConfigDto>.Map(string xmlConfig)
        {
            if (string.IsNullOrEmpty(xmlConfig)) return null;
            var xmlDoc = XDocument.Parse(xmlConfig);
            // Element names must match exactly, root included: a document whose root is not
            // UpdateInsuranceConfig leaves both elements null.
            var allowCardScan = xmlDoc.XPathSelectElement("/UpdateInsuranceConfig/AllowCardScan");
            var allowPatientInput = xmlDoc.XPathSelectElement("/UpdateInsuranceConfig/AllowPatientInput");
            return new InsuranceConfigDto
            {
                AllowPatientInput = allowPatientInput.FunnelBool(),
                AllowCardScan = allowCardScan.FunnelBool()
            };
        }

        FileAttachmentConfigDto ITypeMapper<string, FileAttachmentConfigDto>.Map(string xmlConfig)
        {
            if (string.IsNullOrEmpty(xmlConfig)) return null;
            var xmlDoc = XDocument.Parse(xmlConfig);
            var allowableFileExtensions = xmlDoc.XPathSelectElement("/FileAttachmentConfig/AllowableFileExtensions");
            var maxFileSizeKb = xmlDoc.XPathSelectElement("/FileAttachmentConfig/MaxFileSizeKb");
            // The XML element TotalNumberFilesThatCanBeAttached feeds the DTO's
            // NumberOfFilesThatCanBeAttached, so the two names differ.
            var totalNumberofFilesThatCanBeAttached = xmlDoc.XPathSelectElement("/FileAttachmentConfig/TotalNumberFilesThatCanBeAttached");
            return new FileAttachmentConfigDto
            {
                AllowableFileExtensions = allowableFileExtensions.FunnelString(),
                MaxFileSizeKb = maxFileSizeKb.FunnelInt(),
                NumberOfFilesThatCanBeAttached = totalNumberofFilesThatCanBeAttached.FunnelInt()
            };
        }
    }
}
