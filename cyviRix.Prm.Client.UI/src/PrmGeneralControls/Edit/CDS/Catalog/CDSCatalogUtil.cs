using System;
using System.Windows.Forms;
using System.Collections;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using FrameworkBO;
using FrameworkBO.Util;
using cyviRix.Framework.Service;
using FrameworkBO.Util.DiagnosisOne;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{
    internal class CDSCatalogUtil
    {
        /// <summary>
        /// Retrieves a catalog from DiagnosisOne server. If the catalog does not exist,
        /// an empty array object is returned.
        /// </summary>
        /// <param name="catalogCode">The catalog code.</param>
        /// <returns></returns>
        public PESResponse RetrieveCatalog(string catalogCode)
        {
            // The method is named by string, so it must match a method on
            // PatientEvaluationRequester. The call blocks until the server responds.
            PESResponse response = SyncTaskManagerClient.StartSyncTaskWithMethod
                                    <PESResponse>(PrmApplication.RuntimeContext.Server,
                                    typeof(PatientEvaluationRequester),
                                    "RetrieveCatalog",
                                    new object[] { catalogCode });

            return response;
        }

        /// <summary>
        /// Determines whether the catalog is published.
        /// </summary>
        /// <param name="catalogCode">The catalog code.</param>
        /// <returns></returns>
        public bool CatalogIsPublished(string catalogCode)
        {
            PESResponse resp = RetrieveCatalog(catalogCode);
            // A failed lookup counts as "not published" rather than raising an error.
            if (resp.HasError) return false;
            // PESRespData is cast to object[], so the service must return an array here. An empty
            // array means the catalog is not on the server.
            return ((object[])resp.PESRespData).Length == 0 ? false : true;
        }

        /// <summary>
        /// Publishes a catalog with its rules to the repository
        /// </summary>
        /// <param name="ruleIDs">The rule IDs.</param>
        /// <param name="cc">The cc.</param>
        /// <returns></returns>
        public PESResponse PublishCatalog(ArrayList ruleIDs, CDSCatalog cc)
        {
            PESResponse response = SyncTaskManagerClient.StartSyncTaskWithMethod
                                    <PESResponse>(PrmApplication.RuntimeContext.Server,
                                    typeof(PatientEvaluationRequester),
                                    "PublishSimpleCatalog",
                                    new object[] { cc.CatalogCode, cc.CatalogName,
                                                   cc.CatalogDescription, ruleIDs.ToArray(typeof(string)) });

            return response;
        }

        /// <summary>
        /// Exports the rules to an XML file.
        /// </summary>
        /// <param name="xdoc">The XML doc.</param>
        public void ExportRules(XmlDocument xdoc)
        {
            if (xdoc != null)
            {
                DialogResult shDialogResult;
                string errorString = string.Empty;
                using (System.Windows.Forms.SaveFileDialog dialogSaveFile = new System.Windows.Forms.SaveFileDialog())
                {
                    dialogSaveFile.Filter = "XML files (*.xml)|*.xml";
                    shDialogResult = dialogSaveFile.ShowDialog();
                    if (shDialogResult == DialogResult.OK)
                    {
                        try
                        {
                            using (StreamWriter sw = new StreamWriter(dialogSaveFile.FileName))
                            {
                                sw.Write(xdoc.InnerXml.ToString());
                            }
                        }
                        catch (IOException ioex)
                        {
                            errorString = ioex.Message;
                        }
                    }

                    // Only an IOException leaves a message to show. A cancelled dialog or a
                    // successful write shows nothing.
                    if (errorString.Length > 0)
                        MessageBox.Show(errorString, "Export Rules", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Gets the XML rules from a file.
        /// </summary>
        /// <returns></returns>
        public XDocument GetXmlRulesFile()
        {
            XDocument xdoc = new XDocument();

            using (PrmOpenFileDialog ofd = new PrmOpenFileDialog())
            {
                ofd.Filter = "XML File (*.xml)|*xml";
                ofd.FileName = "";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // When the dialog is cancelled, the empty XDocument created above is returned.
                    // It has no root element, so callers must check for one.
                    xdoc = XDocument.Load(ofd.FileName);
                }
            }

            return xdoc;
        }

        /// <summary>
        /// Verifies that the catalog name does not already exist in the DB.
        /// </summary>
        /// <param name="catalogName">Name of the catalog.</param>
        /// <param name="catalogUid">The catalog uid.</param>
        /// <returns></returns>
        public bool ExistCatalogName(string catalogName, Guid catalogUid)
        {
            // A null or empty name never counts as a duplicate, and the database is not queried.
            if (!string.IsNullOrEmpty(catalogName))
            {
                using (ObjectContext cxt = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    CDSCatalogFactory ccf = new CDSCatalogFactory(cxt);
                    IEntityObjectList<CDSCatalog> catList = ccf.Find("CatalogName={0}", catalogName);
                    foreach (CDSCatalog cdsc in catList)
                    {
                        // The catalog's own Uid is skipped, so saving a catalog under its current
                        // name is not a duplicate. Any other catalog with the same name returns
                        // true at once.
                        if (cdsc.CDSCatalogUid != catalogUid) return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether [is new catalog] [the specified catalog].
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <returns>
        ///   <c>true</c> if [is new catalog] [the specified catalog]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsNewCatalog(CDSCatalog catalog)
        {
            // A catalog counts as new when either the name or the code has never been set. Having
            // only one of them still triggers generation.
            return catalog.IsDBNullValue("CatalogName") || catalog.IsDBNullValue("CatalogCode");
        }

        /// <summary>
        /// Generates the catalog info.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="provider">The provider.</param>
        public void GenerateCatalogInfo(CDSCatalog catalog, Provider provider)
        {
            if (IsNewCatalog(catalog))
            {
                // The name comes from the RegistrationCustomerNumber parameter. It is empty when
                // that parameter is missing or blank.
                catalog.CatalogName = this.GetClinicID();

                if (provider != null)
                    catalog.CatalogCode = catalog.CatalogName + "_" + provider.Person.LastName;

                // The code becomes the Guid's 32 hex digits with the hyphens removed, for example
                // "3f2504e04f8911d39a0c0305e82c3301".
                catalog.CatalogCode = Guid.NewGuid().ToString().Replace("-", "");
            }
        }

        /// <summary>
        /// Checks the user credentials.
        /// </summary>
        /// <returns></returns>
        public bool CheckCredentials()
        {
            bool retVal = true;
            using (ObjectContext cxt = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Credentials credential = Credentials.GetCredentials(cxt);
                // When no credentials record exists, the result stays true. It is false only when
                // a record exists with an empty username, password or URL.
                if (credential != null)
                {
                    if (string.IsNullOrEmpty(credential.Username) || string.IsNullOrEmpty(credential.Password) ||
                        string.IsNullOrEmpty(credential.Url))
                    {
                        retVal = false;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets the clinic ID.
        /// </summary>
        /// <returns></returns>
        private string GetClinicID()
        {
            string retVal = string.Empty;
            using (ObjectContext cxt = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListProductParameterFactory plpf = new ListProductParameterFactory(cxt);
                // Only the first matching parameter row is used. Further rows with the same name
                // are ignored.
                IEntityObjectList<ListProductParameter> plpList = plpf.Find("ParameterName={0}", "RegistrationCustomerNumber");
                if (plpList != null && plpList.Count > 0)
                {
                    if (!string.IsNullOrEmpty(plpList[0].StringValue))
                    {
                        retVal = plpList[0].StringValue;
                    }
                }
            }

            return retVal;
        }
    }

    public class CDSPublishEventArgs : EventArgs
    {
        private readonly PESResponse pesStatus;

        /// <summary>
        /// Initializes a new instance of the <see cref="CDSPublishEventArgs"/> class.
        /// </summary>
        /// <param name="status">The status.</param>
        public CDSPublishEventArgs(PESResponse status)
        {
            pesStatus = status;
        }

        public PUBLISHSTATUS PublishResult
        {
            // Pass is reported only when the response carries no error. A null status makes this
            // getter throw.
            get { return !pesStatus.HasError ? PUBLISHSTATUS.Pass : PUBLISHSTATUS.Fail; }
        }
    }

    public class CDSCatalogErrMsg : EventArgs
    {
        public string ErrMsg { get; set; }
        public string Caption { get; set; }
        public PrmControlWarning.ModeType ModeType { get; set; }
    }
}
