/*
 * Child entity of the location sender component that tracks one actor id, its last send or receive
 * time, and an error code.
 */
namespace ET.Server;

[ChildOf(typeof(ActorLocationSenderComponent))]
public class ActorLocationSender: Entity, IAwake, IDestroy
{
    public long ActorId;
    public long LastSendOrRecvTime;
    public int Error;
}
