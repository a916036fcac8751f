using EP.Enterprise.Vx820Lib;
using System.Linq;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.CreditCardReader
{
    /// <summary>
    /// Callback that receives the result of a pending card transaction.
    /// </summary>
    public delegate void PendingResult(object sender, TxArgs txArgs);
    /// <summary>
    /// Wraps a VeriFone card reader: connecting, taking payments, reading card details, and
    /// releasing the port.
    /// </summary>
    public interface ICreditCardReaderVeriFone
    {
        /// <summary>
        /// Connect, check for updates, and activate if necessary
        /// </summary>
        (bool success, string usbPortName) InitVeriphone();
        /// <summary>
        /// Manual card read with results
        /// </summary>
        /// <returns>
        /// null if the reader is disconnected
        /// true or false if the result of single-touch EMV Payment (card inserted or swiped via the reader)
        /// </returns>
        /// <remarks>
        /// When true from this method, the caller should check the hashed card data 
        /// to determine if the contact or contactless EMV Payment was approved.
        /// </remarks>
        bool InitiateEmvPayment(EmvParams Params);
        /// <summary>
        /// Manually read card number and amount to process as an EMVPayment transaction type
        /// </summary>
        /// <remarks>
        /// When true from this method, the caller should check the hashed card data 
        /// to determine if the contact or contactless EMV Payment was approved.
        /// </remarks>
        bool InitiateManualPayment(EmvParams Params);
        /// <summary>
        /// Disconnect and release resources
        /// </summary>
        /// <returns>true if the reader can close the port, otherwise return false</returns>
        /// <remarks>
        /// Windows Forms Applications should close the port on the form closing event
        /// </remarks>
        bool ClosePort();
        /// <summary>
        /// Determine if the device is engaged
        /// </summary>
        bool DeviceIsBusy();
        /// <summary>
        /// Human readable message to the counter who waits for the device to be ready.
        /// </summary>
        string SafeMessage();
        /// <summary>
        /// Last4 returned from the single-touch EMV Payment.
        /// Last4 is encrypted in the video, but it can also be read from the card data in plain text.
        /// <see cref="cyviRix.Prm.Client.UI.PaymentEntry.CreditCard.DecodeLast4FromCardNumber"/> 
        /// </summary>
        string Last4Digits();
        /// <summary>
        /// alternate Card types from BestMatch, enum values (eVISA, eMASTERCARD, etc.)
        /// </summary>
        string cardType();
        /// <summary>
        /// Set the callback for the single-touch EMV Payment activity
        /// </summary>
        void SetResultHandler(PendingResult result);
        /// <summary>
        /// Show card type based on the Longest AID match of the swked/inserted card or as manually entered using the tablet
        /// </summary>
        string BestMatchCardType();

        /// <summary>
        /// Well, it should be a perimanent static value, Yet out ouf caution, it was added as functional property.
        /// </summary>
        string MerchantId();




    }
}
