using System;
using System.Collections.Generic;
using Neo.Core;
using System.Data;
using System.Windows.Forms;
using cyviRix.Framework;
using System.Xml.Linq;

/**
 * <summary>
 * This is where you can put code that will override code of the same name
 * in the generated base class in order to customise the behaviour of your
 * data objects. Don't edit the base class directly, as any changes will
 * be overwritten when the framework is next run.
 * </summary>
*/
namespace cyviRix.Prm.BusinessObject
{
    /**
     * This generated class is the one you are meant to write derived classes of. If it exists already,
     * no new version of it will be created when the framework is re-run.
     * You can put complex business rules in here that are implemented in
     * terms of the other methods and properties in the base classes.
     * Although, if table joins in a fetch specification are needed to do the rules
     * then it may be better to put those rules as Qualifiers on relationships in the data model
     * so that the join behaviour is inherited wherever the related items are accessed from.
    */
    public class RelFormTitleUserSetting : RelFormTitleUserSettingBase
    {
        private XDocument doc;
        private XElement dflt;
        /// <summary>
        /// Cached column names. Null means the list has to be rebuilt from the XML.
        /// </summary>
        private List<string> columnList;
        protected internal RelFormTitleUserSetting(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // An empty Columns value gets a root with a blank default element, so doc and dflt are
            // always set and Prefix can be read at once.
            if (Columns == null) Columns = "<root><default prefix=\"\" tablename=\"\" uidname=\"\"/></root>";
            doc = XDocument.Parse(Columns);
            dflt = doc.Root.Element("default");
        }

        #region Columns
        //subselect the default element
        public string Prefix 
        { 
            get => dflt.Attribute("prefix").Value; 
            set 
            { 
                dflt.SetAttributeValue("prefix", value); 
                // Writes the whole document back, so the stored Columns text stays in step with
                // the change.
                Columns = doc.Root.ToString();
            }
        }

        public XElement Table
        {
            get 
            {
                // Re-parses Columns on every read, so the result reflects the latest stored text
                // and replaces the cached element.
                doc = XDocument.Parse(Columns);
                dflt = doc.Root.Element("default");
                return dflt; 
            }
        }

        //recreate the XDocument and subselect
        public override string Columns
        {
             get => base.Columns;
             set 
             { 
                 base.Columns = value;
                 // A new Columns value invalidates the cached column list.
                 columnList = null;       //clear so it's recreated
                 doc = XDocument.Parse(Columns);
                 dflt = doc.Root.Element("default");
             }
        }

        public void ClearColumnList()
        {
            columnList = null;
        }

        public List<string> ColumnListWithPrefix
        {
            get
            {
                // Only column elements that have both a name and a prefix are included: prefix
                // "p." and name "Id" give "p.Id". The built list is returned but not stored.
                if (columnList == null)
                {
                    var list = new List<string>();
                    foreach(var element in Table.Elements())
                    {
                        if (element.Name.ToString().Equals("column") 
                            && element.Attribute("name")!=null
                            && element.Attribute("prefix") != null)
                            list.Add(element.Attribute("prefix").Value + element.Attribute("name").Value);
                    }
                    return list;
                }
                return columnList;
            }
            set { columnList = value; }
        }

        public List<string> ColumnList
        {
            get
            {
                // An empty cached list is rebuilt just like a null one. Only the names are
                // returned, without prefixes.
                if (columnList == null ||
                    columnList.Count == 0)
                {
                    var list = new List<string>();
                    foreach (var element in Table.Elements())
                    {
                        if (element.Name.ToString().Equals("column")
                            && element.Attribute("name") != null
                            && element.Attribute("prefix") != null)
                            list.Add(element.Attribute("name").Value);
                    }
                    return list;
                }
                return columnList;
            }
            set { columnList = value; }
        }
        #endregion

    }
}
