using System.Net;
using System.Web;

namespace Sylabex.Teaching
{
    public class PlayRequestHandler : GenericRequestHandler
    {
        #region 构造方法

        public PlayRequestHandler() { }

        #endregion

        #region IRequestHandler Members

        public override string Name
        {
            get { return "play"; }
        }

        public override void Handle(HttpListenerContext ctx)
        {
            // Read from the request itself: under Mono, System.Web's HttpUtility swaps the process
            // over to web configuration, and the app's settings and service endpoint are lost.
            string filePath = ctx.Request.QueryString.Get("src");
            // If Open throws, Play is skipped. The exception is swallowed, and base.Handle still
            // runs.
            try
            {
                // Without src, Play acts on whatever is already open.
                if (!string.IsNullOrEmpty(filePath))
                {
                    Player.Open(filePath);
                }
                Player.Play();
            }
            catch { }

            base.Handle(ctx);
        }

        #endregion
    }
}
