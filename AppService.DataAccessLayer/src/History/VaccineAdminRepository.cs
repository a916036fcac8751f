/*
 * Turns a scanned vaccine barcode into label details and catalog matches. ParseBarcode strips
 * parentheses from the barcode, reads the NDC, lot, expiry and expired flag through
 * VaccineBarcodeParser, then looks up a unit-of-use product by that NDC. When the product's CVX
 * and MVX codes both match list entries, it builds type-of-vaccine entries with their linked
 * procedures and per-site defaults, which come from GetTypeofVaccineDefaults, and picks a vaccine
 * id. Each lookup method opens and disposes its own ObjectContext from the injected provider, so
 * defaults are read through a second context while ParseBarcode's context is still open. Problems
 * are reported through flags and FailedReason on the returned DTO, not through exceptions.
 */
using AppService.Core.Models.History;
using AppService.Core.Repositories.History;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using ImmzProcedureDto = AppService.Core.Models.History.ImmzProcedureDto;

namespace AppService.DataAccessLayer.History
{
    /// <summary>
    /// Reads vaccine product and type-of-vaccine data for barcode scans; it holds no state beyond
    /// the context provider.
    /// </summary>
    public class VaccineAdminRepository : IVaccineAdminRepository
    {
        /// <summary>
        /// Every method asks this provider for a fresh default ObjectContext tagged
        /// "VaccineAdminRepo" and disposes it with a using block, so no entity outlives the call
        /// that loaded it.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        public VaccineAdminRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Always returns a non-null DTO with one of four outcomes: an empty barcode sets
        /// LookUpFailed; a barcode with no NDC sets InvalidBarcode but leaves LookUpFailed false;
        /// an NDC with no product sets LookUpFailed; otherwise label data is filled, and catalog
        /// data too when both codes match.
        /// </summary>
        public VaccineInformationDto ParseBarcode(VaccineBarcodeDto vaccineBarcodeDto)
        {
            VaccineInformationDto vaccineInformationDto = new VaccineInformationDto();
            // These defaults stand for any path below that never sets them, for example when the
            // product has no CVX or MVX code.
            vaccineInformationDto.Label.LookUpFailed = false;
            vaccineInformationDto.Label.CVXFound = false;
            vaccineInformationDto.Label.MVXFound = false;

            if (!string.IsNullOrEmpty(vaccineBarcodeDto.barcode))
            {
                
                // This rewrites the caller's DTO as well, so after the call its barcode no longer
                // has parentheses; "(01)123(17)456" becomes "0112317456" before any parsing.
                vaccineBarcodeDto.barcode = vaccineBarcodeDto.barcode.Replace("(", "");
                vaccineBarcodeDto.barcode = vaccineBarcodeDto.barcode.Replace(")", "");

                

                // A null or empty NDC is the only sign of an unreadable barcode; nothing below,
                // including the database context, is touched in that case.
                string NDC10 = VaccineBarcodeParser.NDC(vaccineBarcodeDto.barcode);
                if (!string.IsNullOrEmpty(NDC10))
                {
                    using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("VaccineAdminRepo"))
                    {
                        vaccineInformationDto.Label.NDC = NDC10;
                        
                        vaccineInformationDto.Label.NDCFormatted = VaccineBarcodeParser.NDCFormatted(vaccineBarcodeDto.barcode);
                        vaccineInformationDto.Label.LotNo = VaccineBarcodeParser.LotNo(vaccineBarcodeDto.barcode);
                        // The expiry is stored as text in month/day/four-digit-year form, not as a
                        // date value.
                        vaccineInformationDto.Label.ExpirationDate =  VaccineBarcodeParser.ExpDate(vaccineBarcodeDto.barcode).ToString("MM/dd/yyyy");
                        // IsExpired is read from the parser type itself rather than returned for
                        // this barcode, so it is taken right after the parse calls above.
                        vaccineInformationDto.Label.IsExpired = VaccineBarcodeParser.IsExpired;
                        
                        // The stored query returns at most one product graph for the NDC; null
                        // leads to the "no active product" message below.
                        VaccineUnitUse vaccineUnitUse = objectContext.FetchObjectGraph<VaccineUnitUse>("GetVaccineInfoFromNDC10", "@ndc10", NDC10);
                        if (vaccineUnitUse != null)
                        {
                            vaccineInformationDto.Label.LookUpFailed = false;
                            vaccineInformationDto.Label.NDC11Formatted = vaccineUnitUse.NDC11;
                            vaccineInformationDto.Label.VaccinePropName = vaccineUnitUse.UseUnitPropName;
                            vaccineInformationDto.Label.CVXCode = vaccineUnitUse.CVXCode;
                            vaccineInformationDto.Label.CVXCodeDescr = vaccineUnitUse.CVXShortDescription;
                            vaccineInformationDto.Label.MfrCode = vaccineUnitUse.MVX;
                            vaccineInformationDto.Label.MfrFullName = vaccineUnitUse.UseUnitLabelerName;
                            
                            

                            // Catalog matching needs both codes; if either is empty, CVXFound and
                            // MVXFound stay false and TypeofVaccines and VaccineId keep their
                            // defaults.
                            if (!string.IsNullOrEmpty(vaccineUnitUse.CVXCode) && !string.IsNullOrEmpty(vaccineUnitUse.MVX))
                            {
                                //check if cvx exist
                                var cvxCode = new ListCVXCodeFactory(objectContext).FindFirst("Name={0}", vaccineUnitUse.CVXCode);
                                // The two flags are set independently, so a manufacturer match can
                                // be reported even when the CVX code has no list entry.
                                vaccineInformationDto.Label.CVXFound = cvxCode != null;

                                var mvx = new ListVaccineMfrFactory(objectContext).FindFirst("Name={0}", vaccineUnitUse.MVX);
                                vaccineInformationDto.Label.MVXFound = mvx != null;
                                if (mvx != null)
                                {
                                    // MfrId is filled on any manufacturer match, even when the
                                    // type-of-vaccine step below is skipped because the CVX code
                                    // was not found.
                                    vaccineInformationDto.Label.MfrId = mvx.VaccineMfrUid;
                                }
                                
                                if (cvxCode != null && mvx != null)
                                {
                                    // Only active types linked to the matched CVX record are used;
                                    // an empty result still assigns an empty TypeofVaccines list.
                                    var tovs = new ListTypeofVaccineFactory(objectContext).Find("CVXCodeUid={0} AND Inactive=0", cvxCode.CVXCodeUid);
                                    var tovDtos = new List<TypeofVaccineDto>();

                                    foreach (ListTypeofVaccine tov in tovs)
                                    {
                                        var typeofVaccineDto = new TypeofVaccineDto();
                                        typeofVaccineDto.Name = tov.Name;
                                        typeofVaccineDto.CVXCode = cvxCode.Name;
                                        typeofVaccineDto.CVXCodeDescr = cvxCode.CVXShortDesc;
                                        typeofVaccineDto.TypeofVaccineId = tov.TypeofVaccineUid;

                                        // Defaults are fetched per type and per site, each through
                                        // its own new context, so three types mean three more
                                        // database contexts.
                                        typeofVaccineDto.TypeofVaccineDefault = GetTypeofVaccineDefaults(tov.TypeofVaccineUid, vaccineBarcodeDto.siteId);
                                        if(typeofVaccineDto.TypeofVaccineDefault.VISPublishedDate != null)
                                        {
                                            typeofVaccineDto.TypeofVaccineDefault.VISPublishedDate = typeofVaccineDto.TypeofVaccineDefault.VISPublishedDate;
                                        }


                                        // Every procedure linked to this type is copied with its
                                        // code, id, short description and notes.
                                        foreach (RelProcedureTypeofVaccine relProcedureTypeofVaccine in tov.RelProcedureTypeofVaccineTypeofVaccine)
                                        {
                                            ImmzProcedureDto procedure = new ImmzProcedureDto();
                                            procedure.Code = relProcedureTypeofVaccine.Procedure.Code;
                                            procedure.ProcedureId = relProcedureTypeofVaccine.ProcedureUid;
                                            procedure.ShortDescription = relProcedureTypeofVaccine.Procedure.ShortDescription;
                                            procedure.Notes = relProcedureTypeofVaccine.Procedure.Notes;
                                            typeofVaccineDto.ProcedureDto.Add(procedure);
                                        }
                                        
                                        tovDtos.Add(typeofVaccineDto);
                                    }

                                    vaccineInformationDto.TypeofVaccines = tovDtos;


                                    // VaccineId comes only from the first type: with two types
                                    // found, just the first one's uid is passed to
                                    // LoadCommonVaccines, and the first row returned wins. With no
                                    // types or no rows, VaccineId keeps its default.
                                    if (tovDtos.Count > 0)
                                    {
                                        var cpt = objectContext.FetchEntityList<ListVaccine>("LoadCommonVaccines", "@tovUid", tovDtos[0].TypeofVaccineId);
                                        if (cpt != null && cpt.Count > 0)
                                        {
                                            vaccineInformationDto.VaccineId = cpt[0].VaccineUid;
                                        }
                                        
                                    }



                                }

                            }

                        }
                        else
                        {
                            vaccineInformationDto.Label.LookUpFailed = true;
                            // The NDC is put into the message so the user can see which code
                            // failed the lookup.
                            vaccineInformationDto.FailedReason = "Unable to find an active product based on the NDC(" + NDC10 + ")";
                        }

                    }
                }
                else
                {
                    vaccineInformationDto.InvalidBarcode = true;
                    // InvalidBarcode alone marks this case; LookUpFailed stays false here, unlike
                    // the other two failure paths.
                    vaccineInformationDto.FailedReason = "Invalid Barcode!";
                }
                
            }
            else
            {
                vaccineInformationDto.Label.LookUpFailed = true;
                vaccineInformationDto.FailedReason = "Barcode value is undefined!";
            }

