/*
 * Creates, reads and previews form-title settings, which are stored as column XML per form title
 * and keyed by a user setting uid, where Guid.Empty selects the practice-wide record. The static
 * helpers do four things: create RelFormTitleUserSetting records, turn a table element into a
 * SelectedField list, rebuild the XML from chosen display values in ConvertToXml, and render
 * preview strings. The instance methods use the formTitleUid given to the constructor and read
 * through CurrentUser.GetRelFormTitleUserSettingColumnData. They prefer the current user's record
 * and fall back to the practice record. GetView uses the stored context, view type and uids to
 * load or create the view object and pass it Action1Delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// Provides utility methods for doing things with IViewFormTitle.
    /// </summary>
    public class FormTitleUtls
    {
        /// <summary>
        /// Cached view object: GetView loads or creates it once and reuses it on later calls.
        /// </summary>
        private BusinessObject.Interfaces.IViewFormTitle viewFormTitle;
        private Type viewType;
        private Guid formTitleUid;
        private Guid viewUid;
        private Guid newUid;
        private Neo.Core.ObjectContext objectContext;
        private bool okToSave;

        /// <summary>
        /// Only stores its arguments; nothing is read from the context until GetView runs.
        /// </summary>
        public FormTitleUtls(Neo.Core.ObjectContext oc, Type viewType, Guid formTitleUid, Guid viewUid, Guid newUid, bool okToSave)
        {
            this.viewType = viewType;
            this.formTitleUid = formTitleUid;
            this.viewUid = viewUid;
            this.newUid = newUid;
            this.objectContext = oc;
            this.okToSave = okToSave;
        }

        public static RelFormTitleUserSetting CreateUserSetting(Neo.Core.ObjectContext oc, Guid formTitleUid, Guid userSettingUid, string dfltData, bool okToSave)
        {
            // A null or empty dfltData creates no record and returns null, so callers must check
            // for null.
            if (String.IsNullOrEmpty(dfltData))
            {
                return null;
            }
            // Prefix, table name and uid name are read up front because the user branch writes
            // them into the stored XML.
            BusinessObject.FormTitleSetting setting = new FormTitleSetting(dfltData);
            String prefix = setting.Prefix;
            String tableName = setting.TableName;
            String uidName = setting.UidName;

            RelFormTitleUserSetting relFormTitleUserSetting;
            
            // create new one first
            relFormTitleUserSetting = oc.CreateObject<RelFormTitleUserSetting>();
            relFormTitleUserSetting.FormTitleUid = formTitleUid;
            relFormTitleUserSetting.UserSettingUid = userSettingUid;
            // Guid.Empty selects the practice branch. The recursive call below relies on this to
            // create the practice record.
            if (userSettingUid == Guid.Empty) // practice settings
            {
                // Parsing the text yields a separate element tree, so removing the profile
                // attribute leaves setting.Columns untouched.
                XElement root = XElement.Parse(setting.Columns.ToString());
                if (root.Attribute("profile") != null)
                {
                    root.Attribute("profile").Remove();
                }
                // The stored practice XML is always the stripped element wrapped in a root
                // element, for example <root>…</root> around whatever Columns holds.
                relFormTitleUserSetting.Columns = "<root>" + root.ToString() + "</root>";
            }
            else // user profile settings
            {
                // Checks whether the current user's setting uid already has column data for this
                // form title.
                String columns = PrmApplication.ApplicationContext.CurrentUser.GetRelFormTitleUserSettingColumnData(formTitleUid, PrmApplication.ApplicationContext.CurrentUser.UserSettingUid);
                if (String.IsNullOrEmpty(columns))
                {
                    // With no existing data, a practice record is created first. The recursive
                    // call passes Guid.Empty, so it takes the practice branch and recurses at most
                    // once.
                    RelFormTitleUserSetting master = CreateUserSetting(oc, formTitleUid, Guid.Empty, dfltData, okToSave);
                    if (okToSave)
                    {
                        master.Context.SaveChanges();
                    }
                    XElement root = XElement.Parse(setting.Columns.ToString());
                    if (root.Attribute("profile") != null)
                    {
                        root.Attribute("profile").Remove();
                    }
                }
                // Example: prefix "P", table "T" and uid name "U" give <root><default prefix="P"
                // tablename="T" uidname="U"/></root>. The values are concatenated into the XML
                // text as given.
                relFormTitleUserSetting.Columns = "<root><default prefix=\"" + prefix + "\" tablename=\"" + tableName + "\" uidname=\"" + uidName + "\"/></root>";
            }
            // Without okToSave the record stays unsaved in oc, and the caller must save the
            // context.
            if (okToSave)
            {
                relFormTitleUserSetting.Context.SaveChanges();
            }
            return relFormTitleUserSetting;
        }

        /// <summary>
        /// Each child element becomes one SelectedField, in document order. Every child must carry
        /// both a name and a prefix attribute, because .Value is read directly.
        /// </summary>
        public static List<SelectedField> FieldList(XElement table)
        {
            List<SelectedField> list = new List<SelectedField>();
            String name;
            String prefix;

            foreach (XElement element in table.Elements())
            {
                name = element.Attribute("name").Value;
                prefix = element.Attribute("prefix").Value;
                list.Add(new SelectedField(name, prefix));
            }

            return list;
        }

        /// <summary>
        /// Returns an empty string when setting or its Table is null. Example: Prefix "Visit" with
        /// columns (prefix "#", name "A") and (prefix " ", name "B") gives "Visit - #[A] [B]".
        /// Column prefixes are the only separators.
        /// </summary>
        public static String TitlePreview(BusinessObject.FormTitleSetting setting)
        {
            if (setting == null || setting.Table == null)
            {
                return "";
            }
            string title = "";
            title = setting.Prefix + " - ";
            foreach (XElement element in setting.Table.Elements())
            {
                title += element.Attribute("prefix").Value + "[" + element.Attribute("name").Value + "]";
            }
            return title;
        }

        /// <summary>
        /// profile must be non-null. "practice" reads the Guid.Empty record and "user" reads
        /// userSettingUid. Any other value passes null columns to FormTitleSetting.
        /// </summary>
        public static String TitlePreview(string profile, Guid formTitleUid, Guid userSettingUid)
        {
            String columns = null;
            if (profile.Equals("practice"))
            {
                columns = PrmApplication.ApplicationContext.CurrentUser.GetRelFormTitleUserSettingColumnData(formTitleUid, Guid.Empty);
            }
            else if (profile.Equals("user"))
            {
                columns = PrmApplication.ApplicationContext.CurrentUser.GetRelFormTitleUserSettingColumnData(formTitleUid, userSettingUid);
            }
            return TitlePreview(new FormTitleSetting(columns));
        }

        /// <summary>
        /// Get selected columns
        /// </summary>
        /// <returns></returns>
        public IEnumerable<XElement> SelectedColumns()
        {
            // Resolves which record applies; only its Profile is used here.
            FormTitleSetting setting = GetFormTitleSetting();
            if (setting == null)
            {
                return null;
            }
            // Gets profile if there is one.
            Guid userSettingUid = Guid.Empty;
            // Only a "user" profile reads the current user's record; every other profile reads the
            // practice record.
            if (setting.Profile == "user")
            {
                userSettingUid = PrmApplication.ApplicationContext.CurrentUser.UserSettingUid;
            }

            String xml = PrmApplication.ApplicationContext.CurrentUser.GetRelFormTitleUserSettingColumnData(formTitleUid, userSettingUid);
            // Returns null, not an empty sequence, when no XML is stored.
            if (String.IsNullOrEmpty(xml))
            {
                return null;
            }
            XDocument title = XDocument.Parse(xml);

            // Returns every column element at any depth, evaluated lazily over the parsed
            // document.
            return title.Descendants("column");
        }

        /// <summary>
        /// Gets current title configuration from the database.
        /// </summary>
        /// <returns></returns>
        public FormTitleSetting GetFormTitleSetting()
        {
            // Gets profile/practice to display.
            String columns = PrmApplication.ApplicationContext.CurrentUser.GetRelFormTitleUserSettingColumnData(formTitleUid, PrmApplication.ApplicationContext.CurrentUser.UserSettingUid);
            // If no profile, defaults to practice settings.
            if (String.IsNullOrEmpty(columns) || (new FormTitleSetting(columns)).Profile.Equals("practice"))
            {
                // Falls back to the practice record when the user has no data, or when the user's
                // data has the Profile "practice". Example: a user record marked "practice" makes
                // the practice columns win.
                columns = PrmApplication.ApplicationContext.CurrentUser.GetRelFormTitleUserSettingColumnData(formTitleUid, Guid.Empty);
            }
            return new FormTitleSetting(columns);
        }

        /// <summary>
        /// GetView copies this onto the view object when it runs, so it must be set before that
        /// call to take effect.
        /// </summary>
        public Delegate Action1Delegate { get; set; }

        /// <summary>
        /// Looks up the entity map for viewType on every call, even when the view is already
        /// cached, because the table name comes from it.
        /// </summary>
        private void GetView()
        {
            // Need to get type of view before we can do anything with it!
            Neo.Core.IEntityMap map = Neo.Core.ObjectContext.EntityMapFactory.GetMap(viewType);
    
            // Gets object
            if (viewFormTitle == null)
            {
                // The as cast gives null both when no row exists and when the object is not an
                // IViewFormTitle; both cases fall through to creation.
                viewFormTitle = this.objectContext.GetObjectFromTable(map.TableName, this.viewUid) as BusinessObject.Interfaces.IViewFormTitle;
            }

            // Creates object
            if (viewFormTitle == null)
            {
                // The created object is always a ViewFormTitleVisit, whatever viewType is. It gets
                // NewUid instead of viewUid.
                viewFormTitle = this.objectContext.CreateObject<BusinessObject.ViewFormTitleVisit>();
                viewFormTitle.NewUid = this.newUid;
            }

            if (this.viewFormTitle != null)
            {
                this.viewFormTitle.Action1Delegate = this.Action1Delegate;
            }
        }

        /// <summary>
        /// Builds &lt;root&gt; with an optional &lt;default profile&gt;, a &lt;configuration
        /// prefix&gt;, and a &lt;table name uidname&gt; that holds one &lt;column name prefix&gt;
        /// per columnList entry, in columnList order. Example: profile "user", prefix "V", table
        /// "T" and "TUid", columnList ["#A"] and field (A, #) give &lt;root&gt;&lt;default
        /// profile="user"/&gt;&lt;configuration prefix="V"/&gt;&lt;table name="T"
        /// uidname="TUid"&gt;&lt;column name="A" prefix="#"/&gt;&lt;/table&gt;&lt;/root&gt;.
        /// </summary>
        public static XDocument ConvertToXml(string profile, string prefix, string tableName, string tableUidName, List<string> columnList, List<SelectedField> fieldList)
        {
            XDocument xmlDoc = XDocument.Parse("<root/>");
            XElement configuration = XElement.Parse("<configuration/>");
            XElement table = XElement.Parse("<table/>");
            XElement column = XElement.Parse("<column/>");

            // A null or empty profile leaves out the default element entirely.
            if (!String.IsNullOrEmpty(profile))
            {
                XElement element = XElement.Parse("<default/>");
                element.SetAttributeValue("profile", profile);
                xmlDoc.Root.Add(element);
            }
            // In LINQ to XML, setting a null value removes the attribute, so a null prefix yields
            // a bare configuration element.
            configuration.SetAttributeValue("prefix", prefix);
            xmlDoc.Root.Add(new XElement(configuration));

            table.SetAttributeValue("name", tableName);
            table.SetAttributeValue("uidname", tableUidName);

            SelectedField field;
            foreach (string displayValue in columnList)
            {
                // Matches on DisplayValue, which is prefix plus name. Every columnList entry must
                // match a field in fieldList.
                field = fieldList.FirstOrDefault(x => x.DisplayValue == displayValue);
                column.SetAttributeValue("name", field.Name);
                column.SetAttributeValue("prefix", field.Prefix);
                // One column template is reused on every pass. Parsing its text adds an
                // independent copy, so later attribute changes do not alter columns already added.
                XElement temp = XElement.Parse(column.ToString());
                table.Add(temp);
            }
            xmlDoc.Root.Add(new XElement(table));

            return xmlDoc;
        }
    }
}
