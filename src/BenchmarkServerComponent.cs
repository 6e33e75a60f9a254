/*
 * Scene components for benchmarking, with the server side holding a counter.
 */
namespace ET.Server
{
    [ComponentOf(typeof (Scene))]
    public class BenchmarkClientComponent : Entity, IAwake
    {
    }

    [ComponentOf(typeof (Scene))]
    public class BenchmarkServerComponent : Entity, IAwake
    {
        public int Count { get; set; }
    }
}
