/*
 * Splits an actor id into the process it came from and the same id rewritten for the local
 * process.
 */
namespace ET.Server
{
    public struct ProcessActorId
    {
        public int Process;
        public long ActorId;
        
        public ProcessActorId(long actorId)
        {
            InstanceIdStruct instanceIdStruct = new InstanceIdStruct(actorId);
            // The source process must be read before the next line overwrites it.
            this.Process = instanceIdStruct.Process;
            
            // Options.Instance.Process is this process's number, so ActorId keeps all other fields
            // of the input.
            instanceIdStruct.Process = Options.Instance.Process;
            this.ActorId = instanceIdStruct.ToLong();
        }
    }
}
