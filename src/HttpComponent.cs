/*
 * Scene component wrapping an HttpListener and a string-keyed table of request handlers.
 */
using System.Collections.Generic;
using System.Net;

namespace ET.Server
{
	[ComponentOf(typeof(Scene))]
    public class HttpComponent: Entity, IAwake<string>, IDestroy, ILoad
	{
		public HttpListener Listener;
		/// <summary>
		/// 处理http请求的回调
		/// </summary>
		public Dictionary<string, IHttpHandler> dispatcher;
	}
}
