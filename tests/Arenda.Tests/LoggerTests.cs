/*
 * Writes messages through the logger and reads them back from its store, checking category,
 * severity, order and time, and that the MessageLogged event fires on a write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belnedex.Framework.Logger.V1;
using Xunit;

namespace Arenda.Tests
{
    [Collection("db")]
    public class LoggerTests
    {
        [Fact]
        public void LogThenGetMessagesReturnsBothWithCategorySeverityAndTime()
        {
            var logger = new Logger();
            DateTime before = DateTime.Now.AddSeconds(-5);
            // The store keeps messages from other tests and runs, so a unique tag picks out only
            // this test's two messages.
            string tag = Guid.NewGuid().ToString("N");
            logger.Log("Contracte", "primul " + tag, (int)Severity.WARNING);
            // The overload without a category files the message under CATEGORY_APP.
            logger.Log("al doilea " + tag, Severity.ERROR);

            List<LogMessage> mine = logger.GetMessages().Where(m => m.Message.EndsWith(tag)).ToList();

            Assert.Equal(2, mine.Count);
            // GetMessages lists newest first, so the second message logged comes back at index 0.
            Assert.Equal("al doilea " + tag, mine[0].Message);
            Assert.Equal(Constants.CATEGORY_APP, mine[0].Category);
            Assert.Equal((int)Severity.ERROR, mine[0].Severity);
            Assert.Equal("Contracte", mine[1].Category);
            Assert.Equal((int)Severity.WARNING, mine[1].Severity);
            // Allows five seconds on each side for clock and storage rounding.
            Assert.All(mine, m => Assert.InRange(m.Time, before, DateTime.Now.AddSeconds(5)));
        }

        [Fact]
        public void MessageLoggedFiresAfterTheWrite()
        {
            var logger = new Logger();
            int fired = 0;
            logger.MessageLogged += (s, e) => fired++;
            logger.Log("eveniment");
            // The handler has run once by the time Log returns.
            Assert.Equal(1, fired);
        }
    }
}
