/*
 * Static lookup from gift id strings to small integers 1 through 6.
 */
using System.Collections.Generic;

namespace ET.Server
{
    public static class DouyinItem
    {
        /// <summary>
        /// These values are opaque keys used only as dictionary keys below.
        /// </summary>
        public const string GiftId_1 = "n1/Dg1905sj1FyoBlQBvmbaDZFBNaKuKZH6zxHkv8Lg5x2cRfrKUTb8gzMs=";
        public const string GiftId_10 = "28rYzVFNyXEXFC8HI+f/WG+I7a6lfl3OyZZjUS+CVuwCgYZrPrUdytGHu0c=";
        public const string GiftId_52 = "PJ0FFeaDzXUreuUBZH6Hs+b56Jh0tQjrq0bIrrlZmv13GSAL9Q1hf59fjGk=";
        public const string GiftId_99 = "IkkadLfz7O/a5UR45p/OOCCG6ewAWVbsuzR/Z+v1v76CBU+mTG/wPjqdpfg=";
        public const string GiftId_199 = "gx7pmjQfhBaDOG2XkWI2peZ66YFWkCWRjZXpTqb23O/epru+sxWyTV/3Ufs=";
        public const string GiftId_520 = "pGLo7HKNk1i4djkicmJXf6iWEyd+pfPBjbsHmd3WcX0Ierm2UdnRR7UINvI=";
        
        /// <summary>
        /// A static mutable dictionary shared by all callers, so an indexer lookup on an unknown
        /// gift id throws KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public static Dictionary<string, int> GiftHash = new Dictionary<string, int>()
        {
            { GiftId_1, 1 },
            { GiftId_10, 2 },
            { GiftId_52, 3 },
            { GiftId_99, 4 },
            { GiftId_199, 5 },
            { GiftId_520, 6 },  
        };
    }
}