            return vaccineInformationDto;
        }
     
        /// <summary>
        /// Returns null for a null or empty CVX code; otherwise it returns the types whose CVXCode
        /// matches, loaded inside a context that is disposed before the caller receives the list.
        /// </summary>
        private IEntityObjectList<ListTypeofVaccine> GetTypeofVaccineCVXCodeMappings(string cvxCode)
        {
            IEntityObjectList<ListTypeofVaccine> typeofVaccinesResult = null;
            if (!string.IsNullOrEmpty(cvxCode))
            {
                using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("VaccineAdminRepo"))
                {
                    var typeofVaccines = new ListTypeofVaccineFactory(objectContext).Find("CVXCode = {0}", cvxCode);
                    return typeofVaccines;
                }

            }
            return typeofVaccinesResult;
        }

        /// <summary>
        /// Reads the default dose, site, route, funding source, VIS date and VFC eligibility for
        /// one type at one service site. When no link row exists, it returns an empty object rather
        /// than null.
        /// </summary>
        private TypeofVaccineDefaultData GetTypeofVaccineDefaults(Guid tovUid, Guid siteUid)
        {
            TypeofVaccineDefaultData typeofVaccineDefaultData = new TypeofVaccineDefaultData();
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("VaccineAdminRepo"))
            {
                var relTovDefaults = new RelServiceSiteTypeofVaccineDefaultFactory(objectContext);
                // Only the first matching link row is used if a site has more than one default for
                // the same type.
                var relTovDefault = relTovDefaults.FindFirst("ServiceSiteUid = {0} and TypeofVaccineDefault.TypeofVaccineUid = {1}", siteUid, tovUid);
                if (relTovDefault != null && relTovDefault.TypeofVaccineDefault != null)
                {

                    if (relTovDefault.TypeofVaccineDefault.VaccineDose != null)
                    {
                        typeofVaccineDefaultData.Dose = relTovDefault.TypeofVaccineDefault.VaccineDose;
                    }
                    if (relTovDefault.TypeofVaccineDefault.VaccineSite != null)
                    {
                        // The check is on the related site object, but the value copied is its
                        // uid; the same holds for route and funding source below.
                        typeofVaccineDefaultData.SiteId = relTovDefault.TypeofVaccineDefault.VaccineSiteUid;
                    }
                    if (relTovDefault.TypeofVaccineDefault.VaccineRoute != null)
                    {
                        typeofVaccineDefaultData.RouteId = relTovDefault.TypeofVaccineDefault.VaccineRouteUid;
                    }
                    if (relTovDefault.TypeofVaccineDefault.VaccineFundingSource != null)
                    {
                        typeofVaccineDefaultData.FundingSourceId = relTovDefault.TypeofVaccineDefault.VaccineFundingSourceUid;
                    }
                    if (relTovDefault.TypeofVaccineDefault.DateOnVIS != null)
                    {
                        typeofVaccineDefaultData.VISPublishedDate = relTovDefault.TypeofVaccineDefault.DateOnVIS;
                    }
                    if(relTovDefault.TypeofVaccineDefault.VFCEligibilityUid != null)
                    {
                        typeofVaccineDefaultData.VFCEligibilityId = relTovDefault.TypeofVaccineDefault.VFCEligibilityUid;
                    }
                    
                }


            }

                

            // Never null, so ParseBarcode can read VISPublishedDate on the result without checking
            // it first.
            return typeofVaccineDefaultData;
        }
    }
}
