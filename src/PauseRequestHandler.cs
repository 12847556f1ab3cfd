/*
 * Handles "pause" requests. It pauses the player, ignores any error, and then lets the base
 * handler complete the response.
 */
using System.Net;

namespace Sylabex.Teaching
{
    public class PauseRequestHandler : GenericRequestHandler
    {
        #region 构造方法

        public PauseRequestHandler() { }

        #endregion

        #region IRequestHandler Members

        public override string Name
        {
            get { return "pause"; }
        }

        public override void Handle(HttpListenerContext ctx)
        {
            try {
                Player.Pause();
            }
            catch { }

            base.Handle(ctx);
        }

        #endregion
    }
}
