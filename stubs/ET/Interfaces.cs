// Stand-in for the ET framework's marker interfaces, attributes and enums (the framework is not
// served). They carry no behaviour of their own: the model classes only declare them.
using System;

namespace ET
{
    public interface IAwake
    {
    }

    public interface IAwake<A>
    {
    }

    public interface IAwake<A, B>
    {
    }

    public interface IAwake<A, B, C>
    {
    }

    public interface IDestroy
    {
    }

    public interface IUpdate
    {
    }

    public interface ILoad
    {
    }

    public interface IActorRequest
    {
    }

    public interface IActorResponse
    {
    }

    public interface IMActorHandler
    {
    }

    public interface IHttpHandler
    {
    }

    public interface IWaitType
    {
        int Error { get; set; }
    }

    public interface IConfig
    {
        int Id { get; }
    }

    public abstract class ProtoObject
    {
        public virtual void AfterEndInit()
        {
        }
    }

    public class BaseAttribute : Attribute
    {
    }

    public class ComponentOfAttribute : BaseAttribute
    {
        public Type Type { get; }

        public ComponentOfAttribute(Type type = null)
        {
            this.Type = type;
        }
    }

    public class ChildOfAttribute : BaseAttribute
    {
        public Type Type { get; }

        public ChildOfAttribute(Type type = null)
        {
            this.Type = type;
        }
    }

    public class StaticFieldAttribute : BaseAttribute
    {
    }

    public class UniqueIdAttribute : BaseAttribute
    {
        public int Min { get; }
        public int Max { get; }

        public UniqueIdAttribute(int min, int max)
        {
            this.Min = min;
            this.Max = max;
        }
    }

    public enum SceneType
    {
    }

    public enum MailboxType
    {
    }

    public enum NetworkProtocol
    {
        UDP,
    }

    /// <summary>
    /// This stub ETTask&lt;T&gt; is an empty class with no awaiter, unlike the ET framework's
    /// ETTask&lt;T&gt;, which can be awaited.
    /// </summary>
    public class ETTask<T>
    {
    }

    /// <summary>
    /// This stub token has no members, unlike the ET framework's ETCancellationToken, which can
    /// register actions and cancel them.
    /// </summary>
    public class ETCancellationToken
    {
    }

    public class CoroutineLock
    {
    }
}
