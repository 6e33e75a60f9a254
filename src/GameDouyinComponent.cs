/*
 * Scene component that caches an access token and the time stored with it.
 */
namespace ET.Server
{
    [ComponentOf(typeof (Scene))]
    public class GameDouyinComponent: Entity, IAwake, IDestroy, IUpdate
    {
        public string AccessToken { get; set; } = null;
        public long AccessTokenTime { get; set; } = 0L;
    }
}
