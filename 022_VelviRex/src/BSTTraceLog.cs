/*
 * Sets up one text trace file and checks two configured switches and a 5 MB size cap before every
 * write. TracerInit must run first. It creates the switches, resolves the target folder from app
 * settings, checks the drive and picks a free numbered file. It then attaches a
 * TextWriterTraceListener for that file to the global Trace listeners. The Write, WriteIf,
 * WriteLine and WriteLineIf overloads stamp the text with the time and pass it to Trace, but only
 * while the enable switch is on and AnalyseFilesize finds the open file under the cap. All state
 * is static, so the whole process shares one log file.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Configuration;
using System.Collections.Specialized;

namespace VelviRex
{
    public static class BSTTraceLog
    {
        /// <summary>
        /// Read by every write method but assigned only in TracerInit, so a write before
        /// initialization dereferences null.
        /// </summary>
        public static BooleanSwitch Sm_TraceEnableSwitch;
        /// <summary>
        /// Also read by EnableCommandLog, and elsewhere in this document its TraceInfo flag is
        /// passed as the WriteLineIf condition.
        /// </summary>
        public static TraceSwitch Sm_TraceLevelSwitch;


        //configuration file key constants
        private const string _TRACE_FILE_LOCATION_KEY = "TraceFileLocation";
        private static StreamWriter m_logger = null;
        /// <summary>
        /// Used twice: as the minimum free space the target drive must exceed, and as the largest
        /// length the open log file may reach before writes stop.
        /// </summary>
        private static long m_fileMaximumSize = 5242880; //5 MB = 5242880bytes
        /// <summary>
        /// Starts as the configured value and is later replaced by the full base path of the log,
        /// without index or extension.
        /// </summary>
        private static string m_fileLocation = string.Empty;
        /// <summary>
        /// Temp folder; it only ends up in the final path when m_fileLocation is relative (see
        /// GetFileName).
        /// </summary>
        private static string m_userLocation = string.Empty;
        private static string m_fileName = "Trace_Logger";

        /// <summary>
        /// True only when the level switch is at Verbose; Info, Warning, Error and Off all give
        /// false.
        /// </summary>
        public static bool EnableCommandLog { get { return Sm_TraceLevelSwitch.Level == TraceLevel.Verbose; } }
        //Lab Assistant: to load the tracelogger
        public static bool TracerInit()
        {
            bool bStatus = true;
            string tempLog = string.Empty;
            try
            {
                //initialization
                Sm_TraceEnableSwitch = new BooleanSwitch("Is_TracingRequired", "Trace controller");
                Sm_TraceLevelSwitch = new TraceSwitch("TracingLevel", "Tracing Level for Tracer");
                NameValueCollection appSettings = ConfigurationManager.AppSettings;
                m_fileLocation = Utility.GetConfigAppsettingValue(_TRACE_FILE_LOCATION_KEY);
                m_userLocation = Path.GetTempPath();
            }
            catch (Exception)
            {
            }
            // If the settings read throws, m_fileLocation stays empty, so this test fails and the
            // drive check below looks for a drive named "\", finds none and returns false.
            if (m_fileLocation.ToLower() == "default")
            {
                // The bare base name is relative, so GetFileName places it under the temp folder,
                // e.g. <temp>\Trace_Logger_0.txt.
                m_fileLocation = m_fileName;
            }
            else
            {
                string driveLocation = null;
                bool validDrive = false;
                // Takes the text before the first backslash as the drive root: "D:\Logs" gives
                // "D:\", compared case-insensitively with DriveInfo.Name.
                driveLocation = m_fileLocation.Split('\\')[0] + "\\";
                DriveInfo[] allDrives = DriveInfo.GetDrives();
                foreach (DriveInfo dinfo in allDrives)
                {
                    if (dinfo.Name.ToLower() == driveLocation.ToLower())
                    {
                        // Free space must be strictly greater than the cap; a drive with exactly
                        // 5242880 bytes free fails initialization.
                        if (dinfo.AvailableFreeSpace <= m_fileMaximumSize)
                        {
                            return false;
                        }
                        else
                        {
                            validDrive = true;
                        }
                    }
                }

                // No drive matched, as with a relative or network path, so initialization fails
                // without creating anything.
                if (validDrive == false)
                {
                    return false;
                }
                if (!Directory.Exists(m_fileLocation))
                {
                    try
                    {
                        Directory.CreateDirectory(m_fileLocation);
                    }
                    catch
                    {
                        return false;
                    }
                }
                // E.g. "D:\Logs" becomes "D:\Logs\Trace_Logger", an absolute base path.
                m_fileLocation = Path.Combine(m_fileLocation, m_fileName);
            }
            tempLog = GetFileName(m_userLocation, m_fileLocation);
            if (tempLog != string.Empty)
            {
                // Opening with this constructor creates the file or truncates an existing one, so
                // each run starts with an empty log.
                m_logger = new StreamWriter(tempLog);
                Trace.Listeners.Add(new TextWriterTraceListener(m_logger));
                // Both flags flush after each write, so the StreamWriter's buffer reaches the
                // stream and BaseStream.Length in AnalyseFilesize counts the text already written.
                Trace.AutoFlush = true;
                m_logger.AutoFlush = true;
                return bStatus;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Tries indexes 0 to 19 in order and stops at the first file that does not exist or that
        /// it manages to delete, so a run reuses the lowest free index. A file that cannot be
        /// deleted, such as one held open by another process, is skipped. If all twenty stay
        /// locked, the loop ends on the _19 path and that path is returned.
        /// </summary>
        private static string GetFileName(string userLocation, string fileName)
        {
            string logfile = string.Empty;
            for (int i = 0; i < 20; i++)
            {
                // Path.Combine drops userLocation when the second part is rooted: ("C:\Temp\",
                // "D:\Logs\Trace_Logger_0.txt") gives the D: path, while ("C:\Temp\",
                // "Trace_Logger_0.txt") gives C:\Temp\Trace_Logger_0.txt.
                logfile = Path.Combine(userLocation, fileName + "_" + i.ToString() + ".txt");
                if (!File.Exists(logfile))
                {
                    break;
                }
                else
                {
                    try
                    {
                        File.Delete(logfile);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    break;
                }
            }
            return logfile;
        }
        //Lab Assistant: Write a given message to the trace log
        public static bool Write(object obj_Value)
        {
            // Returns true only when the enable switch is on and the size check passes; false
            // means the text was dropped. All the write overloads below use the same two-step
            // gate.
            bool bStatus;
            if (Sm_TraceEnableSwitch.Enabled)
            {
                if (AnalyseFilesize())
                {
                    // Trace.Write adds no line end, so several Write calls in a row run together
                    // on one line.
                    Trace.Write(DateTime.Now.ToString() + "   " + obj_Value);
                    bStatus = true;
                }
                else
                {
                    bStatus = false;
                }
            }
            else
            {
                bStatus = false;
            }
            return bStatus;
        }

        //Lab Assistant: Write a given message to the trace log with condition
        public static bool WriteIf(bool condition, string message)
        {
            bool bStatus;
            if (Sm_TraceEnableSwitch.Enabled)
            {
                if (AnalyseFilesize())
                {
                    // Returns true once the gate passes, even when condition is false and Trace
                    // writes nothing.
                    Trace.WriteIf(condition, DateTime.Now.ToString() + "   " + message);
                    bStatus = true;
                }
                else
                {
                    bStatus = false;
                }
            }
            else
            {
                bStatus = false;
            }
            return bStatus;

        }
        //Lab Assistant: Write a given message to the trace log with condition
        public static bool WriteIf(bool condition , object obj_Value)
        {
            bool bStatus;
            if (Sm_TraceEnableSwitch.Enabled)
            {
                if (AnalyseFilesize())
                {
                    Trace.WriteIf(condition, DateTime.Now.ToString() + "   " + obj_Value);
                    bStatus = true;
                }
                else
                {
                    bStatus = false;
                }
            }
            else
            {
                bStatus = false;
            }
            return bStatus;
        }

        //Lab Assistant : Write a given message to the trace log followed by line terminator
        public static bool WriteLine(string message)
        {
            bool bStatus;
            if (Sm_TraceEnableSwitch.Enabled)
            {
                if (AnalyseFilesize())
                {
                    // Unlike WriteLineIf, the timestamp and the message go on two separate lines.
                    Trace.WriteLine(DateTime.Now.ToString() + "   ");
                    Trace.WriteLine(message);
                    bStatus = true;
                }
                else
                {
                    bStatus = false;
                }
            }
            else
            {
                bStatus = false;
            }
            return bStatus;
        }

        //Lab Assistant : Write a given message to the trace log followed by line terminator
        public static bool WriteLine(object obj_Value)
        {
            bool bStatus;
            if (Sm_TraceEnableSwitch.Enabled)
            {
                if (AnalyseFilesize())
                {
                    Trace.WriteLine(DateTime.Now.ToString() + "   ");
                    Trace.WriteLine(obj_Value);
                    bStatus = true;
                }
                else
                {
                    bStatus = false;
                }
            }
            else
            {
                bStatus = false;
            }
            return bStatus;
        }

        //Lab Assistant : Write a given message to the trace log followed by line terminator
        public static bool WriteLineIf(bool condition, string message)
        {
            bool bStatus;
            if (Sm_TraceEnableSwitch.Enabled)
            {
                if (AnalyseFilesize())
                {
                    Trace.WriteLineIf(condition, DateTime.Now.ToString() + "   " + message);
                    bStatus = true;
                }
                else
                {
                    bStatus = false;
                }
            }
            else
            {
                bStatus = false;
            }
            return bStatus;
        }

        public static bool WriteLineIf(bool condition, object obj_Value)
        {
            bool bStatus;
            if (Sm_TraceEnableSwitch.Enabled)
            {
                if (AnalyseFilesize())
                {
                    Trace.WriteLineIf(condition, DateTime.Now.ToString() + "   " + obj_Value);
                    bStatus = true;
                }
                else
                {
                    bStatus = false;
                }
            }
            else
            {
                bStatus = false;
            }
            return bStatus;
        }

        //Lab Assistant: to check the current file size
        private static bool AnalyseFilesize()
        {
            // Null here means TracerInit never reached the StreamWriter. The length only grows and
            // no method in this class reopens the file, so once it passes 5242880 bytes every
            // write returns false for the rest of the run.
            if (m_logger != null && m_logger.BaseStream.Length <= m_fileMaximumSize)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


    }
}
