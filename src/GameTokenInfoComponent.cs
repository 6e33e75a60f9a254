using System.Collections.Generic;

namespace ET.Server
{
    // ReSharper disable once Unity.RedundantHandlerClassAttribute
    [ComponentOf(typeof(Scene))]
    public class GameTokenInfoComponent : Entity, IAwake
    {
	    // 储存所有玩家token
	    public readonly Dictionary<string, long> tokenInfo = 
		    new Dictionary<string, long>(); 
    }
}
