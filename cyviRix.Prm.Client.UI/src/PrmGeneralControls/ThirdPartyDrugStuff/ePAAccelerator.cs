/*
 * Produces either the form data and address that open a Surescripts electronic prior authorization
 * page, or an HTML error page when that cannot happen. Both accelerator methods apply the same
 * gate in order: license, then the AddIn inactive flag, then the "electronicpriorauthorization"
 * permission, then their own input checks. Only when all of these pass do they ask the shared
 * ePACommon instance for a token. Every failure ends in one call to HTMLErrorMsg. The four HTML
 * document methods repeat the same gate and otherwise return small fixed status pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using System.Web;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff {
    /// <summary>
    /// Implements IPrmEpaAccelerator; results go back through ref parameters and a bool, with true
    /// meaning postData and url are ready to post.
    /// </summary>
    public class ePAAccelerator : IPrmEpaAccelerator {

        /// <summary>
        /// Builds the token request from a list of providers; returns true only when Surescripts
        /// returns a token, otherwise false with htmlErrorMsg set.
        /// </summary>
        public bool GetProviderAcceleratorPostData(
              ObjectContext objectContext
            , AcceleratorTypes acceleratorType
            , IEntityObjectList<Provider> providerList
            , ref string postData
            , ref string url
            , ref string htmlErrorMsg)
        {
            string prescriptionError = "";
            // Outputs are cleared first so that on a false return postData and url are empty
            // strings, whatever the caller passed in.
            postData = "";
            url = "";
            htmlErrorMsg = "";
            // The first failing check decides the message and no later check runs, so an
            // unlicensed user gets the license message even when the permission is also missing.
            if (!ePACommon.IsValidePALicense())
            {
                prescriptionError = NoLicense;
            }
            else if (ePACommon.Inactive)
            {
                prescriptionError = InactiveMsg;
            }
            else if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "electronicpriorauthorization", true))
            {
                prescriptionError = NoPermissionMsg;
            }
            else if (providerList == null || providerList.Count == 0)
            {
                    // A null or empty list stops here, before any database lookup.
                    prescriptionError = "Missing providers.";
            }
            else
            {
                List<string> spiList = new List<string>();
                foreach (Provider entity in providerList)
                {
                    // A provider without its own SPI adds nothing, and its directory entries are
                    // not searched either.
                    string spi = ePACommon.GetSureScriptsProviderID(entity);
                    if (!string.IsNullOrEmpty(spi))
                    {
                        spiList.Add(spi);
                        // find additional spi from ProviderDirectory
                        IEntityObjectList<ProviderDirectory> list = new ProviderDirectoryFactory(entity.Context).Find(
                        "ProviderUid = {0} AND Inactive = 0 AND Provider.Inactive = 0", entity.PersonUid);
                        // An extra SPI from an active directory entry is taken only if it differs
                        // from the primary one, is non-empty, is exactly 13 characters long and is
                        // not already collected. For example, with primary A and entries A, B (13
                        // chars) and C (5 chars), only B goes on to the ClaimFormatValue check.
                        foreach (var item in list)
                        {
                            if (item.SPI != spi && !string.IsNullOrEmpty(item.SPI) && item.SPI.Length == 13 &&
                                !spiList.Contains(item.SPI))
                            {
                                // the SPI also need to exist in ClaimFormatValue table
                                IEntityObjectList<ClaimFormatValue> additionalList =
                                    new ClaimFormatValueFactory(entity.Context).Find(
                                        "ProviderUid = {0} AND ClaimFormatValueTypeUid = {1} AND Value = {2} AND Provider.Inactive = 0",
                                        entity.PersonUid, SystemGuid.SPIClaimFormatValueTypeUid, item.SPI);
                                // B is added only if the same provider also stores it as an
                                // SPI-type ClaimFormatValue.
                                if (additionalList != null && additionalList.Count > 0)
                                {
                                    spiList.Add(item.SPI);
                                }
                            }
                        }
                    }
                }
                if (spiList.Count == 0)
                {
                    // The wording follows how many providers were selected, not how many lacked an
                    // SPI.
                    if (providerList.Count > 1)
                    {
                        prescriptionError = "None of the selected providers have a \"SPI\" value.";
                    }
                    else
                    {
                        prescriptionError = "The selected provider does not have a \"SPI\" value.";
                    }
                }

                else
                {
                    // Call getToken()
                    EPAAuthTokenMessage msg = epac.GetTokenFromSurescripts(acceleratorType, spiList, null, null, null, null);
                    // Success needs both an empty ErrorMessage and a non-empty Token; any error
                    // message counts as failure even if a token came back.
                    if (string.IsNullOrEmpty(msg.ErrorMessage) && !string.IsNullOrEmpty(msg.Token))
                    {
                        // The token is URL-encoded so characters such as '+', '/' or '=' survive
                        // as a form value.
                        postData = string.Format("authToken={0}", HttpUtility.UrlEncode(msg.Token));
                        url = epac.UrlWorkList;
                        return true;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(msg.ErrorMessage))
                        {
                            // prescriptionError is still empty on this branch, so the append
                            // yields just the service message.
                            prescriptionError += msg.ErrorMessage;
                        }
                        else
                        {
                            prescriptionError += "Missing auto token.";
                        }

                    }
                }
            }
            // Every non-success path of the method arrives here with one message to wrap as HTML.
            htmlErrorMsg = epac.HTMLErrorMsg(prescriptionError);
            return false;
        }

        /// <summary>
        /// Patient variant: sends patient and eligibility identifiers plus a single provider SPI
        /// instead of a provider list.
        /// </summary>
        public bool GetPatientAcceleratorPostData(
              ObjectContext objectContext
            , AcceleratorTypes acceleratorType
            , string patientID
            , string subscriberID 
            , string payorID
            , string providerSPI
            , ref string postData
            , ref string url
            , ref string htmlErrorMsg)
        {
            string prescriptionError = "";
            postData = "";
            url = "";
            htmlErrorMsg = "";
            if (!ePACommon.IsValidePALicense())
            {
                prescriptionError = NoLicense;
            }
            else if (ePACommon.Inactive)
            {
                prescriptionError = InactiveMsg;
            }
            else if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "electronicpriorauthorization", true))
            {
                prescriptionError = NoPermissionMsg;
            }
            else if (string.IsNullOrEmpty(providerSPI))
            {
                prescriptionError = "Missing provider SPI.";
            }
            else if (string.IsNullOrEmpty(patientID) && acceleratorType == AcceleratorTypes.ePA)
            {
                prescriptionError = "Missing patient External ID.";
            }
            else if ((string.IsNullOrEmpty(payorID) || string.IsNullOrEmpty(subscriberID)) && acceleratorType != AcceleratorTypes.ePA)
            {
                prescriptionError = "Missing patient eligibility information (payer ID or subscriber ID).";
            }
            else
            {
                // Call getToken()
                EPAAuthTokenMessage msg = epac.GetTokenFromSurescripts(acceleratorType, null, patientID, subscriberID, payorID, providerSPI);
                // Same success rule as the provider variant: no error message and a non-empty
                // token.
                if (string.IsNullOrEmpty(msg.ErrorMessage) && !string.IsNullOrEmpty(msg.Token))
                {
                    postData = string.Format("authToken={0}", HttpUtility.UrlEncode(msg.Token));
                    url = epac.UrlWorkList;
                    return true;
                }
                else
                {
                    if (!string.IsNullOrEmpty(msg.ErrorMessage))
                    {
                        prescriptionError += msg.ErrorMessage;
                    }
                    else
                    {
                        prescriptionError += "Missing auto token.";
                    }

                }
            }
            // Reached by every failed check and every failed token request.
            htmlErrorMsg = epac.HTMLErrorMsg(prescriptionError);
            return false;
        }

        /// <summary>
        /// Status page shown while connecting. The gate is repeated so that an unlicensed, inactive
        /// or unauthorized state shows the error page instead of the status text.
        /// </summary>
        public string ConnectingHTMLDocument()
        {
            if (!ePACommon.IsValidePALicense())
            {
                return epac.HTMLErrorMsg(NoLicense);
            }
            else if (ePACommon.Inactive)
            {
                return epac.HTMLErrorMsg(InactiveMsg);
            }
            else if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "electronicpriorauthorization", true))
            {
                return epac.HTMLErrorMsg(NoPermissionMsg);
            }
            StringBuilder bl = new StringBuilder();
            // The X-UA-Compatible meta tag asks an Internet Explorer–based renderer to use IE9
            // document mode.
            bl.AppendLine("<html><meta http-equiv=\"X-UA-Compatible\" content=\"IE=9\" >");
            bl.AppendLine("<body>");
            bl.AppendLine(@"<font style=""font-size:18px; font-family:Arial; color:black"">Connecting to ePA Surescripts...</font>");
            bl.AppendLine("</body>");
            bl.AppendLine("</html>");
            return bl.ToString();
        }

        /// <summary>
        /// Status page shown while the token request is in progress; same gate as the other page
        /// builders.
        /// </summary>
        public string RequestingTokenHTMLDocument()
        {
            if (!ePACommon.IsValidePALicense())
            {
                return epac.HTMLErrorMsg(NoLicense);
            }
            else if (ePACommon.Inactive)
            {
                return epac.HTMLErrorMsg(InactiveMsg);
            }
            else if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "electronicpriorauthorization", true))
            {
                return epac.HTMLErrorMsg(NoPermissionMsg);
            }
            StringBuilder bl = new StringBuilder();
            bl.AppendLine("<html><meta http-equiv=\"X-UA-Compatible\" content=\"IE=9\" >");
            bl.AppendLine("<body>");
            bl.AppendLine(@"<font style=""font-size:18px; font-family:Arial; color:black"">Requesting a token from Surescripts...</font>");
            bl.AppendLine("</body>");
            bl.AppendLine("</html>");
            return bl.ToString();
        }

        /// <summary>
        /// Blank page behind the same gate, so even an empty view reports license or permission
        /// problems.
        /// </summary>
        public string EmptyHTMLDocument()
        {
            if (!ePACommon.IsValidePALicense())
            {
                return epac.HTMLErrorMsg(NoLicense);
            }
            else if (ePACommon.Inactive)
            {
                return epac.HTMLErrorMsg(InactiveMsg);
            }
            else if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "electronicpriorauthorization", true))
            {
                return epac.HTMLErrorMsg(NoPermissionMsg);
            }
            StringBuilder bl = new StringBuilder();
            bl.AppendLine("<html><meta http-equiv=\"X-UA-Compatible\" content=\"IE=9\" >");
            bl.AppendLine("<body>");
            bl.AppendLine("</body>");
            bl.AppendLine("</html>");
            return bl.ToString();
        }

        /// <summary>
        /// Page telling the user the patient has no ePA request, behind the same gate.
        /// </summary>
        public string NoePARequestHTMLDocument()
        {
            if (!ePACommon.IsValidePALicense())
            {
                return epac.HTMLErrorMsg(NoLicense);
            }
            // A plain if here behaves like the else-if chain elsewhere, because the previous
            // branch returns.
            if (ePACommon.Inactive)
            {
                return epac.HTMLErrorMsg(InactiveMsg);
            }
            else if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "electronicpriorauthorization", true))
            {
                return epac.HTMLErrorMsg(NoPermissionMsg);
            }
            StringBuilder bl = new StringBuilder();
            bl.AppendLine("<html><meta http-equiv=\"X-UA-Compatible\" content=\"IE=9\" >");
            bl.AppendLine("<body>");
            bl.AppendLine(@"<font style=""font-size:18px; font-family:Arial; color:black"">This patient does not have any ePA request.</font>");
            bl.AppendLine("</body>");
            bl.AppendLine("</html>");
            return bl.ToString();
        }

        /// <summary>
        /// User-facing gate messages, shared by all six public methods and passed to HTMLErrorMsg.
        /// </summary>
        protected string InactiveMsg = "AddIn \"ePA Surescripts\" is checked \"Inactive\".";
        protected string NoPermissionMsg = "You do not have access to the Electronic Prior Authorization.";
        protected string NoLicense = "You are not licensed to use ePA.";
        /// <summary>
        /// One ePACommon per accelerator; it supplies the token request, the work list URL and the
        /// HTML error wrapper.
        /// </summary>
        protected ePACommon epac = new ePACommon();
    }
}
