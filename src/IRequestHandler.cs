/*
 * A handler exposes a Name and serves one HttpListenerContext per Handle call.
 */
using System.Net;

namespace Sylabex.Teaching
{
    /// <summary>远程控制请求处理接口，Name 为请求路径的第一段
    /// </summary>
    public interface IRequestHandler
    {
        string Name { get; }

        void Handle(HttpListenerContext ctx);
    }
}
