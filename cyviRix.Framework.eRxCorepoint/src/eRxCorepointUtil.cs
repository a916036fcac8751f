/*
 * Static helpers, mostly extension methods, used around eRx messaging. They look up integration
 * partner and pharmacy clearinghouse rows through ObjectContext queries and report whether those
 * rows are active, turn Base64 and compressed payloads into text, import XML elements into entity
 * objects, and map incoming codes for phone types, responses and physician reference numbers.
 * Several methods open their own ObjectContext from an IDBContext and dispose it before returning.
 * Others work in the caller's context and leave saving to the caller. The EPCS audit overloads
 * pair a transmission with its prescription item and all end in the string overload, which
 * swallows audit errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.IO;
using System.Security.Cryptography;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.EPCS;
using cyviRix.FrameworkBO.Services.DrFirst;

namespace cyviRix.Framework.eRxCorepoint
{
    /// <summary>
    /// Description:eRxCorepointUtil class
    /// </summary>
    public static class eRxCorepointUtil
    {
        /// <summary>
        /// Retrieve Integration Partner
        /// </summary>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        public static ListIntegrationPartner GeteRxServiceIntegrationPartner(this ObjectContext objectContext)
        {
            // Uses the named object-graph load "LoadIntegrationPartner" and binds
            // @IntegrationPartnerUid to the fixed PharmacyClearinghouseSureScriptsUid.
            // IsIntegrationPartnerEnabled filters ListIntegrationPartner on the same Guid, so both
            // read the same partner row.
            return objectContext.FetchObjectGraph<ListIntegrationPartner>("LoadIntegrationPartner", "@IntegrationPartnerUid", SystemGuid.PharmacyClearinghouseSureScriptsUid);
        }

        /// <summary>
        /// Retrieve Integration Partner
        /// </summary>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        public static IEntityObjectList<ListIntegrationPartner> GetIntegrationPartner(this ObjectContext objectContext, List<Guid> IntegrationPartners)
        {
            // Builds an IN condition over every Guid in IntegrationPartners, so the result holds
            // at most one row per listed uid, in whatever order GetObjects returns. A null list
            // fails at ToArray before any query runs. IsIntegrationPartnersEnabled feeds it
            // eRxCorepointConstant._eRxServiceIntegrationPartners.
            DynamicQualifier dq = new DynamicQualifier();
            dq.AppendInCondition(ListIntegrationPartner.Columns.IntegrationPartnerUid, IntegrationPartners.ToArray());
            ListIntegrationPartnerFactory factory = new ListIntegrationPartnerFactory(objectContext);
            FetchSpecification fs = new FetchSpecification(factory.EntityMap);
            fs.Qualifier = dq.Qualifer;
            return objectContext.GetObjects<ListIntegrationPartner>(fs);
        }

        /// <summary>
        /// Retrieve enable pharmacy clearing house list
        /// </summary>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        public static ListPharmacyClearinghouse GetPharmacyClearinghouse(this ObjectContext objectContext)
        {
            // The query runs inside an ObjectContextUnloadType scope for the
            // ListPharmacyClearinghouse type, and the object from FindFirst is returned after that
            // scope is disposed. Only the Inactive == false filter applies and no sort order is
            // set, so with several active clearinghouses this code does not fix which one comes
            // back.
            using (ObjectContextUnloadType our = new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListPharmacyClearinghouse) }))
            {
                DynamicQualifier dq = new DynamicQualifier();
                dq.AppendCondition(ListPharmacyClearinghouse.Columns.Inactive, DynamicQualifier.ComparisonType.Equal, false);
                ListPharmacyClearinghouseFactory factory = new ListPharmacyClearinghouseFactory(objectContext);
                FetchSpecification fs = new FetchSpecification(factory.EntityMap);
                fs.FetchLimit = 1;
                fs.Qualifier = dq.Qualifer;
                return factory.FindFirst(fs);

            }
        }

        /// <summary>
        /// Retrieve pharmacy clearing house by id
        /// </summary>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        public static ListPharmacyClearinghouse GetPharmacyClearinghouse(this ObjectContext objectContext, System.Guid pharmacyClearinghouseUid)
        {
            // Uses the same scope and FetchLimit of 1 as the parameterless overload, but filters
            // on the key alone. Inactive is not checked here, so IsIntegrationPartnersEnabled
            // tests the flag itself on the returned row.
            using (ObjectContextUnloadType our = new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListPharmacyClearinghouse) }))
            {
                DynamicQualifier dq = new DynamicQualifier();
                dq.AppendCondition(ListPharmacyClearinghouse.Columns.PharmacyClearinghouseUid, DynamicQualifier.ComparisonType.Equal, pharmacyClearinghouseUid);
                ListPharmacyClearinghouseFactory factory = new ListPharmacyClearinghouseFactory(objectContext);
                FetchSpecification fs = new FetchSpecification(factory.EntityMap);
                fs.FetchLimit = 1;
                fs.Qualifier = dq.Qualifer;
                return factory.FindFirst(fs);
            }
        }

        /// <summary>
        /// Get ClinicName from pharmacy clearing house
        /// </summary>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        public static string ClinicName(this ObjectContext objectContext)
        {
            // Tries three lookups of the same fixed uid, each only when the one before yields
            // null. The first checks the object already held locally in the context, the second
            // calls the factory's FindObject, and the third repeats FindObject inside an
            // ObjectContextUnloadType scope for ListPharmacyClearinghouse. MailboxName repeats
            // this chain for ClinicMailboxName.
            ListPharmacyClearinghouse plist = objectContext.GetLocalObject<ListPharmacyClearinghouse>(SystemGuid.PharmacyClearinghouseSureScriptsUid);
            if (plist != null)
            {
                return plist.ClinicName;
            }
            else
            {
                    plist = new ListPharmacyClearinghouseFactory(objectContext).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
                    if (plist != null)
                    {
                        return plist.ClinicName;
                    }
                    else
                    {
                        using (ObjectContextUnloadType our = new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListPharmacyClearinghouse) }))
                        {
                            plist = new ListPharmacyClearinghouseFactory(objectContext).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
                            if (plist != null)
                            {
                                return plist.ClinicName;
                            }
                        }
                    }
           }
           // Reached only when all three lookups return null, so a missing row gives an empty
           // string rather than null. A row that is found returns whatever its ClinicName property
           // holds.
           return String.Empty;
        }

        /// <summary>
        /// A property provides access to a serivce logger
        /// </summary>
        public static log4net.ILog Logger
        {
            get
            {
                // No field caches the logger; each access asks Logging.GetLogger for the one named
                // "eRxService". IsVerifyOrStatusOrError passes that same name directly.
                return Logging.GetLogger("eRxService");
            }
        }

        /// <summary>
        /// Generate a unique Id based upon servicename
        /// </summary>
        /// <param name="messageID">Unique message id</param>
        /// <returns>unique id corresponds to servicename</returns>
        public static int GenerateUniqueID(this string messageID)
        {
            // Fills a 64-byte buffer with non-zero random bytes and reads only the first four as
            // an Int32 in the machine's byte order.
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider(messageID);
            byte[] seed = new byte[64];
            rng.GetNonZeroBytes(seed);
            // None of the four bytes is zero, and both zero and int.MinValue need three zero
            // bytes, so neither can occur. Math.Abs therefore cannot throw its overflow exception,
            // and the result lies in 1..2147483647.
            return Math.Abs(BitConverter.ToInt32(seed, 0));
         }

        /// <summary>
        /// Convert  from Base64 to string
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static string FromBase64(this string messageXML)
        {
            // Falls back to the input itself whenever decoding throws: "SGk=" returns "Hi", while
            // "Hello" (not a valid Base64 length) comes back unchanged. A null input throws at
            // ToCharArray inside the try and is caught, so null comes back as null.
            // DataFromRawMessage and IsVerifyOrStatusOrError rely on this to accept both encoded
            // and plain element text.
            string newMault = string.Empty;
            try
            {
                byte[] b = Convert.FromBase64CharArray(messageXML.ToCharArray(), 0, messageXML.Length);
                // Decoded bytes are always read as UTF-8. Encoding.UTF8.GetString substitutes
                // replacement characters for invalid sequences instead of throwing, so a non-text
                // payload comes back as garbled text rather than falling back to the input.
                newMault = Encoding.UTF8.GetString(b);
            }
            catch
            {
                newMault = messageXML;
            }
            return newMault;
        }

        /// <summary>
        /// Convert a UTF8 string to a base 64 string
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        public static string ToBase64(this string messageXML)
        {
            // Encodes the string's UTF-8 bytes, so "Hi" gives "SGk=" and FromBase64 turns it back
            // into "Hi". A null input throws at messageXML.Length.
            byte[] encbuff = new byte[messageXML.Length];
            encbuff = Encoding.UTF8.GetBytes(messageXML);
            return Convert.ToBase64String(encbuff, 0,encbuff.Length);
        }

        /// <summary>
        /// Recursively remove the blank attributes from XML nodes
        /// </summary>
        /// <param name="node">Xml node to remove the blank attributes</param>
        public static void RemoveBlankAttributes(XmlNode node)
        {
            // Blank attributes are gathered first and removed in a second loop, because removing
            // from node.Attributes while the foreach enumerates it would break the enumeration.
            // String.IsNullOrEmpty treats a value such as " " as not blank, so whitespace-only
            // attributes are kept.
            List<XmlAttribute> blankAttributes = new List<XmlAttribute>();
            // The unbraced if governs only the first foreach. Text, comment and document nodes
            // have a null Attributes collection, and for them the list stays empty, so the removal
            // loop does nothing.
            if (node.Attributes != null)
            foreach (XmlAttribute attribute in node.Attributes)
            {
                if(string.IsNullOrEmpty(attribute.Value))
                {
                    blankAttributes.Add(attribute);
                }
            }

            foreach (XmlAttribute ba in blankAttributes)
            {
                node.Attributes.Remove(ba);
            }

            //Recursively remove blank attributes
            foreach(XmlNode child in node.ChildNodes)
            {
                // Recursion reaches every descendant, so the call depth equals the depth of the
                // XML tree. The starting node must not be null.
                RemoveBlankAttributes(child);
            }
        }

        /// <summary>
        ///  Import XmlNode into EntityObject
        ///         objectContext must have an existing EntityObject or an exception will occur
        /// </summary>
        /// <param name="objectContext">ObjectContext</param>
        /// <param name="eo">EntityObject</param>
        /// <param name="node">XmlNode</param>
        /// <returns>EntityObject</returns>
        public static Neo.Core.IEntityObject ImportXml(Neo.Core.ObjectContext objectContext, Neo.Core.IEntityObject eo, System.Xml.XmlNode node)
        {
            // When no context is given, the context is taken from the passed entity. If both are
            // null, no lookup, creation or attribute copy happens, but child elements are still
            // walked.
            if (objectContext == null && eo != null)
            {
                objectContext = eo.Context;
            }

            IEntityMap entityMap = null;

            // The element name selects the entity map, so an element named X maps to whatever
            // DefaultEntityMapFactory has under "X". A null map skips the key lookup and creation
            // below.
            entityMap = DefaultEntityMapFactory.SharedInstance.GetMap(node.Name, false);

            if (objectContext != null && entityMap != null)
            {
                // primaryKey must be single
                if (entityMap.PrimaryKeyColumns.Length == 1 && node.Attributes[entityMap.PrimaryKeyColumns[0]] != null)
                {
                    // The lookup runs only for single-column keys whose attribute is present on
                    // the element. When that attribute is empty, primaryKeyValue stays null, no
                    // fetch happens, and the eo passed in is kept.
                    string primaryKeyValue = null;
                    if (!string.IsNullOrEmpty(node.Attributes[entityMap.PrimaryKeyColumns[0]].Value))
                    {
                        primaryKeyValue = node.Attributes[entityMap.PrimaryKeyColumns[0]].Value;

                        // A 32-character value is treated as a Guid written without dashes and
                        // rewritten in 8-4-4-4-12 form. For example,
                        // "0123456789abcdef0123456789abcdef" becomes
                        // "01234567-89ab-cdef-0123-456789abcdef". Any other length, including a
                        // dashed 36-character Guid, passes through untouched.
                        if (primaryKeyValue.Length == 32) //guid string without dash
                        {
                            primaryKeyValue = primaryKeyValue.Substring(0, 8) + "-" + primaryKeyValue.Substring(8, 4) + "-" + primaryKeyValue.Substring(12, 4) + "-" + primaryKeyValue.Substring(16, 4) + "-" + primaryKeyValue.Substring(20);
                        }

                        // The fetched object replaces the eo argument, so a caller-supplied entity
                        // is set aside whenever the element carries a non-empty key. A miss sets
                        // eo to null, which leads to creation below.
                        eo = objectContext.GetObjectFromTable(entityMap.TableName, primaryKeyValue);
                    }

                    if (eo == null)
                    {
                        // A new entity is created with the key from the element, or with null when
                        // the key attribute was empty and no eo was passed in.
                        eo = objectContext.CreateObject(entityMap.ObjectType, new object[] { primaryKeyValue });
                    }
                    
                        
                }
            }

            if (eo != null)
            {
                // Only attributes whose names match a column of the entity are copied; others are
                // ignored. An empty value is passed as null, so an attribute Name="" clears Name
                // rather than storing an empty string.
                foreach (XmlAttribute node_attribute in node.Attributes)
                {
                    if (eo.EntityMap.HasColumn(node_attribute.Name))
                    {
                        eo.SetPropertyPathIfDifferent(node_attribute.Name, string.IsNullOrEmpty(node_attribute.Value) ? null : node_attribute.Value);
                    }
                }
            }

            foreach (XmlNode node_childNode in node.ChildNodes)
            {
                // Every child node is visited, including ones with no matching entity map, and
                // their own children are still imported through the recursive call.
                IEntityMap childEntityMap = DefaultEntityMapFactory.SharedInstance.GetMap(node_childNode.Name);
                IEntityObject childEO = null;
                RelationInfo relationInfo = null;

                if (childEntityMap != null && eo != null)
                {
                    // The relation is found by the child element's name, not by the child entity
                    // type. The existing child row is looked up by the parent key. That key comes
                    // first from the parent element's attribute of that name, used as written with
                    // no dash insertion, and otherwise from the parent entity's current property
                    // value.
                    if (eo.EntityMap.HasRelation(node_childNode.Name))
                    {
                        relationInfo = eo.EntityMap.GetRelationInfo(node_childNode.Name);
                        if (node.Attributes[relationInfo.ParentKey] != null && !string.IsNullOrEmpty(node.Attributes[relationInfo.ParentKey].Value))
                        {
                            childEO = objectContext.GetObjectFromTable(childEntityMap.TableName, node.Attributes[relationInfo.ParentKey].Value);
                        }
                        else
                        {
                            childEO = objectContext.GetObjectFromTable(childEntityMap.TableName, eo.GetProperty(relationInfo.ParentKey));
                        }
                    }
                }

                // The recursive call receives the looked-up child, or null, and returns the child
                // it fetched, created or kept. A child element that carries its own key re-fetches
                // by that key and replaces the one passed in.
                childEO = ImportXml(objectContext, childEO, node_childNode);

                if (eo != null && childEO != null && relationInfo != null && childEntityMap.PrimaryKeyColumns.Length == 1)
                {
                    // After the child is imported, the parent's ParentKey column is set to the
                    // child's ChildKey value, so the link points to the child actually imported.
                    // This happens only when the parent map has a relation named like the child
                    // element and the child map has a single-column key.
                    eo.SetPropertyIfDifferent(relationInfo.ParentKey, childEO.GetProperty(relationInfo.ChildKey));
                }
            }


            // Returns the parent entity. It is null when no context, map or key attribute let one
            // be found or created and none was passed in. No SaveChanges is called here, so the
            // changes wait in objectContext for the caller.
            return eo;

        }

        /// <summary>
        ///  Is the pharmacy clearing house partner active
        /// </summary>
        /// <param name="dbContext"> Database context of the integration partner</param>
        /// <param name="moduleName">Name of the caller (used by db to associate db connections with console).</param>
        /// <param name="pharmacyClearinghouseUid">Uid of the active integration partner</param>
        /// <returns>True if an active integration partner was found</returns>
        public static bool IsPharmacyClearinghouseEnabled(this IDBContext dbContext, string moduleName, out Guid pharmacyClearinghouseUid)
        {
            // The out value is set to Guid.Empty before anything else, so it is defined on the
            // false path. The context is disposed at the end of the using block, and only the Guid
            // leaves it.
            pharmacyClearinghouseUid = Guid.Empty;
            using (ObjectContext objectContext = dbContext.GetObjectContext(moduleName, true))
            {
                DynamicQualifier dq = new DynamicQualifier();
                // Both conditions must hold: the partner key equals SystemGuid.eRxWSSureScripts
                // and Inactive equals false.
                dq.AppendCondition(ListIntegrationPartner.Columns.IntegrationPartnerUid, DynamicQualifier.ComparisonType.Equal, SystemGuid.eRxWSSureScripts); //default eRx SurePS partner
                dq.AppendCondition(ListIntegrationPartner.Columns.Inactive, DynamicQualifier.ComparisonType.Equal, false);
                ListIntegrationPartnerFactory factory = new ListIntegrationPartnerFactory(objectContext);
                FetchSpecification fs = new FetchSpecification(factory.EntityMap);
                fs.FetchLimit = 1;
                fs.Qualifier = dq.Qualifer;

                // With FetchLimit 1 at most one row comes back. A miss logs an error through the
                // eRxService logger and returns false. A hit copies the partner key to the out
                // parameter, which the filter fixes to SystemGuid.eRxWSSureScripts.
                ListIntegrationPartner lip = factory.FindFirst(fs);
                if (lip == null)
                {
                    Logging.LogError(Logger, "No active pharmacy clearing house.");
                    return false;
                }

                pharmacyClearinghouseUid = lip.IntegrationPartnerUid;
            }
            return true;
        }

        /// <summary>
        ///  Is the default integration partner enabled
        /// </summary>
        /// <param name="dbContext"> Database context of the integration partner</param>
        /// <returns>Is the default integration partner enabled for eRx</returns>
        public static bool IsIntegrationPartnerEnabled(this IDBContext dbContext, out string partnerName)
        {
            bool enabled = false;
            // partnerName starts as the string form of the partner Guid and is replaced by the
            // stored Name only when the row exists. When the row is missing, callers get the Guid
            // text as the label.
            partnerName = SystemGuid.PharmacyClearinghouseSureScriptsUid.ToString();

            using (ObjectContext objectContext = dbContext.GetObjectContext("IsIntegrationPartnerEnabled"))
            {
                DynamicQualifier dq = new DynamicQualifier();
                // Unlike IsPharmacyClearinghouseEnabled, this query does not filter on Inactive.
                // The row is fetched regardless of the flag, and the flag is tested in code below.
                dq.AppendCondition(ListIntegrationPartner.Columns.IntegrationPartnerUid, DynamicQualifier.ComparisonType.Equal, SystemGuid.PharmacyClearinghouseSureScriptsUid); //default eRx SurePS partner
                ListIntegrationPartnerFactory factory = new ListIntegrationPartnerFactory(objectContext);
                FetchSpecification fs = new FetchSpecification(factory.EntityMap);
                fs.Qualifier = dq.Qualifer;
                fs.FetchLimit = 1;
                ListIntegrationPartner lip = factory.FindFirst(fs);

                if (lip != null)
                {
                    partnerName = lip.Name;
                    // Enabled requires Inactive to be stored and false. A row whose Inactive is
                    // DB-null counts as disabled, and a missing row leaves enabled false.
                    if(!lip.IsDBNullValue(ListIntegrationPartner.Columns.Inactive) && !lip.Inactive)
                    {
                        enabled = true;
                    }
                }
            }
            return enabled;
        }
        /// <summary>
        ///  Are the eRx service integration partners and their clearing house enabled
        /// </summary>
        /// <param name="dbContext"> Database context of the integration partner</param>
        /// <returns>Is the default integration partner enabled for eRx</returns>
        public static bool IsIntegrationPartnersEnabled(this IDBContext dbContext)
        {
            bool enabled = false;

            using (ObjectContext objectContext = dbContext.GetObjectContext("IsIntegrationPartnersEnabled"))
            {
                // True at this point only when at least one configured eRx service partner exists
                // with a stored, false Inactive flag. The clearinghouse check below must then pass
                // as well.
                IEntityObjectList<ListIntegrationPartner> lips = GetIntegrationPartner(objectContext, eRxCorepointConstant._eRxServiceIntegrationPartners) ;
                enabled = lips != null && lips.Count > 0 && lips.OfType<ListIntegrationPartner>().Any(s => !s.IsDBNullValue(ListIntegrationPartner.Columns.Inactive) && !s.Inactive);
               
                if (enabled)
                {//is clearing house active ?
                    
                   // Skipped when no partner is active. The clearinghouse is looked up by
                   // SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid through the
                   // key-based overload, which does not filter on Inactive. The active test is
                   // therefore made here, with the same stored-and-false rule as the partners.
                   ListPharmacyClearinghouse lph = GetPharmacyClearinghouse(objectContext, SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid);
                   enabled = lph != null && !lph.IsDBNullValue(ListPharmacyClearinghouse.Columns.Inactive) && !lph.Inactive;
                }
            }
            return enabled;
        }

        /// <summary>
        /// Extract the decoded Content and ParsedContent from a raw message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="content"></param>
        /// <param name="parsedContent"></param>
        public static void DataFromRawMessage(this string message, out string content, out string parsedContent)
        {
            // Both outputs start empty and stay empty when their element is absent. Elements are
            // found by tag name anywhere in the document and only the first of each is used. Their
            // text goes through FromBase64, so text that does not decode is returned as is.
            content = string.Empty;
            parsedContent = string.Empty;
            XmlDocument doc = new XmlDocument();
            XmlElement ele;
            try
            {
                // There is no catch, so malformed XML throws XmlException out of this method. The
                // finally block only drops local references.
                doc.LoadXml(message);
                ele = doc.GetElementsByTagName("Content").OfType<XmlElement>().FirstOrDefault();
                if (ele != null)
                {
                    content = ele.InnerText.FromBase64();
                }

                ele = doc.GetElementsByTagName("ParsedContent").OfType<XmlElement>().FirstOrDefault();

                if (ele != null)
                {
                    parsedContent = ele.InnerText.FromBase64();
                }
            }
            finally
            {
                ele = null;
                doc = null;
            }
        }

        /// <summary>
        /// Update eRx BenefitsDownload Status
        /// </summary>
        /// <param name="mho"></param>
        /// <param name="eRxStatusUid"></param>
        public static void UpdateeRxBenefitsDownloadStatus(this eRxMedicationHistoryOutbound mho, System.Guid eRxStatusUid)
        {
            try
            {
                // Operator precedence makes this (source is DB-null || source equals
                // "SureScripts") ? false : true. The flag is true only when a source is stored and
                // differs from "SureScripts" under exact, case-sensitive comparison, so
                // "Surescripts" counts as non-SureScripts.
                bool isNonSureScriptsSource = mho.IsDBNullValue(eRxMedicationHistoryOutbound.Columns.eMedHxSource) || mho.eMedHxSource.Equals("SureScripts") ? false : true;

                // A DB-null SendResponse is passed as an empty string. Any exception, including
                // one raised while reading the properties above, is logged and swallowed, so
                // callers cannot tell whether the status changed.
                eRxMessageXML.UpdateeRxMedicationHistoryDownloadStatus(mho.Context, mho.PatientUid, mho.ProviderUid, eRxStatusUid, mho.OrderNumber, mho.OrderDateTime, mho.RequestDateFrom, mho.RequestDateTo, isNonSureScriptsSource, !mho.IsDBNullValue(eRxMedicationHistoryOutbound.Columns.SendResponse) ? mho.SendResponse : string.Empty);

            }
            catch (Exception e)
            {
                Logging.LogException(Logger, "Error occurs in UpdateeRxBenefitsDownloadStatus\n", e);
            }
        }

        /// <summary>
        /// Maps RX reponse to response in eRx message
        /// </summary>
        /// <param name="responseCode"></param>
        /// <returns></returns>
        public static string MapRXResponse(this string responseCode)
        {
            // Matching is exact and case-sensitive. "A" gives "Approved" and "D" gives "Denied".
            // Anything else, including "a", null or an empty string, gives "Unknown".
            string response = "Unknown";
            switch (responseCode)
            {
                case "A":
                    response = "Approved";
                    break;
                case "D":
                    response = ("Denied");
                    break;
            }
            return response;
        }

        /// <summary>
        /// Does the string consist of digits only
        /// </summary>
        /// <param name="numberString"></param>
        /// <returns></returns>
        public static bool IsNumeric(this string numberString)
        {
            // Null or empty input returns false. Otherwise the loop stops at the first non-digit,
            // so "123" is true while "12a" and "-5" are false. char.IsDigit accepts any Unicode
            // decimal digit, so digits from other scripts also count; signs and decimal points
            // never do.
            bool bIsNumeric = false;

            if (!string.IsNullOrEmpty(numberString))
            {
                foreach (var c in numberString)
                {
                    bIsNumeric = char.IsDigit(c);

                    if (!bIsNumeric)
                    {
                        break;
                    }
                }
            }

            return bIsNumeric;
        }

        /// <summary>
        /// Phone type mapping
        /// </summary>
        /// <param name="phoneType"></param>
        /// <returns></returns>
        public static Guid MapPhoneType(this string phoneType)
        {
            // Null or empty returns Guid.Empty, which callers can tell apart from an unrecognised
            // code, since that maps to PhoneType_Other.
            if (string.IsNullOrEmpty(phoneType))
            {
                return Guid.Empty;
            }

            // ToLower uses the current culture and makes matching case-insensitive, so "HP" and
            // "Home" both give PhoneType_Home. Short codes and full words sit side by side; for
            // example, "bn", "pager" and "beeper" all give PhoneType_Pager.
            switch (phoneType.ToLower())
            {
                case "fax":
                case "fx":
                    return SystemGuid.PhoneType_Fax;
                case "wp":
                case "work":
                    return SystemGuid.PhoneType_Work;
                case "cp":
                case "cell":
                    return SystemGuid.PhoneType_Cell;
                case "bn":
                case "pager":
                case "beeper":
                    return SystemGuid.PhoneType_Pager;
                case "hp":
                case "home":
                    return SystemGuid.PhoneType_Home;
                case "np":
                case "night":
                    return SystemGuid.PhoneType_Night;
                default:
                    return SystemGuid.PhoneType_Other;
            }
        }

        /// <summary>
        /// Retrieve Mail Box
        /// </summary>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        public static string MailboxName(this ObjectContext objectContext)
        {
            // Uses the same three-step lookup as ClinicName but returns ClinicMailboxName. It
            // returns an empty string when no row is found.
            ListPharmacyClearinghouse plist = objectContext.GetLocalObject<ListPharmacyClearinghouse>(SystemGuid.PharmacyClearinghouseSureScriptsUid);
            if (plist != null)
            {
                return plist.ClinicMailboxName;
            }
            else
            {
                    plist = new ListPharmacyClearinghouseFactory(objectContext).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
                    if (plist != null)
                    {
                        return plist.ClinicMailboxName;
                    }
                    else
                    {
                        using (ObjectContextUnloadType our = new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListPharmacyClearinghouse) }))
                        {
                            plist = new ListPharmacyClearinghouseFactory(objectContext).FindObject(SystemGuid.PharmacyClearinghouseSureScriptsUid);
                            if (plist != null)
                            {
                                return plist.ClinicMailboxName;
                            }
                        }
                    }
           }
           return String.Empty;
        }

        /// <summary>
        /// Retrieve MessageType 
        /// </summary>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        public static ListeRxMessageType GeteRxMessageType(this ObjectContext objectContext, Guid eRxMessageTypeUid)
        {
            // Uses the named object-graph load "LoadeRxMessageType" with @eRxMessageTypeUid bound
            // to the given uid.
            return objectContext.FetchObjectGraph<ListeRxMessageType>("LoadeRxMessageType", "@eRxMessageTypeUid", eRxMessageTypeUid);
        }

        /// <summary>
        /// Retrieve Response From Queue
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="response"></param>
        /// <param name="outbound"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        public static bool RetrieveResponseFromQueue(this IDBContext dbContext, string response, eRxPRVBRDOutbound outbound, log4net.ILog logger)
        {
            bool retrieveResponseFromQueue = false;
            // Only an outbound whose Successful flag is stored and true is examined. Otherwise the
            // response is not parsed and false is returned.
            if (!outbound.IsDBNullValue(eRxPRVBRDOutbound.Columns.Successful) && outbound.Successful)
            {
                XElement queryRetrieveRequestElement, responseElement;
                try
                {
                    // Parse errors are not caught and leave the method. A follow-up is built only
                    // when responseCode is exactly "AQ" and previousRequestID is non-empty. A
                    // missing attribute reads as an empty string and fails these tests.
                    responseElement = XElement.Parse(response);
                    string responseCode = responseElement.GetAttributeValue<string>("responseCode", string.Empty);
                    if (responseCode.Equals("AQ"))
                    {
                        string retrieveRequestID = responseElement.GetAttributeValue<string>("previousRequestID", string.Empty);
                        if (!string.IsNullOrEmpty(retrieveRequestID))
                        {
                            // The flag is set before the save, so a true return means a follow-up
                            // request was built and saved. If the save throws, the exception
                            // propagates and nothing is returned.
                            retrieveResponseFromQueue = true;
                            string eRXMessageXmlName = "RetrieveResponseFromQueue";
                            // The new request lives in its own ObjectContext, separate from the
                            // outbound argument's context. It copies the clearinghouse and message
                            // type and records the previous request id in RelatesToMessageID. Its
                            // MessageXML is the outbound's MessageXML with previousRequestID set
                            // on the root element.
                            using (ObjectContext objectContext = dbContext.GetObjectContext(eRXMessageXmlName))
                            {
                                eRxPRVBRDOutboundFactory factory = new eRxPRVBRDOutboundFactory(objectContext);
                                eRxPRVBRDOutbound queryRetrieveRequest = factory.CreateObject();

                                queryRetrieveRequest.PharmacyClearinghouseUid = outbound.PharmacyClearinghouseUid;
                                queryRetrieveRequest.eRxMessageTypeUid = outbound.eRxMessageTypeUid;
                                queryRetrieveRequest.RelatesToMessageID = retrieveRequestID;

                                queryRetrieveRequestElement = XElement.Parse(outbound.MessageXML);
                                queryRetrieveRequestElement.SetAttributeValue("previousRequestID", retrieveRequestID, true);
                                queryRetrieveRequest.MessageXML = queryRetrieveRequestElement.ToString();

                                //Save changes to database
                                objectContext.SaveChanges(true, 3636, null, null);
                            }
                        }
                    }

                }
                finally
                {
                    queryRetrieveRequestElement = null;
                    responseElement = null;
                }
                
            }
            return retrieveResponseFromQueue;

        }

        /// <summary>
        /// IsInboundMessageRoutingRegistration
        /// </summary>
        /// <param name="eRxMessageTypeUid"></param>
        /// <returns></returns>
        public static bool IsInboundMessageRoutingRegistration(this Guid eRxMessageTypeUid)
        {
           // This and the next three helpers are plain Guid equality tests, each against one
           // SystemGuid message-type constant. Guid.Empty or any other value returns false.
           return eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_inboundmessageroutingregistration);
        }

        /// <summary>
        /// IsPharmacyDirectoryDownload
        /// </summary>
        /// <param name="eRxMessageTypeUid"></param>
        /// <returns></returns>
        public static bool IsPharmacyDirectoryDownload(this Guid eRxMessageTypeUid)
        {
           return eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_pharmacy_download);
        }

        /// <summary>
        /// Is Prescriber Directory Download
        /// </summary>
        /// <param name="eRxMessageTypeUid"></param>
        /// <returns></returns>
        public static bool IsPrescriberDirectoryDownload(this Guid eRxMessageTypeUid)
        {
           return eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_prescriber_download);
        }

        /// <summary>
        /// Is Formulary Directory Download
        /// </summary>
        public static bool IsFormularyDirectoryDownload(this Guid eRxMessageTypeUid)
        {
           return eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_formulary_download);
        }


        /// <summary>
        /// Reads four attributes from the root element of a formulary request, and each output is
        /// empty when its attribute is absent. Every output is set empty first, but malformed XML
        /// still throws out of the method, since the finally only clears a local.
        /// </summary>
        public static void FormularyRequestToInfo(this string request, out string PayorID, out string ListType, out string ListTypeID, out string LastDownloadedDate)
        {
            PayorID = string.Empty;
            ListType = string.Empty;
            ListTypeID = string.Empty;
            LastDownloadedDate = string.Empty;

            XElement response;
            try
            {
                response = XElement.Parse(request);
                PayorID = response.GetAttributeValue<string>("PayorID", string.Empty);
                ListType = response.GetAttributeValue<string>("ListType", string.Empty);
                ListTypeID = response.GetAttributeValue<string>("ListTypeID", string.Empty);
                LastDownloadedDate = response.GetAttributeValue<string>("LastDownloadedDate", string.Empty);
            }
            finally
            {
                response = null;
            }                        
        }      

        /// <summary>
        /// Unzip the CompressedData elements of a response into entry elements
        /// </summary>
        /// <param name="responseElement"></param>
        /// <param name="responseXPath"></param>
        /// <param name="multipleRootElement"></param>
        /// <returns></returns>
        public static List<XElement> Unzip(this XElement responseElement, string responseXPath, bool multipleRootElement)
        {
            // Returns an empty list, never null, for a null element or one with no CompressedData
            // children. The XPath "CompressedData" selects direct children only, so blocks nested
            // deeper are not read.
            List<XElement> compressedDataentryList = new List<XElement>();

            if (responseElement != null)
            {
                List<XElement> compressedElements = responseElement.XPathSelectElements("CompressedData").ToList();
                if (compressedElements != null && compressedElements.Count() > 0)
                {
                    //Even if binding not work for the message with multiple <CompressedData> for entries
                    //SureScripts requirs to return entries diveded into multiple <CompressedData> in one response
                    //We concern more about this case
                    foreach (var compressd in compressedElements)
                    {
                        // Each block is unpacked separately by UnZip, so a response split across
                        // several CompressedData blocks is merged into one list in document order.
                        string item = UnZip(compressd.Value);
                        // A block is skipped when its unpacked text is empty or equals the Value
                        // of an entry already collected. Value is an element's concatenated text
                        // content.
                        if (!string.IsNullOrEmpty(item) && !compressedDataentryList.Exists(s => s.Value.Equals(item)))
                        {
                            // With multipleRootElement the text is wrapped in a
                            // DirectoryDownloadResponse element, because XElement.Parse accepts
                            // only one root. For example, "<A/><B/>" becomes a wrapper whose
                            // children are A and B.
                            if (multipleRootElement)
                            {
                                //Formulary response contains multiple root elements
                                item = string.Format("<{0}>{1}</{0}>", "DirectoryDownloadResponse", item);
                            }

                            // Exactly one of three shapes is added for each block. If
                            // responseXPath is given, the elements it matches relative to the
                            // parsed root are added. Otherwise the root's child elements are added
                            // when it has any, and failing that the root itself. In the example
                            // above with no XPath, A and B become two entries.
                            XElement itemElement = XElement.Parse(item);

                            if (!string.IsNullOrEmpty(responseXPath))
                            {
                                //directly entry list
                                compressedDataentryList.AddRange(itemElement.XPathSelectElements(responseXPath).ToList());
                            }
                            else if (itemElement.HasElements)
                            {
                                //root element
                                compressedDataentryList.AddRange(itemElement.Nodes().OfType<XElement>().ToList());
                            }
                            else
                            {
                                compressedDataentryList.Add(itemElement);
                            }
                        }

                    }

                }
            }

            return compressedDataentryList;
        }

        /// <summary>
        /// Null or empty input returns an empty string. Otherwise Base64 decoding is tried first.
        /// Only an exception whose text contains the invalid-character message falls back to the
        /// string's UTF-8 bytes; any other decode error is rethrown.
        /// </summary>
        public static string UnZip(this string value, int Idx = 0)
        {
            SevenZip.SevenZipExtractor extractor = null;
            string item = string.Empty;
            byte[] bytes = null;
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    try
                    {
                        bytes = Convert.FromBase64String(value);
                    }
                    catch (Exception ex1)
                    {
                        if (ex1.ToString().Contains("The input is not a valid Base-64 string as it contains a non-base 64 character, more than two padding characters, or an illegal character among the padding characters."))
                        {
                            bytes = Encoding.UTF8.GetBytes(value);
                        }
                        else
                        {
                            throw;
                        }
                    }
                    item = string.Empty;
                    // The bytes are opened with SevenZipExtractor, and the entry at index Idx (0
                    // by default) is extracted into memory and read as UTF-8.
                    extractor = new SevenZip.SevenZipExtractor(new MemoryStream(bytes));
                    using (MemoryStream stream = new MemoryStream())
                    {
                        extractor.ExtractFile(Idx, stream);
                        item = Encoding.UTF8.GetString(stream.ToArray());
                    }
                }
            }
            catch(Exception ex)
            {
                // When the exception text, which ex.ToString includes along with any inner
                // exceptions, contains the invalid-stream message, the decoded bytes themselves
                // are returned as UTF-8. Plain Base64 text therefore also works: "SGk=" decodes to
                // bytes that fail to open as an archive, and "Hi" is returned. Other failures
                // propagate.
                if (ex.ToString().Contains("The stream is invalid or no corresponding signature was found.") && bytes != null)
                {
                    item = Encoding.UTF8.GetString(bytes);
                }
                else
                {
                    throw;
                }
            }
            finally
            {
                extractor = null;
                bytes = null;
            }

            return item;
        }

        /// <summary>
        /// SeteRxStatus
        /// </summary>
        /// <param name="outbound"></param>
        /// <param name="eRxStatusUid"></param>
        public static void SeteRxStatus(IEntityObject outbound, Nullable<Guid> eRxStatusUid)
        {
            // Acts only on an eRxOutbound with a stored RelVisitMedicationUid; null, other entity
            // types and outbounds without a visit medication are ignored. The status is written to
            // the related RelVisitMedication. A null eRxStatusUid clears that column rather than
            // leaving it unchanged.
            if (outbound != null && outbound is eRxOutbound && !outbound.IsDBNullValue(eRxOutbound.Columns.RelVisitMedicationUid))
            {
                RelVisitMedication rvm = (outbound as eRxOutbound).RelVisitMedication;
                if (eRxStatusUid.HasValue)
                {
                    rvm.eRxStatusUid = eRxStatusUid.Value;
                }
                else
                {
                    rvm.SetProperty(RelVisitMedication.Columns.eRxStatusUid, null);
                }
            }
        }

        /// <summary>
        /// CreateSendErrorMessage
        /// </summary>
        /// <param name="outbound"></param>
        public static void CreateSendErrorMessage(IEntityObject outbound)
        {
            if (outbound == null)
            {
                return;
            }

            // Pending changes in the outbound's context are saved first. This runs before the type
            // check, so an entity that is not an eRxOutbound still has its context saved before
            // the exception below is thrown.
            if (outbound.Context.HasChanges)
            {
                outbound.Context.SaveChanges(true, 3636, null, null);
            }

            if (outbound is eRxOutbound)
            {
                (outbound as eRxOutbound).CreateSendErrorMessage();
            }
            else
            {
                // Only eRxOutbound is handled, and the exception message names the entity's table.
                throw new Exception(string.Format("CreateSendErrorMessage:{0} is not implemented.", outbound.EntityMap.TableName));
            }
        }

        /// <summary>
        /// SeteRxStatus
        /// </summary>
        /// <param name="rpm"></param>
        /// <param name="eRxStatusUid"></param>
        public static void SeteRxStatus(RelPatientMedication rpm, Nullable<Guid> eRxStatusUid, Nullable<RelPatientMedicationBase.Statuss> status, string description = null)
        {
            if (rpm == null)
            {
                return;
            }

            // eRxStatusUid must have a value, because the cast throws InvalidOperationException
            // for null. The Guid goes into the DataXML object, while Status and StatusMessage are
            // columns. A null status clears Status, and a null or empty description clears
            // StatusMessage.
            rpm.DataXML.eRxStatusUid = (Guid)eRxStatusUid;
            rpm.SetProperty(RelPatientMedication.Columns.Status, status.HasValue ? status.Value : (object)null);
            rpm.SetProperty(RelPatientMedication.Columns.StatusMessage, !string.IsNullOrEmpty(description) ? description : (object)null);
        }

        /// <summary>
        /// SeteRxStatus
        /// </summary>
        /// <param name="rvm"></param>
        /// <param name="eRxStatusUid"></param>
        public static void SeteRxStatus(RelVisitMedication rvm, Nullable<Guid> eRxStatusUid, Nullable<RelVisitMedicationBase.Statuss> status, string description = null)
        {
            if (rvm == null)
            {
                return;
            }

            // Follows the same rules as the RelPatientMedication overload, but stores eRxStatusUid
            // directly on the visit medication row. It also requires a non-null eRxStatusUid.
            rvm.eRxStatusUid = (Guid)eRxStatusUid;
            rvm.SetProperty(RelVisitMedication.Columns.Status, status.HasValue ? status.Value : (object)null);
            rvm.SetProperty(RelVisitMedication.Columns.StatusMessage, !string.IsNullOrEmpty(description) ? description : (object)null);
        }

        /// <summary>
        /// Set the status of the visit medication of an outbound
        /// </summary>
        /// <param name="outbound"></param>
        public static void SeteRxStatus(eRxOutbound outbound, Nullable<RelVisitMedicationBase.Statuss> status, string description)
        {
            // Returns without action for a null outbound or one with no stored
            // RelVisitMedicationUid. This overload leaves eRxStatusUid alone and only sets Status
            // and StatusMessage.
            if (outbound == null || outbound.IsDBNullValue(eRxOutbound.Columns.RelVisitMedicationUid))
            {
                return;
            }

            DynamicQualifier dynQualifier = new DynamicQualifier(); 
            dynQualifier.AppendCondition(RelVisitMedication.Columns.RelVisitMedicationUid, DynamicQualifier.ComparisonType.Equal, outbound.RelVisitMedicationUid);
            FetchSpecification<RelVisitMedication> spec = new FetchSpecification<RelVisitMedication>()
            {
                Qualifier = dynQualifier.Qualifer,
                FetchLimit = 1
            };

            // The visit medication is fetched through the outbound's own context with FetchLimit
            // 1, so the change joins that context's pending changes. No SaveChanges is called
            // here, so the caller must save. A missing row is silently skipped.
            RelVisitMedication rvm = outbound.Context.GetObject<RelVisitMedication>(spec);
            if (rvm != null)
            {
                rvm.SetProperty(RelVisitMedication.Columns.Status, status.HasValue ? status.Value : (object)null);
                rvm.SetProperty(RelVisitMedication.Columns.StatusMessage, !string.IsNullOrEmpty(description) ? description : (object)null);
            }
        }

        /// <summary>
        /// Append the eRx audit
        /// </summary>
        /// <param name="outbound">The TransmissionOutbound</param>
        /// <param name="prescribeService">The PrescribeService</param>
        public static void EPCSAudit(IDBContext dbContext, TransmissionOutbound outbound, IPrescribeService prescribeService)
        {
            // Appending response to audit for OnDemandPipeline
            if (outbound.TransmissionType == "CHGRES")
            {
                // For a change response, the outbound's ForeignObjectUid is read as a Message key.
                // Prior-authorization change messages are not audited. Other messages fetch the
                // change item from the prescribe service and audit the outbound's raw message with
                // the item's process status and success flag. Types other than CHGRES and REFRES
                // are ignored, and the comparisons are exact and case-sensitive.
                var message = new MessageFactory(outbound.Context).FindObject(outbound.ForeignObjectUid);
                if (message != null)
                {                    
                    if (message?.MessageTypeUid != SystemGuid.ChangeRxPriorAuthorizationMessageType)
                    {
                        MessageChangeRxData.ChangeRxItem crItem = prescribeService.GetChangeRxItem(outbound);
                        if (crItem != null)
                        {
                            EPCSAudit(dbContext, outbound.RawMessage, crItem.TransmissionInfo.ProcessStatus, crItem.TransmissionInfo.Successful);
                        }
                    }
                }
            }
            else if (outbound.TransmissionType == "REFRES")
            {
                // Refill responses follow the same path without a message-type filter; the Message
                // only has to exist.
                var message = new MessageFactory(outbound.Context).FindObject(outbound.ForeignObjectUid);
                if (message != null)
                {
                    var rpnItem = prescribeService.GetRxRefillItem(outbound);
                    if (rpnItem != null)
                    {
                        EPCSAudit(dbContext, outbound.RawMessage, rpnItem.TransmissionInfo.ProcessStatus, rpnItem.TransmissionInfo.Successful);
                    }
                }
            }
        }

        /// <summary>
        /// Is the inbound response a Verify, Status or Error message
        /// </summary>
        /// <param name="td">The TransmissionData</param>
        /// <param name="ob">The TransmissionOutbound</param>
        private static bool IsVerifyOrStatusOrError(IDBContext dbContext, TransmissionData td, TransmissionOutbound ob)
        {
            // Returns false for an empty raw message, a document without /Response/ParsedContent
            // under its root, or empty decoded content. Any exception during parsing or loading is
            // caught and also read as false.
            if (String.IsNullOrEmpty(td.RawMessage))
            {
                return false;
            }

            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.LoadXml(td.RawMessage);
                XmlElement xElem = (XmlElement)xmlDoc.SelectSingleNode("/Response/ParsedContent");
                if (xElem == null)
                {
                    return false;
                }

                // ParsedContent goes through FromBase64, so text that does not decode is used
                // unchanged.
                string messageXml = xElem.InnerText.FromBase64();
                if (string.IsNullOrEmpty(messageXml))
                {
                    return false;
                }


                //Handle message
                using (eRxMessageXML_V6R1 eRxMessageXML = new eRxMessageXML_V6R1())
                {
                    // The content is loaded with the V6R1 message reader, with the outbound passed
                    // in. The result is true only when MessageType is exactly "Verify", "Status"
                    // or "Error". The using block disposes the reader whichever way the method
                    // returns.
                    eRxMessageXML.LoadXML(dbContext, ob, null, messageXml, true, Logging.GetLogger("eRxService"));
                    return eRxMessageXML.MessageType == "Verify" || eRxMessageXML.MessageType == "Status" || eRxMessageXML.MessageType == "Error";
                }
            }
            catch
            {
                // just presume it's not verify or status or error
                return false;
            }
        }

        /// <summary>
        /// Append the eRx audit
        /// </summary>
        /// <param name="inbound">The TransmissionData</param>
        /// <param name="prescribeService">The PrescribeService</param>
        public static void EPCSAudit(IDBContext dbContext, TransmissionData inbound, IPrescribeService prescribeService)
        {
            // Only inbound transmissions typed exactly "INBOUND" are handled. The request id links
            // the inbound back to its outbound; an id that yields Guid.Empty, or an outbound that
            // cannot be found, ends the method silently.
            if (inbound.TransmissionType == "INBOUND")
            {
                Guid requestId = prescribeService.StringToGuid(inbound.RequestId);
                if (requestId == Guid.Empty)
                {
                    return;
                }

                TransmissionOutbound outbound = new TransmissionOutboundFactory(inbound.Context).FindObject(requestId);
                if (outbound == null)
                {
                    return;
                }

                // The PRM server context is built from the db context's port, server and database
                // with an empty first argument. Every case below shares it.
                PRMServerContext prmContext = new PRMServerContext(string.Empty, dbContext.Port, dbContext.Server, dbContext.Database, false);
                // The outbound type is upper-cased, so "newrx" matches "NEWRX", while a null type
                // matches no case and nothing happens. Each case returns early unless the inbound
                // response is a Verify, Status or Error message.
                switch (outbound.TransmissionType?.ToUpper())
                {
                    case "NEWRX":
                        if (!IsVerifyOrStatusOrError(dbContext, inbound, outbound))
                        {
                            return;
                        }
                        // For a new prescription, the outbound's ForeignObjectUid is the
                        // RelVisitMedication key. A miss is logged and stops the method before any
                        // status update or audit.
                        RelVisitMedication rvmN = new RelVisitMedicationFactory(outbound.Context).FindObject(outbound.ForeignObjectUid);
                        if (rvmN == null)
                        {
                            Logging.LogError(Logger, string.Format("EPCSAudit could not retrieve RelVisitMedication entry for RelVisitMedicationUid = '{0}'.", outbound.ForeignObjectUid.ToString()));
                            return;
                        }
                        // Each case runs three steps in order: update the prescription status,
                        // audit the outbound's raw message with the item's process status and
                        // success flag, then have the patient notification service process the
                        // inbound by its TransmissionDataUid. The audit overload swallows its own
                        // errors, so the notification step still runs after a failed audit.
                        EPCSGold.UpdatePrescriptionStatus(prmContext, inbound, outbound, rvmN.RelVisitMedicationUid);
                        EPCSAudit(dbContext, outbound.RawMessage, rvmN.eRxRequest.TransmissionInfo.ProcessStatus, rvmN.eRxRequest.TransmissionInfo.Successful);
                        new PatientRxNotificationService().ProcessNewRxResponse(dbContext, inbound.TransmissionDataUid);
                        break;
                    case "REFRES":
                        if (!IsVerifyOrStatusOrError(dbContext, inbound, outbound))
                        {
                            return;
                        }
                        // Refill responses take the item from the prescribe service and use its
                        // RelVisitMedicationUid for the status update.
                        var rpnItem = prescribeService.GetRxRefillItem(outbound);
                        if (rpnItem == null)
                        {
                            Logging.LogError(Logger, string.Format("EPCSAudit could not retrieve refill item entry for TransmissionOutboundUid = '{0}'.", outbound.TransmissionOutboundUid.ToString()));
                            return;
                        }
                        EPCSGold.UpdatePrescriptionStatus(prmContext, inbound, outbound, rpnItem.RelVisitMedicationUid);
                        EPCSAudit(dbContext, outbound.RawMessage, rpnItem.TransmissionInfo.ProcessStatus, rpnItem.TransmissionInfo.Successful);
                        new PatientRxNotificationService().ProcessRxRenewalResponse(dbContext, inbound.TransmissionDataUid);
                        break;
                    case "CHGRES":
                        if (!IsVerifyOrStatusOrError(dbContext, inbound, outbound))
                        {
                            return;
                        }
                        // Change responses follow the same sequence, using the change item and its
                        // RelVisitMedicationUid.
                        MessageChangeRxData.ChangeRxItem crItem = prescribeService.GetChangeRxItem(outbound);
                        if (crItem == null)
                        {
                            Logging.LogError(Logger, string.Format("EPCSAudit could not retrieve refill item entry for TransmissionOutboundUid = '{0}'.", outbound.TransmissionOutboundUid.ToString()));
                            return;
                        }
                        EPCSGold.UpdatePrescriptionStatus(prmContext, inbound, outbound, crItem.RelVisitMedicationUid);
                        EPCSAudit(dbContext, outbound.RawMessage, crItem.TransmissionInfo.ProcessStatus, crItem.TransmissionInfo.Successful);
                        new PatientRxNotificationService().ProcessChangeRxResponse(dbContext, inbound.TransmissionDataUid);
                        break;
                }
            }
        }

        /// <summary>
        /// Append the eRx audit
        /// </summary>
        /// <param name="outbound">The TransmissionOutbound</param>
        /// <param name="inbound">The TransmissionData</param>
        /// <param name="entityObject">The Entity Object Generated by the Inbound</param>
        /// <param name="prescribeService">The prescribe service</param>
        public static void EPCSAudit(IDBContext dbContext, TransmissionOutbound outbound, TransmissionData inbound, IEntityObject entityObject, IPrescribeService prescribeService)
        {
            // Branches on the inbound's TransmissionType, compared exactly and case-sensitively,
            // and checks the generated entity's runtime type in each branch. A type mismatch or
            // any other transmission type audits nothing. Every branch audits outbound.RawMessage
            // as the request.
            if (inbound.TransmissionType == "NEWRX")
            {
                RelVisitMedication rvm = entityObject is RelVisitMedication ? entityObject as RelVisitMedication : null;
                if (rvm != null)
                {
                    // For NEWRX the status comes from the visit medication's eRxRequest
                    // transmission info.
                    EPCSAudit(dbContext, outbound.RawMessage, rvm.eRxRequest.TransmissionInfo.ProcessStatus, rvm.eRxRequest.TransmissionInfo.Successful);
                }
            }
            else if (inbound.TransmissionType == "CANRX")
            {
                RelPatientMedication rpm = entityObject is RelPatientMedication ? entityObject as RelPatientMedication : null;
                if (rpm != null)
                {
                    // For CANRX the status comes from the patient medication's DataXML
                    // transmission info.
                    EPCSAudit(dbContext, outbound.RawMessage, rpm.DataXML.TransmissionInfo.ProcessStatus, rpm.DataXML.TransmissionInfo.Successful);
                }
            }
            else if (inbound.TransmissionType == "CHGRES")
            {
                Message m = entityObject is Message ? entityObject as Message : null;
                // Change responses skip prior-authorization messages. Here the change item is
                // taken from the inbound transmission, whereas the outbound-only overload takes it
                // from the outbound.
                if (m != null && m?.MessageTypeUid != SystemGuid.ChangeRxPriorAuthorizationMessageType)
                {
                    var crItem = prescribeService.GetChangeRxItem(inbound);
                    if (crItem != null)
                    {
                        EPCSAudit(dbContext, outbound.RawMessage, crItem.TransmissionInfo.ProcessStatus, crItem.TransmissionInfo.Successful);
                    }
                }
            }
            else if (inbound.TransmissionType == "REFRES")
            {
                Message m = entityObject is Message ? entityObject as Message : null;
                if (m != null)
                {
                    // Refill responses likewise fetch the refill item by the inbound transmission.
                    var rpnItem = prescribeService.GetRxRefillItem(inbound);
                    if (rpnItem != null)
                    {
                        EPCSAudit(dbContext, outbound.RawMessage, rpnItem.TransmissionInfo.ProcessStatus, rpnItem.TransmissionInfo.Successful);                       
                    }
                }
            }
        }

        /// <summary>
        /// Append the eRx audit
        /// </summary>
        /// <param name="dbContext">The db context</param>
        /// <param name="request">The request message</param>
        /// <param name="response">The response status</param>
        /// <param name="successful">Whether the transmission succeeded</param>
        /// <returns></returns>
        public static void EPCSAudit(IDBContext dbContext, string request, string response, bool? successful)
        {
            try
            {
                // Every exception from the audit is caught and dropped without logging, so a
                // failed audit never interrupts the eRx processing that calls these overloads.
                EPCSNetInbound.Audit(dbContext, request, response, successful);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Map patient
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="lastName"></param>
        /// <param name="firstName"></param>
        /// <param name="gender"></param>
        /// <param name="DOB"></param>
        /// <param name="SSN"></param>
        /// <param name="PrescriberOrderNumber"></param>
        /// <param name="loadSP"></param>
        /// <returns></returns>
        public static Guid MapPatient(IDBContext dbContext, string lastName, string firstName, string gender, string DOB, string SSN, string PrescriberOrderNumber, string loadSP)
        {
            Guid patientUid = System.Guid.Empty;
            // Opens a short-lived context named for this method and delegates matching to
            // ListeRxMessageType.MapPatient, passing loadSP through. The context is disposed
            // before the Guid is returned.
            using (ObjectContext objectContext = dbContext.GetObjectContext("eRxCorepointUtil.MapPatient"))
            {
                patientUid = ListeRxMessageType.MapPatient(objectContext, lastName, firstName, gender, DOB, SSN, PrescriberOrderNumber, loadSP);
            }
            return patientUid;
        }

        /// <summary>
        ///  handle outbound message from changerx/changerxpriorauthorization
        /// </summary>
        /// <param name="outboundMessage"> message of the service provided</param>
        /// <returns>Output message from the requested service</returns>
        public static MessageChangeRxData ChangeRxData(ObjectContext objectContext, Message outBoundMessage)
        {
            MessageChangeRxData messageData = null;
            // Only the two message classes that carry MessageChangeRxData are accepted. Any other
            // type, or a matching type whose MessageDataXML is null, throws an exception naming
            // the runtime type.
            if (outBoundMessage is Message_Electronic_Rx_Change_Request)
            {
                messageData = ((Message_Electronic_Rx_Change_Request)outBoundMessage).MessageDataXML;
            }
            else if (outBoundMessage is Message_Electronic_Prior_Authorization_Info_Request)
            {
                messageData = ((Message_Electronic_Prior_Authorization_Info_Request)outBoundMessage).MessageDataXML;
            }
            if (messageData == null)
            {
                throw new Exception(string.Format("Invalid message type:{0}", outBoundMessage.GetType().ToString()));
            }
            return messageData;
        }

        /// <summary>
        ///  handle outbound message from renewal request
        /// </summary>
        /// <param name="outboundMessage"> message of the service provided</param>
        /// <returns>Output message from the requested service</returns>
        public static MessageRxRefillData RenewalRxData(ObjectContext objectContext, Message outBoundMessage)
        {
            MessageRxRefillData messageData = null;
            // Uses the same pattern for renewal data, accepting only Message_Rx_Refill_Request.
            if (outBoundMessage is Message_Rx_Refill_Request)
            {
                messageData = ((Message_Rx_Refill_Request)outBoundMessage).MessageDataXML;
            }

            if (messageData == null)
            {
                throw new Exception(string.Format("Invalid message type:{0}", outBoundMessage.GetType().ToString()));
            }
            return messageData;
        }

        /// <summary>
        /// Retrieve eligibility data。
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="providerUid"></param>
        /// <param name="patientUid"></param>
        /// <param name="userUid"></param>
        public static void RetrieveEligibility(ObjectContext objectContext, Guid providerUid, Guid patientUid, Guid userUid)
        {
            try
            {
                // Any exception is logged with a fixed message and swallowed, so callers cannot
                // tell whether eligibility was retrieved.
                eRxMessageXML.RetrieveEligibility(objectContext, patientUid, providerUid, userUid);
            }
            catch (Exception)
            {
                Logging.LogError(Logger, "Error trying to retrieve eligibility");
            }

        }

        /// <summary>
        /// Retrieve Physician Native Keys
        /// </summary>
        /// <param name="ProviderUid"></param>
        /// <param name="ReferenceType"></param>
        /// <param name="ReferenceNumber"></param>
        public static bool MapReferenceNumberToPhysician(IDBContext dbContext, Guid ClaimFormatValueTypeUid, String sTypeName, String sReferenceType, String sReferenceNumber, ref Guid ProviderUid, ref String errorMessage)
        {
            // Both ref outputs are reset first, so on any false return ProviderUid is Guid.Empty
            // and errorMessage explains why.
            ProviderUid = Guid.Empty;
            errorMessage = String.Empty;

            using (ObjectContext objectContext = dbContext.GetObjectContext("eRxCorepointUtil.MapReferenceNumberToPhysician"))
            {
                ClaimFormatValueFactory cfvf = new ClaimFormatValueFactory(objectContext);

                // The named fetch "eRxMapReferenceNumberToPhysician" is given the claim format
                // value type and the reference number as its two parameters.
                IEntityObjectList<ClaimFormatValue> p_entplist = cfvf.FetchEntityList("eRxMapReferenceNumberToPhysician", "@ClaimFormatValueTypeUid", ClaimFormatValueTypeUid, "@Referencenumber", sReferenceNumber);

                // No rows, or a first row without a ProviderUid, means no matching provider.
                // Several rows are accepted only when all share the first row's provider. Rows for
                // A and A return true with A; rows for A and B return false with Guid.Empty and an
                // ambiguity message.
                if (p_entplist.Count == 0 || p_entplist[0].IsDBNullValue(ClaimFormatValue.Columns.ProviderUid))
                {
                    errorMessage = "No matching provider found (" + sTypeName + " (" + sReferenceType + "): " + sReferenceNumber + ")";
                    return false;
                }
                ProviderUid = p_entplist[0].ProviderUid;
                if (p_entplist.Count > 1)
                {
                    Guid firstProviderUid = p_entplist[0].ProviderUid;
                    foreach (ClaimFormatValue cfv in p_entplist)
                    {
                        if (firstProviderUid != cfv.ProviderUid)
                        {
                            ProviderUid = Guid.Empty;
                            errorMessage = "More than one matching provider found(" + sTypeName + " (" + sReferenceType + "): " + sReferenceNumber + ")";
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Map the reference type
        /// </summary>
        /// <param name="p_sReferenceType">reference type code</param>
        /// <returns></returns>
        public static void MapReferenceType(ref string p_sReferenceType, string p_sReferenceNumber)
        {
            // Only p_sReferenceType is passed by ref. A "0B" type whose number contains "CTP"
            // anywhere becomes "CTP", which the other overload maps to the CTP claim format type
            // instead of State License Number. Any other pair leaves the type unchanged, and a
            // null number with "0B" throws at Contains.
            if ("0B" == p_sReferenceType && p_sReferenceNumber.Contains("CTP"))
            {
                p_sReferenceType = "CTP";
                p_sReferenceNumber = p_sReferenceNumber.Substring(p_sReferenceType.Length);
            }
        }
        /// <summary>
        /// Map the reference type
        /// </summary>
        /// <param name="sReferenceType">reference type code</param>
        /// <returns></returns>
        public static bool MapReferenceType(String sReferenceType, ref String sReferenceTypeName, ref Guid ClaimFormatValueTypeUid, ref String errorMessage)
        {
            // Outputs are reset first. The name is set on every path, including "Unknown Type" for
            // unsupported codes.
            ClaimFormatValueTypeUid = Guid.Empty;

            errorMessage = String.Empty;

            // Codes are matched exactly and case-sensitively. "ZZZ" and "SPI" both give SPI, and
            // "HPI" gives the NPI claim format type. An unlisted code leaves
            // ClaimFormatValueTypeUid as Guid.Empty, sets the error and returns false.
            switch (sReferenceType)
            {
                case "ZZZ":
                case "SPI":
                    sReferenceTypeName = "SPI";
                    ClaimFormatValueTypeUid = SystemGuid.SPIClaimFormatValueTypeUid;
                    break;
                case "1G":
                    sReferenceTypeName = "UPIN";
                    ClaimFormatValueTypeUid = SystemGuid.UPINClaimFormatValueTypeUid;
                    break;
                case "DH":
                    sReferenceTypeName = "DEA";
                    ClaimFormatValueTypeUid = SystemGuid.DEAClaimFormatValueTypeUid;
                    break;
                case "0B":
                    sReferenceTypeName = "State License Number";
                    ClaimFormatValueTypeUid = SystemGuid.StateLicenseNumberClaimFormatValueTypeUid;
                    break;
                case "CTP":
                    sReferenceTypeName = "CTP";
                    ClaimFormatValueTypeUid = SystemGuid.CTPClaimFormatValueTypeUid;
                    break;
                case "HPI":
                    sReferenceTypeName = "HPI";
                    ClaimFormatValueTypeUid = SystemGuid.NPIClaimFormatValueTypeUid;
                    break;
                case "G1":
                    sReferenceTypeName = "G1";
                    ClaimFormatValueTypeUid = SystemGuid.PriorAuthorizationClaimFormatValueTypeUid;
                    break;
                case "1C":
                    sReferenceTypeName = "Medicare Number";
                    ClaimFormatValueTypeUid = SystemGuid.MedicareProviderIDClaimFormatValueTypeUid;
                    break;
                case "1D":
                    sReferenceTypeName = "Medicaid Number";
                    ClaimFormatValueTypeUid = SystemGuid.MedicaidProviderIDClaimFormatValueTypeUid;
                    break;
                case "SY":
                    sReferenceTypeName = "SSN";
                    ClaimFormatValueTypeUid = SystemGuid.SSNClaimFormatValueTypeUid;
                    break;
                case "94":
                    sReferenceTypeName = "File ID";
                    ClaimFormatValueTypeUid = SystemGuid.FileIDClaimFormatValueTypeUid;
                    break;
                case "1M":
                    sReferenceTypeName = "PPO Number";
                    ClaimFormatValueTypeUid = SystemGuid.PPONumberClaimFormatValueTypeUid;
                    break;
                case "2U":
                    sReferenceTypeName = "Payer Identification Number";
                    ClaimFormatValueTypeUid = SystemGuid.PayerIdentificationNumberClaimFormatValueTypeUid;
                    break;
                default:
                    sReferenceTypeName = "Unknown Type";
                    errorMessage = "unsupported reference type for physician: " + sReferenceType;
                    return false;
            }
            return true;
        }

        ///<summary>
        /// Return TransmissionData's RequestId; Guid.Empty is TransmissionData's null or RequestId is null
        /// <param name="td">The TransmissionData</param>
        /// <returns></returns>
        /// </summary>
		public static Guid RequestId(TransmissionData td)
        {
            // Returns Guid.Empty for a null record, a DB-null RequestId, or text that
            // Guid.TryParse rejects, such as "not-a-guid". Both the dashed form and the 32-digit
            // form are accepted.
            if (td == null || td.IsDBNullValue(TransmissionData.Columns.RequestId))
            {
                return Guid.Empty;
            }

            Guid requestId;
            if (!Guid.TryParse(td.RequestId, out requestId))
            {
                requestId = Guid.Empty;
            }
            return requestId;
        }

        ///<summary>
        /// Return TransmissionOutbound's ForeignObjectUid; Guid.Empty is TransmissionOutbound's null or ForeignObjectUid is null
        /// <param name="tob">The TransmissionOutbound</param>
        /// <returns></returns>
        /// </summary>
		public static Guid ForeignObjectUid(TransmissionOutbound tob)
        {
            // Guid.Empty stands for a null outbound or a DB-null ForeignObjectUid, so callers must
            // not treat Empty as a real key.
            if (tob == null || tob.IsDBNullValue(TransmissionOutbound.Columns.ForeignObjectUid))
            {
                return Guid.Empty;
            }
            return tob.ForeignObjectUid;
        }

        /// <summary>
        /// TransmissionErrorData
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="outBoundMessage"></param>
        /// <returns></returns>
        public static MessageElectronicTransmissionErrorData TransmissionErrorData(ObjectContext objectContext, Message outBoundMessage)
        {
            MessageElectronicTransmissionErrorData messageData = null;
            // Uses the same pattern: only Message_Electronic_Transmission_Error with non-null
            // MessageDataXML returns data, and anything else throws.
            if (outBoundMessage is Message_Electronic_Transmission_Error)
            {
                messageData = ((Message_Electronic_Transmission_Error)outBoundMessage).MessageDataXML;
            }

            if (messageData == null)
            {
                throw new Exception(string.Format("Invalid message type:{0}", outBoundMessage.GetType().ToString()));
            }
            return messageData;
        }
    }

    
}
