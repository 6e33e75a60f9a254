// Stand-in for the ET framework's Entity and Scene (the framework is not served): an entity keeps
// its components by type, which is all that the server's start asks of it.
using System;
using System.Collections.Generic;

namespace ET
{
    public abstract class Entity
    {
        private readonly Dictionary<Type, Entity> components = new();

        public T AddComponent<T>() where T : Entity, new()
        {
            T component = new();
            this.components.Add(typeof(T), component);
            return component;
        }
    }

    public sealed class Scene : Entity
    {
    }

    public sealed class Session : Entity
    {
    }

    public sealed class RouterComponent : Entity
    {
    }
}
