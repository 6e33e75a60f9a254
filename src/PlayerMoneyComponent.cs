/*
 * Player component with no fields, used for money.
 */
using MongoDB.Bson.Serialization.Attributes;
using ProtoBuf;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ET.Server
{
    [ComponentOf(typeof(WNPlayer))]
    public class PlayerMoneyComponent: Entity, IAwake, IDestroy
    {
    }
}
