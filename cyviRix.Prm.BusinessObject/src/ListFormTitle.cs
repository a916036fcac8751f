using System;
using System.Collections.Generic;
using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using System.Xml.Linq;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListFormTitle : ListFormTitleBase
    {
        /// <summary>
        /// This is a class constructor that takes a <see cref="Neo.Core.ObjectContext">Context</see>. 
        /// </summary>
        /// <param name="aContext">The aContext parameter is a Context object that represents the context of the current thread.</param>
        /// <param name="aRow">The aRow parameter is the data table row of the object in the store</param>
        protected internal ListFormTitle(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        public void SetUserSettingData()
        {
            XElement def = XDocument.Parse(Columns).Root.Element("default");
            SetUserSettingData(def.ToString());
        }
        public void SetUserSettingData(string xml)
        {
            UserSettingData = new FormTitleSetting(xml);
        }
        public String Profile
        {
            get
            {
                return XDocument.Parse(Columns).Root.Element("default").Attribute("profile").Value;
            }
            set
            {
                XDocument doc = XDocument.Parse(Columns);
                XElement table = doc.Root.Element("default");
                table.SetAttributeValue("profile", value);
                Columns = doc.Root.ToString();
            }
        }
        public String Prefix
        {
            get
            {
                return XDocument.Parse(Columns).Root.Element("default").Attribute("prefix").Value;
            }
            set
            {
                XDocument doc = XDocument.Parse(Columns);
                XElement table = doc.Root.Element("default");
                table.SetAttributeValue("prefix", value);
                Columns = doc.Root.ToString();
            }
        }
        public String TableName
        {
            get
            {
                return XDocument.Parse(Columns).Root.Element("default").Attribute("tablename").Value;
            }
        }
        public String UidName
        {
            get
            {
                return XDocument.Parse(Columns).Root.Element("default").Attribute("uidname").Value;
            }
        }

        public FormTitleSetting DefaultData
        {
            get
            {
                XDocument doc = XDocument.Parse(Columns);
                return new FormTitleSetting(doc.Root.Element("default").ToString());
            }
            private set
            {
                XDocument doc = XDocument.Parse(Columns);
                doc.Descendants("default").Remove();
                doc.Root.Add(new XElement(value.Table));
            }
        }
        public FormTitleSetting MasterData
        {
            get
            {
                XDocument doc = XDocument.Parse(Columns);
                return new FormTitleSetting(doc.Root.Element("master").ToString());
            }
            private set
            {
                XDocument doc = XDocument.Parse(Columns);
                doc.Descendants("master").Remove();
                doc.Root.Add(new XElement(value.Table));
            }
        }
        public FormTitleSetting UserSettingData { get; private set; }
    }
    public class FormTitleSetting
    {
        XDocument doc;
        XElement root;
        List<string> columnList;

        public FormTitleSetting(string table)
        {
            if (!string.IsNullOrEmpty(table))
            {
                doc = XDocument.Parse(table);
                if (doc.Root.Name.LocalName.Equals("root"))
                {
                    root = doc.Root.FirstNode as XElement;
                }
                else
                {
                    root = doc.Root;
                }
            }
        }
        public string Profile
        {
            get
            {
                if (root != null && root.Attribute("profile") != null)
                {
                    return root.Attribute("profile").Value;
                }
                return "";
            }
        }
        public XElement Table
        {
            get
            {
                return root;
            }
        }
        public string Columns
        {
            get
            {
                if (root != null)
                {
                    return root.ToString();
                }
                return "";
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
                if (columnList == null)
                {
                    List<string> result = new List<string>();
                    foreach (XElement xe in this.Table.Elements())
                    {
                        if (xe.Name.ToString().Equals("column") && xe.Attribute("name") != null && xe.Attribute("prefix") != null)
                        {
                            result.Add(xe.Attribute("prefix").Value + xe.Attribute("name").Value);
                        }
                    }

                    return result;
                }
                return columnList;
            }
            set
            {
                columnList = value;
            }
        }

        public List<string> ColumnList
        {
            get
            {
                if (columnList == null)
                {
                    List<string> result = new List<string>();
                    foreach (XElement xe in this.Table.Elements())
                    {
                        if (xe.Name.ToString().Equals("column") && xe.Attribute("name") != null && xe.Attribute("prefix") != null)
                        {
                            result.Add(xe.Attribute("name").Value);
                        }
                    }
                    return result;
                }
                return columnList;
            }
            set
            {
                columnList = value;
            }
        }
        public string Prefix
        {
            get
            {
                if (root != null && root.Attribute("prefix") != null)
                {
                    return root.Attribute("prefix").Value;
                }
                return "";
            }
        }
        public string TableName
        {
            get
            {
                if (root != null && root.Attribute("tablename") != null)
                {
                    return root.Attribute("tablename").Value;
                }
                return "";
            }
        }
        public string UidName
        {
            get
            {
                if (root != null && root.Attribute("uidname") is XAttribute aa)
                {
                    return aa.Value;
                }
                return "";
            }
        }
        public IEnumerable<XElement> XmlColumns
        {
            get
            {
                if (root != null)
                {
                    return root.Descendants("column");
                }
                return null;
            }
        }
    }
}
