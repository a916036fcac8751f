using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using System.Management;
using LANTAVIA.BlueVision.Core;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace LANTAVIA.Express.Licensing
{
    public delegate void LogCallback(string msg, byte level);
    public delegate void LogCallExback(string msg, Exception exception, byte level);
    public sealed class LicenseController
    {
        #region Variables
        private const string LicenseFile = "LANTAVIA.License.Lix";
        private const byte InfoLogLevel = 0x00;
        private const byte DebugLogLevel = 0x01;
        private const byte WarnLogLevel = 0x02;
        private const byte ErrorLogLevel = 0x03;
        private const byte FatalLogLevel = 0x04;
        private const string LicenseDataXPath = "LicenseData";
        private const string RegistrationXPath = "Registration";
        #endregion

        #region Functions

        [DllImport("wininet.dll")]
        extern private static bool InternetGetConnectedState(out int Description, int ReservedValue);

        #endregion

        #region Callers
        public LogCallback MessageCallback;
        public LogCallExback ExceptionCallback;
        #endregion

        #region Constructors
        public LicenseController(string wsURLBase)
        {
            //Make sure the WSURLBase is not empty.
            if (string.IsNullOrEmpty(wsURLBase))
            {
                LogMessage("The Licensing web service provided is empty", LicenseController.ErrorLogLevel);
                throw new ArgumentNullException("The web service base can not by empty");
            }

            //Make sure the WSURLBase is a fully qualified Url.
            if (wsURLBase.IndexOf("http://") != 0 && wsURLBase.IndexOf("https://") != 0)
                throw new ArgumentNullException("wsURLBase must point to a fully qualified url");

            //If the last character is a '/' remove it. 
            if (wsURLBase[wsURLBase.Length - 1] == '/')
                wsURLBase = wsURLBase.Remove(wsURLBase.Length - 1);

            //Fix the base web service url to be the proper Url for the Licensing Web Service.
            //Add the Query to it if it doesn't exist.
            if (wsURLBase.ToUpper().IndexOf("?WSDL") < 0)
                _WSUrl = string.Format("{0}/{1}", wsURLBase, "service.asmx?WSDL");
            else
                _WSUrl = wsURLBase;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Private Method that checks for a null callback and callse the MessageCallback().
        /// </summary>
        /// <param name="msg">String Message.</param>
        /// <param name="level">Log level. Look at LogLevelConstants for valid values.</param>
        /// <param name="formatArgs">Aruments to use to format the message.</param>
        private void LogMessage(string msg, byte level, params string[] formatArgs)
        {
            msg = formatArgs == null || formatArgs.Length == 0 ? msg : string.Format(msg, formatArgs);

            if (MessageCallback != null)
                MessageCallback(msg, level);
        }

        /// <summary>
        /// Private Method that checks for a null callback and calls the ExceptionCallback().
        /// </summary>
        /// <param name="msg">String Message.</param>
        /// <param name="ex">Exception</param>
        /// <param name="level">Log level. Look at LogLevelConstants for valid values.</param>
        /// <param name="formatArgs">Aruments to use to format the message.</param>
        private void LogException(string msg, Exception ex, byte level, params string[] formatArgs)
        {
            msg = formatArgs == null || formatArgs.Length == 0 ? msg : string.Format(msg, formatArgs);

            if (ExceptionCallback != null)
                ExceptionCallback(msg, ex, level);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Property to set or retrieve the current license controllers
        /// Licensing and support record.
        /// This class should be set before this function is executed.
        /// </summary>
        public LicenseSupport LicenseSupport
        {
            get { return _LicenseSupport; }
            set { _LicenseSupport = value; }
        }

        /// <summary>
        /// Property that allows this class to be instructed to override the default file path
        /// where the license fiel should reside.
        /// If you set this property, call it before attempting to open or create the licensing file.
        /// </summary>
        public string FilePath
        {
            //If no file path is created then create the default file path.
            get
            {
                if (!string.IsNullOrEmpty(_FilePath))
                    return _FilePath;

                string foldername = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)
                                    + "\\LANTAVIA\\Licensing\\";

                return string.Format("{0}{1}", foldername, LicenseFile);
            }
            set { _FilePath = value; }
        }

        /// <summary>
        /// Property that controls whether the web access is enabled by this class.
        /// This property ONLY controls whether this application sends or receives data over the internet.
        /// This does NOT control whether the Licensing server can access the customer for custom support.
        /// </summary>
        public bool OnlineEnabled
        {
            get { return _OnlineEnabled; }
            set
            {
                if (IsConnectedToInternet)
                    _OnlineEnabled = value;
                else
                    _OnlineEnabled = value;
            }
        }

        internal string MachineId
        {
            get
            {
                string cpuId = null;

                try
                {
                    ///Create a query for the ProcessorId.
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select ProcessorId from Win32_Processor"))
                    {
                        //Get all the processes that match the query
                        using (ManagementObjectCollection results = searcher.Get())
                        {
                            //Enumerate all the processor IDs
                            foreach (ManagementObject obj in results)
                            {
                                //Extract the CPU
                                object value = obj["ProcessorId"];

                                if (value != null && value != DBNull.Value)
                                {
                                    cpuId = value.ToString();

                                    //ok, we found one and that is all we need.
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogException("Error Retrieving the MachineId", ex, ErrorLogLevel);
                    cpuId = "12345678";
                }

                //Make the CPU id 16 char in length.
                //always trailing with 'A'.
                if (cpuId == null)
                    cpuId = new string('A', 16);
                else if (cpuId.Length > 16)
                    cpuId = cpuId.Substring(0, 16);
                else if (cpuId.Length < 16)
                    cpuId = string.Format("{0}{1}", cpuId, new string('A', 16 - cpuId.Length));

                return cpuId;
            }
        }

        private bool IsConnectedToInternet
        {
            get
            {
                bool result = true;

                try
                {
                    int desc;
                    result = InternetGetConnectedState(out desc, 0);
                }
                catch (Exception ex)
                {
                    LogException("Error determining internet connectivity", ex, DebugLogLevel);
                    result = false;
                }

                return result;
            }
        }

        /// <summary>
        /// Function that will load and show the Licensing information to the user.
        /// This needs to be called before the application begins to load to ensure
        /// it contains a valid license file.
        /// 
        /// NOTE: This should be called on the main UI thread.
        /// </summary>
        /// <param name="license">License information to show to the user.</param>
        /// <returns>The license chosen in the licensing window, or an invalid license if there is none.</returns>
        public LicenseData ShowLicenseInfo(LicenseData license)
        {
            LicenseData result = license;

            using (LANTAVIA.Express.Licensing.UI.LicensingForm form = new LANTAVIA.Express.Licensing.UI.LicensingForm(this, license))
            {
                form.ShowDialog();

                result = form.License;
            }

            if (result == null)
                result = LicenseData.InvalidLicense;

            return result;
        }

        /// <summary>
        /// Will show the manual activation screen.
        /// </summary>
        /// <param name="license"></param>
        /// <returns></returns>
        public LicenseActivationResult ShowManualActivation(LicenseData license)
        {
            LicenseActivationResult result = LicenseActivationResult.UnknownError;

            using (UI.ManualActivationForm form = new UI.ManualActivationForm(this, license))
            {
                if (form.ShowDialog() == DialogResult.OK)
                    result = LicenseActivationResult.Success;
            }

            return result;
        }

        /// <summary>
        /// Function to validate a license Key.
        /// </summary>
        /// <param name="licenseKey">License Key to validate.</param>
        /// <param name="error">error code out param.</param>
        /// <returns>The license data for the key, or an invalid license.</returns>
        public LicenseData ValidateLicense(string licenseKey, out string error)
        {
            error = null;

            //Convert the string to bytes
            byte[] buffer = LicenseUtilities.ConvertStringToBytes(licenseKey);

            //Make sure that the software data is minimally 20 bytes
            if (buffer == null || buffer.Length < 20)
                return LicenseData.InvalidLicense;

            //revers the keyscramble
            buffer[3] ^= buffer[0];
            buffer[7] ^= buffer[16];
            buffer[5] ^= buffer[1];
            buffer[9] ^= buffer[15];
            buffer[12] ^= buffer[4];
            buffer[13] ^= buffer[11];
            buffer[14] ^= buffer[6];
            buffer[17] ^= buffer[10];
            buffer[18] ^= buffer[8];
            buffer[19] ^= buffer[2];

            Int16 crc16 = BitConverter.ToInt16(LicenseUtilities.CalculateCRC16(buffer), 0);

            if (buffer == null || crc16 != BitConverter.ToInt16(new byte[] { buffer[1], buffer[11] }, 0))
            {
                LogMessage("Invalid License Key", ErrorLogLevel);
                return LicenseData.InvalidLicense;
            }

            //Extract detection flags and detection mask which now reside in the last 1 + 8 bytes
            byte detectionFlags = buffer[3];
            byte detectionMask  = buffer[7];
            byte[] detectionMaskBuffer = new byte[] { 
                buffer[5], buffer[9], buffer[12], buffer[13], buffer[14], buffer[17],
                buffer[18], buffer[19] };

            Int64 detectionMaskValue = BitConverter.ToInt64(detectionMaskBuffer, 0);

            LicenseData data = new LicenseData(licenseKey, detectionFlags, detectionMask, detectionMaskValue);

            return data;
        }

        /// <summary>
        /// Function to Activate the License based on the pass in license key.
        /// You can use this function to initiate a Activation without having to reprompt the user.
        /// </summary>
        /// <param name="license">Valid License. This function WILL validate the key.</param>
        /// <returns></returns>
        public LicenseActivationResult Activate(LicenseData license)
        {
            //This function is just a wrapper to control where the activation process happens.
            if (OnlineEnabled)
                return ActivateOverWeb(license);
            else
                return ShowManualActivation(license);
        }

        /// <summary>
        /// Function that activates a license manually by the user.
        /// 
        /// This function takes the activation code sent to the customer
        /// and creates the license.lix file.
        /// </summary>
        /// <param name="licenseKey">License Key to be Activated.</param>
        /// <param name="activationCode">Activation Code that was obtained for instructing how to generate the .lix file.</param>
        /// <returns>LicenseActivationResult</returns>
        public LicenseActivationResult ActivateLicenseManually(LicenseData licenseKey, string activationCode)
        {
            //Check for Null or empty parameters and return an error.
            if (licenseKey == null || !licenseKey.IsValidKey)
                return LicenseActivationResult.InvalidKey;

            if (string.IsNullOrEmpty(activationCode))
            {
                LogMessage("The received activation code was empty", WarnLogLevel);
                return LicenseActivationResult.UnknownError;
            }

            //If this license does not require activation then we are successful.
            if (!licenseKey.RequiresActivation) return LicenseActivationResult.Success;

            //Convert the activatio code to bytes.
            byte[] byteValues = LicenseUtilities.ConvertStringToBytes(activationCode);

            //Convert the string to bytes
            byte[] licenseBytes = LicenseUtilities.ConvertStringToBytes(licenseKey.LicenseKey);

            //Convert the CPUID to bytes
            byte[] machineId = System.Text.Encoding.ASCII.GetBytes(MachineId.Replace("-", ""));

            int i = 0;

            //Decrypt the activation key with the license key.
            for (; i < byteValues.Length; i++)
                byteValues[i] = Convert.ToByte(byteValues[i] ^ licenseBytes[i]);

            //Create a date value to hold the dates.
            byte[] date = new byte[4];

            Array.Copy(byteValues, 2, date, 0, 4);

            //Extract the date
            licenseKey.TrialExpirationDate = ExtractDateFromBuffer(date);

            //Extract the next date.
            Array.Copy(byteValues, 6, date, 0, 4);

            //Extract the date
            licenseKey.DetectionUpdateExpirationDate = ExtractDateFromBuffer(date);

            //Extract the Software update date
            Array.Copy(byteValues, 10, date, 0, 4);
            licenseKey.SoftwareUpdateExpirationDate = ExtractDateFromBuffer(date);

            //Ensure the beginning and the last data is valid
            bool isValid = byteValues[0] == 0xAA && byteValues[byteValues.Length - 1] == 0x88;

            isValid &= (byteValues[1] == licenseBytes[1] && byteValues[byteValues.Length - 2] == licenseBytes[licenseBytes.Length - 2]);

            if (isValid)
            {
                licenseKey.IsActivated = true;
                CreateLicenseFile(FilePath, licenseKey);
            }
            else
                LogMessage("Invalid Activation Key", DebugLogLevel);

            return isValid ? LicenseActivationResult.Success : LicenseActivationResult.UnknownError;
        }

        public LicenseActivationResult ActivateOverWeb(LicenseData LicenseKey)
        {
            if (LicenseKey == null || !LicenseKey.IsValidKey)
                return LicenseActivationResult.InvalidKey;

            //Check to see if the license requires activation
            if (!LicenseKey.RequiresActivation)
                return LicenseActivationResult.Success;

            //Function that activates the license specified.
            Dictionary<string, string> args = new Dictionary<string, string>();
            Dictionary<string, string> responses = new Dictionary<string, string>();

            args.Add("licenseKey", LicenseKey.LicenseKey);
            args.Add("machineId", MachineId);

            //Retrieve the registration information
            RegistrationInformation registration = LicenseKey.Registration;

            //If registration information is preset then set the parameters.
            if (registration != null)
            {
                args.Add("LastName", registration.LastName);
                args.Add("FirstName", registration.FirstName);
                args.Add("Company", registration.Company);
                args.Add("EmailAddress", registration.EmailAddress);
                args.Add("PhoneNumber", registration.PhoneNumber);
                args.Add("Address1", registration.Address1);
                args.Add("Address2", registration.Address2);
                args.Add("City", registration.City);
                args.Add("State", registration.State);
                args.Add("Zip", registration.Zip);
            }

            LicenseActivationResult result = InvokeWebService("Licensing5",
                "CreateLicense.ascx", "ActivateLicenseKey", args, out responses);

            args = null;

            if (result == LicenseActivationResult.Success)
            {
                //Find the Wrapper.
                if (responses.ContainsKey("ActivationKey")
                    && Enum.IsDefined(typeof(LicenseActivationResult), responses["Result"]))
                {
                    result = (LicenseActivationResult)Enum.Parse(typeof(LicenseActivationResult), responses["Result"]);

                    if (result == LicenseActivationResult.Success)
                    {
                        string activationKey = null;

                        if (responses.ContainsKey("ActivationKey"))
                        {
                            //Extract the activation key.
                            activationKey = responses["ActivationKey"];

                            //Check to see if the activation key is not null and call the activate manually procedure.
                            if (!string.IsNullOrEmpty(activationKey))
                                return ActivateLicenseManually(LicenseKey, activationKey);
                        }

                        if (!string.IsNullOrEmpty(activationKey))
                            return ActivateLicenseManually(LicenseKey, activationKey);
                    }
                    else
                    {
                        return result;
                    }
                }

                return LicenseActivationResult.UnknownError;
            }

            return LicenseActivationResult.UnknownError;
        }

        /// <summary>
        /// Function that opens the License file and returns the license information.
        /// If there was an issue opening/creating the license file then this function will
        /// return an invalid license without registration or activation information.
        /// </summary>
        /// <param name="path">optional, Alternative path for the license file.</param>
        /// <returns>Valid licensing information or an intenationally crippled license if the file does 
        /// not exist, was not intializeD, was not activated or the signiture was invalid.</returns>
        public LicenseData OpenLicenseFile(string path)
        {
            LicenseData result = new LicenseData(null, 0, 0, 0);

            if (!File.Exists(path))
            {
                LogMessage(string.Format("There is no license file at {0}", path), DebugLogLevel);
                return result;
            }

            //Open the file and load from disk.
            string xmlData = OpenFile(path);

            if (xmlData == null)
            {
                LogMessage("Error retrieving license file from disk", DebugLogLevel);
                return result;
            }

            XmlDocument doc = ReadXML(xmlData);

            if (doc == null)
            {
                LogMessage("Error converting xml file data to xml Document", DebugLogLevel);
                return result;
            }

            //Extract the registration information.
            RegistrationInformation registration = ExtractRegistrationInformation(doc);

            //Extract the EncryptedData
            byte[] license = ExtractEncryptedData(doc);

            //Extract the license information
            string cpuid;
            Extract(license, out result, out cpuid);

            result.Registration = registration;

            result.IsActivated = true;

            //Verify the CPU ID is the same.
            if (cpuid != MachineId)
                result = LicenseData.InvalidLicense;

            return result;
        }

        /// <summary>
        /// Public Function that creates a license file based on the input data.
        /// 
        /// WARNING: This function will create a valid license based on the input LicenseData.
        /// Its up to the user to control activation.
        /// </summary>
        /// <param name="path">Location of the licensefile.</param>
        /// <param name="license">License Information to create the license.</param>
        /// <returns>True on success.</returns>
        public bool CreateLicenseFile(string path, LicenseData license)
        {
            bool retval = false;

            //Validate the license data.
            if (license == null || !license.IsValidKey || !license.IsActivated)
                return retval;

            byte[] licenseData = LicenseUtilities.ConvertStringToBytes(license.LicenseKey);

            //Get the CPUId from the machine.
            if (licenseData == null)
            {
                LogMessage("Error: no data to save to the license file", DebugLogLevel);
                return retval;
            }

            string cpuid = MachineId;

            //Create the byte array to save to the licensing file.
            licenseData = CreateBuffer(license, cpuid);

            XmlDocument doc = new XmlDocument();

            //Ensure that whitespace is perserved.
            doc.PreserveWhitespace = true;

            //Add the root element license.
            XmlNode root = doc.CreateNode(XmlNodeType.Element, "", "License", "");
            doc.AppendChild(root);

            //Attach the registration information.
            AttachRegistration(doc, license.Registration);

            //Create the encrypted data segment
            CreateEncryptedData(doc, licenseData);

            //sign the xml data
            RSA rsa = RSA.Create();
            KeyInfo rsaKey = new KeyInfo();
            rsaKey.AddClause(new RSAKeyValue(rsa));

            SignedXml signedXml = new SignedXml(doc);

            signedXml.SigningKey = rsa;
            signedXml.KeyInfo = rsaKey;

            //Add an enveloped reference to the entire document.
            Reference reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);

            // Compute the signature.
            signedXml.ComputeSignature();

            doc.DocumentElement.AppendChild(
                    doc.ImportNode(signedXml.GetXml(), true));


            CreateFile(FilePath, doc);

            retval = true;

            return retval;
        }

        public LicenseActivationResult UpdateLicenseData(LicenseData LicenseKey)
        {
            if (LicenseKey == null || !LicenseKey.IsValidKey)
                return LicenseActivationResult.InvalidKey;

            //Check to see if the license requires activation
            if (!LicenseKey.RequiresActivation)
                return LicenseActivationResult.Success;

            //Function that activates the license specified.
            Dictionary<string, string> args = new Dictionary<string, string>(1);
            Dictionary<string, string> responses;

            args.Add("licenseKey", LicenseKey.LicenseKey);

            LicenseActivationResult result = InvokeWebService("Licensing5",
                "CreateLicense.ascx", "UpdateClientDetails", args, out responses);

            args.Clear();
            args = null;

            if (result == LicenseActivationResult.Success)
            {
                bool valid = false;
                bool isEnabled;
                DateTime? detection = null, softwareExpiration = null, trialExpiration = null;

                foreach (string key in responses.Keys)
                {
                    //Extract the DateTime into the field associated with it.
                    string value = responses[key];

                    switch (key)
                    {
                        //Extract the valid license data
                        case "IsValidLicense":
                            valid = Convert.ToBoolean(value);
                            break;
                        //Extract whether this license key is enabled
                        case "IsEnabled":
                            isEnabled = Convert.ToBoolean(value);
                            break;
                        case "DetectionExpirationDate":
                            DateTime date = DateTime.Parse(value);
                            detection = date != DateTime.MaxValue ? (DateTime?)date : null;
                            break;
                        case "SoftwareExpiration":
                            date = DateTime.Parse(value);
                            softwareExpiration = date != DateTime.MaxValue ? (DateTime?)date : null;
                            break;
                        case "TrialExpiration":
                            date = DateTime.Parse(value);
                            trialExpiration = date != DateTime.MaxValue ? (DateTime?)date : null;
                            break;
                    }
                }

                //Check to see if the license key is valid and if so allow the user to continue.
                if (valid)
                {
                    //Update the date information.
                    LicenseKey.DetectionUpdateExpirationDate = detection;
                    LicenseKey.SoftwareUpdateExpirationDate = softwareExpiration;
                    LicenseKey.TrialExpirationDate = trialExpiration;

                    //Save the license file
                    CreateLicenseFile(LicenseFile, LicenseKey);

                    return LicenseActivationResult.Success;
                }
                else
                {
                    return LicenseActivationResult.InvalidKey;
                }
            }
            //We don't know what the error was, just return the client details.
            else
            {
                return result;
            }
        }
        #endregion

        #region Private Methods

        private byte[] CreateBuffer(LicenseData license, string CPUId)
        {
            //Validate the size of the cpu id.. 
            //It should always be present if its not valid then we have a problem.
            byte[] cpuBytes = System.Text.Encoding.ASCII.GetBytes(CPUId);
            byte[] licenseData = LicenseUtilities.ConvertStringToBytes(license.LicenseKey);
            long detectionFlags = license.DetectionTypeFlag;

            //Create a local buffer the size of the license data plus the expiration dates.
            byte[] retval = new byte[licenseData.Length +
                                        32                  //Dates for Detection update, Software Update, Trial, Activation
                                        + cpuBytes.Length];

            //Copy the license data byte to the buffer
            Array.Copy(licenseData, 0, retval, 0, licenseData.Length);

            //Copy the detection mask to the buffer
            Array.Copy(BitConverter.GetBytes(detectionFlags), 0, retval, licenseData.Length, 8);

            int index = licenseData.Length + 8;

            DateTime?[] cpuIDs = new DateTime?[] {
                license.DetectionUpdateExpirationDate,
                license.SoftwareUpdateExpirationDate,
                license.TrialExpirationDate                //Trial Expiration
            };

            for (int i = 0; i < cpuIDs.Length; i++)
            {
                DateTime date = !cpuIDs[i].HasValue ? DateTime.MaxValue : cpuIDs[i].Value;

                Array.Copy(BitConverter.GetBytes(date.Ticks), 0, retval, index, 8);
                index += 8;
            }

            cpuIDs = null;

            //Copy the cpu id bytes to the end of the array.
            Array.Copy(cpuBytes, 0, retval, index, cpuBytes.Length);

            cpuBytes = null;

            return retval;
        }

        /// <summary>
        /// Function that will take an array of bytes and extract the license information from it.
        /// </summary>
        /// <param name="data">encrypted license data to parse</param>
        /// <param name="license">Out parameter for License Data</param>
        /// <param name="CPUId">Out parameter for license result</param>
        /// <returns>Boolean indicating success or fail.</returns>
        private bool Extract(byte[] data, out LicenseData license, out string CPUId)
        {
            int size = 20;
            byte[] buffer = new byte[size];

            Array.Copy(data, 0, buffer, 0, size);

            //Remove the enscription that was put on to the license data.
            byte[] secureBytes = new byte[10];
            //Decrypt the data
            secureBytes[0] = Convert.ToByte(buffer[3] ^ buffer[0]);
            secureBytes[1] = Convert.ToByte(buffer[7] ^ buffer[16]);
            secureBytes[2] = Convert.ToByte(buffer[5] ^ buffer[1]);
            secureBytes[3] = Convert.ToByte(buffer[9] ^ buffer[15]);
            secureBytes[4] = Convert.ToByte(buffer[12] ^ buffer[4]);
            secureBytes[5] = Convert.ToByte(buffer[13] ^ buffer[11]);
            secureBytes[6] = Convert.ToByte(buffer[14] ^ buffer[6]);
            secureBytes[7] = Convert.ToByte(buffer[17] ^ buffer[10]);
            secureBytes[8] = Convert.ToByte(buffer[18] ^ buffer[8]);
            secureBytes[9] = Convert.ToByte(buffer[19] ^ buffer[2]);

            byte detectionFlags = secureBytes[0];
            byte detectionMask = secureBytes[1];
            byte[] intTime      = new byte[] { 
                secureBytes[2], secureBytes[3],  secureBytes[4], secureBytes[5],  secureBytes[6],
                secureBytes[7], secureBytes[8],  secureBytes[9]
            };

            Int64 licenseTypeFlag = BitConverter.ToInt64(intTime, 0);

            license = new LicenseData(LicenseUtilities.ConvertToString(buffer),
                detectionFlags, detectionMask, licenseTypeFlag);

            //Extract the license dates and the CPUID, skipping the detection mask.
            int nextLoc = size + 8;

            //Decrypt the expiration dates for software and trial version.
            license.DetectionUpdateExpirationDate   = new DateTime(BitConverter.ToInt64(data, nextLoc));
            nextLoc += 8;
            license.SoftwareUpdateExpirationDate    = new DateTime(BitConverter.ToInt64(data, nextLoc));
            nextLoc += 8;
            license.TrialExpirationDate             = new DateTime(BitConverter.ToInt64(data, nextLoc));
            nextLoc += 8;

            //Check to see if the license data is set up incorrectly.
            if (DateTime.MaxValue.Subtract((DateTime)license.DetectionUpdateExpirationDate).Days < 1)
                license.DetectionUpdateExpirationDate = null;

            //Check to see if the license data is set up incorrectly.
            if (DateTime.MaxValue.Subtract((DateTime)license.SoftwareUpdateExpirationDate).Days < 1)
                license.SoftwareUpdateExpirationDate = null;

            if (DateTime.MaxValue.Subtract((DateTime)license.TrialExpirationDate).Days < 1)
                license.TrialExpirationDate = null;

            //Extract the CPUId
            CPUId = System.Text.Encoding.ASCII.GetString(data, nextLoc, data.Length - nextLoc);

            return true;
        }

        /// <summary>
        /// Create the encrypted license information.
        /// </summary>
        /// <param name="doc">XmlDocument to append the EncryptedData element to</param>
        /// <param name="buffer">The license data to store in the element as Base64.</param>
        private void CreateEncryptedData(XmlDocument doc, byte[] buffer)
        {
            XmlNode node = doc.CreateNode(XmlNodeType.Element, "", LicenseDataXPath, null);

            node.InnerText = Convert.ToBase64String(buffer);

            doc.DocumentElement.AppendChild(node);
        }

        /// <summary>
        /// Attach registration information to the xml data to be saved off.
        /// </summary>
        /// <param name="doc">Xml ocument to append to.</param>
        /// <param name="registration">Registration Information to save off.</param>
        private void AttachRegistration(XmlDocument doc, RegistrationInformation registration)
        {
            if (registration != null)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, "", RegistrationXPath, "");
                XmlNode child = doc.CreateNode(XmlNodeType.Element, "", "LastName", "");

                child.InnerText = registration.LastName;
                node.AppendChild(child);

                child = doc.CreateNode(XmlNodeType.Element, "", "FirstName", "");
                child.InnerText = registration.FirstName;
                node.AppendChild(child);

                child = doc.CreateNode(XmlNodeType.Element, "", "Company", "");
                child.InnerText = registration.Company;
                node.AppendChild(child);

                child = doc.CreateNode(XmlNodeType.Element, "", "Email", "");
                child.InnerText = registration.EmailAddress;
                node.AppendChild(child);

                child = doc.CreateNode(XmlNodeType.Element, "", "PhoneNumber", "");
                child.InnerText = registration.PhoneNumber;
                node.AppendChild(child);

                child = doc.CreateNode(XmlNodeType.Element, "", "Address1", "");
                child.InnerText = registration.Address1;
                node.AppendChild(child);

                child = doc.CreateNode(XmlNodeType.Element, "", "Address2", "");
                child.InnerText = registration.Address2;
                node.AppendChild(child);

                child = doc.CreateNode(XmlNodeType.Element, "", "City", "");
                child.InnerText = registration.City;
                node.AppendChild(child);

                child = doc.CreateNode(XmlNodeType.Element, "", "State", "");
                child.InnerText = registration.State;
                node.AppendChild(child);

                child = doc.CreateNode(XmlNodeType.Element, "", "Zip", "");
                child.InnerText = registration.Zip;
                node.AppendChild(child);

                doc.DocumentElement.AppendChild(node);
            }
        }

        private string GetElementWithName(XmlNode elm, string name)
        {
            if (elm == null)
                return null;

            XmlNode node = elm.SelectSingleNode(name);

            if (node == null)
                return null;

            return node.InnerText;
        }


        /// <summary>
        /// Extracts the encrypted data to be decoded.
        /// </summary>
        /// <param name="doc">XMl Document of the void and signed  license file that has 
        /// still not been validated.</param>
        /// <returns>Byte array of license information or null on error.</returns>
        private byte[] ExtractEncryptedData(XmlDocument doc)
        {
            byte[] retval = null;

            XmlNode node = doc.SelectSingleNode(string.Format("//{0}", LicenseDataXPath));

            try
            {
                if (node != null && !string.IsNullOrEmpty(node.InnerText))
                {
                    retval = Convert.FromBase64String(node.InnerText);
                }
            }
            catch (Exception ex)
            {
                LogException("Error extracting license Data from Document", ex, ErrorLogLevel);
            }

            return retval;
        }

        private RegistrationInformation ExtractRegistrationInformation(XmlDocument doc)
        {
            RegistrationInformation retval = new RegistrationInformation();
            
            if(doc != null)
            {
                XmlNode node = doc.SelectSingleNode(string.Format("//{0}", RegistrationXPath));

                if (node != null)
                {
                    retval.LastName = GetElementWithName(node, "LastName");
                    retval.FirstName = GetElementWithName(node, "FirstName");
                    retval.Company = GetElementWithName(node, "Company");
                    retval.EmailAddress = GetElementWithName(node, "Email");
                    retval.PhoneNumber = GetElementWithName(node, "PhoneNumber");
                    retval.Address1 = GetElementWithName(node, "Address1");
                    retval.Address2 = GetElementWithName(node, "Address2");
                    retval.City = GetElementWithName(node, "City");
                    retval.State = GetElementWithName(node, "State");
                    retval.Zip = GetElementWithName(node, "Zip");
                }
            }

            return retval;
        }

        /// <summary>
        /// Function that will convert the XMl data to an xml document.
        /// </summary>
        /// <param name="xml">XML text data that represents the licensing data.</param>
        /// <returns>XmlDocument object to be used by the class else null</returns>
        private XmlDocument ReadXML(string xml)
        {
            XmlDocument retval = null;

            try
            {
                retval = new XmlDocument();
                retval.XmlResolver = null;
                retval.LoadXml(xml);
            }
            catch (XmlException ex)
            {
                LogException("Error loading xml document", ex, ErrorLogLevel);
                return null;
            }

            //Ensure the signitures are valid
            XmlNamespaceManager xmlManager = new XmlNamespaceManager(new NameTable());
            xmlManager.AddNamespace("dsig", "http://www.w3.org/2000/09/xmldsig#");

            //Create the environment.
            XmlElement xmlDigitalSignature = (XmlElement)retval.SelectSingleNode("//dsig:Signature", xmlManager);
            SignedXml signedXml = new SignedXml(retval);

            signedXml.LoadXml(xmlDigitalSignature);

            //Ensure that the Signitures are valid.
            if (signedXml.CheckSignature())
            {
                return retval;
            }

            LogMessage("Failed to verify the signature of the xml data", ErrorLogLevel);

            return null;
        }

        private string OpenFile(string path)
        {
            string retval = null;

            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                using (StreamReader reader = new StreamReader(stream))
                {
                    retval = reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                LogException("Error Loading License File", ex, ErrorLogLevel);
            }

            return retval;
        }

        private void CreateFile(string path, XmlDocument doc)
        {
            try
            {
                FileInfo file = new FileInfo(path);

                if (!Directory.Exists(file.DirectoryName))
                    Directory.CreateDirectory(file.DirectoryName);

                using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    doc.Save(stream);
                }
            }
            catch (Exception ex)
            {
                LogException("Error Loading License File", ex, ErrorLogLevel);
            }
        }

        private WebServiceManager GetWebServiceInstance(string url)
        {
            WebServiceManager retval = null;

            if (OnlineEnabled)
            {
                if (retval == null)
                {
                    try
                    {
                        LogMessage("Instantiating WebService instance.", DebugLogLevel);
                        retval = new WebServiceManager();

                        LogMessage("Url to connect to: {0}", DebugLogLevel, _WSUrl);

                        string[] initArgs = new string[] { url };

                        LogMessage("Initializing the WebService instance.", DebugLogLevel);
                        //Initialize the web service manager.
                        if (!retval.Initialize(initArgs))
                        {
                            LogMessage("Error creating web service: {0}", WarnLogLevel, retval.LastErrorMessage);

                            retval = null;
                            return null;
                        }

                        LogMessage("The Web Service was initialized successfully.", DebugLogLevel);
                    }
                    catch (Exception ex)
                    {
                        LogException("Error instancing WebServiceManager", ex, ErrorLogLevel);
                    }
                }
                else
                {
                    LogMessage("Returning an instance of the WebService instance.", DebugLogLevel);
                }
            }
            else
                LogMessage("Online check is disabled. Unable to obtain WebService instance.", WarnLogLevel);

            return retval;
        }

        private DateTime? ExtractDateFromBuffer(byte[] buffer)
        {
            if (buffer == null)
                return DateTime.MaxValue;

            if (buffer.Length < 4)
                return DateTime.MaxValue;

            //Days first
            //Years second
            Int16 day = BitConverter.ToInt16(buffer, 0);
            Int16 year = BitConverter.ToInt16(buffer, 2);

            if (day > 365 || year < 1900)
                return DateTime.MaxValue;

            DateTime date = new DateTime(year, 1, 1).AddDays(-1);
            
            DateTime newDate = date.AddDays(day);

            return newDate;
        }

        /// <summary>
        /// Function that invokes the web service and returns the resposes and a status code.
        /// </summary>
        /// <param name="moduleName">Name of the web service module to execute a command on.</param>
        /// <param name="serviceName">Name of the web service module file to execute.</param>
        /// <param name="methodName">Name of the web service method to execute.</param>
        /// <param name="args">Parameters to supply to the web service function.</param>
        /// <param name="responses">Out parameter, Responses from the web service function.</param>
        /// <returns></returns>
        private LicenseActivationResult InvokeWebService(string moduleName, string serviceName, string methodName, Dictionary<string, string> args, out Dictionary<string, string> responses)
        {
            responses = null;

            WebServiceManager ws = GetWebServiceInstance(_WSUrl);

            LicenseActivationResult retval = LicenseActivationResult.UnknownError;

            if (ws != null)
            {
                WebServiceRequest request = new WebServiceRequest();
                request.ModuleName = moduleName;
                request.TaskControlName = serviceName;

                ServiceItem item = new ServiceItem();
                item.Name = methodName;
                request.ServiceItems.Add(item);

                foreach (string key in args.Keys)
                    request.ServiceItems.Add(new ServiceItem(key, args[key]));

                WebServiceResponse response = ws.ExecuteAndWait(request, 5);

                int attempts = 0;

                while (!response.IsSuccessful && attempts < 3)
                {
                    if (attempts == 0)
                    {
                        bool isConnected = IsConnectedToInternet;

                        if (!isConnected)
                        {
                            LogMessage("No internet connection", InfoLogLevel);
                            return LicenseActivationResult.NotConnectedToInternet;
                        }
                    }
                        
                    response = ws.ExecuteAndWait(request, 5);
                    attempts++;
                    Thread.Sleep(2000);
                }

                if (response.IsSuccessful)
                {
                    //Create the dictionary for the out return param.
                    responses = new Dictionary<string, string>(response.ServiceItems.Count);
                    foreach (ServiceItem obj in response.ServiceItems)
                        responses.Add(obj.Name, obj.StringOnly);

                    retval = LicenseActivationResult.Success;
                }
                else
                {
                    LogMessage(response.LastError, DebugLogLevel);
                    retval = LicenseActivationResult.UnknownError;
                }
            }

            return retval;
        }

        #endregion

        #region Variables

        private string _FilePath;
        private LicenseSupport _LicenseSupport;
        private bool _OnlineEnabled = true;
        private string _WSUrl = "";

        #endregion

    }
}
