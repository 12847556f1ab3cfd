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
            string filePath = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("src");
            try
            {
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
