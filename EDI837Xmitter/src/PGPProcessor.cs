/*
 * Encrypts and signs outbound files and decrypts and verifies downloaded files with PGP, using one
 * keyring loaded from the .pkr and .skr files next to the running assembly. The constructor
 * configures the reader and writer, wires the reader's events and loads the keyring. EncryptFile
 * puts the keyring's first public key in pubKeyring, then ProtectFile writes an armored .pgp file
 * beside the source. DecryptFile walks the Downloaded folder, and the reader's callbacks choose
 * the Outbound file, record signature validities and supply the stored passphrase. DecryptFile
 * then judges each file by the vals and sOutputFilePath fields those callbacks fill.
 */
using log4net;
using SBPGP;
using SBPGPConstants;
using SBPGPKeys;
using SBPGPStreams;
using System;
using System.IO;
using System.Reflection;

namespace EDI837Xmitter
{
    class PGPProcessor
    {
        #region <-- Class Variables Section -->

        private log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        /// <summary>
        /// Filled by pgpReader_OnSignatures during DecryptAndVerify; DecryptFile reads vals
        /// afterwards to accept or reject the current file.
        /// </summary>
        private TElPGPSignature[] sigs;
        private TSBPGPSignatureValidity[] vals;
        /// <summary>
        /// Holds both public and secret keys from the constructor's Load; it is the recipient
        /// source for EncryptFile and the decrypting and verifying keys for DecryptFile.
        /// </summary>
        private TElPGPKeyring keyring;
        private TElPGPReader pgpReader;
        private TElPGPWriter pgpWriter;
        private TElPGPKeyring pubKeyring;
        private TElPGPKeyring secKeyring;
        private string sExecutablePath;
        private string sPublicKeyRingPath;
        private string sSecreteKeyRingPath;
        private string sSourceFilePath;
        private string sDestinationFilePath;
        /// <summary>
        /// Set by pgpReader_OnCreateOutputStream so DecryptFile knows which Outbound file to remove
        /// when the signature check fails.
        /// </summary>
        private string sOutputFilePath;
        private int iEncryptionAlg;
        private int iProtectionLevel;
        private string sPassPhrase;
        private bool isCompressed;
        private bool UseNewFeatures;

        #endregion


        #region <-- Class Constructors and Destructors Section -->


