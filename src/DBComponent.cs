/*
 * Child of the DB manager that wraps one MongoClient and one IMongoDatabase, and it is woken with
 * two strings and an int.
 */
using MongoDB.Driver;

namespace ET.Server
{
    /// <summary>
    /// 对一个mongo数据库的封装
    /// </summary>
    [ChildOf(typeof(DBManagerComponent))]
    public class DBComponent : Entity, IAwake<string, string, int>, IDestroy
    {
        public const int TaskCount = 32;

        public MongoClient mongoClient;

        public IMongoDatabase database;

    }
}
