/*
 * Keeps the wizard's position in one shared instance: the loaded flow XML, the current menu, a
 * stack of chosen actions and the ordinal of the page shown within the current action. Menu pages
 * and action pages are looked up in the XML and built by reflection from their type attribute.
 * Each action's processor is also created by reflection from the action name and cached until the
 * action changes. Reset and Navigate move between menus and pages, with CurrentOrdinal -1 meaning
 * the menu page itself.
 */
using DatabaseCommon;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Xml;

namespace Wizard
{
	public class WizardNavigation
	{
		public enum Direction
		{
			Backward = -1,
			Forward = 1
		};

		public static WizardNavigation Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new WizardNavigation();
				}

				return _instance;
			}
		}
		private static WizardNavigation _instance;

		public int CurrentOrdinal { get; set; }
		public bool AdvancedMode { get; set; }

		/// <summary>
		/// Setting pushes onto the stack rather than replacing the top, and drops the cached
		/// processor so the next read of CurrentProcessor builds one for the new action.
		/// </summary>
		public ActionData CurrentActionData
		{
			set
			{
				CurrentActionDataStack.Push(value);
				baseprocessor = null;
			}

			get
			{
				return CurrentActionDataStack.Peek();
			}
		}

		public ActionData CurrentActionDataRemove
		{
			get
			{
				return CurrentActionDataStack.Pop();
			}
		}

		public InstallationManager.CoreProcessing ClearCurrentProcessor
		{
			set
			{
				baseprocessor = null;
			}
		}

		public InstallationManager.CoreProcessing CurrentProcessor
		{
			get
			{
				if (baseprocessor == null)
				{
					// For an action of "Upgrade" this builds
					// "InstallationManager.UpgradeProcessor"; with a null assembly name Activator
					// searches the executing assembly, and the type needs a public parameterless
					// constructor.
					string typeName = "InstallationManager." + CurrentAction + "Processor";

					ObjectHandle obh = Activator.CreateInstance((string)null, typeName);
					baseprocessor = (InstallationManager.CoreProcessing)obh.Unwrap();
				}

				return baseprocessor;
			}
		}

		public Direction CurrentDirection { get; set; } = Direction.Forward;

		public string CurrentAction
		{
			get
			{
				return CurrentActionDataStack.Peek()?.Action;
			}
		}

		public string CurrentActionName
		{
			get
			{
				return CurrentActionDataStack.Count == 0 ? null : CurrentActionDataStack.Peek()?.DisplayName;
			}
		}

		public string CurrentFolder
		{
			get
			{
				return CurrentActionDataStack.Peek().Folder;
			}
		}

		public string CurrentFullPath
		{
			get
			{
				return CurrentActionDataStack.Peek().FullPath;
			}
		}

		public bool BCPRequired
		{
			get
			{
				return CurrentActionDataStack.Peek().Type == "BCP";
			}
		}

		/// <summary>
		/// Pushes null as the current action, so CurrentAction and CurrentActionName then return
		/// null, and marks the menu page as shown; a new menu name saves the old one on MenuStack
		/// for Navigate to pop when moving back.
		/// </summary>
		public void Reset(string menuName)
		{
			CurrentActionData = null;
			CurrentOrdinal = -1;

			if (!String.IsNullOrEmpty(menuName))
			{
				MenuStack.Push(CurrentMenuName);
				CurrentMenuName = menuName;
			}
		}

		private Stack<ActionData> CurrentActionDataStack = new Stack<ActionData>();
		private Stack<string> MenuStack = new Stack<string>();

		private InstallationManager.CoreProcessing baseprocessor;

		public const string MainMenuName = "Main";
		public const string AdvancedMenuName = "Advanced";

		public string CurrentMenuName = MainMenuName;

		public XmlDocument xmlNavigation;

		private WizardNavigation()
		{
			xmlNavigation = new XmlDocument();
			LoadNavigationTrees();
		}

		private void LoadNavigationTrees()
		{
			// A TestWizardFlow.xml in the working directory is used without asking; a
			// WizardFlow.xml there is used only if the user answers Yes; otherwise the embedded
			// copy is loaded.
			if (System.IO.File.Exists("TestWizardFlow.xml"))
			{
				xmlNavigation.Load("TestWizardFlow.xml");
				return;
			}

			if (System.IO.File.Exists("WizardFlow.xml"))
			{
				if (System.Windows.Forms.MessageBox.Show(string.Format("An override WizardFlow.xml file has been found.\nPlease click YES to use this file otherwise click NO."),
					"Installation Manager", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					System.Diagnostics.Trace.WriteLine("Override WizardFlow.xml being used.");
					xmlNavigation.Load("WizardFlow.xml");
					return;
				}
			}

			using (System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("InstallationManager.WizardFlow.xml"))
			{
				if (stream == null)
				{
					throw new ApplicationException("The embedded resource called WizardFlow.xml could not be loaded.");
				}

				xmlNavigation.Load(stream);
			}
		}

		public ActionData LoadAction(string action)
		{
			var xn = xmlNavigation.SelectSingleNode("WizardFlow/MenuChoices[@name='" + CurrentMenuName + "']/Choice[@action='" + action + "']");
			return xn == null ? null : new ActionData().Load(xn);
		}

		public ActionData[] LoadAllActions()
		{
			var xnl = xmlNavigation.SelectNodes("WizardFlow/MenuChoices[@name='" + CurrentMenuName + "']/Choice");

			ActionData[] action = new ActionData[xnl.Count];

			int count = 0;

			foreach (XmlNode xn in xnl)
			{
				action[count++] = new ActionData().Load(xn);
			}

			return action;
		}

		public WizardPage LoadMainMenuPage()
		{
			CurrentMenuName = MainMenuName;
			return LoadMenuPage();
		}

		public WizardPage LoadMenuPage()
		{
			var xn = xmlNavigation.SelectSingleNode("WizardFlow/MenuChoices[@name='" + CurrentMenuName + "']");
			return this.CreatePage(xn, -1);
		}

		public bool CheckforBegining()
		{
			if (this.CurrentOrdinal == -1 && this.CurrentMenuName == WizardNavigation.MainMenuName)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Moves one ordinal in the given direction. Going back from page 0 returns to the current
		/// menu page, and going back from the menu page (-1) pops to the previous menu, or Main if
		/// none was saved. Otherwise the page with the new ordinal under the current choice is
		/// built, and when there is none, as after the last page going forward, the menu page is
		/// shown.
		/// </summary>
		public WizardPage Navigate(Direction direction)
		{
			CurrentDirection = direction;

			int page = CurrentOrdinal;

			if (direction == Direction.Backward)
			{
				page--;
			}
			else
			{
				page++;
			}

			if (page < 0 && CurrentOrdinal == 0)
			{
				CurrentOrdinal = -1;
				return LoadMenuPage();
			}

			if (page < 0)
			{
				CurrentOrdinal = -1;
				CurrentMenuName = MenuStack.Count == 0 ? MainMenuName : MenuStack.Pop();
				return LoadMenuPage();
			}

			var xn = xmlNavigation.SelectSingleNode("WizardFlow/MenuChoices[@name='" + CurrentMenuName + "']/Choice[@displayName='" + CurrentActionData.DisplayName +
				"']/PageLayout/Page[@ordinal='" + page.ToString() + "']");
			if (xn == null)
			{
				return LoadMenuPage();
			}
			else
			{
				return this.CreatePage(xn, page);
			}
		}

		protected WizardPage CreatePage(XmlNode xn, int requestedOrdinal)
		{
			WizardPage wp = null;

			if (xn != null)
			{
				// The params attribute, empty when missing, is split on semicolons and each part
				// becomes a separate string constructor argument, so "a;b" needs a constructor
				// taking two strings; an empty value calls the parameterless constructor.
				string parms = ((XmlElement)xn).GetAttribute("params");
				string[] parmList = parms == String.Empty ? null : parms.Split(new char[] { ';' });

				var type = xn.Attributes["type"].Value;
				var loadType = CommonCode.GetSpecifiedType(Assembly.GetExecutingAssembly(), type);
				if (loadType != null)
				{
					// CurrentOrdinal changes only when the page type resolves; if the node or the
					// type is missing, null is returned and the ordinal is left as it was.
					CurrentOrdinal = requestedOrdinal;
					wp = parmList == null ? (WizardPage)Activator.CreateInstance(loadType) : (WizardPage)Activator.CreateInstance(loadType, parmList);
				}
			}

			return wp;
		}
	}
}
