using System;

using Neo.Core;

using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;

using cyviRix.Framework.Interfaces;


using System.Xml;

using System.Threading.Tasks;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for IMO_ICD_Helper.
	/// </summary>
	public class IMO_ICD_Helper
	{
		private static Guid PRODUCT_PARAMETER_UID = new Guid("38E0B6D3-7421-4172-B4E6-EC94F167DF64");

        private static XmlDocument icd10EntityEnabledMap = null;

        private static bool? temp_ICD10_Implementation = null;
        
        public enum ICD10EntityType
        {
            Payer
        }
        public IMO_ICD_Helper()
		{
		}

        /// <summary>
        /// Loads ICD10 perameters from the datbase if needed
        /// </summary>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        private static bool initICD10Parameters(ObjectContext objectContext)
        {
            // The parameter and the payer map are cached in statics for the process lifetime. Both
            // are loaded together, so a missing map forces a reload even when the flag is known.
            if (!temp_ICD10_Implementation.HasValue || icd10EntityEnabledMap == null)
            {
                // With no context nothing can be loaded; the cached flag, or false if it was never
                // set, is returned instead.
                if (objectContext != null)
                {
                    var listProductParameter =
                        new ListProductParameterFactory(objectContext).FindObject(PRODUCT_PARAMETER_UID);

                    if (listProductParameter == null)
                    {
                        // The parameter is created in a separate sibling context and saved there,
                        // then read back through the caller's context so the caller sees a
                        // persisted object.
                        using (var newContext = objectContext.CreateSiblingContext())
                        {
                            var createParameter = new ListProductParameterFactory(newContext).CreateObject();
                            createParameter.ProductParameterUid = PRODUCT_PARAMETER_UID;
                            createParameter.ParameterName = "Temp_ICD10_Implementation";
                            createParameter.BoolValue = true;
                            createParameter.UserDefined = 1;
                            createParameter.Inactive = false;
                            // An empty root element is required: the node helpers below append to
                            // and remove from DocumentElement, which would be null for an empty
                            // document.
                            createParameter.XMLValue = "<ICD10Transition />";
                            newContext.SaveChanges();
                        }

                        listProductParameter =
                            new ListProductParameterFactory(objectContext).FindObject(PRODUCT_PARAMETER_UID);
                    }

                    if (listProductParameter != null)
                    {
                        // Finding the parameter row is what marks the feature as on; its BoolValue
                        // is not read here.
                        temp_ICD10_Implementation = true;

                        var xml = listProductParameter.XMLValue;

                        icd10EntityEnabledMap = new XmlDocument();
                        // LoadXml throws on null or malformed XML, which leaves
                        // icd10EntityEnabledMap holding an empty document while the flag is
                        // already true.
                        icd10EntityEnabledMap.LoadXml(xml);

                    }
                    else
                    {
                        temp_ICD10_Implementation = false;
                    }

                }
            }
            

            if (!temp_ICD10_Implementation.HasValue)
            {
                return false;
            }
            else
            {
                return temp_ICD10_Implementation.Value;
            }
        }

        /// <summary>
        /// Gets the ICD10 Node from the XML localy   Use this methiod to lad the Map then use the map localy
        /// </summary>
        /// <param name="entityUid"></param>
        /// <param name="entityType"></param>
        /// <returns></returns>
        public static XmlNode GetEntityICD10( ObjectContext objectContext, Guid entityUid, ICD10EntityType entityType)
        {
            // Returns null both when the feature is off and when the entity has no entry in the
            // map.
            if (!initICD10Parameters(objectContext))
            {
                return null;
            }
            // No context is passed, so this lookup never creates a node.
            XmlNode node = getICD10EnabledNode(entityUid, entityType);
            return node;
        }

        public static NeoDate getICD10StartDate(ObjectContext objectContext)
        {
            var factory = new ListProductParameterFactory(objectContext);   
            // This is the same Guid as PRODUCT_PARAMETER_UID, so the start date lives on the same
            // parameter row as the payer map.
            var listProductParameter = factory.FindObject(new Guid("38E0B6D3-7421-4172-B4E6-EC94F167DF64"));
            NeoDate setDate = null;
            if (listProductParameter != null)
            { 
                setDate = listProductParameter.DateValue;
            }
            if (setDate == null)
            {
                // Default used when the parameter or its date is missing: 2015-10-01.
                setDate = new NeoDate(new DateTime(2015, 10, 1));
            }
            return setDate;
        }

        /// <summary>
        /// This method allows you to set if an entity is ICD10 enabled.   It will let you pass an explicit date or just set the the default 2015/10/01
        /// if the date is not passed.  This method is also used to remove the payer from the transition map.  Just pass false for IsICD10Enabled
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="entityUid"></param>
        /// <param name="entityType"></param>
        /// <param name="isICD10Enabled"></param>
        /// <param name="icd10StartDate"></param>
        /// <returns></returns>
        public static XmlNode SetEntityICD10Enabled( ObjectContext objectContext, Guid entityUid, ICD10EntityType entityType, bool isICD10Enabled, NeoDate icd10StartDate)
        {
            if (!initICD10Parameters(objectContext))
            {
                return null;
            }
            // A null start date falls back to the stored parameter date, or to the 2015-10-01
            // default.
            if (icd10StartDate == null)
            {
                icd10StartDate = getICD10StartDate(objectContext);
            }

            XmlNode node = getICD10EnabledNode(entityUid, entityType);
            
            if (node == null)
            {
                if (isICD10Enabled)
                {
                    // Passing the context makes the lookup create the element and save the map
                    // once; the date attribute is then added and the map is saved a second time.
                    node = getICD10EnabledNode(entityUid, entityType, objectContext);
                    var atributeNodeDate = icd10EntityEnabledMap.CreateAttribute("date");
                    // ToShortDateString formats by the current culture, so the stored text depends
                    // on the locale of the process that wrote it.
                    atributeNodeDate.Value = icd10StartDate.ToShortDateString();
                    node.Attributes.Append(atributeNodeDate);
                    updateProductParameterXmlUsingSiblingContext(objectContext, icd10EntityEnabledMap.OuterXml);
                    return node;
                }
                return null;
            }
            if (node != null)
            {
                if (!isICD10Enabled)
                {
                    // Removal assumes the entity element is a direct child of the root, which is
                    // the only place getICD10EnabledNode ever creates one.
                    icd10EntityEnabledMap.DocumentElement.RemoveChild(node);
                    updateProductParameterXmlUsingSiblingContext(objectContext, icd10EntityEnabledMap.OuterXml);
                    return null;
                }
            }


            // Reached only for an existing node with isICD10Enabled true; the date is overwritten
            // with the new or default value.
            var atributeNode = node.Attributes["date"];

            // Create Date if not found
            if (atributeNode == null)
            {
                atributeNode = icd10EntityEnabledMap.CreateAttribute("date");
            }
            // Set date
            atributeNode.Value = icd10StartDate.ToShortDateString();
            // Appending an attribute that is already present in the collection leaves a single
            // date attribute, not a duplicate.
            node.Attributes.Append(atributeNode);
            updateProductParameterXmlUsingSiblingContext(objectContext, icd10EntityEnabledMap.OuterXml);
            return node;
        }




        /// <summary>
        /// This is shared logic used to find a node in the node list by entityUid.  This method will create the node if it is not found
        /// IF an ObjectContext is passed in.   Because we do not want a finder to accciedilaty create entities the objectContext must
        /// be sent explicedlty to create a node.
        /// </summary>
        /// <param name="entityUid"></param>
        /// <param name="entityType"></param>
        /// <param name="objectContextForCreate"></param>
        /// <returns></returns>
        private static XmlNode getICD10EnabledNode(Guid entityUid, ICD10EntityType entityType, ObjectContext objectContextForCreate = null)
        {


            XmlNode node = null;
            // Find node ------------------------------------------------------
            var nodeList = icd10EntityEnabledMap.GetElementsByTagName(entityType.ToString());

            if (nodeList.Count > 0)
            {
                foreach (XmlNode currentNode in nodeList)
                {
                    // Every element of this type is expected to carry a guid attribute; one
                    // without it makes attributeNode null and throws here.
                    var attributeNode = currentNode.Attributes["guid"];
                    // Compares against Guid.ToString() output (lowercase, hyphenated), the same
                    // format used when nodes are written below, so matching is exact text
                    // comparison.
                    if (attributeNode.Value == entityUid.ToString())
                    {
                        node = currentNode;
                        break;
                    }

                }
            }
            // IF not found create and save
            if (node == null && objectContextForCreate != null)
            {
                node = icd10EntityEnabledMap.CreateElement(entityType.ToString());
                var atributeNode = icd10EntityEnabledMap.CreateAttribute("guid");
                atributeNode.Value = entityUid.ToString();
                node.Attributes.Append(atributeNode);
                icd10EntityEnabledMap.DocumentElement.AppendChild(node);
                // The whole serialized document is saved, so every edit to the static map,
                // including unsaved ones from other callers, goes to the database.
                updateProductParameterXmlUsingSiblingContext(objectContextForCreate, icd10EntityEnabledMap.OuterXml);
            }

            return node;
        }


        /// <summary>
        /// The ICD 10 map that saves off payers is stored in the XML for the product parameter.  Save context cannot be reused to save an objects after
        /// A save of objects is complete so we need to create a new context, retrive the product parameter again then save it and dispose of the context
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="xml"></param>
        private static void updateProductParameterXmlUsingSiblingContext(ObjectContext objectContext, string xml)
        {
            using (var newContext = objectContext.CreateSiblingContext())
            {
                // Assumes the parameter row already exists; initICD10Parameters creates it before
                // any caller can get here.
                var freshCopyProductParameter = new ListProductParameterFactory(newContext).FindObject(PRODUCT_PARAMETER_UID);
                freshCopyProductParameter.XMLValue = xml;

                newContext.SaveChanges();
            }

        }

        /// <summary>
        /// Returns a new IMO_Fetch_Attribute given a particular code.  ONLY Pass in a code10
        /// </summary>
        public static IMO_Fetch_Attribute GetAttributeRecord(ObjectContext objectContext, string code10)
        {
            if (string.IsNullOrEmpty(code10))
            {
                return null;
            }

            // Single-object stored lookup keyed by the @code10 parameter; an empty or null code
            // short-circuits to null without a query.
            return objectContext.GetObject<IMO_Fetch_Attribute>("IMO_Fetch_Attribute", new object[] { "@code10", code10 });
        }

        /// <summary>
        /// Returns a new IMO_Fetch_Attribute given a particular code.  ONLY Pass in a code10
        /// </summary>
        public static async Task<IMO_Fetch_Attribute> GetAttributeRecordAsync(IObjectContextAsync objectContext, string code10)
        {
            if (string.IsNullOrEmpty(code10))
            {
                return null;
            }

            IMO_Fetch_Attribute IMO_Fetch_Attribute = await objectContext.GetObjectAsync<IMO_Fetch_Attribute>("IMO_Fetch_Attribute", new object[] { "@code10", code10 });
            return IMO_Fetch_Attribute;
        }

        /// <summary>
        /// Returns an updated version from the db of the diagnosis search definition
        /// If there is a Diagnosis Search Definition Uid, retreive the list version
        /// again to make sure the definition is not outdated.
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="diagnosisSearchDefinition"></param>
        /// <returns></returns>
        public static DiagnosisSearchDefinition FetchListDiagnosisSearchDefinitionAsNeeded(ObjectContext objectContext, DiagnosisSearchDefinition diagnosisSearchDefinition)
        {
            // An empty Uid means an unsaved definition, which is returned unchanged; a saved one
            // is replaced only if its stored Definition text is non-empty.
            if (diagnosisSearchDefinition.DiagnosisSearchDefinitionUid != Guid.Empty)
            {
                using (var newObjectContext = objectContext.CreateSiblingContext())
                {
                    var listDiagnosisSearchDefinition = new ListDiagnosisSearchDefinitionFactory(newObjectContext).FindObject(diagnosisSearchDefinition.DiagnosisSearchDefinitionUid);
                    if (listDiagnosisSearchDefinition != null && !String.IsNullOrEmpty(listDiagnosisSearchDefinition.Definition))
                    {
                        var newDefinition = new DiagnosisSearchDefinition(listDiagnosisSearchDefinition.Definition);
                        return newDefinition;
                    }
                }
            }

            return diagnosisSearchDefinition;
        }

        /// <summary>
        /// Indicates if a code is an ICD10 code
        /// </summary>
        /// <remarks>
        /// Rules: <para/>
        /// <para>1) First character must be a letter</para>
        /// <para>2) The rest must be numeric, optionally followed by one letter</para>
        /// </remarks>
        /// <param name="code"></param>
        /// <returns>true: is ICD10 code
        ///          false: unknown</returns>
        public static bool IsICD10Code(string code)
        {
            if (String.IsNullOrEmpty(code)) return false;
            // Lowercasing does not affect the letter and digit tests below.
            code = code.ToLower();


            // 1) First validate the first char is 'A' to 'Z'
            if (!Char.IsLetter(code[0])) return false;

            // 2) Next validate all numbers.  
            string pureCode = code.Substring(1);
            decimal decimalValue;
            // Decimal.TryParse accepts signs, a decimal point, and surrounding whitespace, so
            // "A12.5" and "E 10" count as ICD-10 here, while "A" alone fails because the remainder
            // is empty.
            if (Decimal.TryParse(pureCode, out decimalValue))
            {
                return true;
            }

            //3) If the length of our code is two or fewer characters, it can't be valid
            //   due to the 'Charcater' validation in #1.
            if (pureCode.Length <= 2) return false;

            //4) Check the last character to see if it's a character [A - Z]
            if (!Char.IsLetter(pureCode[pureCode.Length - 1])) return false;

            //5) Check the rest of the string for numeric only
            if (Decimal.TryParse(pureCode.Substring(0, pureCode.Length - 1), out decimalValue))
            {
                return true;
            }

            // We reached the end of the code without returning
            // true or false...

            return false;
        }

        /// <summary>
        /// maps a diagnosis to the target diagnosis object
        /// </summary>
        /// <param name="target"></param>
        /// <param name="source"></param>
		public static void MapDiagnosis(IDiagnosis target, IDiagnosis source)
		{
			if (source != null)
			{
				target.Code9 = source.Code9;
				target.Code10 = source.Code10;
				target.CodeDescription = source.CodeDescription;
			}
			else
			{
				target.Code9 = null;
				target.Code10 = null;
				target.CodeDescription = null;
			}
		}

        /// <summary>
        /// Returns the code from either code10, or code9, preferring code10 if available
        /// </summary>
        /// <param name="code09"></param>
        /// <param name="code10"></param>
        /// <returns></returns>
		public static string Code(string code09, string code10)
		{
			// Only null is tested, so an empty code10 still wins over code9.
			if (code10 != null)
			{
				return code10;
			}
            else if (code09 != null)
            {
                return code09;
            }

			return null;
		}

        /// <summary>
        /// Returns the code from either code10, or code9, preferring code10 if available
        /// </summary>
        /// <param name="diagnosis"></param>
        /// <returns></returns>
		public static string Code(IDiagnosis diagnosis)
		{
			return Code(diagnosis.Code9, diagnosis.Code10);
		}

        /// <summary>
        /// Returns the DiagnosisCodeType for this diagnosis
        /// </summary>
        /// <param name="diagnosis"></param>
        /// <returns></returns>
		public static DiagnosisCodeType CodeType(IDiagnosis diagnosis)
		{
			return CodeType(diagnosis.Code9, diagnosis.Code10);
		}

        /// <summary>
        /// Returns the DiagnosisCodeType that these parameters represent
        /// </summary>
        /// <param name="code9"></param>
        /// <param name="code10"></param>
        /// <returns></returns>
		public static DiagnosisCodeType CodeType(string code9, string code10)
		{
			// Only null code10 counts as ICD9, even when code9 is also null.
			if (code10 == null)
			{
				return DiagnosisCodeType.ICD9;
			}
			return DiagnosisCodeType.ICD10;
		}

        /// <summary>
        /// Builds the display description given an IDiagnosis implementor.
        /// </summary>
        /// <param name="diagnosis"></param>
        /// <param name="includeParenthesis"></param>
        /// <returns></returns>
		public static string BuildFullDescription(IDiagnosis diagnosis, bool includeParenthesis = true)
		{
			return BuildFullDescription(
				diagnosis.Code9, 
				diagnosis.Code10, 
				diagnosis.CodeDescription, 
				includeParenthesis);
		}

        /// <summary>
        /// Builds the display description.
        /// </summary>
        ///<param name="code9"></param>
        ///<param name="code10"></param>
        ///<param name="description"></param>
        /// <param name="includeParenthesis"></param>
        /// <returns></returns>
        public static string BuildFullDescription(string code9, string code10, string description, bool includeParenthesis = true)
        {
            // Both codes are joined with a dash, code10 first: code10 "E11.9" and code9 "250.00"
            // give "E11.9-250.00".
            string code = (!string.IsNullOrWhiteSpace(code10) ? code10 + (!string.IsNullOrWhiteSpace(code9) ? "-" : string.Empty) : string.Empty) +
                          (!string.IsNullOrWhiteSpace(code9) ? code9 : string.Empty);

            if (string.IsNullOrWhiteSpace(code))
            {
                return string.Empty;
            }

            if (!string.IsNullOrEmpty(description))
            {
                // Each branch avoids doubling the code when the description already starts with
                // it, adding or stripping the parentheses as requested.
                if (includeParenthesis && description.StartsWith("(" + code + ")"))
                {
                    return description;
                }
                if (includeParenthesis && description.StartsWith(code))
                {
                    return "(" + code + ")" + description.Substring(code.Length);
                }
                if (!includeParenthesis && description.StartsWith(code))
                {
                    return description;
                }
                if (!includeParenthesis && description.StartsWith("(" + code + ")"))
                {
                    // Skips the code plus its two parentheses: "(E11.9) Diabetes" becomes "E11.9
                    // Diabetes".
                    return code + description.Substring(code.Length + 2);
                }
            }

            // A null or empty description still produces a trailing space, as in "(E11.9) ".
            return (includeParenthesis ? "(" + code + ")" : code) + " " + description;
        }

        /// <summary>
        /// Builds the display description using a single code element.
        /// </summary>
        /// <param name="code9"></param>
        /// <param name="code10"></param>
        ///<param name="description"></param>
        ///<param name="includeParenthesis"></param>
        /// <returns></returns>
        public static string BuildDescriptionWithSingleCode(string code9, string code10, string description, bool includeParenthesis = true)
        {
            // Unlike BuildFullDescription, only one code is shown, preferring code10 when it is
            // not blank.
            string code = (!string.IsNullOrWhiteSpace(code10) ? code10 : (!string.IsNullOrWhiteSpace(code9) ? code9 : string.Empty));

            if (string.IsNullOrWhiteSpace(code))
            {
                return string.Empty;
            }

            if (!string.IsNullOrEmpty(description))
            {
                if (includeParenthesis && description.StartsWith("(" + code + ")"))
                {
                    return description;
                }
                if (includeParenthesis && description.StartsWith(code))
                {
                    return "(" + code + ")" + description.Substring(code.Length);
                }
                if (!includeParenthesis && description.StartsWith(code))
                {
                    return description;
                }
                if (!includeParenthesis && description.StartsWith("(" + code + ")"))
                {
                    return code + description.Substring(code.Length + 2);
                }
            }

            return (includeParenthesis ? "(" + code + ")" : code) + " " + description;
        }

        /// <summary>
        /// Search Service default name uses this method since the older version needed a default
        /// </summary>
        /// <param name="code9"></param>
        /// <param name="code10"></param>
        /// <param name="description"></param>
        /// <param name="range"></param>
        /// <param name="diagnosisSearchDefinitionName"></param>
        /// <returns></returns>
        public static string BuildSearchDescriptionDefaultName(string code9, string code10, string description, string range, string diagnosisSearchDefinitionName)
        {
            if (!String.IsNullOrEmpty(diagnosisSearchDefinitionName))
            {
                return String.Format("[{0}]", diagnosisSearchDefinitionName);
            }

            string returnString = BuildFullDescription(code9, code10, description, true);
            if (!String.IsNullOrEmpty(returnString)) return returnString;

            // Reached only when both codes are blank, because BuildFullDescription returns a
            // non-empty string otherwise.
            if (!String.IsNullOrEmpty(description)) return description;

            if (!String.IsNullOrEmpty(range)) return range;

            return String.Empty;
        }

        /// <summary>
        /// Can be used to test whether two IDiagnosis objects are equal
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
		public static bool Equals(IDiagnosis x, IDiagnosis y)
		{
			// Codes of different types are never equal; a null code of the matching type throws
			// here.
			if (x.CodeType == DiagnosisCodeType.ICD10 && y.CodeType == DiagnosisCodeType.ICD10)
			{
				return x.Code10.Equals(y.Code10);
			}
			else if (x.CodeType == DiagnosisCodeType.ICD9 && y.CodeType == DiagnosisCodeType.ICD9)
			{
				return x.Code9.Equals(y.Code9);
			}

			return false;
		}
        
    }
}
