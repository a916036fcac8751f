using System;
using System.IO;

namespace DALNELIO.Bridge
{
	/// <summary>
	/// Logging class that allows log entries to be added to a logging stream
	/// </summary>
	public class Logging
	{
		/// <summary>
		/// Higher numbers are more verbose; a message is logged when its level is at or below the
		/// active level.
		/// </summary>
		public enum Level { Error = 1, Warn = 2, Info = 3, Verbose = 4 }

		private const string		_dateFormat = "yyyy/MM/dd HH:mm:ss";
		private object				_lock;
		private Level				_activeLogLevel;
		private TextWriter			_stream;

		/// <summary>
		/// Initializes a new instance of the Logging class with specified log level and text writer stream.
		/// </summary>
		public Logging(Level logLevel, TextWriter stream)
		{
			_lock = new object();
			_activeLogLevel = logLevel;
			_stream = stream;
		}

		/// <summary>
		/// Sets the log stream to be the specified stream object.
		/// </summary>
		public void SetStream(Stream stream)
		{
			// The new writer is not auto-flushing and the previous writer is not closed, so the
			// caller keeps ownership of the old stream.
			lock (_lock)
			{
				this._stream = new StreamWriter(stream);
			}
		}

		/// <summary>
		/// Checks a log <c>Level</c> parameter against the currently active
		/// log level.  If the level passed is lower than or equal to the active
		/// level then logging should occur.
		/// </summary>
		/// <param name="level">The log level to check.</param>
		/// <returns>True if the log should continue; false if the log should stop.</returns>
		public bool CheckLevel(Level level)
		{
			// With the active level at Info (3), Error, Warn and Info pass and Verbose does not.
			return _activeLogLevel >= level;
		}

		/// <summary>
		/// Logs a message to the defined output stream without logging
		/// a stack trace.
		/// </summary>
		/// <param name="message">The message to write to disk.</param>
		public void Log(string message)
		{
			// Call the 2 argument log method with the system name
			// defaulted to "Bridge".
			Log("Bridge", message);
		}

		/// <summary>
		/// Logs an error message to the defined output stream without
		/// logging a stack trace.
		/// </summary>
		/// <param name="system">The logging system name.</param>
		/// <param name="message">The error message.</param>
		public void Log(string system, string message)
		{
			// Call the 3 argument log method with the exception argument
			// defaulted to null.
			Log(system, message, null);
		}

		/// <summary>
		/// Logs a message to the defined output stream and handles writing
		/// the stack trace if an exception is supplied.  If no exception
		/// information is passed then null can be supplied for that argument.
		/// </summary>
		/// <param name="system">The calling logging system name.</param>
		/// <param name="message">The message to write to the output.</param>
		/// <param name="ex">The exception information to log.</param>
		public void Log(string system, string message, Exception ex)
		{
			// Writes one entry under the lock so lines from concurrent callers do not interleave;
			// null or empty messages write a blank line.
			lock (_lock)
			{
				// Ensure some text stream has been defined.  Return
				// if it has not.
				if (_stream == null)
				{
					// Logging stays a no-op until a stream is supplied.
					return;
				}

				// Validate the message is not null or empty and write
				// an empty line if so, otherwise log the message. 
				if (message == null || message.Length == 0)
				{
					_stream.WriteLine();
				}
				else if (message != null)
				{
					_stream.Write("[");
					_stream.Write(system);
					_stream.Write(" ");
					_stream.Write(DateTime.Now.ToString(_dateFormat));
					_stream.Write("] ");
					_stream.WriteLine(message);
				}

				// If an exception has been supplied write the
				// exception message and stack trace.
				if (ex != null)
				{
					_stream.Write("[");
					_stream.Write(system);
					_stream.Write(" ");
					_stream.Write(DateTime.Now.ToString(_dateFormat));
					_stream.Write("] ");
					_stream.Write("ERROR: ");
					_stream.WriteLine(ex.Message);
					_stream.WriteLine(ex.StackTrace);
				}
			}

			// Runs outside the lock and with no null check, so a logger created with a null stream
			// throws here after the early return above.
			_stream.Flush();
		}
	}
}
