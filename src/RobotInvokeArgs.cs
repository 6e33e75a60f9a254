/*
 * Argument struct carrying one content string.
 */
namespace ET.Server
{
    public struct RobotInvokeArgs
    {
        public string Content { get; set; }
    }
}
