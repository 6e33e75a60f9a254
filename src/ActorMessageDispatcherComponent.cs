/*
 * Keeps, per message type, a list of handler entries, and each entry pairs a scene type with the
 * handler for it. The component is a scene singleton reachable through its static Instance, and it
 * can take Awake, Destroy and Load.
 */
using System;
using System.Collections.Generic;


namespace ET.Server
{
    /// <summary>
    /// Actor消息分发组件
    /// </summary>
    public class ActorMessageDispatcherInfo
    {
        public SceneType SceneType { get; }
        public IMActorHandler IMActorHandler { get; }

        public ActorMessageDispatcherInfo(SceneType sceneType, IMActorHandler imActorHandler)
        {
            this.SceneType = sceneType;
            this.IMActorHandler = imActorHandler;
        }
    }
    
    [ComponentOf(typeof(Scene))]
    public class ActorMessageDispatcherComponent: Entity, IAwake, IDestroy, ILoad
    {
        [StaticField]
        public static ActorMessageDispatcherComponent Instance;
        
        /// <summary>
        /// The list allows one message type to carry several entries, for example one per scene
        /// type, so a lookup by type alone can yield more than one handler.
        /// </summary>
        public readonly Dictionary<Type, List<ActorMessageDispatcherInfo>> ActorMessageHandlers = new();
    }
}
