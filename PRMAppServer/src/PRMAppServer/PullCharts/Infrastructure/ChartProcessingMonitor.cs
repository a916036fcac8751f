/*
 * Shows a WinForms window with live progress for a batch chart run, fed by calls from the
 * processing code through one shared instance. The first read of Instance starts two background
 * threads. One is an STA thread that builds the form and runs its message loop. The other is a
 * loop that, once a second, samples memory and CPU, refreshes the statistics and current-patient
 * labels, and moves queued errors into the grid. Callers are expected to call Initialize with the
 * total, then for each patient StartPatient, optionally UpdatePatientDetails, and then
 * RecordSuccess or RecordFailure. Counters are plain fields written on the caller's thread and
 * read inside delegates posted to the UI thread with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net;

namespace PRMAppServer.PullCharts.Infrastructure
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ChartProcessingMonitor : IDisposable
    {
        /// <summary>
        /// Backing field for Instance; null until that property is first read.
        /// </summary>
        public static ChartProcessingMonitor _instance;
        /// <summary>
        /// All controls are created on the UI thread by StartMonitorWindow and stay null until it
        /// reaches them, which is why every update path checks them first.
        /// </summary>
        private Form _monitorForm;
        private Label _configLabel;
        private Label _totalProgressLabel;
        private Label _currentPatientLabel;
        private Label _memoryLabel;
        private Label _performanceLabel;
        private ProgressBar _progressBar;
        private DataGridView _errorGrid;
        private StatusStrip _statusStrip;
        private ToolStripStatusLabel _statusLabel;
        private Thread _uiThread;
        /// <summary>
        /// Fixed in the constructor to ChartMonitor.log in the application base directory; Log
        /// appends to it and a UI start-up failure overwrites it.
        /// </summary>
        private readonly string _logFilePath;
        /// <summary>
        /// Failure entries joined as "id|name|message" by AddErrorEntry and drained by
        /// ProcessPendingErrors; only touched while holding _errorLock.
        /// </summary>
        private readonly List<string> _pendingErrors = new List<string>();
        private readonly object _errorLock = new object();
        /// <summary>
        /// An empty id means no patient is in progress, and the current-patient label then shows
        /// "Current Patient: None".
        /// </summary>
        private string _currentPatientId = "";
        private string _currentPatientName = "";
        /// <summary>
        /// Stamped by StartPatient; the label's elapsed time is measured from here each time it is
        /// redrawn.
        /// </summary>
        private DateTime _currentPatientStartTime;
        private int _currentVisitCount = 0;
        private int _currentResultCount = 0;
        private int _currentAttachmentCount = 0;
        /// <summary>
        /// Set true just before the form is shown and false when it closes; ProcessPendingErrors
        /// does nothing while false, so errors recorded earlier stay queued.
        /// </summary>
        private bool _isRunning = false;
        /// <summary>
        /// Read by StartMonitorWindow when it creates the config label, so a value stored before
        /// the label exists is still shown.
        /// </summary>
        private string _configInfo = "Loading configuration...";

        // Performance metrics
        private int _currentCount;
        /// <summary>
        /// The default of 100 matches the progress bar's initial Maximum until Initialize replaces
        /// it.
        /// </summary>
        private int _totalCount = 100;
        /// <summary>
        /// Started in the constructor and never reset, so uptime and charts per minute count from
        /// the first read of Instance, not from Initialize.
        /// </summary>
        private Stopwatch _uptime = new Stopwatch();
        private int _successCount;
        private int _failureCount;
        /// <summary>
        /// Sums the times of successes and failures alike; divided by _processingTimes.Count to get
        /// the average shown on the performance label.
        /// </summary>
        private long _totalProcessingTime;
        /// <summary>
        /// Only RecordSuccess raises this, so the maximum reflects successful charts alone.
        /// </summary>
        private long _maxProcessingTime;
        private List<long> _processingTimes = new List<long>();
        /// <summary>
        /// Working set in whole megabytes from the latest LogMemorySnapshot.
        /// </summary>
        private long _lastMemoryUsage;
        /// <summary>
        /// Null when the counter could not be created; every reader checks for that and shows 0%
        /// CPU instead.
        /// </summary>
        private readonly PerformanceCounter _cpuCounter;
        private readonly ILog _logger;

        /// <summary>
        /// Private so that the only way in is the Instance property.
        /// </summary>
        private ChartProcessingMonitor()
        {
            _logger = LogManager.GetLogger(typeof(ChartProcessingMonitor));
            _uptime.Start();

            string appPath = AppDomain.CurrentDomain.BaseDirectory;
            _logFilePath = Path.Combine(appPath, "ChartMonitor.log");

            // Initialize performance counter
            try
            {
                // The counter is bound to this process by name. Its first NextValue returns 0
                // because a rate needs two samples, so this call primes it and the one-second
                // readings that follow are real.
                _cpuCounter = new PerformanceCounter("Process", "% Processor Time", Process.GetCurrentProcess().ProcessName);
                _cpuCounter.NextValue(); // Initialize
            }
            catch
            {
                // Any failure to create or prime the counter just disables the CPU figure.
                _cpuCounter = null;
            }

            // The memory loop starts before the UI thread exists, so its first passes find the
            // labels null and skip them.
            StartMemoryMonitoring();

            // Start UI thread
            _uiThread = new Thread(StartMonitorWindow);
            // WinForms and the Clipboard calls in the grid's menu need a single-threaded
            // apartment.
            _uiThread.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the process alive after the main work ends.
            _uiThread.IsBackground = true;
            _uiThread.Start();
        }

        /// <summary>
        /// Creates the monitor, and with it both threads and the window, on first read; later reads
        /// return the same object.
        /// </summary>
        public static ChartProcessingMonitor Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ChartProcessingMonitor();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Resets the run counters for a new batch of totalCharts. The uptime clock, last memory
        /// reading and any errors already in the grid are kept.
        /// </summary>
        public void Initialize(int totalCharts)
        {
            _totalCount = totalCharts;
            _currentCount = 0;
            _successCount = 0;
            _failureCount = 0;
            _processingTimes.Clear();
            _totalProcessingTime = 0;
            _maxProcessingTime = 0;

            // The controls are built on the UI thread, so they can still be null, or without a
            // window handle, right after Instance is first read. In that case the bar keeps
            // Maximum 100 and later values are clamped to it.
            if (_progressBar != null && !_progressBar.IsDisposed && _progressBar.IsHandleCreated)
            {
                _progressBar.BeginInvoke(new Action(() =>
                {
                    // Maximum is set before Value, and 0 is inside any non-negative range, so the
                    // bar never sees a Value outside its bounds in this order.
                    _progressBar.Maximum = totalCharts;
                    _progressBar.Value = 0;
                }));
            }

            // Redraws the text label at 0 of the new total.
            UpdateTotalProgressLabel();
        }

        /// <summary>
        /// Builds the one-line summary for the top panel. For example, ("srv", "db", "C:\out",
        /// true) gives "Server: srv | Database: db | Output: C:\out | Zip: True".
        /// </summary>
        public void SetConfigInfo(string sqlServer, string database, string storageLocation, bool isZipped)
        {
            _configInfo = string.Format("Server: {0} | Database: {1} | Output: {2} | Zip: {3}",
                sqlServer, database, storageLocation, isZipped);

            if (_configLabel != null && !_configLabel.IsDisposed && _configLabel.IsHandleCreated)
            {
                _configLabel.BeginInvoke(new Action(() =>
                {
                    // Reads the field when the delegate runs, so the latest text wins if calls
                    // overlap.
                    _configLabel.Text = _configInfo;
                }));
            }
        }

        /// <summary>
        /// Begins tracking one patient. Visit, result and attachment counts reset to zero and the
        /// elapsed clock restarts.
        /// </summary>
        public void StartPatient(string patientId, string patientName)
        {
            _currentPatientId = patientId;
            _currentPatientName = patientName;
            _currentPatientStartTime = DateTime.Now;
            _currentVisitCount = 0;
            _currentResultCount = 0;
            _currentAttachmentCount = 0;

            UpdateCurrentPatientLabel();
        }

        /// <summary>
        /// Replaces the per-patient counts rather than adding to them. Any argument left out
        /// becomes 0, so a call with only visitCount clears the other two.
        /// </summary>
        public void UpdatePatientDetails(int visitCount = 0, int resultCount = 0, int attachmentCount = 0)
        {
            _currentVisitCount = visitCount;
            _currentResultCount = resultCount;
            _currentAttachmentCount = attachmentCount;

            UpdateCurrentPatientLabel();
        }

        /// <summary>
        /// Counts one finished chart, adds its time to the totals and maximum, then clears the
        /// current patient so the label falls back to "None".
        /// </summary>
        public void RecordSuccess(string patientId, string patientName, string filePath, long processingTimeMs)
        {
            _currentCount++;
            _successCount++;
            _processingTimes.Add(processingTimeMs);
            _totalProcessingTime += processingTimeMs;
            if (processingTimeMs > _maxProcessingTime) _maxProcessingTime = processingTimeMs;

            UpdateTotalProgressLabel();
            _currentPatientId = "";
            _currentPatientName = "";
            UpdateCurrentPatientLabel();
        }

        /// <summary>
        /// Counts one failed chart like a success for totals and progress, but does not touch
        /// _maxProcessingTime, and queues the error for the grid.
        /// </summary>
        public void RecordFailure(string patientId, string patientName, string errorMessage, long processingTimeMs)
        {
            _currentCount++;
            _failureCount++;
            _processingTimes.Add(processingTimeMs);
            _totalProcessingTime += processingTimeMs;

            UpdateTotalProgressLabel();

            // AddErrorEntry is non-blocking - just adds to queue protected by lock
            // Actual UI update happens asynchronously via ProcessPendingErrors
            AddErrorEntry(patientId, patientName, errorMessage);

            _currentPatientId = "";
            _currentPatientName = "";
            UpdateCurrentPatientLabel();
        }

        /// <summary>
        /// Writes one line such as "[yyyy-MM-dd HH:mm:ss] message" to the monitor log file, opening
        /// and closing the file on every call. There is no try here, so a file error reaches the
        /// caller.
        /// </summary>
        public void Log(string message)
        {
            string timestamp = string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}", DateTime.Now, message);
            File.AppendAllText(_logFilePath, timestamp + Environment.NewLine);
            // log4net receives the message without the timestamp prefix, at Debug level.
            _logger?.Debug(message);
        }

        /// <summary>
        /// Despite the name, this writes nothing; it only stores the working set in megabytes for
        /// the memory label.
        /// </summary>
        public void LogMemorySnapshot()
        {
            try
            {
                using (var currentProcess = Process.GetCurrentProcess())
                {
                    // Process caches its property values, so Refresh is needed for the working set
                    // to be current.
                    currentProcess.Refresh();
                    // Integer division by 1024 × 1024 truncates: 314,572,800 bytes gives 300, and
                    // 315,000,000 gives 300 as well.
                    _lastMemoryUsage = currentProcess.WorkingSet64 / 1048576;
                }
            }
            catch
            {
                // Ignore memory monitoring errors
            }
        }

        /// <summary>
        /// Shows and raises the window on its own thread. Returns true even when the form does not
        /// exist yet, and false only when posting throws, such as when the form has no window
        /// handle.
        /// </summary>
        public bool EnableMonitoringUI()
        {
            try
            {
                if (_monitorForm != null && !_monitorForm.IsDisposed)
                {
                    _monitorForm.BeginInvoke(new Action(() =>
                    {
                        _monitorForm.Show();
                        _monitorForm.BringToFront();
                    }));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Queues a failure without touching any control, so callers never wait on the UI thread.
        /// </summary>
        private void AddErrorEntry(string patientId, string patientName, string errorMessage)
        {
            lock (_errorLock)
            {
                // The reader splits into at most three parts, so a '|' inside the message
                // survives. One inside the id or name shifts the fields: "12", "A|B", "x" joins to
                // "12|A|B|x" and is read back as "12", "A", "B|x".
                _pendingErrors.Add(patientId + "|" + patientName + "|" + errorMessage);
            }
        }

        /// <summary>
        /// Posts a redraw of the current-patient line. The monitor loop also calls it every second
        /// so the elapsed time advances while the caller is busy.
        /// </summary>
        private void UpdateCurrentPatientLabel()
        {
            if (_currentPatientLabel != null && !_currentPatientLabel.IsDisposed && _currentPatientLabel.IsHandleCreated)
            {
                _currentPatientLabel.BeginInvoke(new Action(() =>
                {
                    if (string.IsNullOrEmpty(_currentPatientId))
                    {
                        _currentPatientLabel.Text = "Current Patient: None";
                    }
                    else
                    {
                        TimeSpan elapsed = DateTime.Now - _currentPatientStartTime;
                        // One minute or more shows minutes and seconds, so 75.4 s becomes "1m
                        // 15s". Below a minute it shows tenths, so 4.37 s gives Seconds 4 and
                        // 370/100 = 3, which is "4.3s".
                        string elapsedStr = elapsed.TotalMinutes >= 1
                            ? string.Format("{0}m {1}s", (int)elapsed.TotalMinutes, elapsed.Seconds)
                            : string.Format("{0}.{1}s", elapsed.Seconds, elapsed.Milliseconds / 100);
                        _currentPatientLabel.Text = "Current: " + _currentPatientId + " (" + _currentPatientName + ") - " +
                            string.Format("Visits: {0} | Results: {1} | ", _currentVisitCount, _currentResultCount) +
                            string.Format("Attachments: {0} | Time: {1}", _currentAttachmentCount, elapsedStr);
                    }
                }));
            }
        }

        /// <summary>
        /// Posts the progress text and the bar value together after every recorded chart and after
        /// Initialize.
        /// </summary>
        private void UpdateTotalProgressLabel()
        {
            if (_totalProgressLabel != null && !_totalProgressLabel.IsDisposed && _totalProgressLabel.IsHandleCreated)
            {
                _totalProgressLabel.BeginInvoke(new Action(() =>
                {
                    // A zero total yields 0 instead of dividing by zero. For example, 37 of 120
                    // gives 3700/120 = 30.83, rounded to 30.8.
                    double percentage = _totalCount > 0 ? Math.Round((_currentCount * 100.0) / _totalCount, 1) : 0;
                    _totalProgressLabel.Text = string.Format(
                        "Progress: {0} / {1} charts ({2}%) - Success: {3} - Failed: {4}",
                        _currentCount, _totalCount, percentage, _successCount, _failureCount);
                }));
            }

            if (_progressBar != null && !_progressBar.IsDisposed && _progressBar.IsHandleCreated)
            {
                _progressBar.BeginInvoke(new Action(() =>
                {
                    // The bar cannot exceed its Maximum. If it still has the default 100 because
                    // Initialize ran before the handle existed, 150 done shows as 100.
                    _progressBar.Value = Math.Min(_currentCount, _progressBar.Maximum);
                }));
            }
        }

        /// <summary>
        /// Runs the one-second refresh loop on a background thread that lives as long as the
        /// process.
        /// </summary>
        private void StartMemoryMonitoring()
        {
            Thread memoryThread = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        LogMemorySnapshot();

                        // Only null and disposed are checked here; any exception in the pass is
                        // swallowed by the catch below.
                        if (_memoryLabel != null && !_memoryLabel.IsDisposed)
                        {
                            float cpuUsage = 0;
                            if (_cpuCounter != null)
                            {
                                // The process counter reports the sum across all cores, so
                                // dividing by the core count gives a share of the whole machine.
                                // For example, 200 on 8 cores is 25.0%.
                                try { cpuUsage = _cpuCounter.NextValue() / Environment.ProcessorCount; } catch { }
                            }
                            _memoryLabel.BeginInvoke(new Action(() =>
                            {
                                _memoryLabel.Text = string.Format("Memory: {0} MB | CPU: {1:F1}% | Uptime: {2}",
                                    _lastMemoryUsage, cpuUsage, FormatTimeSpan(_uptime.Elapsed));
                            }));
                        }

                        // Update performance label
                        if (_performanceLabel != null && !_performanceLabel.IsDisposed)
                        {
                            double elapsedMinutes = _uptime.Elapsed.TotalMinutes;
                            // For example, 90 charts over 30 minutes of uptime shows 3.0
                            // charts/min. Time before Initialize is included.
                            double chartsPerMinute = elapsedMinutes > 0 ? _currentCount / elapsedMinutes : 0;
                            // Integer average over every recorded chart: a total of 10,000 ms over
                            // 3 charts shows 3333 ms.
                            long avgTime = _processingTimes.Count > 0 ? _totalProcessingTime / _processingTimes.Count : 0;
                            _performanceLabel.BeginInvoke(new Action(() =>
                            {
                                _performanceLabel.Text = string.Format("Performance: {0:F1} charts/min | Avg Time: {1}ms | Max Time: {2}ms",
                                    chartsPerMinute, avgTime, _maxProcessingTime);
                            }));
                        }

                        UpdateCurrentPatientLabel();
                        // The error grid is filled only from this loop, so a failure appears
                        // within about a second of RecordFailure.
                        ProcessPendingErrors();
                        Thread.Sleep(1000);
                    }
                    catch
                    {
                        // Ignore monitoring errors
                    }
                }
            });
            memoryThread.IsBackground = true;
            memoryThread.Start();
        }

        /// <summary>
        /// Builds the whole window on the STA thread, then blocks in Application.Run until the form
        /// closes. Any exception while building is written to the log file instead of being
        /// rethrown.
        /// </summary>
        private void StartMonitorWindow()
        {
            try
            {
                _monitorForm = new Form();
                _monitorForm.Text = "Chart Processing Monitor";
                _monitorForm.Size = new System.Drawing.Size(1000, 600);
                _monitorForm.StartPosition = FormStartPosition.CenterScreen;
                _monitorForm.Icon = SystemIcons.Information;

                // Config panel
                var configPanel = new Panel();
                configPanel.Dock = DockStyle.Top;
                configPanel.Height = 25;
                configPanel.BackColor = Color.FromArgb(40, 40, 60);

                _configLabel = new Label();
                _configLabel.Text = _configInfo;
                _configLabel.Dock = DockStyle.Fill;
                _configLabel.ForeColor = Color.White;
                _configLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
                _configLabel.TextAlign = ContentAlignment.MiddleLeft;
                _configLabel.Padding = new Padding(5, 0, 0, 0);

                configPanel.Controls.Add(_configLabel);

                // Progress panel
                var progressPanel = new Panel();
                progressPanel.Dock = DockStyle.Top;
                progressPanel.Height = 80;
                progressPanel.BackColor = Color.FromArgb(30, 30, 40);
                progressPanel.Padding = new Padding(10);

                _totalProgressLabel = new Label();
                _totalProgressLabel.Text = "Progress: 0 / 0 charts (0%) - Success: 0 - Failed: 0";
                _totalProgressLabel.ForeColor = Color.LightGreen;
                _totalProgressLabel.Font = new System.Drawing.Font("Segoe UI", 10F, FontStyle.Bold);
                _totalProgressLabel.AutoSize = true;
                _totalProgressLabel.Location = new Point(10, 5);

                _progressBar = new ProgressBar();
                _progressBar.Minimum = 0;
                // Matches the default _totalCount so progress values clamp consistently before
                // Initialize.
                _progressBar.Maximum = 100;
                _progressBar.Value = 0;
                _progressBar.Width = 960;
                _progressBar.Height = 20;
                _progressBar.Location = new Point(10, 25);

                _performanceLabel = new Label();
                _performanceLabel.Text = "Performance: 0 charts/min | Avg Time: 0ms | Max Time: 0ms";
                _performanceLabel.ForeColor = Color.LightSkyBlue;
                _performanceLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
                _performanceLabel.AutoSize = true;
                _performanceLabel.Location = new Point(10, 50);

                _memoryLabel = new Label();
                _memoryLabel.Text = "Memory: 0 MB | CPU: 0% | Uptime: 0:00:00";
                _memoryLabel.ForeColor = Color.LightSalmon;
                _memoryLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
                _memoryLabel.AutoSize = true;
                _memoryLabel.Location = new Point(600, 50);

                progressPanel.Controls.Add(_totalProgressLabel);
                progressPanel.Controls.Add(_progressBar);
                progressPanel.Controls.Add(_performanceLabel);
                progressPanel.Controls.Add(_memoryLabel);

                // Current patient panel
                var currentPanel = new Panel();
                currentPanel.Dock = DockStyle.Top;
                currentPanel.Height = 30;
                currentPanel.BackColor = Color.FromArgb(20, 40, 20);
                currentPanel.Padding = new Padding(5);

                _currentPatientLabel = new Label();
                _currentPatientLabel.Text = "Current Patient: None";
                _currentPatientLabel.Dock = DockStyle.Fill;
                _currentPatientLabel.ForeColor = Color.LightGreen;
                _currentPatientLabel.Font = new System.Drawing.Font("Segoe UI", 10F);
                _currentPatientLabel.TextAlign = ContentAlignment.MiddleLeft;

                currentPanel.Controls.Add(_currentPatientLabel);

                // Error grid
                _errorGrid = new DataGridView();
                _errorGrid.Dock = DockStyle.Fill;
                _errorGrid.BackgroundColor = Color.FromArgb(40, 10, 10);
                _errorGrid.ForeColor = Color.Black;
                _errorGrid.GridColor = Color.DarkGray;
                _errorGrid.BorderStyle = BorderStyle.None;
                _errorGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                _errorGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                _errorGrid.RowHeadersVisible = false;
                _errorGrid.AllowUserToAddRows = false;
                _errorGrid.AllowUserToDeleteRows = false;
                _errorGrid.AllowUserToResizeRows = false;
                _errorGrid.ReadOnly = true;
                _errorGrid.MultiSelect = false;
                _errorGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                // Handlers below address cells by index, so this order matters: 0 is the id, 1 the
                // name, 2 the message and 3 the time.
                _errorGrid.Columns.Add("PatientId", "Patient ID");
                _errorGrid.Columns.Add("PatientName", "Patient Name");
                _errorGrid.Columns.Add("ErrorMessage", "Error Message");
                _errorGrid.Columns.Add("Time", "Time");

                _errorGrid.Columns[0].Width = 80;
                _errorGrid.Columns[1].Width = 150;
                _errorGrid.Columns[2].Width = 600;
                _errorGrid.Columns[3].Width = 120;

                _errorGrid.EnableHeadersVisualStyles = false;
                _errorGrid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(60, 10, 10);
                _errorGrid.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                _errorGrid.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold);
                _errorGrid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                _errorGrid.ColumnHeadersHeight = 28;
                _errorGrid.DefaultCellStyle.BackColor = Color.FromArgb(50, 10, 10);
                _errorGrid.DefaultCellStyle.ForeColor = Color.LightCoral;
                _errorGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(80, 20, 20);
                _errorGrid.DefaultCellStyle.SelectionForeColor = Color.White;

                // Hovering over a message cell sets the whole message as the grid's tooltip, since
                // long messages are cut off in the column.
                _errorGrid.CellMouseEnter += (s, e) =>
                {
                    // RowIndex -1 is the header row, so headers are ignored.
                    if (e.RowIndex >= 0 && e.ColumnIndex == 2)
                    {
                        string fullMessage = _errorGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString() ?? "";
                        if (!string.IsNullOrEmpty(fullMessage))
                        {
                            ToolTip toolTip = new ToolTip();
                            toolTip.ShowAlways = true;
                            toolTip.SetToolTip(_errorGrid, fullMessage);
                        }
                    }
                };

                // Context menu for copying error messages
                var contextMenu = new ContextMenuStrip();
                var copyMessageItem = new ToolStripMenuItem("Copy Error Message");
                copyMessageItem.Click += (s, e) =>
                {
                    // Copies only when the selected cell is in the message column; otherwise the
                    // click does nothing.
                    if (_errorGrid.CurrentCell != null && _errorGrid.CurrentCell.ColumnIndex == 2)
                    {
                        string message = _errorGrid.CurrentCell.Value?.ToString() ?? "";
                        if (!string.IsNullOrEmpty(message))
                        {
                            try
                            {
                                // Clipboard access works here because this handler runs on the STA
                                // UI thread. Failures are reported on the status strip instead of
                                // throwing.
                                Clipboard.SetText(message);
                                _statusLabel.Text = "Error message copied to clipboard";
                            }
                            catch (Exception ex)
                            {
                                _statusLabel.Text = "Failed to copy to clipboard: " + ex.Message;
                            }
                        }
                    }
                };
                contextMenu.Items.Add(copyMessageItem);

                var copyRowItem = new ToolStripMenuItem("Copy Row Data");
                copyRowItem.Click += (s, e) =>
                {
                    if (_errorGrid.CurrentRow != null)
                    {
                        try
                        {
                            var row = _errorGrid.CurrentRow;
                            string patientId = row.Cells[0].Value?.ToString() ?? "";
                            string patientName = row.Cells[1].Value?.ToString() ?? "";
                            string error = row.Cells[2].Value?.ToString() ?? "";
                            string time = row.Cells[3].Value?.ToString() ?? "";
                            // Lines are joined with CRLF, with the time placed before the error
                            // text.
                            string rowData = "Patient ID: " + patientId + "\r\nPatient Name: " + patientName + "\r\nTime: " + time + "\r\nError: " + error;
                            Clipboard.SetText(rowData);
                            _statusLabel.Text = "Row data copied to clipboard";
                        }
                        catch (Exception ex)
                        {
                            _statusLabel.Text = "Failed to copy to clipboard: " + ex.Message;
                        }
                    }
                };
                contextMenu.Items.Add(copyRowItem);

                _errorGrid.ContextMenuStrip = contextMenu;

                // Double-clicking a non-empty message cell opens a modal, resizable read-only view
                // of the full text, with a copy button.
                _errorGrid.CellDoubleClick += (s, e) =>
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex == 2)
                    {
                        string cellValue = _errorGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString() ?? "";
                        if (!string.IsNullOrEmpty(cellValue))
                        {
                            string patientId = _errorGrid.Rows[e.RowIndex].Cells[0].Value?.ToString() ?? "";
                            string patientName = _errorGrid.Rows[e.RowIndex].Cells[1].Value?.ToString() ?? "";

                            // A form shown with ShowDialog is not disposed when it closes, so the
                            // using block releases it once the dialog returns.
                            using (Form detailsForm = new Form())
                            {
                                detailsForm.Text = "Error Details - Patient " + patientId + " (" + patientName + ")";
                                detailsForm.Size = new System.Drawing.Size(600, 400);
                                detailsForm.StartPosition = FormStartPosition.CenterParent;
                                detailsForm.MinimizeBox = false;
                                detailsForm.MaximizeBox = false;
                                detailsForm.ShowIcon = false;
                                detailsForm.ShowInTaskbar = false;

                                TextBox detailsTextBox = new TextBox();
                                detailsTextBox.Dock = DockStyle.Fill;
                                detailsTextBox.Multiline = true;
                                detailsTextBox.ReadOnly = true;
                                detailsTextBox.ScrollBars = ScrollBars.Both;
                                detailsTextBox.Text = cellValue;
                                detailsTextBox.Font = new System.Drawing.Font("Consolas", 10F);

                                var copyButton = new Button();
                                copyButton.Text = "Copy to Clipboard";
                                copyButton.Dock = DockStyle.Bottom;
                                copyButton.Height = 30;
                                copyButton.Click += (sender, args) =>
                                {
                                    try
                                    {
                                        Clipboard.SetText(cellValue);
                                        copyButton.Text = "Copied!";
                                    }
                                    catch
                                    {
                                        copyButton.Text = "Copy failed";
                                    }
                                };

                                // The button is added last, so it docks to the bottom first and
                                // the text box fills the rest.
                                detailsForm.Controls.Add(detailsTextBox);
                                detailsForm.Controls.Add(copyButton);
                                // Owned by the monitor window and modal to it; the nested message
                                // loop keeps running posted label and grid updates.
                                detailsForm.ShowDialog(_monitorForm);
                            }
                        }
                    }
                };

                _statusStrip = new StatusStrip();
                _statusLabel = new ToolStripStatusLabel("Chart Processing Monitor Ready");
                _statusStrip.Items.Add(_statusLabel);

                // Docked controls are laid out from the last added to the first. The status strip
                // takes the bottom, the config panel the top, the progress and patient panels
                // stack under it, and the grid, added first, fills what remains.
                _monitorForm.Controls.Add(_errorGrid);
                _monitorForm.Controls.Add(currentPanel);
                _monitorForm.Controls.Add(progressPanel);
                _monitorForm.Controls.Add(configPanel);
                _monitorForm.Controls.Add(_statusStrip);

                // Set before the loop starts so queued errors can be moved into the grid; closing
                // the window turns draining off again.
                _isRunning = true;
                _monitorForm.FormClosed += (s, e) => { _isRunning = false; };

                // Keeps the monitor above other windows while the batch runs.
                _monitorForm.TopMost = true;
                _monitorForm.Show();
                _monitorForm.BringToFront();
                // Blocks this thread for the life of the window; the thread ends when the form
                // closes.
                System.Windows.Forms.Application.Run(_monitorForm);
            }
            catch (Exception ex)
            {
                // Write error to file if UI fails
                File.WriteAllText(_logFilePath, "ERROR creating UI: " + ex.Message + Environment.NewLine + ex.StackTrace);
                _logger?.Error("Error creating monitoring UI: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes the whole queue under the lock, then adds the rows on the UI thread outside it, so
        /// RecordFailure is never held up by grid work.
        /// </summary>
        private void ProcessPendingErrors()
        {
            if (!_isRunning) return;

            try
            {
                List<string> errorsToProcess = new List<string>();
                lock (_errorLock)
                {
                    if (_pendingErrors.Count > 0)
                    {
                        errorsToProcess.AddRange(_pendingErrors);
                        _pendingErrors.Clear();
                    }
                }

                if (errorsToProcess.Count > 0 && _errorGrid != null && !_errorGrid.IsDisposed)
                {
                    _errorGrid.BeginInvoke(new Action(() =>
                    {
                        foreach (string entry in errorsToProcess)
                        {
                            string[] parts = entry.Split(new[] { '|' }, 3);
                            if (parts.Length >= 3)
                            {
                                string patientId = parts[0];
                                string patientName = parts[1];
                                string errorMessage = parts[2];
                                // The time shown is when the row is added, up to about a second
                                // after the failure was recorded.
                                string time = DateTime.Now.ToString("HH:mm:ss");
                                _errorGrid.Rows.Add(new object[] { patientId, patientName, errorMessage, time });
                            }
                        }

                        if (_errorGrid.Rows.Count > 0)
                        {
                            // Scrolls so the newest error is in view.
                            _errorGrid.FirstDisplayedScrollingRowIndex = _errorGrid.Rows.Count - 1;
                        }
                    }));
                }
            }
            catch { }
        }

        /// <summary>
        /// Formats uptime by size. For example, 26 h 5 m gives "1d 2h 5m", 75 minutes gives "1h
        /// 15m", and 9 m 4 s gives "9m 4s".
        /// </summary>
        private string FormatTimeSpan(TimeSpan timeSpan)
        {
            if (timeSpan.TotalHours >= 24)
                return string.Format("{0}d {1}h {2}m", (int)timeSpan.TotalDays, timeSpan.Hours, timeSpan.Minutes);
            if (timeSpan.TotalMinutes >= 60)
                return string.Format("{0}h {1}m", (int)timeSpan.TotalHours, timeSpan.Minutes);
            return string.Format("{0}m {1}s", (int)timeSpan.TotalMinutes, timeSpan.Seconds);
        }

        /// <summary>
        /// Posts Close to the window's thread. That ends Application.Run, and FormClosed then sets
        /// _isRunning false so queued errors stop being drained. The CPU counter is released here
        /// as well.
        /// </summary>
        public void Dispose()
        {
            if (_monitorForm != null && !_monitorForm.IsDisposed)
            {
                try
                {
                    _monitorForm.BeginInvoke(new Action(() => _monitorForm.Close()));
                }
                catch { }
            }

            if (_cpuCounter != null)
            {
                try { _cpuCounter.Dispose(); } catch { }
            }
        }
    }
}
