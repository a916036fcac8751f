/*
 * Builds XmlDocument snapshots of server runtime state for web service calls. These cover running
 * tasks and job schedulers from TaskManager, a single task's details, session entries from
 * SecurityManager, tracked object contexts, process counters, ERA rules progress and HTTP monitor
 * output. Each call builds a fresh document, and task lists are serialized through
 * AsyncTaskToXmlElement. ProcessStatistics and HttpMonitor are static slots that are assigned from
 * outside. GetMemory uses its slot directly, while GetHttpMonitor returns null when its slot is
 * unset. TaskModel exposes three summary figures read live from the same sources.
 */
using ApplicationServer.Interfaces;
using cyviRix.Framework.DB;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Security;
using cyviRix.Framework.Security.SessionState;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Xml;

namespace PrmWebServiceInterface {
  public static class TaskMonitor {
    #region Web Service Methods

    /// <summary>
    /// Only async tasks whose instance is a JobScheduler are listed. With none running the result
    /// is just an empty JobEngine element.
    /// </summary>
    public static XmlDocument GetRunningJobs() {
      XmlDocument result = new XmlDocument();
      result.LoadXml("<JobEngine />");

      foreach (AsyncTask t in TaskManager.RunningAsyncTasks) {
        if (t.Instance is JobScheduler) {
          XmlElement child = AsyncTaskToXmlElement(result, t);
          result.DocumentElement.AppendChild(child);
        }
      }

      return result;
    }

    public static XmlDocument GetRunningTasks() {
      XmlDocument result = new XmlDocument();
      // Every running task becomes an asynctask element. Tasks that are not AsyncTask simply lack
      // the job, status and xslfile attributes.
      result.LoadXml(string.Format("<RunningTasks count='{0}'/>", TaskManager.RunningTasks.Count));

      foreach (TaskBase task in TaskManager.RunningTasks) {
        XmlElement child = AsyncTaskToXmlElement(result, task);
        result.DocumentElement.AppendChild(child);
      }

      return result;
    }

    /// <summary>
    /// An unknown uid produces an error document rather than an exception. Otherwise fields are
    /// written as child elements instead of attributes, with optional groups added only when their
    /// source is present.
    /// </summary>
    public static XmlDocument GetTask(Guid uid) {
      XmlDocument result = new XmlDocument();
      TaskBase task = TaskManager.GetTask(uid);
      if (task == null) {
        // A Guid's string holds only hex digits and hyphens, so the concatenated markup always
        // parses.
        result.LoadXml("<task><error>The task " + uid.ToString() + " was not found</error></task>");
        return result;
      }

      result.LoadXml("<task />");
      XmlElement root = result.DocumentElement;
      XmlElement child;
      child = result.CreateElement("ID");
      child.InnerText = task.ID.ToString();
      root.AppendChild(child);
      child = result.CreateElement("typeName");
      child.InnerText = task.TypeName;
      root.AppendChild(child);
      child = result.CreateElement("method");
      child.InnerText = task.Method;
      root.AppendChild(child);
      child = result.CreateElement("machineName");
      child.InnerText = task.MachineName;
      root.AppendChild(child);
      child = result.CreateElement("start");
      child.InnerText = task.Start.ToString();
      root.AppendChild(child);
      child = result.CreateElement("duration");
      // Duration is measured from Start to the current local time. For example, a start of 10:00
      // read at 10:05:30 passes a 5 minute 30 second span to TimeSpanToString.
      child.InnerText = StringLib.TimeSpanToString(DateTime.Now.Subtract(task.Start));
      root.AppendChild(child);
      if (task.Data != null) {
        child = result.CreateElement("data");
        root.AppendChild(child);
        XmlCDataSection cdata = result.CreateCDataSection("data");
        if (task.Data is string) {
          cdata.AppendData((string)(object)task.Data);
        }
        else {
          cdata.AppendData(task.Data.ToString());
        }
        child.AppendChild(cdata);
      }
      if (task.DBContext != null) {
        child = result.CreateElement("server");
        child.InnerText = task.DBContext.Server;
        root.AppendChild(child);
        child = result.CreateElement("database");
        child.InnerText = task.DBContext.Database;
        root.AppendChild(child);
      }
      // Schedule, completion and engine elements appear only for AsyncTask. The cancel and status
      // elements also require a non-null Instance.
      AsyncTask at = task as AsyncTask;
      if (at != null) {
        child = result.CreateElement("jobScheduleName");
        child.InnerText = at.JobScheduleName;
        root.AppendChild(child);
        child = result.CreateElement("completed");
        child.InnerText = at.TimeCompleted.ToString();
        root.AppendChild(child);
        child = result.CreateElement("jobEngineID");
        child.InnerText = at.JobEngineID.ToString();
        root.AppendChild(child);
        IServiceTask st = at.Instance;
        if (st != null) {
          child = result.CreateElement("cancel");
          child.InnerText = st.Cancel.ToString();
          root.AppendChild(child);
          child = result.CreateElement("statusMessage");
          child.InnerText = st.StatusMessage;
          root.AppendChild(child);
          child = result.CreateElement("statusPercentComplete");
          child.InnerText = st.StatusPercentComplete.ToString();
          root.AppendChild(child);
        }
      }

      return result;
    }

