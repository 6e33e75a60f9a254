/*
 * Player component that wraps the PlayerInfo data it was woken with.
 */
namespace ET.Server
{
    [ComponentOf(typeof(WNPlayer))]
    public class PlayerDataComponent: Entity, IAwake<PlayerInfo>, IDestroy
    {
        public PlayerInfo Data { get; set; }
    }
}
