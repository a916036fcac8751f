/*
 * Drives the installer wizard from a WizardFlow XML tree. The XML holds named MenuChoices, each
 * with Choice actions, and each Choice has ordinal Page entries that name a page type. A lazily
 * created singleton loads the tree once. It tracks the current menu name, a stack of entered
 * menus, a stack of selected actions and the current page ordinal. Navigate changes that position
 * and creates the page class by reflection. Callers select an action, through Reset or the
 * CurrentActionData setter, before moving to pages with ordinal 0 or higher.
 */
using DatabaseCommon;
using InstallationManager;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Wizard
{
    public class ActionData
    {
        public string Action { get; set; }
        public string Type { get; set; }
        public string DisplayName { get; set; }
        public string Folder { get; set; }
        public string FullPath { get; set; }
        public bool Optional { get; set; }
        /// <summary>
        /// The matching Choice must exist, because the node overload reads its attributes without a
        /// null check.
        /// </summary>
        public ActionData Load(XmlDocument xmlNavigation, string currentMenuName, string action)
        {
            XmlNode xn = xmlNavigation.SelectSingleNode(
                string.Format(@"WizardFlow/MenuChoices[@name='{0}']/Choice[@action='{1}']", currentMenuName, action));

            return Load(xn);
        }
        public ActionData Load(XmlNode xn)
        {
            // Any missing attribute becomes an empty string rather than null.
            Action = xn.Attributes["action"] == null ? "" : xn.Attributes["action"].Value;
            DisplayName = xn.Attributes["displayName"] == null ? "" : xn.Attributes["displayName"].Value;
            Folder = xn.Attributes["folder"] == null ? "" : xn.Attributes["folder"].Value;
            FullPath = xn.Attributes["fullPath"] == null ? "" : xn.Attributes["fullPath"].Value;
            // The value is matched without regard to case, so "True" gives true while "yes" or "1"
            // give false.
            Optional = (xn.Attributes["optional"] != null) && (xn.Attributes["optional"].Value.ToLower().CompareTo("true") == 0);
            Type = xn.Attributes["type"] == null ? "" : xn.Attributes["type"].Value;

            return this;
        }
    }
    public class WizardNavigation
    {
        private const string MainMenuName = "Main";
        /// <summary>
        /// The instance is created on first access to Instance, and its constructor loads the
        /// navigation XML at that point.
        /// </summary>
        private static WizardNavigation _instance;
        public static WizardNavigation Instance
        {
            get
            {
                if (WizardNavigation._instance == null)
                {
                    WizardNavigation._instance = new WizardNavigation();
                }
                return WizardNavigation._instance;
            }
        }
        private WizardNavigation()
        {
            this.xmlNavigation = new XmlDocument();
            this.LoadNavigationTrees();
        }
        private XmlDocument xmlNavigation;

        /// <summary>
        /// The top entry is the current action, and earlier selections stay beneath it until
        /// popped.
        /// </summary>
        private Stack<ActionData> _currentActionData = new Stack<ActionData>();

        private Direction _currentDirection = Direction.Forward;

        /// <summary>
        /// The value -1 means the menu page of the current menu is showing; 0 and up index the Page
        /// ordinals of the current action.
        /// </summary>
        private int _currentOrdinal = -1;

        private string _currentMenuName = WizardNavigation.MainMenuName;

        /// <summary>
        /// This stack holds the menus left through Reset, so that backing out of a menu returns to
        /// its parent.
        /// </summary>
        private Stack<string> _menuStack = new Stack<string>();

        private InstallationManager.CoreProcessing baseprocessor = null;

        public ActionData CurrentActionData
        {
            get  { return this._currentActionData.Peek(); }
            set 
            { 
                // Setting pushes rather than replaces, and the cached processor is dropped so the
                // next CurrentProcessor read builds one for the new action.
                this._currentActionData.Push(value);
                this.baseprocessor = null;
            }
        }

        public ActionData CurrentActionDataRemove
        {
            get { return this._currentActionData.Pop(); }
        }

        public Direction CurrentDirection
        {
            get { return this._currentDirection; }
        }
        /// <summary>
        /// The assigned value is ignored; any assignment only clears the cached processor.
        /// </summary>
        public InstallationManager.CoreProcessing ClearCurrentProcessor
        {
            set
            {
                this.baseprocessor = null;
            }
        }
        public InstallationManager.CoreProcessing CurrentProcessor
        {
            get { 
                if (null == this.baseprocessor)
                {
                    // For example, action "Backup" resolves to type
                    // InstallationManager.BackupProcessor. With a null assembly name, the type is
                    // looked up in the executing assembly. The instance is reused until the action
                    // changes or the cache is cleared.
                    string fullObjName = "InstallationManager." + this.CurrentAction + "Processor";
                    this.baseprocessor = (CoreProcessing)System.Activator.CreateInstance((string)null, fullObjName).Unwrap();
                }

                return this.baseprocessor; 
            }
        }
        public string CurrentAction
        {
            get { return this._currentActionData.Peek().Action; }
        }

        public string CurrentActionName
        {
            // Unlike the neighbouring properties, this one returns null on an empty stack instead
            // of letting Peek throw.
            get { return this._currentActionData.Count == 0 ? null : this._currentActionData.Peek().DisplayName; }
        }

        public string CurrentFolder
        {
            get { return this._currentActionData.Peek().Folder; }
        }
        public string CurrentFullPath
        {
            get { return this._currentActionData.Peek().FullPath; }
        }
        public int CurrentOrdinal
        {
            get { return this._currentOrdinal; }
            set { this._currentOrdinal = value; }
        }
        /// <summary>
        /// This pushes a null action and returns to the menu page position. A non-empty menuName
        /// enters that menu and remembers the current one; an empty or null name keeps the current
        /// menu.
        /// </summary>
        public void Reset(string menuName)
        {
            this.CurrentActionData = null;
            this.CurrentOrdinal = -1;
            if (!string.IsNullOrEmpty(menuName))
            {
                this._menuStack.Push(this._currentMenuName);
                this._currentMenuName = menuName;
            }
        }
        private void LoadNavigationTrees()
        {
            // A WizardFlow.xml in the working directory is used only if the user answers Yes;
            // otherwise the embedded copy is required.
            if (File.Exists("WizardFlow.xml")
                && MessageBox.Show(string.Format("An override WizardFlow.xml file has been found.\nPlease click YES to use this file otherwise click NO."), "Installation Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Trace.WriteLine("Override WizardFlow.xml being used.");
                xmlNavigation.Load("WizardFlow.xml");
            }
            else
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(@"InstallationManager.WizardFlow.xml"))
                {
                    if (stream == null)
                    {
                        throw new ApplicationException("The embedded resource called WizardFlow.xml could not be loaded.");
                    }
                    xmlNavigation.Load(stream);
                }
            }
        }
        /// <summary>
        /// The root of the given file is imported as a MenuChoices element. A menu whose name
        /// already exists is not added again, but its name is still returned.
        /// </summary>
        public string MergeNavigationTrees(string xmlPath)
        {
            var newXmlDoc = new XmlDocument();
            newXmlDoc.Load(xmlPath);
            XmlNode newNode = xmlNavigation.ImportNode(newXmlDoc.DocumentElement, true);
            string menuName = newNode.Attributes["name"].Value;
            if (xmlNavigation.SelectSingleNode(@"WizardFlow/MenuChoices[@name='" + menuName + @"']") == null)
                xmlNavigation.DocumentElement.AppendChild(newNode);
            return menuName;
        }
        public ActionData LoadAction(string action)
        {
            XmlNode xn = xmlNavigation.SelectSingleNode(
                string.Format(@"WizardFlow/MenuChoices[@name='{0}']/Choice[@action='{1}']", _currentMenuName, action));

            return xn == null ? null : new ActionData().Load(xn);
        }
        /// <summary>
        /// The array is filled from the end, so the result is in reverse document order: choices A,
        /// B, C give [C, B, A].
        /// </summary>
        public ActionData[] LoadAllActions()
        {
            XmlNodeList xnl = xmlNavigation.SelectNodes(
                string.Format(@"WizardFlow/MenuChoices[@name='{0}']/Choice", _currentMenuName));

            ActionData[] ads = new ActionData[xnl.Count];
            int i = xnl.Count;
            foreach (XmlNode xn in xnl)
                ads[--i] = new ActionData().Load(xn);

            return ads;
        }
        public ucWizardPage LoadMenuPage()
        {
            XmlNode xn = xmlNavigation.SelectSingleNode(
                string.Format(@"WizardFlow/MenuChoices[@name='{0}']", _currentMenuName));

            ucWizardPage page = this.CreatePage(xn, -1);
            return page;
        }
        /// <summary>
        /// This is true only on the Main menu page, not in a submenu or inside an action's pages.
        /// </summary>
        public bool CheckforBegining()
        {
            if (this._currentOrdinal == -1 && this._currentMenuName == WizardNavigation.MainMenuName)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Backward from ordinal 0 shows the current menu page. Backward from -1 (candidate -2)
        /// leaves for the previous menu, or Main if the stack is empty. Forward from -1 opens page
        /// 0 of the current action. A missing page gives null and leaves the ordinal as it was.
        /// </summary>
        public ucWizardPage Navigate(Direction direction)
        {
            _currentDirection = direction;
            int candidateOrdinal = _currentOrdinal;

            if (direction == Direction.Backward) candidateOrdinal--;
            else candidateOrdinal++;

            if (candidateOrdinal < 0 && _currentOrdinal == 0)
            {
                _currentOrdinal = -1;
                return this.LoadMenuPage(); //LoadMenuPage doesn’t use _currentordinal
            }
            if (candidateOrdinal < 0)
            {
                _currentOrdinal = -1;
                _currentMenuName = (_menuStack.Count == 0) ? WizardNavigation.MainMenuName : _menuStack.Pop();
                return this.LoadMenuPage();
            }
            XmlNode xn = xmlNavigation.SelectSingleNode(
                string.Format(@"WizardFlow/MenuChoices[@name='{0}']/Choice[@displayName='{1}']/PageLayout/Page[@ordinal='{2}']",
                 _currentMenuName, CurrentActionData.DisplayName, candidateOrdinal));

            ucWizardPage page = this.CreatePage(xn, candidateOrdinal);
            return page;
        }

        protected ucWizardPage CreatePage(XmlNode xn, int requestedOrdinal)
        {
            ucWizardPage page = null;
            if (xn != null)
            {
                // GetAttribute returns an empty string when params is absent, and that selects the
                // parameterless constructor. For example, "a;b" passes two strings to a
                // constructor taking two string arguments.
                string parameters = ((XmlElement)xn).GetAttribute("params");
                string[] ps = parameters == string.Empty ? null : parameters.Split(';');

                string typeName = xn.Attributes["type"].Value;

                //Because current Type.GetType can only get Type whose parentType is mscorlib,System.Runtime, or current executing program.
                Type t = CommonCode.GetSpecifiedType(Assembly.GetExecutingAssembly(), typeName);

                // The ordinal changes only when the page type resolves, so a failed lookup leaves
                // the navigation position unchanged.
                if (t != null)
                {
                    _currentOrdinal = requestedOrdinal;
                    if (ps == null)
                        page = (ucWizardPage)Activator.CreateInstance(t);
                    else
                        page = (ucWizardPage)Activator.CreateInstance(t, ps);
                }
            }
            return page;
        }

        /// <summary>
        /// Navigation direction.
        /// </summary>
        public enum Direction { Backward = -1, Forward = 1 };
    }
}
