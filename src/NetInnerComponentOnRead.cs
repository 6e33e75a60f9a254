/*
 * Carrier for an inbound inner message and its actor id.
 */
namespace ET.Server
{
    public class NetInnerComponentOnRead
    {
        public static NetInnerComponentOnRead Static = new();
        
        public long ActorId;
        public object Message;

        /// <summary>
        /// Always returns the one shared Static instance with its fields overwritten, so a result
        /// must be used before the next call.
        /// </summary>
        public static NetInnerComponentOnRead Clone(long id, object message)
        {
            Static.ActorId = id;
            Static.Message = message;
            return Static;
        }
    }
}
