// Stand-in for the ET framework's singletons, Options, Logger, Log, TimeHelper and InstanceIdStruct
// (the framework is not served).
using System;

namespace ET
{
    public abstract class Singleton<T> where T : Singleton<T>, new()
    {
        public static T Instance { get; } = new();
    }

    public class Options : Singleton<Options>
    {
        public int Process { get; set; } = 1;
    }

    /// <summary>
    /// Writes each line to the console; Console writes the text as it is.
    /// </summary>
    public class Logger : Singleton<Logger>
    {
        public void Debug(string msg)
        {
            System.Console.WriteLine($"DEBUG {msg}");
        }

        public void Info(string msg)
        {
            System.Console.WriteLine($"INFO {msg}");
        }

        public void Warning(string msg)
        {
            System.Console.WriteLine($"WARNING {msg}");
        }

        public void Error(string msg)
        {
            System.Console.WriteLine($"ERROR {msg}");
        }

        public void Console(string msg)
        {
            System.Console.WriteLine(msg);
        }
    }

    public static class Log
    {
        public static void Info(string msg)
        {
            Logger.Instance.Info(msg);
        }

        public static void Warning(string msg)
        {
            Logger.Instance.Warning(msg);
        }

        public static void Error(string msg)
        {
            Logger.Instance.Error(msg);
        }
    }

    public static class TimeHelper
    {
        /// <summary>
        /// Milliseconds since the Unix epoch.
        /// </summary>
        public static long ServerNow()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }

    /// <summary>
    /// An instance id holds the process in its top 18 bits and the rest of the id below them.
    /// </summary>
    public struct InstanceIdStruct
    {
        private const int ProcessShift = 46;
        private const ulong RestMask = (1UL << ProcessShift) - 1;

        private readonly ulong rest;

        public int Process { get; set; }

        public InstanceIdStruct(long id)
        {
            this.Process = (int)((ulong)id >> ProcessShift);
            this.rest = (ulong)id & RestMask;
        }

        public long ToLong()
        {
            return (long)(((ulong)this.Process << ProcessShift) | this.rest);
        }
    }
}
