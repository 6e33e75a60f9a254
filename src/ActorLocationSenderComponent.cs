/*
 * Scene-level singleton that owns location senders and holds a timer handle plus a timeout
 * constant of 60 * 1000.
 */
namespace ET.Server;

[ComponentOf(typeof(Scene))]
public class ActorLocationSenderComponent: Entity, IAwake, IDestroy
{
    public static ActorLocationSenderComponent Instance { get; set; }

    public const long TIMEOUT_TIME = 60 * 1000;
    
    public long CheckTimer;
}
