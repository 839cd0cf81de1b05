/*
 * Captures console output and checks which PluginLog line each Serilog level produces through
 * IikoSink.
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
        public void EachLevelReachesTheMappedPluginLog()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // A comma decimal separator checks that the sink renders properties with this
            // provider, so 12.5 must appear as 12,5.
            var provider = new NumberFormatInfo { NumberDecimalSeparator = "," };
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(provider).CreateLogger();
            var exception = new InvalidOperationException("Paper jam");

            logger.Information("Total {Sum}", 12.5);
            logger.Error("Printer offline");
            logger.Error(exception, "Print failed");
            // This Debug event is expected to come out as a WARN line.
            logger.Debug("Order opened");

            var expected = new[] { "INFO Total 12,5", "ERROR Printer offline", "ERROR Print failed " + exception, "WARN Order opened" };
            // RemoveEmptyEntries drops the empty piece after the final newline.
            Assert.Equal(expected, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