    /// <summary>
    /// Returns the first running async task instance assignable to T, in TaskManager's enumeration
    /// order. When none match it returns default(T), which is null for reference types.
    /// </summary>
    public static T GetRunningTask<T>() where T : IServiceTask {
      foreach (AsyncTask task in TaskManager.RunningAsyncTasks) {
        if (typeof(T).IsInstanceOfType(task.Instance)) {
          return (T)task.Instance;
        }
      }
      return default(T);
    }

    /// <summary>
    /// The count attribute includes null session entries, which produce no session element, so it
    /// can exceed the number of session children. Each entry is expected to hold string user fields
    /// and a DateTime under Date.
    /// </summary>
    public static XmlDocument GetSessionData() {
      XmlDocument result = new XmlDocument();
      result.LoadXml("<sessions />");
      Dictionary<string, SessionData> sessionTable = SecurityManager.SessionState;
      XmlElement root = result.DocumentElement;
      root.SetAttribute("count", sessionTable.Count.ToString());
      foreach (KeyValuePair<string, SessionData> pair in sessionTable) {
        SessionData data = pair.Value;
        if (data != null) {
          XmlElement s = result.CreateElement("session");
          root.AppendChild(s);
          s.SetAttribute("name", (string)data["UserName"]);
          s.SetAttribute("sid", (string)data["UserSID"]);
          s.SetAttribute("domain", (string)data["UserDomain"]);
          s.SetAttribute("host", (string)data["Hostname"]);
          s.SetAttribute("state", (string)data["State"]);
          s.SetAttribute("refresh", data["Refresh"].ToString());
          s.SetAttribute("id", (string)data["SessionID"]);
          s.SetAttribute("key", pair.Key.ToString());
          DateTime dt = (DateTime)data["Date"];
          s.SetAttribute("date", dt.ToString());
          // Duration is the time since the session's Date value, not since Refresh.
          s.SetAttribute("duration", StringLib.TimeSpanToString(DateTime.Now.Subtract(dt)));
        }
      }
      return result;
    }

    /// <summary>
    /// Writes one element per tracked object context, with liveness and disposal flags as
    /// "True"/"False" and the recorded stack trace as the element text.
    /// </summary>
    public static XmlDocument GetObjectContexts() {
      XmlDocument result = new XmlDocument();
      result.LoadXml("<objectcontexts />");
      XmlElement root = result.DocumentElement;
      root.SetAttribute("type", ObjectContextFactory.ResourceTracker.ResourceType);
      root.SetAttribute("count", ObjectContextFactory.ResourceTracker.ResourceCount.ToString());
      foreach (ResourceItem<ObjectContext> rec in ObjectContextFactory.ResourceTracker.Resources) {
        XmlElement oc = result.CreateElement("objectcontext");
        root.AppendChild(oc);
        oc.SetAttribute("name", rec.Name);
        oc.SetAttribute("classname", rec.ClassName);
        oc.SetAttribute("isalive", rec.IsAlive.ToString());
        oc.SetAttribute("isdisposed", rec.IsDisposed.ToString());
        oc.InnerText = rec.StackTrace;
      }
      return result;
    }

