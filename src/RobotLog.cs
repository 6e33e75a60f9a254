/*
 * Static helpers that forward debug and console text to the Logger singleton.
 */
using System.Runtime.CompilerServices;

namespace ET.Server
{
    public static class RobotLog
    {
        public static void Debug(ref DefaultInterpolatedStringHandler message)
        {
            // ToStringAndClear builds the text and then resets the handler, so each handler passed
            // in is used up by this call.
            Singleton<Logger>.Instance.Debug(message.ToStringAndClear());
        }
        
        public static void Console(ref DefaultInterpolatedStringHandler message)
        {
            Singleton<Logger>.Instance.Console(message.ToStringAndClear());
        }
        
        // 每次debug都会字符串计算
        public static void Debug(string msg)
        {
            Singleton<Logger>.Instance.Debug(msg);
        }
        
        // 每次debug都会字符串计算
        
        public static void Console(string msg)
        {
            Singleton<Logger>.Instance.Console(msg);
        }
    }
}
