/*
 * Handles "reverse" requests whose third path segment holds a number of seconds. For example,
 * "/reverse/15" calls Player.Reverse(15).
 */
using System;
using System.Linq;
using System.Net;

namespace Sylabex.Teaching
{
    public class ReverseRequestHandler : GenericRequestHandler
    {
        public override string Name
        {
            get { return "reverse"; }
        }

        public override void Handle(HttpListenerContext ctx)
        {
            string secondsStr = null;

            if (ctx.Request.Url.Segments.Length >= 3)
                secondsStr = ctx.Request.Url.Segments[2].Replace("/", "");

            int seconds = 0;
            try {
                // If the segment is missing or not an integer, TryParse fails and nothing is
                // reversed, but base.Handle still completes the response.
                if (int.TryParse(secondsStr, out seconds))
                {
                    Player.Reverse(seconds);
                }
            }
            catch { }

            base.Handle(ctx);
        }
    }
}
