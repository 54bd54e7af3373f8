/*
 * Writes timestamped lines to a single text file, skipping messages below a minimum level. Start
 * opens the file and moves from Stopped to Running. Pause and Resume switch between Running and
 * Paused, and Stop closes the file only from Running. Every state change and write locks on the
 * instance, so calls from several threads run one at a time. Each level method hands off to
 * WriteLogMsg, which returns false only when stopped; paused or filtered messages return true
 * without writing.
 */
using System;
using System.IO;

namespace AutoMate
{
    public  class EZLogger
    {
        /// <summary>
        /// Declared from least to most severe, because WriteLogMsg compares levels with &lt; and
        /// depends on this order.
        /// </summary>
        public enum Level
        {
            Debug,
            Info,
            Success,
            Warning,
            Error,
            Fatal
        }

        public enum State
        {
            Stopped,
            Running,
            Paused
        }

        private string _logFilename;
        private StreamWriter _logFile;
        private Level _level;
        private State _state;
        /// <summary>
        /// The public constructor overwrites this; the private one leaves it true.
        /// </summary>
        private bool _bAppend = true;

        public EZLogger(string logFilename, bool bAppend, Level logLevel)
        {
            _logFilename = logFilename;
            _bAppend = bAppend;
            _level = logLevel;
        }

        private EZLogger()
        {

        }

        public Level LoggerLevel
        {
            get { return _level; }
            // Can change while running and applies from the next message on.
            set { _level = value; }
        }

        public State LoggerState
        {
            get { return (_state); }
        }

        public bool Start()
        {
            lock (this)
            {

                // A second Start without a Stop returns false and keeps the writer already open.
                if (LoggerState != State.Stopped)
                    return (false);

                if (string.IsNullOrEmpty(_logFilename))
                    return (false);

                // File.Delete does not throw for a missing file, so this fails only on errors such
                // as a locked file or denied access.
                if (!_bAppend)      //If we are not appending the log, then delete it if it exists
                {
                    try
                    {
                        File.Delete(_logFilename);
                    }
                    catch (Exception)
                    {
                        return (false);
                    }
                }

                if (!File.Exists(_logFilename))     
                {
                    try
                    {
                        _logFile = File.CreateText(_logFilename);
                    }
                    catch (Exception)
                    {
                        _logFile = null;
                        return (false);
                    }
                }
                else
                {
                    try
                    {
                        _logFile = File.AppendText(_logFilename);
                    }
                    catch (Exception)
                    {
                        _logFile = null;
                        return (false);
                    }
                }

                // Each line is flushed as it is written, so the file is current even if Stop is
                // never called.
                _logFile.AutoFlush = true;
                _state = State.Running;
 
                return (true);
            }
        }

        public bool Pause()
        {
            lock (this)
            {
                if (LoggerState != State.Running)
                    return (false);

                _state = State.Paused;
                return (true);
            }
        }

        public bool Resume()
        {
            lock (this)
            {
                if (LoggerState != State.Paused)
                    return (false);

                _state = State.Running;
                return (true);
            }
        }

        public bool Stop()
        {
            lock (this)
            {              
                // Stop from Paused returns false and leaves the file open; Resume must come first.
                if (LoggerState != State.Running)
                    return (false);

                try
                {
                    // If Close throws, the state stays Running and _logFile still holds the
                    // writer.
                    _logFile.Close();
                    _logFile = null;
                }
                catch (Exception)
                {
                    return (false);
                }

                _state = State.Stopped;
                return (true);
            }
        }

        public bool Debug(string msg)
        {
            return (WriteLogMsg(Level.Debug, msg));
        }

        public bool Info(string msg)
        {
            return (WriteLogMsg(Level.Info, msg));
        }

        public bool Success(string msg)
        {
            return (WriteLogMsg(Level.Success, msg));
        }

        public bool Warning(string msg)
        {
            return (WriteLogMsg(Level.Warning, msg));
        }

        public bool Error(string msg)
        {
            return (WriteLogMsg(Level.Error, msg));
        }

        public bool Fatal(string msg)
        {
            return (WriteLogMsg(Level.Fatal, msg));
        }

        private bool WriteLogMsg(Level level, string msg)
        {
            lock(this)  
            {

                if (LoggerState == State.Stopped)
                    return (false);

                // A paused logger drops the message but still reports success, unlike a stopped
                // one.
                if (LoggerState == State.Paused)
                    return (true);

                // Example: with LoggerLevel Warning, an Info message is skipped because Info <
                // Warning, while an Error message is written.
                if (level < LoggerLevel)
                    return (true);

                DateTime d = DateTime.Now;
                // Only the first letter of the level is kept, and the six letters are distinct; a
                // Warning line shows "W:". Date and time formats follow the current culture.
                string s = string.Format("{0} {1}  {2}: {3}", d.ToShortDateString(), d.ToLongTimeString(), level.ToString().Substring(0, 1), msg);
                _logFile.WriteLine(s);

                return (true);
            }
        }

    }
}
