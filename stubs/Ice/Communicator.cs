// Stand-in for the ZeroC Ice 3.6 runtime (not served): the communicator, its object adapters and the
// proxy base class. Endpoints are written "tcp -h <host> -p <port>" and proxies
// "<identity>:tcp -h <host> -p <port>".
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using IceInternal;

namespace Ice
{
    public static class Util
    {
        public static Communicator initialize()
        {
            return new Communicator();
        }

        /// <summary>
        /// "category/name", or "name" alone for an empty category.
        /// </summary>
        public static Identity stringToIdentity(string s)
        {
            int slash = s.IndexOf('/');
            // The text is split at its first slash and nothing else is read, whereas Ice handles
            // backslash escapes and throws IdentityParseException when it finds a second unescaped
            // slash.
            return slash < 0? new Identity { name = s } : new Identity { category = s[..slash], name = s[(slash + 1)..] };
        }
    }

    public sealed class Communicator
    {
        private readonly Dictionary<string, Connection> connections = new();
        private readonly List<ObjectAdapter> adapters = new();

        public ObjectPrx stringToProxy(string str)
        {
            int colon = str.IndexOf(':');
            if (colon < 0)
            {
                // Ice accepts a proxy string without endpoints as an indirect proxy, but this stub
                // throws ArgumentException for one.
                throw new ArgumentException($"proxy has no endpoint: {str}");
            }
            (string host, int port) = parseEndpoint(str[(colon + 1)..]);
            return new ObjectPrxHelperBase { communicator = this, identity = Util.stringToIdentity(str[..colon].Trim()), host = host, port = port };
        }

        public ObjectAdapter createObjectAdapterWithEndpoints(string name, string endpoints)
        {
            (string host, int port) = parseEndpoint(endpoints);
            ObjectAdapter adapter = new(this, new TcpListener(IPAddress.Parse(host), port));
            lock (this.adapters)
            {
                this.adapters.Add(adapter);
            }
            return adapter;
        }

        public void destroy()
        {
            lock (this.adapters)
            {
                this.adapters.ForEach(adapter => adapter.destroy());
            }
            lock (this.connections)
            {
                foreach (Connection connection in this.connections.Values)
                {
                    connection.close();
                }
                this.connections.Clear();
            }
        }

        private static (string, int) parseEndpoint(string endpoint)
        {
            string[] words = endpoint.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            int h = Array.IndexOf(words, "-h");
            int p = Array.IndexOf(words, "-p");
            // Only a single tcp endpoint that gives both -h and -p is parsed here. Ice also parses
            // other transports, options such as -t and several endpoints joined by colons, and
            // reports bad text as EndpointParseException rather than ArgumentException.
            if (words.Length == 0 || words[0] != "tcp" || h < 0 || p < 0 || h + 1 >= words.Length || p + 1 >= words.Length)
            {
                throw new ArgumentException($"not a tcp endpoint with -h and -p: {endpoint}");
            }
            return (words[h + 1], int.Parse(words[p + 1]));
        }

        /// <summary>
        /// One connection for each host and port, made again once it is lost.
        /// </summary>
        internal Connection connect(string host, int port)
        {
            lock (this.connections)
            {
                string key = $"{host}:{port}";
                if (this.connections.TryGetValue(key, out Connection connection) && !connection.closed)
                {
                    return connection;
                }
                TcpClient client = new();
                try
                {
                    client.Connect(host, port);
                }
                catch (SocketException ex)
                {
                    client.Dispose();
                    throw new ConnectFailedException(ex);
                }
                return this.connections[key] = new Connection(client, null);
            }
        }
    }

    public sealed class ObjectAdapter
    {
        private readonly Communicator communicator;
        private readonly TcpListener listener;
        private readonly ConcurrentDictionary<Identity, Object> servants = new();
        private readonly ConcurrentBag<Connection> accepted = new();

        internal ObjectAdapter(Communicator communicator, TcpListener listener)
        {
            this.communicator = communicator;
            this.listener = listener;
            this.listener.Start();
        }

