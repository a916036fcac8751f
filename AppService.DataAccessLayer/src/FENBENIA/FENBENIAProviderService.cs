/*
 * Applies a provider update message to stored records. It finds the provider and its person
 * record, overwrites the person's names, syncs the identifier values (NPI, Medicare, Medicaid,
 * BCBS, tax ID and DEA) and sets the provider's specialty, then commits everything in one audited
 * save. UpdateProvider drives the flow, and setClaimFormat decides for each identifier whether to
 * delete, update or create. setClaimFormat relies on GetClaimFormatValue and
 * CreateClaimFormatValue, and both resolve the identifier type through GetClaimFormatValueTypeUid.
 * Every outcome (success, lookup failure or exception) is written via LogToTransmissionData with
 * the serialized DTO and MessageID before the CommandResult is returned.
 */
using AppService.Core.Models.FENBENIA;
using AppService.Core.Services.FENBENIA;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.FENBENIA
{
    public class FENBENIAProviderService : FENBENIABaseService, IEKOSProviderService
    {
        /// <summary>
        /// Operation name passed to every LogToTransmissionData call. It is an instance field that
        /// UpdateProvider sets on entry, so it holds the name of the latest call.
        /// </summary>
        private string description;

        /// <summary>
        /// Returns Success with a confirmation text, or Failure with the error text. An exception
        /// thrown anywhere in the body, including by the helpers below, becomes a Failure with code
        /// 500.
        /// </summary>
        public CommandResult<string> UpdateProvider(ObjectContext objectContext, FENBENIAProviderDTO fenbeNiaProviderDTO)
        {
            description = "UpdateProvider";
            try
            {
                var cmdErrMsg = "";
                // Match By RemoteProviderID
                var fenbeNiaProvider = new ProviderFactory(objectContext).FindUnique("PersonUid={0}", fenbeNiaProviderDTO.RemoteProviderID);
                // A missing provider ends the call before any record is touched.
                if (fenbeNiaProvider == null)
                {
                    cmdErrMsg = $"Cannot find Provider with RemoteProviderID '{fenbeNiaProviderDTO.RemoteProviderID}'";
                    LogToTransmissionData(objectContext, fenbeNiaProviderDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaProviderDTO), cmdErrMsg);
                    return CommandResult.Failure<string>(cmdErrMsg);

                }
                // The person row found here supplies the PersonUid that keys every identifier
                // value synced below.
                var fenbeNiaPerson = new PersonFactory(objectContext).FindUnique("PersonUid ={0}", fenbeNiaProvider.PersonUid); //To avoid Cross Contaminate Server-SWMR16
                if (fenbeNiaPerson == null)
                {
                    cmdErrMsg = $"Cannot find Person asscoiated to RemoteProviderID ='{fenbeNiaProviderDTO.RemoteProviderID}'";
                    LogToTransmissionData(objectContext, fenbeNiaProviderDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaProviderDTO), cmdErrMsg);
                    return CommandResult.Failure<string>(cmdErrMsg);
                }
                //Update Person values
                fenbeNiaPerson.FirstName = fenbeNiaProviderDTO.FirstName;
                // Names are copied as given, so a null DTO name is stored as null.
                fenbeNiaPerson.LastName = fenbeNiaProviderDTO.LastName;
                fenbeNiaPerson.MiddleName = fenbeNiaProviderDTO.MiddleName;

                // Each fixed identifier goes through setClaimFormat: a null or empty DTO value
                // deletes the stored one, and any other value updates or creates it. For example,
                // NPI = null with an existing NPI row deletes that row.
                setClaimFormat(objectContext, fenbeNiaPerson.PersonUid, "NPI", fenbeNiaProviderDTO.NPI);
                setClaimFormat(objectContext, fenbeNiaPerson.PersonUid, "MedicareID", fenbeNiaProviderDTO.MedicareID);
                setClaimFormat(objectContext, fenbeNiaPerson.PersonUid, "MedicaidID", fenbeNiaProviderDTO.MedicaidID);
                setClaimFormat(objectContext, fenbeNiaPerson.PersonUid, "BCBSID", fenbeNiaProviderDTO.BCBSID);
                setClaimFormat(objectContext, fenbeNiaPerson.PersonUid, "TaxID", fenbeNiaProviderDTO.TaxID);

                //IDS, IDName, IDValue
                var IDClaimFormatValue = BuildClaimFormatValueDictionary(fenbeNiaProviderDTO);
                // Any pair whose name contains "DEA" (case-sensitive), such as "DEA" or "DEA2", is
                // written under the single DEA type. Pairs with other names are ignored.
                foreach (var cType in IDClaimFormatValue.Keys)
                {
                    var sValue = (string)null;
                    if (cType.Contains("DEA") && IDClaimFormatValue.TryGetValue(cType, out sValue))
                    {
                        setClaimFormat(objectContext, fenbeNiaPerson.PersonUid, "DEA", sValue);
                        sValue = null; //To avoid Cross Contaminate Server-SWMR16
                    }
                }

                //Specialty
                if (fenbeNiaProviderDTO.TaxonomyCode == null)
                    fenbeNiaProvider.SpecialtyUid = Guid.Empty;
                else
                {
                    // A null TaxonomyCode clears the specialty to Guid.Empty. Otherwise an
                    // ANSICode match is preferred, with a Name match against TaxonomyDescription
                    // as the fallback. An empty-string code is not null, so it takes this lookup
                    // path.
                    var fenbeNiaSpecialty = new ListSpecialtyFactory(objectContext).FindUnique("ANSICode = {0}", fenbeNiaProviderDTO.TaxonomyCode) != null ? new ListSpecialtyFactory(objectContext).FindUnique("ANSICode = {0}", fenbeNiaProviderDTO.TaxonomyCode) : new ListSpecialtyFactory(objectContext).FindUnique("Name ={0}", fenbeNiaProviderDTO.TaxonomyDescription);//Comb SpecialtyType and SpecialtyType and DisciplineType-SWMR16

                    //If specific Specialty not found then return failure
                    if (fenbeNiaSpecialty == null)
                    {
                        // Returning here skips SaveChangesWithAudit, so the name and identifier
                        // edits already made to the context are not saved by this call.
                        cmdErrMsg = $"Cannot find Speciality with Code ='{fenbeNiaProviderDTO.TaxonomyCode}' or Name ='{fenbeNiaProviderDTO.TaxonomyDescription}'";
                        LogToTransmissionData(objectContext, fenbeNiaProviderDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaProviderDTO), cmdErrMsg);
                        return CommandResult.Failure<string>(cmdErrMsg);
                    }
                    fenbeNiaProvider.SpecialtyUid = fenbeNiaSpecialty.SpecialtyUid;
                }

                // Every change made above is committed here in one save, under the "FENBENIA" audit
                // source.
                ObjectContextUtil.SaveChangesWithAudit(objectContext, "FENBENIA", "Objects updated by FENBENIA");

                // Success is logged with a null error text, after the save has completed.
                LogToTransmissionData(objectContext, fenbeNiaProviderDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaProviderDTO), null);
                return CommandResult.Success<string>($"Provider with RemoteProviderID ='{fenbeNiaProviderDTO.RemoteProviderID}' is updated successfully");
            }
            catch (Exception ex)
            {
                // The log gets the exception message with a prefix, and the caller receives
                // failure code 500.
                LogToTransmissionData(objectContext, fenbeNiaProviderDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaProviderDTO), "Catch Exception:" + ex.Message);
                return CommandResult.Failure<string>("Error saving the Provider " + ex.Message, 500);
            }
        }
        #region Private methods

        /// <summary>
        /// Collects each non-empty ID1..ID5 name as a key with its value; the values may be null or
        /// empty. Dictionary.Add throws on a repeated name, e.g. when ID1Name and ID3Name are both
        /// "DEA", and that surfaces as UpdateProvider's 500 failure.
        /// </summary>
        private Dictionary<string, string> BuildClaimFormatValueDictionary(FENBENIAProviderDTO fenbeNiaProvider)
        {
            var returnvalue = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(fenbeNiaProvider.ID1Name))
            {
                returnvalue.Add(fenbeNiaProvider.ID1Name, fenbeNiaProvider.ID1Value);
            }
            if (!string.IsNullOrEmpty(fenbeNiaProvider.ID2Name))
            {
                returnvalue.Add(fenbeNiaProvider.ID2Name, fenbeNiaProvider.ID2Value);
            }
            if (!string.IsNullOrEmpty(fenbeNiaProvider.ID3Name))
            {
                returnvalue.Add(fenbeNiaProvider.ID3Name, fenbeNiaProvider.ID3Value);
            }
            if (!string.IsNullOrEmpty(fenbeNiaProvider.ID4Name))
            {
                returnvalue.Add(fenbeNiaProvider.ID4Name, fenbeNiaProvider.ID4Value);
            }
            if (!string.IsNullOrEmpty(fenbeNiaProvider.ID5Name))
            {
                returnvalue.Add(fenbeNiaProvider.ID5Name, fenbeNiaProvider.ID5Value);
            }
            return returnvalue;
        }

        /// <summary>
        /// Syncs one identifier type for a person. The type is resolved first, so an unknown sType
        /// throws even when sValue is empty. Because GetClaimFormatValue uses FindFirst, only the
        /// first stored row of that type is deleted or updated.
        /// </summary>
        private void setClaimFormat(ObjectContext objectContext, Guid PersonUid, string sType, string sValue)
        {
            var fenbeNiaClaimFormatValue = GetClaimFormatValue(objectContext, PersonUid, sType);
            //If ClaimFormatValue Type Not passed or is null or empty then delete the value
            if (string.IsNullOrEmpty(sValue))
            {
                if (fenbeNiaClaimFormatValue != null)
                    fenbeNiaClaimFormatValue.Delete();
            }
            else
            {
                if (fenbeNiaClaimFormatValue != null) //Update
                    fenbeNiaClaimFormatValue.Value = sValue;
                else //create
                    CreateClaimFormatValue(objectContext, PersonUid, sType, sValue);
            }
        }
        /// <summary>
        /// Create prm ClaimFormatValue Business Object
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="PersonUid">Provider's PersonUid</param>
        /// <param name="sType">Type:NPI,BCBSID,DEA,MedicareID,MedicaidID,TaxID</param>
        /// <param name="sValue">Identifier value</param>
        private void CreateClaimFormatValue(ObjectContext objectContext, Guid PersonUid, string sType, string sValue) // Create ClaimFormatValue
        {
            // Unknown types map to Guid.Empty, which is raised as an error rather than creating an
            // untyped row.
            var claimFormatValueTypeUid = GetClaimFormatValueTypeUid(sType);
            if (claimFormatValueTypeUid == Guid.Empty)
            {
                throw new Exception("Cannot find ClaimFormatValueTypeUid to create this ClaimFormatValue Business Object!");
            }

            // The new object is only created in the context, and nothing here saves it;
            // UpdateProvider's SaveChangesWithAudit commits it.
            var fenbeNiaClaimFormatValueFactory = new ClaimFormatValueFactory(objectContext);
            var fenbeNiaClaimFormatValue = fenbeNiaClaimFormatValueFactory.CreateObject();
            // ProviderUid receives the person's GUID, which is the same key GetClaimFormatValue
            // searches by.
            fenbeNiaClaimFormatValue.ProviderUid = PersonUid;
            fenbeNiaClaimFormatValue.Value = sValue;
            fenbeNiaClaimFormatValue.ClaimFormatValueTypeUid = claimFormatValueTypeUid;
        }

        /// <summary>
        /// Returns the first ClaimFormatValue for this person and type, or null when none is found,
        /// which setClaimFormat treats as a request to create one.
        /// </summary>
        private ClaimFormatValue GetClaimFormatValue(ObjectContext objectContext, Guid PersonUid, string sType)
        {
            var claimFormatValueTypeUid = GetClaimFormatValueTypeUid(sType);
            if (claimFormatValueTypeUid == Guid.Empty)
            {
                throw new Exception("Cannot find ClaimFormatValueTypeUid =" + sType);
            }
            var fenbeNiaClaimFormatValueFactory = new ClaimFormatValueFactory(objectContext);
            return fenbeNiaClaimFormatValueFactory.FindFirst("ProviderUid = {0} AND ClaimFormatValueTypeUid = {1}", PersonUid, claimFormatValueTypeUid);
        }

        /// <summary>
        /// Maps the identifier names used in this file to fixed type GUIDs by exact, case-sensitive
        /// match. Anything else, including null, falls to default and yields Guid.Empty, which both
        /// callers turn into an exception.
        /// </summary>
        private Guid GetClaimFormatValueTypeUid(string sType)
        {
            Guid guid = Guid.Empty;
            switch (sType)
            {
                case "DEA":
                    guid = SystemGuid.DEAClaimFormatValueTypeUid;
                    break;
                case "NPI":
                    guid = SystemGuid.NPIClaimFormatValueTypeUid;
                    break;
                case "MedicareID":
                    guid = SystemGuid.MedicareProviderNumberClaimFormatValueTypeUid;
                    break;
                case "MedicaidID":
                    guid = SystemGuid.MedicaidProviderIDClaimFormatValueTypeUid;
                    break;
                // TaxID maps to the ETIN type, just as MedicareID maps to the Medicare provider
                // number type.
                case "TaxID":
                    guid = SystemGuid.ETINClaimFormatValueTypeUid;
                    break;
                case "BCBSID":
                    guid = SystemGuid.BCBSProviderIDClaimFormatValueTypeUid;
                    break;
                default:
                    break;

            }
            return guid;
        }


        #endregion
    }
}
