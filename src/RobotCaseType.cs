/*
 * Robot case id bounds, mirroring the UniqueId attribute's 1 to 10,000 range.
 */
namespace ET.Server
{
    [UniqueId(1, 10_000)]
    public static class RobotCaseType
    {
        public const int FirstCase = 1;
        
        public const int MaxCaseType = 10000;
    }
}
