/*
 * Scene component that indexes WNPlayer objects by a long id.
 */
using System.Collections.Generic;

namespace ET.Server
{
    [ComponentOf(typeof(Scene))]
    public class GamePlayerComponent : Entity, IAwake, IDestroy
    {
	    public readonly Dictionary<long, WNPlayer> idPlayers = new Dictionary<long, WNPlayer>(); 
    }
}
