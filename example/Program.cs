/*
 * Sends one event, with its level and message taken from the command line, through a Serilog
 * logger that uses IikoSink.
 */
using System;
using Serilog;
using Serilog.Events;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            // args[0] names a level, such as Warning; an unknown name makes Enum.Parse throw.
            logger.Write(Enum.Parse<LogEventLevel>(args[0]), args[1]);
        }
    }
}