    public static XmlDocument GetMemory() {
      XmlDocument result = processStatistics.GetStats();
      // The path is relative to the document node, so it matches only when the stats root element
      // is named process. If the SqlServer provider category is absent, no MaxPoolSize counter is
      // added.
      XmlElement category = (XmlElement)result.SelectSingleNode("process/instance/categoryName[@name='.NET Data Provider for SqlServer']");
      if (category != null) {
        XmlElement child = result.CreateElement("counter");
        category.AppendChild(child);
        child.SetAttribute("name", "MaxPoolSize");
        child.SetAttribute("value", SqlLib.SqlServer_MaxPool.ToString());
      }

      category = (XmlElement)result.SelectSingleNode("process/instance/categoryName[@name='.NET CLR Networking 4.0.0.0']");
      if (category != null) {
        XmlElement child = result.CreateElement("counter");
        category.AppendChild(child);
        child.SetAttribute("name", "compression");
        // Reports whether the message handler's compression flag is set, as "on" or "off", under
        // the CLR networking category when that category exists.
        child.SetAttribute("value", (Framework.WCFExtensions.CustomMessageHandler.DoCompression ? "on" : "off"));
      }

      return result;
    }

    /// <summary>
    /// Three distinct error documents cover an unknown uid, a task that is not an AsyncTask, and an
    /// instance that is not an IEraRulesActivityMonitor.
    /// </summary>
    public static XmlDocument GetTaskActivityMonitor(Guid uid) {
      XmlDocument result = new XmlDocument();
      TaskBase task = TaskManager.GetTask(uid);
      if (task == null) {
        result.LoadXml("<task><error>The task " + uid.ToString() + " was not found</error></task>");
        return result;
      }

      AsyncTask asyncTask = task as AsyncTask;
      if (asyncTask == null) {
        result.LoadXml("<task><error>The task " + uid.ToString() + " was found but wasn't an ASyncTask</error></task>");
        return result;
      }

      // LoadXml replaces the whole document, so the error branch below discards this checks root.
      result.LoadXml("<checks />");
      IEraRulesActivityMonitor activityMonitor = asyncTask.Instance as IEraRulesActivityMonitor;
      if (activityMonitor == null) {
        result.LoadXml("<task><error>The task " + uid.ToString() + " was found but wasn't an IEraRulesActivityMonitor</error></task>");
        return result;
      }

      if (activityMonitor.TransactionSetList != null) {
        result.DocumentElement.SetAttribute("count", activityMonitor.TransactionSetList.Count.ToString());
        // Index is shown one-based: an Index of 0 is written as "1".
        result.DocumentElement.SetAttribute("index", Convert.ToString(activityMonitor.Index + 1));

        foreach (ERATransactionSet set in activityMonitor.TransactionSetList) {
          XmlElement child = result.CreateElement("check");
          result.DocumentElement.AppendChild(child);
          child.SetAttribute("name", set.PayerName);
          child.SetAttribute("check", set.ReferenceID);
          child.SetAttribute("checkdate", set.CheckIssueDate.ToShortDateString());
          child.SetAttribute("checkamount", set.TotalMonetaryAmount.ToString("c"));

          // Both sides are cast to object so the comparison is by reference. The current set shows
          // progress such as "3 of 10" with its elapsed time, RuleStatus -1 shows Error, 2 shows
          // Processed, and any other status gets neither attribute.
          if ((object)set == (object)activityMonitor.CurrentTransactionSet) {
            child.SetAttribute("currentcheck", string.Format("{0} of {1}", activityMonitor.cpiIndex, activityMonitor.cpiTotal));
            child.SetAttribute("elapsed", StringLib.TimeSpanToString(activityMonitor.elapsed));
          }
          else if (set.RuleStatus == -1) {
            child.SetAttribute("currentcheck", "Error");
            child.SetAttribute("elapsed", "");
          }
          else if (set.RuleStatus == 2) {
            child.SetAttribute("currentcheck", "Processed");
            child.SetAttribute("elapsed", "");
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Reads the uid from a name-value collection. A missing or empty value raises
    /// ApplicationException, and a malformed one fails in the Guid constructor.
    /// </summary>
    public static XmlDocument GetTaskActivityMonitor(NameValueCollection parameters) {
      string uid = parameters["uid"];
      if (string.IsNullOrEmpty(uid)) {
        throw new ApplicationException("The uid paramater wasn't specified");
      }
      return GetTaskActivityMonitor(new Guid(uid));
    }

    /// <summary>
    /// Returns null when no monitor is registered. When the monitor yields no element, the result
    /// is an empty document.
    /// </summary>
    public static XmlDocument GetHttpMonitor() {
      if (httpMonitor == null) {
        return null;
      }

      XmlDocument result = new XmlDocument();
      System.Xml.Linq.XElement val = httpMonitor.HttpMonitor;
      if (val != null) {
        result.AppendChild(val.ToXmlElement(result));
      }
      return result;
    }

    /// <summary>
    /// These static fields are shared by every caller in the process and are only changed through
    /// the properties below.
    /// </summary>
    static IProcessStatistics processStatistics;
    public static IProcessStatistics ProcessStatistics {
      get {
        return processStatistics;
      }
      set {
        processStatistics = value;
      }
    }

    static IHttpMonitor httpMonitor;
    public static IHttpMonitor HttpMonitor {
      get {
        return httpMonitor;
      }
      set {
        httpMonitor = value;
      }
    }

    #endregion

    #region internal methods

    /// <summary>
    /// Creates the element through the given document but does not append it; callers attach it to
    /// their root. hasData first reflects whether Data is non-null, and is forced to True when the
    /// instance implements ITaskActivityMonitor, which also adds the xslfile URL.
    /// </summary>
    private static XmlElement AsyncTaskToXmlElement(XmlDocument document, TaskBase taskBase) {
      XmlElement element = document.CreateElement("asynctask");
      element.SetAttribute("typeName", taskBase.TypeName);
      element.SetAttribute("machineName", taskBase.MachineName);
      element.SetAttribute("start", taskBase.Start.ToString());
      element.SetAttribute("ID", taskBase.ID.ToString());
      element.SetAttribute("duration", StringLib.TimeSpanToString(DateTime.Now.Subtract(taskBase.Start)));
      element.SetAttribute("method", taskBase.Method);
      element.SetAttribute("hasData", Convert.ToString(taskBase.Data != null));
      if (taskBase.DBContext != null) {
        element.SetAttribute("server", taskBase.DBContext.Server);
        element.SetAttribute("database", taskBase.DBContext.Database);
      }

      AsyncTask at = taskBase as AsyncTask;
      if (at != null) {
        element.SetAttribute("jobScheduleName", at.JobScheduleName);
        element.SetAttribute("completed", at.TimeCompleted.ToString());
        element.SetAttribute("jobEngineID", at.JobEngineID.ToString());

        IServiceTask st = at.Instance;
        if (st != null) {
          element.SetAttribute("cancel", st.Cancel.ToString());
          element.SetAttribute("statusMessage", st.StatusMessage);
          element.SetAttribute("statusPercentComplete", st.StatusPercentComplete.ToString());
        }

        if (at.Instance is ITaskActivityMonitor) {
          element.SetAttribute("hasData", Convert.ToString(true));
          element.SetAttribute("xslfile", ((ITaskActivityMonitor)at.Instance).Url);
        }
      }
      return element;
    }
    #endregion
  }

  /// <summary>
  /// Every property is recomputed on each read from live shared state; nothing is cached.
  /// </summary>
  public class TaskModel {
    public int UserSessionCount {
      get {
        return SecurityManager.SessionState.Count;
      }
    }

    public int ObjectContextCount {
      get {
        return ObjectContextFactory.ResourceTracker.ResourceCount;
      }
    }
    public string Uptime {
      get {
        // Uptime is the span from the process start time to now. For example, a process started
        // two hours ago yields a two-hour span passed to TimeSpanToString.
        return StringLib.TimeSpanToString(DateTime.Now - System.Diagnostics.Process.GetCurrentProcess().StartTime);
      }
    }
   }
}
