using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// The warnings a PrmControlWarning shows, by type: a type may have a header line and several
    /// warnings, each optionally tied to the uid of the record it is about. Updated fires on each change.
    /// </summary>
    public class WarningList : IDisposable
    {
        private class Warning
        {
            public string Type;
            public Guid Uid;
            public string Message;
        }

        private readonly List<Warning> warnings = new List<Warning>();
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>();

        public event EventHandler Updated;

        public bool HasWarnings
        {
            get { return warnings.Count > 0; }
        }

        public void AddWarning(string type, string message)
        {
            AddWarning(type, Guid.Empty, message);
        }

        /// <summary>
        /// A warning the list already holds for the same type and uid is replaced.
        /// </summary>
        public void AddWarning(string type, Guid uid, string message)
        {
            warnings.RemoveAll(w => w.Type == type && w.Uid == uid && uid != Guid.Empty);
            warnings.Add(new Warning { Type = type, Uid = uid, Message = message });
            OnUpdated();
        }

        public void AddWarningHeader(string type, string header)
        {
            headers[type] = header;
            OnUpdated();
        }

        public void RemoveWarning(string type)
        {
            warnings.RemoveAll(w => w.Type == type);
            headers.Remove(type);
            OnUpdated();
        }

        public void RemoveWarning(string type, Guid uid)
        {
            warnings.RemoveAll(w => w.Type == type && w.Uid == uid);
            if (!warnings.Any(w => w.Type == type)) headers.Remove(type);
            OnUpdated();
        }

        public void Clear()
        {
            warnings.Clear();
            headers.Clear();
            OnUpdated();
        }

        /// <summary>
        /// The warnings one a line, grouped by type under their header.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var group in warnings.GroupBy(w => w.Type))
            {
                string header;
                if (headers.TryGetValue(group.Key, out header)) sb.AppendLine(header);
                foreach (Warning w in group) sb.AppendLine(w.Message);
            }
            return sb.ToString().TrimEnd();
        }

        protected virtual void OnUpdated()
        {
            if (Updated != null) Updated(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Updated = null;
        }
    }
}
