/*
 * Reads two values, InitialEDD and FinalEDD, from the XML stored in the ModuleData column. On
 * every read, each getter parses the whole document again and finds a CaseTypeModule Control
 * element whose Name attribute matches a fixed control name. It then returns that element's Value
 * attribute, with null passed as the fallback. Null also comes back when the column is DB null or
 * the control is absent.
 */
using System.Data;
using System.Xml.Linq;
using System.Xml.XPath;
using cyviRix.Framework.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientCaseModuleData : PatientCaseModuleDataBase
    {
        /// <summary>
        /// Configure business object constructor
        /// </summary>
        protected internal PatientCaseModuleData( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        { }

        /************************************
         * Case Module Fields
         * **********************************/

        /// <summary>
        /// Retrieves case module info of type Initial EDD.
        /// </summary>
        public string InitialEDD
        {
            get
            {
                // This check has to come before parsing, so that a DB-null column returns null
                // instead of reaching XDocument.Parse.
                if ( IsDBNullValue( "ModuleData" ) )
                {
                    return null;
                }

                // Malformed XML makes Parse throw, and nothing in this getter catches the
                // exception.
                XDocument caseModData = XDocument.Parse( ModuleData );

                // The leading // matches CaseTypeModule at any depth; if several Control elements
                // match, only the first in document order is used.
                XElement initialEDDNode = caseModData.XPathSelectElement( "//CaseTypeModule/Control[@Name='prmTextBoxInitialEDD']" );
                if ( initialEDDNode != null )
                {
                    return XUtil.GetAttributeValue( initialEDDNode, "Value", (string) null );
                }

                return null;
            }
        }

        /// <summary>
        /// Retrieves case module info of type Final EDD.
        /// </summary>
        public string FinalEDD
        {
            get
            {
                if ( IsDBNullValue( "ModuleData" ) )
                {
                    return null;
                }

                XDocument caseModData = XDocument.Parse( ModuleData );

                // This is the same lookup as in InitialEDD but with the final control's name; the
                // variable keeps its initial name.
                XElement initialEDDNode = caseModData.XPathSelectElement( "//CaseTypeModule/Control[@Name='prmTextBoxFinalEDD']" );
                if ( initialEDDNode != null )
                {
                    return XUtil.GetAttributeValue( initialEDDNode, "Value", (string) null );
                }

                return null;
            }
        }
    }
}
