using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Docking;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// The docking manager of a form's tool strip container: docks controls around the content panel,
    /// remembers which are hidden or auto-hidden in the form's configuration, and flashes a content's
    /// caption to draw attention.
    /// </summary>
    public class PrmDockingManager : DockingManager, IPrmDockingManager
    {
        private readonly System.Collections.Generic.Dictionary<Content, Timer> flashing = new System.Collections.Generic.Dictionary<Content, Timer>();

        public PrmDockingManager(Control container, VisualStyle vs) : base(container, vs)
        {
        }

        public Content AddControlWithState(Control control, State newState, string title)
        {
            WindowContent windowContent;
            return AddControlWithState(control, newState, title, out windowContent);
        }

        public Content AddControlWithState(Control control, State newState, string title, out WindowContent windowContent)
        {
            Content content = Contents.Add(control, title);
            windowContent = AddContentWithState(content, newState);
            return content;
        }

        public Content AddControlToWindowContent(Control control, WindowContent windowContent, string title)
        {
            Content content = Contents.Add(control, title);
            AddContentToWindowContent(content, windowContent);
            return content;
        }

        public void ShowControl(Content content, bool visible)
        {
            if (visible) ShowContent(content);
            else HideContent(content);
        }

        /// <summary>
        /// Each content is an element named by its title with Visible and AutoHide attributes.
        /// </summary>
        public void SaveConfiguration(XElement root)
        {
            root.RemoveNodes();
            foreach (Content c in Contents)
                root.Add(new XElement("Content", new XAttribute("Title", c.Title ?? string.Empty),
                    new XAttribute("Visible", c.Visible), new XAttribute("AutoHide", c.IsAutoHidden)));
        }

        public void LoadConfiguration(XElement root)
        {
            foreach (XElement e in root.Elements("Content"))
            {
                Content c = Contents[(string)e.Attribute("Title")];
                if (c == null) continue;
                ShowControl(c, (bool?)e.Attribute("Visible") ?? true);
                if (((bool?)e.Attribute("AutoHide") ?? false) != c.IsAutoHidden) ToggleContentAutoHide(c);
            }
        }

        /// <summary>
        /// Alternates the content's caption colour until StopFlashing; false when it already flashes.
        /// </summary>
        public bool StartFlashing(Content content, int interval = 500)
        {
            if (content == null || flashing.ContainsKey(content) || content.Control == null) return false;
            Color normal = content.Control.BackColor;
            var timer = new Timer { Interval = interval };
            timer.Tick += (s, e) => content.Control.BackColor = content.Control.BackColor == normal ? SystemColors.Highlight : normal;
            timer.Tag = normal;
            flashing[content] = timer;
            timer.Start();
            return true;
        }

        public void StopFlashing(Content content)
        {
            Timer timer;
            if (content == null || !flashing.TryGetValue(content, out timer)) return;
            timer.Stop();
            content.Control.BackColor = (Color)timer.Tag;
            timer.Dispose();
            flashing.Remove(content);
        }
    }
}
