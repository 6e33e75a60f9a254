/*
 * Lock record holding an instance id and its coroutine lock.
 */
namespace ET.Server
{
    [ChildOf(typeof(LocationComponent))]
	public class LockInfo : Entity, IAwake<long,CoroutineLock>, IDestroy
	{
		public long LockInstanceId;

		public CoroutineLock CoroutineLock;
	}
}
