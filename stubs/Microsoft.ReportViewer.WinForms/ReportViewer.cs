// Stands in for Microsoft.Reporting.WinForms (ReportViewer, LocalReport, ReportDataSource, ReportParameter): it keeps
// the report definition, data sources and parameters and shows them; rendering an RDLC report is not rebuilt, so
// RefreshReport reports a NotSupportedException through ReportError and Render throws it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }

    public class ReportParameter
    {
        public ReportParameter() { }

        public ReportParameter(string name) : this(name, new string[0]) { }

        public ReportParameter(string name, string value) : this(name, new[] { value }) { }

        public ReportParameter(string name, string[] values)
        {
            Name = name;
            Values.AddRange(values ?? new string[0]);
        }

        public string Name { get; set; }
        public List<string> Values { get; } = new List<string>();
        public bool Visible { get; set; } = true;
    }

    public class ReportDataSource
    {
        public ReportDataSource() { }

        public ReportDataSource(string name) : this(name, null) { }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        private readonly Dictionary<string, ReportParameter> parameters = new Dictionary<string, ReportParameter>();

        public string ReportPath { get; set; }
        public string DisplayName { get; set; }
        public bool EnableHyperlinks { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        internal string DefinitionName
        {
            get { return DisplayName ?? ReportPath ?? "(no report)"; }
        }

        public void SetParameters(ReportParameter parameter)
        {
            parameters[parameter.Name] = parameter;
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
                SetParameters(p);
        }

        internal IEnumerable<ReportParameter> Parameters { get { return parameters.Values; } }

        public byte[] Render(string format)
        {
            throw NotSupported(format);
        }

        internal NotSupportedException NotSupported(string format)
        {
            return new NotSupportedException("Rendering the report " + DefinitionName + (format != null ? " as " + format : string.Empty) + " is not supported: this build has no report rendering engine.");
        }
    }

    public class ReportErrorEventArgs : EventArgs
    {
        public ReportErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public delegate void ReportErrorEventHandler(object sender, ReportErrorEventArgs e);

    public class RenderingCompleteEventArgs : EventArgs
    {
        public RenderingCompleteEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public class ReportPrintEventArgs : CancelEventArgs { }

    public delegate void ReportPrintEventHandler(object sender, ReportPrintEventArgs e);

    public class HyperlinkEventArgs : CancelEventArgs
    {
        public HyperlinkEventArgs(string hyperlink)
        {
            Hyperlink = hyperlink;
        }

        public string Hyperlink { get; }
    }

    public delegate void HyperlinkEventHandler(object sender, HyperlinkEventArgs e);

    /// <summary>Shows the report's name, data sources and parameters, and a Print button when asked.</summary>
    public class ReportViewer : UserControl
    {
        private readonly TextBox content = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, BackColor = SystemColors.Window };
        private readonly ToolStrip toolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripButton printButton = new ToolStripButton("Print");

        public ReportViewer()
        {
            toolStrip.Items.Add(printButton);
            printButton.Click += (s, e) =>
            {
                // Clicking Print only raises Print, and nothing is printed whether or not a
                // handler sets Cancel; the library's viewer goes on to its print dialog unless
                // Cancel is set.
                ReportPrintEventArgs args = new ReportPrintEventArgs();
                Print?.Invoke(this, args);
            };
            Controls.Add(content);
            Controls.Add(toolStrip);
        }

        public event CancelEventHandler RenderingBegin;
        public event RenderingCompleteEventHandler RenderingComplete;
        public event ReportErrorEventHandler ReportError;
        public event CancelEventHandler ReportRefresh;
        public event ReportPrintEventHandler Print;

        public LocalReport LocalReport { get; } = new LocalReport();
        public ProcessingMode ProcessingMode { get; set; }
        public bool ShowPrintButton { get { return printButton.Visible; } set { printButton.Visible = value; } }

        /// <summary>Shows what the report would be built from, then reports that it cannot be rendered here.</summary>
        public void RefreshReport()
        {
            CancelEventArgs refresh = new CancelEventArgs();
            ReportRefresh?.Invoke(this, refresh);
            if (refresh.Cancel)
                return;
            CancelEventArgs begin = new CancelEventArgs();
            RenderingBegin?.Invoke(this, begin);
            if (begin.Cancel)
                return;

            List<string> lines = new List<string> { "Report: " + LocalReport.DefinitionName, string.Empty };
            foreach (ReportParameter p in LocalReport.Parameters)
                lines.Add(p.Name + " = " + string.Join(", ", p.Values));
            foreach (ReportDataSource ds in LocalReport.DataSources)
                lines.Add("Data source " + ds.Name);
            content.Lines = lines.ToArray();

            // These steps run synchronously, so ReportError and RenderingComplete have both fired
            // before RefreshReport returns; the library's viewer processes a local report in the
            // background and raises them later.
            NotSupportedException error = LocalReport.NotSupported(null);
            ReportErrorEventArgs args = new ReportErrorEventArgs(error);
            // Handled is never read afterwards, so an error no handler takes is not shown in the
            // viewer, as the library's viewer would show it; the text box keeps the report
            // summary.
            ReportError?.Invoke(this, args);
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs(error));
        }
    }
}
