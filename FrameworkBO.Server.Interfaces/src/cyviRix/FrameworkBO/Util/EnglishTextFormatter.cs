using System;
using System.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// The merge fields of the letter models and, as a server task ({Style, provider uid, user uid}), a
    /// provider's demographic data as XML (the provider and person rows), which the client turns into HTML
    /// with its ProviderToHTML translation template.
    /// </summary>
    public class EnglishTextFormatter : ISyncTask
    {
        /// <summary>What the task puts out.</summary>
        public enum Style
        {
            XML,
            Provider_OutputXml
        }

        /// <summary>
        /// The merge fields a letter model may hold (besides the phone fields, one per phone type and party:
        /// Patient/Provider/ReferTo/AccountResponsible/PatientPharmacy/PatientPrimaryInsurance/
        /// PatientSecondaryInsurance + type + "Phone").
        /// </summary>
        public enum FieldNames
        {
            Today,
            PatientFullName,
            PatientFirstName,
            PatientLastName,
            PatientBirthDate,
            PatientExternalID,
            PatientAddress,
            PatientCity,
            PatientState,
            PatientZip,
            ProviderFullName,
            ProviderCredentials,
            ProviderNPI,
            ProviderAddress,
            ProviderCity,
            ProviderState,
            ProviderZip,
            ReferToFullName,
            ReferToAddress,
            ReferToCity,
            ReferToState,
            ReferToZip,
            ServiceSiteName,
            PatientPharmacyName,
            PatientPrimaryInsuranceName,
            PatientSecondaryInsuranceName
        }

        /// <summary>The merge fields only a letter to an account's responsible party holds.</summary>
        public enum AccountResponsibleOnly
        {
            AccountResponsibleFullName,
            AccountResponsibleAddress,
            AccountResponsibleCity,
            AccountResponsibleState,
            AccountResponsibleZip,
            AccountResponsibleBalance
        }

        public object Execute(IDBContext dbContext, object[] args)
        {
            Style style = args.Length > 0 && args[0] is Style ? (Style)args[0] : Style.XML;
            Guid providerUid = args.Length > 1 && args[1] is Guid ? (Guid)args[1] : Guid.Empty;
            using (ObjectContext objectContext = dbContext.GetObjectContext("EnglishTextFormatter", true))
            {
                Provider provider = new ProviderFactory(objectContext).FindObject(providerUid);
                if (provider == null)
                    throw new ArgumentException("No provider " + providerUid + ".");
                using (InterfaceExport export = new InterfaceExport())
                {
                    XmlDocument document = export.Export(style.ToString(), provider);
                    Person person = new PersonFactory(objectContext).FindObject(providerUid);
                    if (person != null)
                    {
                        XmlDocument personDocument = export.Export(style.ToString(), person);
                        foreach (XmlNode row in personDocument.DocumentElement.ChildNodes)
                            document.DocumentElement.AppendChild(document.ImportNode(row, true));
                    }
                    return document.OuterXml;
                }
            }
        }
    }
}
