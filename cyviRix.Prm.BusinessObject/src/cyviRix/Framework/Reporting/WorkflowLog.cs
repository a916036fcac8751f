using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace cyviRix.Framework.Reporting
{
    /// <summary>
    /// A tree of the steps a piece of work went through: each log is a section with a name, holding
    /// steps (text, tag, time) and child sections, kept as XML for the workflow audit.
    /// </summary>
    public class WorkflowLog
    {
        private readonly XmlElement element;
        private readonly WorkflowLog root;
        private readonly List<IWorkflowLogMetadata> metadata;

        private WorkflowLog(XmlElement element, WorkflowLog root)
        {
            this.element = element;
            this.root = root ?? this;
            metadata = root == null ? new List<IWorkflowLogMetadata>() : null;
        }

        public static WorkflowLog Create(string section)
        {
            return Create(section, WorkflowLogStepTagEnum.Neutral);
        }

        public static WorkflowLog Create(string section, WorkflowLogStepTagEnum tag)
        {
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("WorkflowLog"));
            return new WorkflowLog(NewSection(document.DocumentElement, section, tag), null);
        }

        public static WorkflowLog Create(string section, WorkflowLogType logType)
        {
            return Create(section);
        }

        public static WorkflowLog Create(string section, int logType)
        {
            return Create(section);
        }

        /// <summary>
        /// A section inside the parent log; without a parent, a new log.
        /// </summary>
        public static WorkflowLog Create(string section, WorkflowLog parent)
        {
            return parent == null ? Create(section) : parent.AddNode(section);
        }

        public static WorkflowLog Load(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            XmlElement first = document.DocumentElement.SelectSingleNode("Step") as XmlElement;
            return new WorkflowLog(first ?? NewSection(document.DocumentElement, string.Empty, WorkflowLogStepTagEnum.Neutral), null);
        }

        public string Section => element.GetAttribute("section");

        /// <summary>
        /// True when any step of the whole log is tagged Failure.
        /// </summary>
        public bool ContainsErrorTag => element.OwnerDocument.SelectSingleNode("//Step[@tag='" + WorkflowLogStepTagEnum.Failure + "']") != null;

        public WorkflowLog AddNode(string section)
        {
            return new WorkflowLog(NewSection(element, section, WorkflowLogStepTagEnum.Neutral), root);
        }

        public void Add(string text)
        {
            Add(text, WorkflowLogStepTagEnum.Neutral);
        }

        /// <summary>
        /// Adds a step; with timestamp the step also carries the time it was added.
        /// </summary>
        public void Add(string text, bool timestamp)
        {
            XmlElement step = AddStep(text, WorkflowLogStepTagEnum.Neutral);
            if (timestamp)
                step.SetAttribute("time", DateTime.Now.ToString("o"));
        }

        public void Add(string text, WorkflowLogStepTagEnum tag)
        {
            AddStep(text, tag);
        }

        public void AddMetadata(IWorkflowLogMetadata item)
        {
            if (item == null || root.metadata.Any(m => m.Equals(item)))
                return;
            root.metadata.Add(item);
            Add(item.ToMetadataStepText());
        }

        public IEnumerable<IWorkflowLogMetadata> GetMetadata()
        {
            return root.metadata.ToArray();
        }

        /// <summary>
        /// The texts of the steps of this log and its sections that carry the tag, in order.
        /// </summary>
        public IList<string> ToStepList(WorkflowLogStepTagEnum tag)
        {
            return element.SelectNodes(".//Step[@tag='" + tag + "']").Cast<XmlElement>().Select(e => e.GetAttribute("text")).ToList();
        }

        public string ToXML()
        {
            return element.OwnerDocument.OuterXml;
        }

        /// <summary>
        /// The log as indented text, one line per section and step.
        /// </summary>
        public string ToAuditString()
        {
            StringBuilder text = new StringBuilder();
            AppendText(text, element, 0);
            return text.ToString();
        }

        public override string ToString()
        {
            return ToAuditString();
        }

        private static void AppendText(StringBuilder text, XmlElement step, int depth)
        {
            text.Append(' ', depth * 2).AppendLine(step.HasAttribute("section") ? step.GetAttribute("section") : step.GetAttribute("text"));
            foreach (XmlElement child in step.SelectNodes("Step"))
                AppendText(text, child, depth + 1);
        }

        private XmlElement AddStep(string text, WorkflowLogStepTagEnum tag)
        {
            XmlElement step = element.OwnerDocument.CreateElement("Step");
            step.SetAttribute("text", text ?? string.Empty);
            if (tag != WorkflowLogStepTagEnum.Neutral)
                step.SetAttribute("tag", tag.ToString());
            element.AppendChild(step);
            return step;
        }

        private static XmlElement NewSection(XmlElement parent, string section, WorkflowLogStepTagEnum tag)
        {
            XmlElement step = parent.OwnerDocument.CreateElement("Step");
            step.SetAttribute("section", section ?? string.Empty);
            if (tag != WorkflowLogStepTagEnum.Neutral)
                step.SetAttribute("tag", tag.ToString());
            parent.AppendChild(step);
            return step;
        }
    }
}
