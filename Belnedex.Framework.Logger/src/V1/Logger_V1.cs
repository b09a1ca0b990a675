/*
 * Writes log entries through the dbo.log_write stored procedure and reads them back through
 * dbo.log_get_messages. Each Log overload opens its own LoggerV1DataContext on the configured
 * connection string, writes one row, raises MessageLogged and disposes the context. GetMessages
 * maps result rows to LogMessage objects before its context is disposed.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using Belnedex.Framework.Logger.Properties;

namespace Belnedex.Framework.Logger.V1
{
    public class Constants
    {
        /// <summary>
        /// Taken from the Severity enum, so the int and enum overloads store the same numbers:
        /// ERROR is 2, WARNING 1, MESSAGE 0.
        /// </summary>
        public const int SEVERITY_ERROR = (int)Severity.ERROR;
        public const int SEVERITY_WARNING = (int)Severity.WARNING;
        public const int SEVERITY_MESSAGE = (int)Severity.MESSAGE;

        /// <summary>
        /// Category used by every overload that takes no category argument.
        /// </summary>
        public const string CATEGORY_APP = "Application";
    }

    public enum Severity
    {
        MESSAGE = 0,
        WARNING = 1,
        ERROR = 2
    }

    public class Logger
    {
        /// <summary>
        /// Raised after log_write returns, still inside the using block; it carries no message
        /// details and does not fire if log_write throws.
        /// </summary>
        public event EventHandler MessageLogged;

        public void Log(string category, string message, int severity)
        {
            using (var db = new LoggerV1DataContext())
            {
                db.log_write(category, message, severity);
                if (MessageLogged != null)
                    MessageLogged(this, EventArgs.Empty);
            }
        }

        public void Log(string message, int severity)
        {
            using (var db = new LoggerV1DataContext())
            {
                db.log_write(Constants.CATEGORY_APP, message, severity);
                if (MessageLogged != null)
                    MessageLogged(this, EventArgs.Empty);
            }
        }

        public void Log(string message, Severity severity)
        {
            using (var db = new LoggerV1DataContext())
            {
                db.log_write(Constants.CATEGORY_APP, message, (int)severity);
                if (MessageLogged != null)
                    MessageLogged(this, EventArgs.Empty);
            }
        }

        public void Log(string message)
        {
            using (var db = new LoggerV1DataContext())
            {
                // With no severity given, the entry is stored as MESSAGE, which is 0.
                db.log_write(Constants.CATEGORY_APP, message, Constants.SEVERITY_MESSAGE);
                if (MessageLogged != null)
                    MessageLogged(this, EventArgs.Empty);
            }
        }

        public List<LogMessage> GetMessages()
        {
            using (var db = new LoggerV1DataContext())
            {
                // ToList reads every row while the context is open; returning the lazy Select
                // would enumerate after disposal.
                return db.log_get_messages().Select(m => new LogMessage { 
                    ID = m.log_id, 
                    Category = m.cat_name, 
                    Message = m.log_message,
                    Severity = m.log_severity,
                    Time = m.log_timestamp }).ToList();
            }
        }
    }
}
