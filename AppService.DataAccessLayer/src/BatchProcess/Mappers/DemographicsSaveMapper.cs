/*
 * Builds a demographic save request from a behavioral health detail DTO. It parses the last-visit
 * text into a Guid and serializes the DTO's DemographicData object back to XML.
 * ViewBatchProcessDetailBehavioralHealthMapper deserializes that same XML shape.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using iM= cyviRix.Prm.BusinessObject;
using AM = AppService.Core.Models.BatchProcess;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class DemographicsSaveMapper: ITypeMapper<AM.ViewBatchProcessDetailBehavioralHealthDto,AM.DemographicSave>
    {
        AM.DemographicSave ITypeMapper<AM.ViewBatchProcessDetailBehavioralHealthDto, AM.DemographicSave>.Map(AM.ViewBatchProcessDetailBehavioralHealthDto source)
        {
            if (source == null)
            {
                return null;
            }

            return new AM.DemographicSave
            {
                VisitUid = Guid.Parse(source.LastVisit),
                VisitData = SerializeToString(source.DemographicData),
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                isSelected = source.Selected,
                ReferralDate = source.ReferralDate,
                LastDemoSubmit = source.LastDemoSubmit
            };
        }


        /// <summary>
        /// Serializes by the runtime type of value rather than T, so a derived object keeps its own
        /// members. A null value throws at GetType.
        /// </summary>
        public string SerializeToString<T>(T value)
        {
            // A single empty qualified name suppresses the default xmlns:xsi and xmlns:xsd
            // attributes on the root element.
            XmlSerializerNamespaces emptyNamepsaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            XmlSerializer serializer = new XmlSerializer(value.GetType());
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            // Without the declaration, the output is a bare XML fragment that can be stored as a
            // plain string.
            settings.OmitXmlDeclaration = true;

            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings))
                {
                    serializer.Serialize(xmlWriter, value, emptyNamepsaces);
                    return textWriter.ToString();
                }
            }
        }
    }
}
