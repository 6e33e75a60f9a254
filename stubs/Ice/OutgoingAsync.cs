// Stand-in for the ZeroC Ice 3.6 runtime (not served): one invocation made through a proxy. A twoway
// invocation completes with its reply; a oneway one completes once it is sent.
using System;
using System.Collections.Generic;

namespace IceInternal
{
    public delegate void ProxyOnewayCallback<T>(T cb);

    public delegate void ProxyTwowayCallback<T>(Ice.AsyncResult r, T cb, Ice.ExceptionCallback excb);

    public class OutgoingAsync : Ice.AsyncResult
    {
        private readonly Ice.ObjectPrxHelperBase proxy;
        private readonly string operation;
        private readonly bool twoway;
        private readonly BasicStream os = new();
        private readonly List<Action> callbacks = new();
        private bool done;
        private bool ok = true;
        private Ice.Exception exception;
        private string userException;
        private BasicStream is__;

        internal OutgoingAsync(Ice.ObjectPrxHelperBase proxy, string operation, bool twoway)
        {
            this.proxy = proxy;
            this.operation = operation;
            this.twoway = twoway;
        }

        /// <summary>
        /// Writes the request header. Without an explicit context the proxy's own (empty) one is
        /// sent.
        /// </summary>
        public void prepare(string operation, Ice.OperationMode mode, Dictionary<string, string> ctx, bool explicitContext, bool synchronous)
        {
            ctx = explicitContext && ctx != null? ctx : new Dictionary<string, string>();
            this.proxy.identity.write__(this.os);
            this.os.writeString(this.proxy.facet);
            this.os.writeString(operation);
            this.os.writeByte((byte)mode);
            this.os.writeInt(ctx.Count);
            foreach (KeyValuePair<string, string> entry in ctx)
            {
                this.os.writeString(entry.Key);
                this.os.writeString(entry.Value);
            }
        }

        public BasicStream startWriteParams(Ice.FormatType format)
        {
            return this.os;
        }

        public void endWriteParams()
        {
        }

        public void invoke()
        {
            this.proxy.communicator.connect(this.proxy.host, this.proxy.port).sendRequest(this, this.twoway, this.os.finished());
            if (!this.twoway)
            {
                this.finish();
            }
        }

        public void abort(Ice.Exception ex)
        {
            this.exception = ex;
            this.finish();
        }

        internal void completed(ReplyStatus status, BasicStream reply)
        {
            switch (status)
            {
                case ReplyStatus.OK:
                    this.is__ = reply;
                    break;
                case ReplyStatus.UserException:
                    this.ok = false;
                    this.userException = reply.readString();
                    break;
                case ReplyStatus.ObjectNotExist:
                case ReplyStatus.FacetNotExist:
                case ReplyStatus.OperationNotExist:
                    Ice.Identity id = Ice.Identity.read__(reply, null);
                    string facet = reply.readString();
                    string operation = reply.readString();
                    this.exception = status switch
                    {
                        ReplyStatus.ObjectNotExist => new Ice.ObjectNotExistException(id, facet, operation),
                        ReplyStatus.FacetNotExist => new Ice.FacetNotExistException(id, facet, operation),
                        _ => new Ice.OperationNotExistException(id, facet, operation),
                    };
                    break;
                case ReplyStatus.UnknownLocalException:
                    this.exception = new Ice.UnknownLocalException(reply.readString());
                    break;
                default:
                    this.exception = new Ice.UnknownException(reply.readString());
                    break;
            }
            this.finish();
        }

        private void finish()
        {
            lock (this.callbacks)
            {
                this.done = true;
                System.Threading.Monitor.PulseAll(this.callbacks);
            }
            foreach (Action callback in this.callbacks)
            {
                run(callback);
            }
        }

        private static void run(Action callback)
        {
            try
            {
                callback();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"Ice: a completion callback failed: {ex}");
            }
        }

        protected void whenDone(Action callback)
        {
            lock (this.callbacks)
            {
                if (!this.done)
                {
                    this.callbacks.Add(callback);
                    return;
                }
            }
            run(callback);
        }

        public void whenCompletedWithAsyncCallback(Ice.AsyncCallback cb)
        {
            this.whenDone(() => cb(this));
        }

        /// <summary>
        /// Blocks until the invocation has finished; false when the reply is a user exception. A
        /// failure is thrown.
        /// </summary>
        public bool wait()
        {
            lock (this.callbacks)
            {
                while (!this.done)
                {
                    System.Threading.Monitor.Wait(this.callbacks);
                }
            }
            if (this.exception != null)
            {
                throw this.exception;
            }
            return this.ok;
        }

        /// <summary>
        /// Ice unmarshals and throws the servant's actual user exception here. This stub throws
        /// UnknownUserException, carrying only the type name that came with the reply.
        /// </summary>
        public void throwUserException()
        {
            throw new Ice.UnknownUserException(this.userException);
        }

        public BasicStream startReadParams()
        {
            return this.is__;
        }

        public void endReadParams()
        {
        }

        public void cacheMessageBuffers()
        {
        }

        public static OutgoingAsync check(Ice.AsyncResult r, Ice.ObjectPrx prx, string operation)
        {
            if (r is not OutgoingAsync outAsync || outAsync.proxy != prx || outAsync.operation != operation)
            {
                throw new ArgumentException($"the result is not one of {operation} on this proxy");
            }
            return outAsync;
        }
    }

    public class OutgoingAsync<T> : OutgoingAsync, Ice.AsyncResult<T>
    {
        private readonly Action<OutgoingAsync, T, Ice.ExceptionCallback> response;

        internal OutgoingAsync(Ice.ObjectPrxHelperBase proxy, string operation, bool twoway, Action<OutgoingAsync, T, Ice.ExceptionCallback> completed) :
            base(proxy, operation, twoway)
        {
            this.response = completed;
        }

        public Ice.AsyncResult<T> whenCompleted(T cb, Ice.ExceptionCallback excb)
        {
            this.whenDone(() => this.response(this, cb, excb));
            return this;
        }
    }

    public sealed class OnewayOutgoingAsync<T> : OutgoingAsync<T>
    {
        internal OnewayOutgoingAsync(Ice.ObjectPrxHelperBase proxy, string operation, ProxyOnewayCallback<T> completed) :
            base(proxy, operation, false, (r, cb, excb) =>
            {
                try
                {
                    r.wait();
                }
                catch (Ice.Exception ex)
                {
                    excb?.Invoke(ex);
                    return;
                }
                completed(cb);
            })
        {
        }
    }

    public sealed class TwowayOutgoingAsync<T> : OutgoingAsync<T>
    {
        internal TwowayOutgoingAsync(Ice.ObjectPrxHelperBase proxy, string operation, ProxyTwowayCallback<T> completed) :
            base(proxy, operation, true, (r, cb, excb) => completed(r, cb, excb))
        {
        }
    }
}