        public ObjectPrx add(Object servant, Identity id)
        {
            if (!this.servants.TryAdd(id, servant))
            {
                // Ice throws AlreadyRegisteredException for an identity that is already in use,
                // while this stub throws ArgumentException.
                throw new ArgumentException($"a servant is already registered for {id.category}/{id.name}");
            }
            IPEndPoint endpoint = (IPEndPoint)this.listener.LocalEndpoint;
            return new ObjectPrxHelperBase { communicator = this.communicator, identity = id, host = endpoint.Address.ToString(), port = endpoint.Port };
        }

        public void activate()
        {
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        this.accepted.Add(new Connection(this.listener.AcceptTcpClient(), this));
                    }
                }
                catch (System.Exception ex) when (ex is SocketException or ObjectDisposedException or InvalidOperationException)
                {
                    // The adapter was destroyed.
                }
            }) { IsBackground = true }.Start();
        }

        internal Object find(Identity id)
        {
            this.servants.TryGetValue(id, out Object servant);
            return servant;
        }

        internal void destroy()
        {
            this.listener.Stop();
            foreach (Connection connection in this.accepted)
            {
                connection.close();
            }
        }
    }

    public interface ObjectPrx
    {
        bool ice_isA(string id);
        bool ice_isA(string id, Dictionary<string, string> context__);
        ObjectPrx ice_facet(string facet);

        /// <summary>
        /// Invokes an operation with parameters already written by a BasicStream; false when the
        /// result is a user exception.
        /// </summary>
        bool ice_invoke(string operation, OperationMode mode, byte[] inParams, out byte[] outParams);
    }

    public class ObjectPrxHelperBase : ObjectPrx
    {
        internal Communicator communicator;
        internal Identity identity;
        internal string facet = "";
        internal string host;
        internal int port;

        public bool ice_isA(string id)
        {
            return this.ice_isA(id, null);
        }

        public bool ice_isA(string id, Dictionary<string, string> context__)
        {
            OutgoingAsync result = this.invoke__("ice_isA", OperationMode.Normal, context__, os__ => os__.writeString(id));
            if (!result.wait())
            {
                result.throwUserException();
            }
            return result.startReadParams().readBool();
        }

        public ObjectPrx ice_facet(string facet)
        {
            ObjectPrxHelperBase proxy = new();
            proxy.copyFrom__(this);
            proxy.facet = facet;
            return proxy;
        }

        public bool ice_invoke(string operation, OperationMode mode, byte[] inParams, out byte[] outParams)
        {
            OutgoingAsync result = this.invoke__(operation, mode, null, os__ => os__.writeBlob(inParams));
            bool ok = result.wait();
            // When the reply is a user exception, Ice returns the encoded exception in outParams,
            // but this stub returns an empty array.
            outParams = ok? result.startReadParams().readBlob() : Array.Empty<byte>();
            return ok;
        }

        private OutgoingAsync invoke__(string operation, OperationMode mode, Dictionary<string, string> ctx, Action<BasicStream> write)
        {
            OutgoingAsync result = new(this, operation, true);
            result.prepare(operation, mode, ctx, ctx != null, true);
            write(result.startWriteParams(FormatType.DefaultFormat));
            result.endWriteParams();
            result.invoke();
            return result;
        }

        protected void copyFrom__(ObjectPrx from)
        {
            ObjectPrxHelperBase b = (ObjectPrxHelperBase)from;
            this.communicator = b.communicator;
            this.identity = b.identity;
            this.facet = b.facet;
            this.host = b.host;
            this.port = b.port;
        }

        protected OnewayOutgoingAsync<T> getOnewayOutgoingAsync<T>(string operation, ProxyOnewayCallback<T> cb, object cookie)
        {
            // The cookie is ignored here, whereas Ice keeps it on the AsyncResult it returns.
            return new OnewayOutgoingAsync<T>(this, operation, cb);
        }

        protected TwowayOutgoingAsync<T> getTwowayOutgoingAsync<T>(string operation, ProxyTwowayCallback<T> cb, object cookie)
        {
            return new TwowayOutgoingAsync<T>(this, operation, cb);
        }

        /// <summary>
        /// Proxies made here are always twoway, so every operation may be invoked on them.
        /// </summary>
        protected void checkAsyncTwowayOnly__(string name)
        {
        }

        protected void end__(AsyncResult r, string operation)
        {
            OutgoingAsync outAsync = OutgoingAsync.check(r, this, operation);
            if (!outAsync.wait())
            {
                outAsync.throwUserException();
            }
        }
    }
}
