/*
 * Holds one log entry as Logger.GetMessages copies it from a log_get_messages result row.
 */
using System;

namespace Belnedex.Framework.Logger.V1
{
    public class LogMessage
    {
        public int ID { get; set; }
        public string Category { get; set; }
        public string Message { get; set; }
        public DateTime Time { get; set; }
        public int Severity { get; set; }
    }
}
