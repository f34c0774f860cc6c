/*
 * Appends timestamped entries to an XML log file whose path is kept in a shared static field.
 * WriteLog loads that file, or builds a new document with a declaration and a LogRecord root. It
 * then adds a LogMessage element filled by logmessage and saves the whole file back. Nothing is
 * written until LogFile holds a non-empty path, and any failure goes to the Application event log.
 */
using System;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Security;

namespace ILog
{
    public class Log
    {
        /// <summary>
        /// While this is empty, WriteLog returns without writing.
        /// </summary>
        private static string logfile = string.Empty;
        
        public static string LogFile
        {
            get 
            {
                return logfile;
            }
            set
            {
                logfile = value;
            }
        }
        
        public enum LogLevel
        {
            I = 1,
            W = 2,
            E = 3,
            F = 4,
        }

        public static void WriteLog(LogLevel level, string location, string detail)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode xmlnode;
                XmlElement xmlRecord;
                string xmllevel;
                
                if (string.IsNullOrEmpty(logfile))
                    return;
                
                if (File.Exists(logfile))
                {
                    xmldoc.Load(logfile);
                    // If the loaded file has no LogRecord root, xmlnode is null and the append
                    // below throws into the catch.
                    xmlnode = xmldoc.SelectSingleNode("LogRecord");
                }
                else
                {
                    xmlnode = xmldoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                    xmldoc.AppendChild(xmlnode);

                    xmlnode = xmldoc.CreateElement("", "LogRecord", "");
                    xmldoc.AppendChild(xmlnode);
                }

                xmlRecord = xmldoc.CreateElement("LogMessage");
                xmllevel = string.Empty;
                
                switch(level)
                {
                    case LogLevel.I:
                        xmllevel = "I";
                        break;
                    case LogLevel.W:
                        xmllevel = "W";
                        break;
                    case LogLevel.E:
                        xmllevel = "E";
                        break;
                    case LogLevel.F:
                        xmllevel = "F";
                        break;
                }

                // InnerXml parses this string, so location and detail must arrive escaped.
                xmlRecord.InnerXml = logmessage(xmllevel, location, detail);

                xmlnode.AppendChild(xmlRecord);

                xmldoc.Save(logfile);
            }
            catch (Exception e)
            {
                EventLog.WriteEntry("Application", e.ToString());
            }
        }

        private static string logmessage(string level, string location, string detail)
        {
            // Only location and detail are escaped, because the level is a fixed letter or empty;
            // the time is local, to the second.
            return "<LogTime>" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                + "</LogTime><LogLevel>" + level
                + "</LogLevel><LogLocation>" + SecurityElement.Escape(location)
                + "</LogLocation><LogDetail>" + SecurityElement.Escape(detail)
                + "</LogDetail>";
        }
    }
}
