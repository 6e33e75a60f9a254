/*
 * Immutable record of one pending actor request: the target actor, the request, the task to
 * complete, and whether a failure should surface as an exception.
 */
namespace ET.Server
{
    public readonly struct ActorMessageSender
    {
        public long ActorId { get; }
        public long CreateTime { get; }
        public IActorRequest Request { get; }
        public bool NeedException { get; }
        public ETTask<IActorResponse> Tcs { get; }

        public ActorMessageSender(long actorId, IActorRequest iActorRequest, ETTask<IActorResponse> tcs, bool needException)
        {
            this.ActorId = actorId;
            this.Request = iActorRequest;
            // Stamped at construction from server time, so age is measured from when the sender
            // was built, not from when the request was sent.
            this.CreateTime = TimeHelper.ServerNow();
            this.Tcs = tcs;
            this.NeedException = needException;
        }
    }
}
