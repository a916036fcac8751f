/*
 * Builds a tree of named progress nodes on top of XElement, so a run's steps can be printed or
 * saved as XML. Children are created through CreateChild, which hands the parent's activity
 * listener down and reports each creation to it. A node may hold a weak reference to a Task, and
 * status attributes are derived from that task on demand. Success is judged recursively: a node
 * fails if it, or any descendant, has a success attribute other than "true". SaveSelf writes the
 * whole tree, from the root, to results.xml in the current directory.
 */
using System.Threading.Tasks;
using System.Text;
using System.Xml.Linq;
using System;
using System.IO;
using System.Linq;

namespace ZalmeVan.ClientEndpoints.Helpers
{
    public class XTask : XElement
    {
        /// <summary>
        /// The Task is held weakly so a recorded node does not keep a finished Task alive; once the
        /// Task is collected, it reads as null.
        /// </summary>
        private WeakReference<Task> wrTask;
        private Action<string> activityListener;

        public void SetSuccess(bool success)
        {
            SetAttributeValue("success", success);
        }
        public bool IsSuccessful
        {
            get
            {
                // Every child node is cast to XTask, so the tree must contain only XTask children;
                // one failing descendant makes every ancestor report failure.
                if (Nodes().Select(node => (XTask)node).Any(childTask => !childTask.IsSuccessful))
                    return false;

                var attribute = Attribute("success");
                // A node with no success attribute counts as successful; any value other than
                // "true" marks failure at this level.
                return attribute is null || attribute.Value == "true";
            }
        }
        public static XTask Create(string name, Action<string> activityListener)
        {
            var xTask = new XTask(name, activityListener);
            activityListener?.Invoke("Created: " + name);
            return xTask;
        }

        public static XTask Create(string name)
        {
            return new XTask(name);
        }

        public XTask CreateChild(string name)
        {
            // The child reuses this node's listener, so one listener set at the root sees every
            // descendant's creation.
            var childXTask = new XTask(name, activityListener);
            activityListener?.Invoke("CreateChild: " + name);
            Add(childXTask);
            return childXTask;
        }

        public XTask(string name) : base(name)
        {
        }

        public XTask(string name, Action<string> activityListener) : base(name)
        {
            this.activityListener = activityListener;
        }

        public XTask(string name, Task task)
            : this(name)
        {
            wrTask = new WeakReference<Task>(task);
        }

        public Task Task
        {
            get
            {
                if (!(wrTask is null) && wrTask.TryGetTarget(out var task))
                    return task;

                return null;
            }

            set => wrTask = new WeakReference<Task>(value);
        }

        public void Reset()
        {
            Nodes().Remove();
        }

        public string CurrentTaskStatus
        {
            get
            {
                var foundTask = Task;

                if (foundTask is null)
                    return "Not Started";

                if (!(foundTask.Exception is null))
                    return "Exception";

                return foundTask.Status.ToString();
            }
        }
        public bool IsComplete
        {
            get
            {
                if (wrTask is null)
                    return false;

                var foundTask = Task;

                // A task that has been collected is treated as finished, while faulted or canceled
                // tasks count as incomplete.
                if (foundTask is null)
                    return true;

                return foundTask.Status == TaskStatus.RanToCompletion;
            }
        }
        public void SetTaskAttributes()
        {
            if (wrTask is null)
            {
                SetAttributeValue("task", "not started");
            }
            else
            {
                Task task;
                if (wrTask.TryGetTarget(out task))
                {
                    SetAttributeValue("task", task.Status);
                    SetAttributeValue("id", task.Id);
                }
                else
                {
                    SetAttributeValue("task", "disposed");
                }
            }
        }
        public string ToString(bool includeChildren)
        {
            if (!(Task is null))
                SetTaskAttributes();

            if (includeChildren)
                return ToString();

            var result = new StringBuilder();
            // Without children, only a single self-closing tag is built, such as <Name a="1" />.
            result.AppendFormat("<{0} ", Name);
            foreach (var attribute in Attributes())
            {
                result.AppendFormat("{0}=\"{1}\" ", attribute.Name, attribute.Value);
            }
            result.AppendFormat("/>");
            return result.ToString();
        }

        public void SaveSelf()
        {
            // Any failure while saving, such as an unwritable directory, is swallowed, so saving
            // never interrupts the run.
            try
            {
                XElement xElementSelf = this;
                while (!(xElementSelf.Parent is null))
                    xElementSelf = xElementSelf.Parent;

                xElementSelf.Save(Path.Combine(Directory.GetCurrentDirectory(), "results.xml"));
            }
            catch
            {
                //do nothing
            }
        }
    }
}
