using System.Security;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.EPA;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Purpose of the interface is to provide a way to handle EPA Accelerator\Brower interactions.
    /// No EPA Service\Communication code should be part of this control. Same goes for the code
    /// also present in DetailRelVisitMedication form. This control should really be renamed as it
    /// is more about communication with the Validation Form than the Browser. The EPA service code
    /// is in Form EpaRequestSenderNew.
    /// </summary>
    public interface IPrmEpaAccelerator : IEpaAcceleratorBase
    {
        /// <summary>
        /// Builds post data and a URL for a provider accelerator; when the bool is false,
        /// htmlErrorMsg holds the error.
        /// </summary>
        bool GetProviderAcceleratorPostData(ObjectContext objectContext, AcceleratorTypes acceleratorType,
            IEntityObjectList<Provider> providerList, ref string postData, ref string url, ref string htmlErrorMsg);

        /// <summary>
        /// Patient overload, keyed by patient, subscriber, payor and provider SPI ids.
        /// </summary>
        bool GetPatientAcceleratorPostData(ObjectContext objectContext, AcceleratorTypes acceleratorType,
            string patientID, string subscriberID, string payorID, string providerSPI,
            ref string postData, ref string url, ref string htmlErrorMsg);

        /// <summary>
        /// HTML page shown while connecting.
        /// </summary>
        string ConnectingHTMLDocument();
        /// <summary>
        /// HTML page shown while a token is requested.
        /// </summary>
        string RequestingTokenHTMLDocument();
        /// <summary>
        /// Blank HTML page.
        /// </summary>
        string EmptyHTMLDocument();
    }
}
