/*
 * Checks the Serilog sink extension against the stub host log by redirecting standard output,
 * logging one event per level and comparing the captured lines exactly. Console and culture are
 * swapped for the run and restored in finally, so later tests see neither.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void EventsReachTheHostLogAtTheirMappedLevel()
        {
            var output = new StringWriter();
            var console = Console.Out;
            var culture = CultureInfo.CurrentCulture;
            Console.SetOut(output);
            // German culture shows that the sink formats 12.5 with the current culture by default,
            // giving "12,5".
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
                // These exceptions are never thrown, so each ToString has no stack trace and takes
                // one line.
                logger.Fatal(new InvalidOperationException("fatal cause"), "Fatal");
                logger.Error(new ArgumentException("error cause"), "Error {Amount}", 12.5m);
                logger.Error("Plain error");
                logger.Information("Info");
                // As the expected lines show, warnings drop their exception and debug events
                // arrive as WARN.
                logger.Warning(new Exception("warning cause"), "Warning");
                logger.Debug("Debug");
                new LoggerConfiguration().WriteTo.IikoSink(CultureInfo.InvariantCulture).CreateLogger()
                    .Information("Invariant {Amount}", 12.5m);
            }
            finally
            {
                Console.SetOut(console);
                CultureInfo.CurrentCulture = culture;
            }

            // The final empty entry comes from the newline after the last written line.
            Assert.Equal(new[]
            {
                "ERROR Fatal",
                "System.InvalidOperationException: fatal cause",
                "ERROR Error 12,5",
                "System.ArgumentException: error cause",
                "ERROR Plain error",
                "INFO Info",
                "WARN Warning",
                "WARN Debug",
                "INFO Invariant 12.5",
                "",
            }, output.ToString().Split(Environment.NewLine));
        }
    }
}
