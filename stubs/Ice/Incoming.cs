// Stand-in for the ZeroC Ice 3.6 runtime (not served): one request received by an object adapter,
// and the AMD callback base that answers it later, once.
using System.Threading;

namespace IceInternal
{
    /// <summary>
    /// Lacks Ice's UnknownUserException reply status, so UnknownException has the value 6 here. The
    /// Ice protocol uses 6 for an unknown user exception and 7 for an unknown exception.
    /// </summary>
    internal enum ReplyStatus : byte
    {
        OK,
        UserException,
        ObjectNotExist,
        FacetNotExist,
        OperationNotExist,
        UnknownLocalException,
        UnknownException,
    }

    public sealed class Incoming
    {
        private readonly Connection connection;
        private readonly int requestId;
        private readonly BasicStream params__;
        private BasicStream result = new();
        private ReplyStatus status;

        internal Incoming(Connection connection, int requestId, BasicStream params__)
        {
            this.connection = connection;
            this.requestId = requestId;
            this.params__ = params__;
        }

        public BasicStream startReadParams()
        {
            return this.params__;
        }

        public void endReadParams()
        {
        }

        public void readEmptyParams()
        {
        }

        public BasicStream startWriteParams__(Ice.FormatType format)
        {
            return this.result;
        }

        /// <summary>
        /// ok is false when the result written is a user exception.
        /// </summary>
        public void endWriteParams__(bool ok)
        {
            this.status = ok? ReplyStatus.OK : ReplyStatus.UserException;
        }

        public void writeEmptyParams__()
        {
            this.status = ReplyStatus.OK;
        }

        /// <summary>
        /// Sends the reply; a oneway request (request id 0) gets none.
        /// </summary>
        internal void response()
        {
            if (this.requestId == 0)
            {
                return;
            }
            BasicStream reply = new();
            reply.writeByte((byte)this.status);
            reply.writeBlob(this.result.finished());
            try
            {
                this.connection.send(Connection.Reply, this.requestId, reply.finished());
            }
            catch (Ice.ConnectionLostException)
            {
                // The caller is gone, and its reply with it.
            }
        }

        internal void exception(System.Exception ex)
        {
            this.result = new BasicStream();
            switch (ex)
            {
                case Ice.RequestFailedException rfe:
                    this.status = rfe switch
                    {
                        Ice.ObjectNotExistException => ReplyStatus.ObjectNotExist,
                        Ice.FacetNotExistException => ReplyStatus.FacetNotExist,
                        _ => ReplyStatus.OperationNotExist,
                    };
                    rfe.id.write__(this.result);
                    this.result.writeString(rfe.facet);
                    this.result.writeString(rfe.operation);
                    break;
                case Ice.UserException ue:
                    this.status = ReplyStatus.UserException;
                    // Only the exception's type name is sent. Ice instead marshals the user
                    // exception with its members, so the caller can raise the same type.
                    this.result.writeString(ue.ice_name());
                    break;
                default:
                    this.status = ex is Ice.LocalException? ReplyStatus.UnknownLocalException : ReplyStatus.UnknownException;
                    this.result.writeString($"{ex.GetType().FullName}: {ex.Message}");
                    break;
            }
            this.response();
        }
    }

    public class IncomingAsync : Ice.AMDCallback
    {
        private readonly Incoming incoming;
        private int answered;

        public IncomingAsync(Incoming inc)
        {
            this.incoming = inc;
        }

        /// <summary>
        /// True the first time only: a request is answered once.
        /// </summary>
        protected bool validateResponse__(bool ok)
        {
            return Interlocked.Exchange(ref this.answered, 1) == 0;
        }

        protected BasicStream startWriteParams__(Ice.FormatType format)
        {
            return this.incoming.startWriteParams__(format);
        }

        protected void endWriteParams__(bool ok)
        {
            this.incoming.endWriteParams__(ok);
        }

        protected void writeEmptyParams__()
        {
            this.incoming.writeEmptyParams__();
        }

        protected void response__()
        {
            this.incoming.response();
        }

        protected void exception__(System.Exception ex)
        {
            this.incoming.exception(ex);
        }

        public void ice_exception(System.Exception ex)
        {
            if (this.validateResponse__(false))
            {
                this.exception__(ex);
            }
        }
    }
}
