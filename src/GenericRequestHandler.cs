/*
 * Base class for HTTP request handlers that act on the shared video player and then answer with an
 * empty JSON response. A subclass supplies Name and overrides Handle. It does its own work first
 * and calls base.Handle last, because the base version stores the context, sets a UTF-8 JSON 200
 * response and closes it. The Set helpers do nothing until a context has been stored.
 */
using System.Text;
using System.Net;
using System.Web.Script.Serialization;

namespace Sylabex.Teaching
{
    /// <summary>请求泛型处理类
    /// </summary>
    public abstract class GenericRequestHandler : IRequestHandler
    {
        public abstract string Name { get; }

        public WindowsMediaPlayer Player
        {
            // Every handler reads the same static player from VideoPlayView, so commands from all
            // requests go to one player.
            get { return VideoPlayView.Player; }
        }

        private HttpListenerContext httpContext=null;
        public HttpListenerContext HttpContext
        {
            get { return this.httpContext; }
            set { this.httpContext = value; }
        }

        public GenericRequestHandler()
		{
        }

        public virtual void Handle(HttpListenerContext ctx)
        {
            this.HttpContext=ctx;
            httpContext.Response.ContentType = "application/json";
            httpContext.Response.ContentEncoding = Encoding.UTF8;
            httpContext.Response.StatusCode = 200;
            httpContext.Response.Close();
        }

        #region 响应设置
        /// <summary>
        /// 设置响应的内容类型
        /// </summary>
        /// <param name="contentType"></param>
        protected void SetResponseContentType(string contentType)
        {
            if (HttpContext != null)
                HttpContext.Response.ContentType = contentType;
        }

        /// <summary>
        /// 设置响应的状态
        /// </summary>
        /// <param name="statusCode"></param>
        protected void SetResponseStatus(int statusCode)
        {
            if (HttpContext != null)
                HttpContext.Response.StatusCode = statusCode;
        }

        /// <summary>
        /// 设置响应的字符编码
        /// </summary>
        /// <param name="enc"></param>
        protected void SetResponseContentEncoding(Encoding enc)
        {
            if (HttpContext != null)
                HttpContext.Response.ContentEncoding = enc;
        }
        #endregion
    }
}
