using System;
using System.Diagnostics;
using System.Text;

namespace AppService.Core
{
    /// <summary>
    /// Times a piece of work: each sample records the time since the one before; on dispose the
    /// samples and the total are written to the trace.
    /// </summary>
    public partial class PerformanceTrace : IDisposable
    {
        private readonly string name;
        private readonly Stopwatch stopwatch = Stopwatch.StartNew();
        private readonly StringBuilder samples = new StringBuilder();
        private long lastSample;

        public PerformanceTrace() : this(null)
        {
        }

        public PerformanceTrace(string name)
        {
            this.name = name;
        }

        public void AddSample(string sampleName)
        {
            long now = stopwatch.ElapsedMilliseconds;
            samples.AppendFormat(" {0}={1}ms", sampleName, now - lastSample);
            lastSample = now;
        }

        public void Dispose()
        {
            stopwatch.Stop();
            Trace.WriteLine(string.Format("{0}: {1}ms{2}", name, stopwatch.ElapsedMilliseconds, samples));
        }
    }
}