        /// <summary>
        /// Throws if either keyring file is missing or fails to load, so a constructed instance
        /// always has a loaded keyring.
        /// </summary>
        public PGPProcessor(string strPassPhrase)
        {
            SBUtils.Unit.SetLicenseKey(SBUtils.Unit.
                BytesOfString("YOUR_SECUREBLACKBOX_LICENSE_KEY"));
            keyring = new TElPGPKeyring();
            pgpReader = new TElPGPReader();
            pgpWriter = new TElPGPWriter();
            pubKeyring = new TElPGPKeyring();
            secKeyring = new TElPGPKeyring();
            keyring.ArmorBoundary = "";
            keyring.SaveSecretKeySignatures = false;
            keyring.WriteTrust = true;
            pgpReader.DecryptingKeys = null;
            pgpReader.KeyPassphrase = null;
            pgpReader.OutputStream = null;
            pgpReader.Passphrase = null;
            pgpReader.VerifyingKeys = null;

            pgpReader.OnCreateOutputStream += pgpReader_OnCreateOutputStream;
            pgpReader.OnKeyPassphrase += pgpReader_OnKeyPassphrase;
            pgpReader.OnSignatures += pgpReader_OnSignatures;
            pgpReader.OnPassphrase += pgpReader_OnPassphrase;
            pgpWriter.Armor = false;
            pgpWriter.ArmorBoundary = null;
            pgpWriter.Compress = false;
            pgpWriter.CompressionLevel = 9;
            pgpWriter.EncryptingKeys = null;
            pgpWriter.EncryptionType = TSBPGPEncryptionType.etPublicKey;
            pgpWriter.Filename = null;
            pgpWriter.InputIsText = false;
            pgpWriter.Protection = TSBPGPProtectionType.ptNormal;
            pgpWriter.SignBufferingMethod = TSBPGPSignBufferingMethod.sbmTemporaryStream;
            pgpWriter.SigningKeys = null;
            pgpWriter.TextCompatibilityMode = true;
            // ProtectFile replaces this with DateTime.Now before every encryption.
            pgpWriter.Timestamp = new DateTime(0);
            pgpWriter.UseNewFeatures = true;
            pgpWriter.UseOldPackets = false;
            
            pubKeyring.ArmorBoundary = "";
            pubKeyring.SaveSecretKeySignatures = false;
            pubKeyring.WriteTrust = true;
            secKeyring.ArmorBoundary = "";
            secKeyring.SaveSecretKeySignatures = false;
            secKeyring.WriteTrust = true;


            sExecutablePath = Assembly.GetExecutingAssembly().Location;
            // Cuts the file name off at the last backslash, so "C:\app\x.dll" gives "C:\app"; the
            // Outbound and Downloaded folders are built from this path too.
            sExecutablePath = sExecutablePath.Substring(0, sExecutablePath.LastIndexOf('\\'));
            sPublicKeyRingPath = sExecutablePath + @"\secbbox.pkr";
            sSecreteKeyRingPath = sExecutablePath + @"\secbbox.skr";
            // Both files are checked separately so the log and the exception name the one that is
            // missing.
            if (!File.Exists(sPublicKeyRingPath))
            {
                logMessage("Public Keyring file '" + sPublicKeyRingPath + "' not found." +
                   "\nOperation terminated");
                throw new Exception("Public Keyring file '" + sPublicKeyRingPath + "' not found." +
                   "\nOperation terminated");
            }
            if (!File.Exists(sSecreteKeyRingPath))
            {
                logMessage("Secrete Keyring file '" + sSecreteKeyRingPath + "' not found." +
                   "\nOperation terminated");
                throw new Exception("Secrete Keyring file '" + sSecreteKeyRingPath + "' not found." +
                   "\nOperation terminated");
            }
            try
            {
                keyring.Load(sPublicKeyRingPath, sSecreteKeyRingPath, true);
            }
            catch (System.Exception ex)
            {
                logMessage("Failed to load keyring: " + ex.Message +
                   "\nOperation terminated");
                throw new Exception("Public Keyring file '" + sPublicKeyRingPath + "' not found." +
                   "\nOperation terminated");
            }

            // Level 3 reaches the default branch in ProtectFile (ptHigh), and algorithm 0 selects
            // SymmetricKeyAlgorithm 3. UseNewFeatures false overrides the writer's earlier true
            // when ProtectFile runs.
            iProtectionLevel = 3;
            iEncryptionAlg = 0;
            isCompressed = true;
            UseNewFeatures = false;
            sPassPhrase = strPassPhrase;
        }

        #endregion


        #region <-- Class Methods Section -->


        /// <summary>
        /// Returns the new file's path, the source path plus ".pgp" (claims.txt gives
        /// claims.txt.pgp). An existing file of that name is overwritten because ProtectFile opens
        /// it with FileMode.Create.
        /// </summary>
        public string EncryptFile(string sSourceFilePath)
        {
            pubKeyring.Clear();
            // The recipient is always public key 0 of the loaded keyring; pubKeyring is cleared
            // first so keys from earlier calls don't become extra recipients.
            pubKeyring.AddPublicKey(keyring.get_PublicKeys(0));
            if (pubKeyring.PublicCount == 0)
            {
                logMessage("Recipient key not available.");
                throw new Exception("Recipient key not available.");
            }
            // ProtectFile takes no arguments and reads these fields, so they must be set before it
            // is called.
            this.sSourceFilePath =  sSourceFilePath;
            sDestinationFilePath = sSourceFilePath + ".pgp";
            ProtectFile();
            return sDestinationFilePath;
        }

