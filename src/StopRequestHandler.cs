/*
 * Handles "stop" requests. It stops the player, swallows any error, and then hands the context to
 * the base handler to finish the response.
 */
using System.Net;

namespace Sylabex.Teaching
{
    public class StopRequestHandler : GenericRequestHandler
    {
        #region IRequestHandler Members

        public override string Name
        {
            get { return "stop"; }
        }

        public override void Handle(HttpListenerContext ctx)
        {
            try {
                Player.Stop();
            }
            catch { }

            base.Handle(ctx);
        }

        #endregion
    }
}
