// Stand-in for the ZeroC Ice 3.6 runtime (not served): the identities, exceptions, servant base class
// and callback types that the slice2cs code in src/BattleIce calls. The bytes on the wire follow this
// stand-in's own layout (see BasicStream and Connection), not the Ice protocol.
using System.Collections.Generic;

namespace Ice
{
    /// <summary>
    /// Only Normal is defined here. Ice's OperationMode also has Nonmutating and Idempotent, so
    /// proxies and checkMode__ in this stub never see another mode.
    /// </summary>
    public enum OperationMode
    {
        Normal,
    }

    /// <summary>
    /// Only DefaultFormat exists here, where Ice also defines CompactFormat and SlicedFormat.
    /// </summary>
    public enum FormatType
    {
        DefaultFormat,
    }

    /// <summary>
    /// Ice's DispatchStatus also has DispatchUserException, which this stub lacks.
    /// </summary>
    public enum DispatchStatus
    {
        DispatchOK,
        DispatchAsync,
    }

    public sealed record Identity
    {
        public string name = "";
        public string category = "";

        public static Identity read__(IceInternal.BasicStream is__, Identity v)
        {
            v ??= new Identity();
            v.name = is__.readString();
            v.category = is__.readString();
            return v;
        }

        public void write__(IceInternal.BasicStream os__)
        {
            os__.writeString(this.name);
            os__.writeString(this.category);
        }
    }

    /// <summary>
    /// Holds fewer fields than Ice's Current, which also carries the object adapter, the
    /// connection, the request id and the encoding.
    /// </summary>
    public sealed class Current
    {
        public Identity id = new();
        public string facet = "";
        public string operation = "";
        public OperationMode mode;
        public Dictionary<string, string> ctx = new();
    }

    public abstract class Exception : System.Exception
    {
        protected Exception(string message = null, System.Exception inner = null) : base(message, inner)
        {
        }

        public string ice_name()
        {
            return this.GetType().FullName.Replace(".", "::");
        }
    }

    public abstract class LocalException : Exception
    {
        protected LocalException(string message = null, System.Exception inner = null) : base(message, inner)
        {
        }
    }

    public abstract class UserException : Exception
    {
    }

    public abstract class RequestFailedException : LocalException
    {
        public Identity id;
        public string facet;
        public string operation;

        protected RequestFailedException(Identity id, string facet, string operation) :
            base($"identity '{id.category}/{id.name}', facet '{facet}', operation '{operation}'")
        {
            this.id = id;
            this.facet = facet;
            this.operation = operation;
        }
    }

    public sealed class ObjectNotExistException : RequestFailedException
    {
        public ObjectNotExistException(Identity id, string facet, string operation) : base(id, facet, operation)
        {
        }
    }

    public sealed class FacetNotExistException : RequestFailedException
    {
        public FacetNotExistException(Identity id, string facet, string operation) : base(id, facet, operation)
        {
        }
    }

    public sealed class OperationNotExistException : RequestFailedException
    {
        public OperationNotExistException(Identity id, string facet, string operation) : base(id, facet, operation)
        {
        }
    }

    /// <summary>
    /// An exception that a servant raised, known to the caller only by its text.
    /// </summary>
    public class UnknownException : LocalException
    {
        /// <summary>
        /// Ice keeps this text in a public unknown field, but here it is only the exception's
        /// Message.
        /// </summary>
        public UnknownException(string unknown, System.Exception inner = null) : base(unknown, inner)
        {
        }
    }

    public sealed class UnknownLocalException : UnknownException
    {
        public UnknownLocalException(string unknown) : base(unknown)
        {
        }
    }

    public sealed class UnknownUserException : UnknownException
    {
        public UnknownUserException(string unknown, System.Exception inner = null) : base(unknown, inner)
        {
        }
    }

    public sealed class ConnectFailedException : LocalException
    {
        public ConnectFailedException(System.Exception inner) : base(inner.Message, inner)
        {
        }
    }

    public sealed class ConnectionLostException : LocalException
    {
        public ConnectionLostException(System.Exception inner = null) : base("connection lost", inner)
        {
        }
    }

    public sealed class MarshalException : LocalException
    {
        public MarshalException(string reason) : base(reason)
        {
        }
    }

    public delegate void AsyncCallback(AsyncResult r);

    public delegate void ExceptionCallback(Exception ex);

    public interface AsyncResult
    {
    }

    public interface AsyncResult<T> : AsyncResult
    {
        /// <summary>
        /// cb runs when the call succeeds, excb when it fails; at once if it has already finished.
        /// </summary>
        AsyncResult<T> whenCompleted(T cb, ExceptionCallback excb);
    }

    public interface AMDCallback
    {
        void ice_exception(System.Exception ex);
    }

    public interface Object
    {
        bool ice_isA(string s, Current current);
        void ice_ping(Current current);
        string[] ice_ids(Current current);
        string ice_id(Current current);
        DispatchStatus dispatch__(IceInternal.Incoming inS__, Current current__);
    }

    /// <summary>
    /// Base of every servant: answers ice_isA, ice_ping, ice_ids and ice_id, and refuses any other
    /// operation with OperationNotExistException.
    /// </summary>
    public abstract class ObjectImpl : Object
    {
        public static readonly Current defaultCurrent = new();

        private static readonly string[] ids = { "::Ice::Object" };

        public virtual bool ice_isA(string s)
        {
            return this.ice_isA(s, defaultCurrent);
        }

        public virtual bool ice_isA(string s, Current current)
        {
            return System.Array.IndexOf(this.ice_ids(current), s) >= 0;
        }

        public virtual void ice_ping(Current current)
        {
        }

        public virtual string[] ice_ids()
        {
            return this.ice_ids(defaultCurrent);
        }

        public virtual string[] ice_ids(Current current)
        {
            return ids;
        }

        public virtual string ice_id()
        {
            return this.ice_id(defaultCurrent);
        }

        public virtual string ice_id(Current current)
        {
            return ids[0];
        }

        public static string ice_staticId()
        {
            return ids[0];
        }

        public static void checkMode__(OperationMode expected, OperationMode received)
        {
            if (expected != received)
            {
                throw new MarshalException($"operation mode {received} where {expected} was expected");
            }
        }

        public static DispatchStatus ice_isA___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            string id = inS__.startReadParams().readString();
            inS__.endReadParams();
            inS__.startWriteParams__(FormatType.DefaultFormat).writeBool(obj__.ice_isA(id, current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ping___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            obj__.ice_ping(current__);
            inS__.writeEmptyParams__();
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ids___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            inS__.startWriteParams__(FormatType.DefaultFormat).writeStringSeq(obj__.ice_ids(current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_id___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            inS__.startWriteParams__(FormatType.DefaultFormat).writeString(obj__.ice_id(current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public virtual DispatchStatus dispatch__(IceInternal.Incoming inS__, Current current__)
        {
            return current__.operation switch
            {
                "ice_isA" => ice_isA___(this, inS__, current__),
                "ice_ping" => ice_ping___(this, inS__, current__),
                "ice_ids" => ice_ids___(this, inS__, current__),
                "ice_id" => ice_id___(this, inS__, current__),
                _ => throw new OperationNotExistException(current__.id, current__.facet, current__.operation),
            };
        }

        protected virtual void writeImpl__(IceInternal.BasicStream os__)
        {
        }

        protected virtual void readImpl__(IceInternal.BasicStream is__)
        {
        }
    }
}

namespace IceUtilInternal
{
    public static class StringUtil
    {
        public static readonly System.Collections.Generic.IComparer<string> OrdinalStringComparer = System.StringComparer.Ordinal;
    }
}