        private void ProtectFile()
        {
            // Armor makes the output text, framed by the "PGP MESSAGE" boundary and carrying the
            // one Version header below.
            pgpWriter.Armor = true;
            pgpWriter.ArmorHeaders.Clear();
            pgpWriter.ArmorHeaders
                .Add("Version: CYVIRIX PRM (.NET Edition)");
            pgpWriter.ArmorBoundary = "PGP MESSAGE";
            pgpWriter.Compress = isCompressed;
            pgpWriter.EncryptingKeys = pubKeyring;
            pgpWriter.SigningKeys = secKeyring;
            pgpWriter.EncryptionType = TSBPGPEncryptionType.etPublicKey;
            
            FileInfo fi = new FileInfo(sSourceFilePath);
            // Only the bare name goes into the message; on decryption it arrives as Filename in
            // pgpReader_OnCreateOutputStream.
            pgpWriter.Filename = fi.Name;
            pgpWriter.InputIsText = true;
            pgpWriter.Passphrases.Clear();
            // The constructor's passphrase is the only one given to the writer for unlocking
            // signing keys.
            pgpWriter.Passphrases.Add(sPassPhrase);
            // 0 gives ptLow, 1 gives ptNormal, and any other value, including the default 3, gives
            // ptHigh.
            switch (iProtectionLevel)
            {
                case 0:
                    pgpWriter.Protection = TSBPGPProtectionType.ptLow;
                    break;
                case 1:
                    pgpWriter.Protection = TSBPGPProtectionType.ptNormal;
                    break;
                default:
                    pgpWriter.Protection = TSBPGPProtectionType.ptHigh;
                    break;
            }
            pgpWriter.SignBufferingMethod = TSBPGPSignBufferingMethod.sbmTemporaryStream;
            // Maps iEncryptionAlg 0, 1 and 2 to 3, 2 and 7; any other value gives 9.
            switch (iEncryptionAlg)
            {
                case 0:
                    pgpWriter.SymmetricKeyAlgorithm = 3;
                    break;
                case 1:
                    pgpWriter.SymmetricKeyAlgorithm = 2;
                    break;
                case 2:
                    pgpWriter.SymmetricKeyAlgorithm = 7;
                    break;
                default:
                    pgpWriter.SymmetricKeyAlgorithm = 9;
                    break;
            }
            pgpWriter.Timestamp = DateTime.Now;
            pgpWriter.UseNewFeatures = UseNewFeatures;
            pgpWriter.UseOldPackets = false;
            // Nested try/finally blocks close both streams even when Encrypt throws; the output
            // file is created only after the input opens.
            FileStream input = new FileStream(sSourceFilePath, FileMode.Open);
            try
            {
                FileStream outStream = new FileStream(
                   sDestinationFilePath, FileMode.Create);  
                try
                {
                    pgpWriter.Encrypt(input, outStream, 0);
                }
                finally
                {
                    outStream.Close();
                }
            }
            finally
            {
                input.Close();
            }
        }

