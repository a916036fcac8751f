/*
 * Maps a behavioral health batch detail row to its DTO and deserializes the row's DemographicData
 * XML text into a typed DemographicData object. DemographicsSaveMapper later serializes that
 * object back to XML.
 */
using System.IO;
using System.Xml.Serialization;
using AppService.Frameworks.Core.Mappers;
using iM= cyviRix.Prm.BusinessObject;
using AM = AppService.Core.Models.BatchProcess;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class ViewBatchProcessDetailBehavioralHealthMapper: ITypeMapper<iM.ViewBatchProcessDetailBehavioralHealth,
        AM.ViewBatchProcessDetailBehavioralHealthDto>
    {
        AM.ViewBatchProcessDetailBehavioralHealthDto ITypeMapper<iM.ViewBatchProcessDetailBehavioralHealth, AM.ViewBatchProcessDetailBehavioralHealthDto>.Map(iM.ViewBatchProcessDetailBehavioralHealth source)
        {
            if (source == null)
            {
                return null;
            }

            // The object created here is replaced by the result of Deserialize, so the result's
            // contents come only from the XML.
            AM.DemographicData  objDemographicData = new AM.DemographicData();
            XmlSerializer xmlDemo = new XmlSerializer(typeof(AM.DemographicData));
            // A null DemographicData string makes StringReader throw. XML that does not match the
            // DemographicData type makes Deserialize throw InvalidOperationException, so no DTO is
            // returned in either case.
            using (StringReader reader = new StringReader(source.DemographicData))
            {
                objDemographicData = (AM.DemographicData)xmlDemo.Deserialize(reader);
            }

            return new AM.ViewBatchProcessDetailBehavioralHealthDto
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                BatchProcessUid = source.BatchProcessUid,
                LastVisit = source.LastVisit,
                PatientName = source.PatientName,
                PersonUid = source.PersonUid,
                Selected = source.Selected,
                IsSelectable = source.IsSelectable,
                InsuranceName =  source.InsuranceName,
                AhcccsID  =  source.AhcccsID,
                ProviderID  =  source.ProviderID,
                Reason =  source.Reason,
                ReferralDate = source.ReferralDate,
                IntakeDate =  source.IntakeDate,
                EOCStatus =  source.EOCStatus,
                LastDemoSubmit = source.LastDemoSubmit,
                DemographicData = objDemographicData
            };
        }
    }
}
