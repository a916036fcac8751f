using System;
using System.Linq;
using System.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;

namespace cyviRix.JobEngine.Jobs
{
    /// <summary>
    /// A job the engine makes itself and starts with the run's history row, the database and the
    /// schedule's parameters. A job reports progress in _percentCompleted and _statusMsg and
    /// stops early when _cancel is set; an exception it throws fails the run.
    /// </summary>
    public abstract class JobBase : IServiceTask
    {
        public static readonly ILog logger = Logging.MyLogger;

        protected int _percentCompleted;
        protected string _statusMsg;
        protected bool _cancel;

        public abstract void StartJob(JobHistory eo, IDBContext dbContext, string sParams);

        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        public string StatusMessage
        {
            get { return _statusMsg; }
        }

        public int StatusPercentComplete
        {
            get { return _percentCompleted; }
        }

        /// <summary>
        /// parameters: the JobHistory of the run and the schedule's parameters; contexts: the database.
        /// </summary>
        public virtual object Start(object[] parameters, IContext[] contexts)
        {
            StartJob((JobHistory)parameters[0], contexts.OfType<IDBContext>().First(), parameters.Length > 1 ? parameters[1] as string : null);
            return null;
        }

        /// <summary>
        /// The schedule's parameters as saved by the job's settings control: a list of
        /// &lt;Control Name=".." Value=".." Guid=".."/&gt; elements, under one root.
        /// </summary>
        protected XmlNode GetXmlNodes(string sParams)
        {
            XmlDocument document = new XmlDocument { XmlResolver = null };
            document.LoadXml("<root>" + sParams + "</root>");
            return document.DocumentElement;
        }

        /// <summary>
        /// The Value of the named control; null when the parameters do not hold it.
        /// </summary>
        protected string GetControlValue(XmlNode xmlNodes, string controlName)
        {
            XmlAttribute value = GetControl(xmlNodes, controlName)?.Attributes["Value"];
            return value == null ? null : value.Value;
        }

        /// <summary>
        /// The (first) item chosen in the named find control; Guid.Empty when none.
        /// </summary>
        protected Guid GetControlGuid(XmlNode xmlNodes, string controlName)
        {
            XmlAttribute guids = GetControl(xmlNodes, controlName)?.Attributes["Guid"];
            Guid guid;
            return guids != null && Guid.TryParse(guids.Value.Split(';')[0], out guid) ? guid : Guid.Empty;
        }

        private static XmlNode GetControl(XmlNode xmlNodes, string controlName)
        {
            foreach (XmlNode node in xmlNodes.SelectNodes("descendant::Control"))
            {
                if (node.Attributes["Name"] != null && node.Attributes["Name"].Value == controlName)
                    return node;
            }
            return null;
        }
    }
}