        /// <summary>
        /// Decrypts every non-empty file in Downloaded into Outbound. An exception stops the loop,
        /// and the failing file and all files after it stay in Downloaded.
        /// </summary>
        public void DecryptFile()
        {
            // Both folders are created first so GetFiles and the output-stream callback have an
            // existing directory.
            if (!Directory.Exists(sExecutablePath + "\\Outbound"))
            {
                Directory.CreateDirectory(sExecutablePath + "\\Outbound");
            }
            if (!Directory.Exists(sExecutablePath + "\\Downloaded"))
            {
                Directory.CreateDirectory(sExecutablePath + "\\Downloaded");
            }
            
            // One keyring serves both roles, so only senders whose public keys are in it can pass
            // verification.
            pgpReader.DecryptingKeys = keyring;
            pgpReader.VerifyingKeys = keyring;
            string[] files = Directory.GetFiles(sExecutablePath + "\\Downloaded\\");
            for(int iCount = 0; iCount < files.Length; iCount++)
            {
                FileInfo fi = new FileInfo(files[iCount]);
                logMessage(files[iCount] + " Size: " + fi.Length.ToString());
                // Zero-length files are only logged; they are never decrypted or deleted, so they
                // stay in Downloaded.
                if (fi.Length > 0)
                {
                    FileStream input = new FileStream(files[iCount], FileMode.Open);
                    try
                    {
                        // Reset per file so validities or an output path left by the previous file
                        // can't pass or be deleted for this one.
                        vals = null;
                        sOutputFilePath = null;
                        pgpReader.DecryptAndVerify(input, 0);
                        // The signatures are known only after the content is written: unsigned or badly signed content leaves Outbound.
                        if (vals == null || vals.Length == 0 ||
                            Array.Exists(vals, v => v != TSBPGPSignatureValidity.svValid))
                        {
                            if (sOutputFilePath != null)
                                File.Delete(sOutputFilePath);
                            logMessage("File '" + files[iCount] + "' has no valid signature.");
                            throw new IOException("File '" + files[iCount] + "' has no valid signature.");
                        }
                    }
                    finally
                    {
                        input.Close();
                    }
                    // Reached only when DecryptAndVerify succeeded and every signature was valid,
                    // so a rejected file stays in Downloaded.
                    File.Delete(files[iCount]);
                }
            }
        }
        /// <summary>
        /// Keeps only the file-name part of the embedded name, so "..\x.txt" becomes
        /// Outbound\x.txt. A null or empty name resolves to the Outbound folder itself; the
        /// equal-length test catches that and throws.
        /// </summary>
        void pgpReader_OnCreateOutputStream(object Sender, string Filename, 
            DateTime TimeStamp, ref Stream Stream, ref bool FreeOnExit)
        {
            string outDir = Path.GetFullPath(sExecutablePath + "\\Outbound\\");
            string outPath = Path.GetFullPath(outDir + Path.GetFileName(Filename ?? ""));
            if (!outPath.StartsWith(outDir, StringComparison.OrdinalIgnoreCase) ||
                outPath.Length == outDir.Length)
            {
                logMessage("Invalid output file name '" + Filename + "'.");
                throw new IOException("Invalid output file name '" + Filename + "'.");
            }
            // Recorded before the stream opens so DecryptFile can delete this file if verification
            // fails.
            sOutputFilePath = outPath;
            Stream = new FileStream(outPath,
                            FileMode.Create);
            // Hands the stream to the reader to free when it finishes, so the file is not left
            // open here.
            FreeOnExit = true;
        }

        /// <summary>
        /// Copies each signature with Assign into new objects, index-aligned with the validities.
        /// If this event never fires, vals stays null and DecryptFile treats the file as unsigned.
        /// </summary>
        void pgpReader_OnSignatures(object Sender, 
            SBPGPKeys.TElPGPSignature[] Signatures, 
            SBPGPStreams.TSBPGPSignatureValidity[] Validities)
        {
            sigs = new TElPGPSignature[Signatures.Length];
            vals = new TSBPGPSignatureValidity[Signatures.Length];
            for (int i = 0; i < Signatures.Length; i++)
            {
                TElPGPSignature sg = new TElPGPSignature();
                sg.Assign(Signatures[i]);
                sigs[i] = sg;
                vals[i] = Validities[i];
            }
        }

        /// <summary>
        /// Both passphrase events return the constructor's passphrase whatever key is asked for,
        /// and Cancel is left unchanged.
        /// </summary>
        void pgpReader_OnKeyPassphrase(object Sender, 
            SBPGPKeys.TElPGPCustomSecretKey Key, ref string Passphrase, 
            ref bool Cancel)
        {
            string kpwd = RequestKeyPassphrase(Key, ref Cancel);
            Passphrase = kpwd;
        }

        void pgpReader_OnPassphrase(object Sender, ref string Passphrase, 
            ref bool Cancel)
        {
            string kpwd = RequestKeyPassphrase(null, ref Cancel);
            Passphrase = kpwd;
        }

        /// <summary>
        /// The key argument is ignored, and Cancel is never set.
        /// </summary>
        string RequestKeyPassphrase(SBPGPKeys.TElPGPCustomSecretKey key, ref bool Cancel)
        {
            return sPassPhrase;
        }


        /// <summary>
        /// Messages are written only when the logger's debug level is on; otherwise they are
        /// dropped, though callers still throw their exceptions.
        /// </summary>
        private void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }

        }
        #endregion
    }
}
