namespace FrameworkBO.MobileLogging
{
    /// <summary>
    /// The process-wide log. Until a log is installed, Current hands out a log4net-backed one.
    /// </summary>
    public static class MobileLogger
    {
        private static readonly object _lock = new object();
        private static IMobileLog _current;

        public static bool IsLogSet => _current != null;

        public static IMobileLog Current
        {
            get
            {
                if (_current == null)
                {
                    lock (_lock)
                    {
                        if (_current == null)
                            _current = new Log4NetLogger();
                    }
                }
                return _current;
            }
            set { _current = value; }
        }
    }
}
