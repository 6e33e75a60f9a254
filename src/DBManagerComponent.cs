/*
 * Scene singleton holding DB components by slot.
 */
namespace ET.Server
{
    /// <summary>
    /// 管理所有db
    /// </summary>
    [ComponentOf(typeof(Scene))]
    public class DBManagerComponent : Entity, IAwake, IDestroy
    {
        [StaticField]
        public static DBManagerComponent Instance;

        /// <summary>
        /// Fixed at 1024 slots, and each slot stays null until set.
        /// </summary>
        public DBComponent[] DBComponents = new DBComponent[1024];
    }
}
