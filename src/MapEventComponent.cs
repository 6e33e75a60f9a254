/*
 * Map component with no fields, used for map events.
 */
namespace ET.Server
{
    [ComponentOf(typeof(Map))]
    public class MapEventComponent : Entity, IAwake, IDestroy
    {
        
    }
}
