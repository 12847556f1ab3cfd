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
            string volStr = null;

            if (ctx.Request.Url.Segments.Length >= 3)
                volStr = ctx.Request.Url.Segments[2].Replace("/", "");

            int vol = 0;
            try {
                if (int.TryParse(volStr, out vol))
                {
                    Player.Reverse(vol);
                }
            }
            catch { }

            base.Handle(ctx);
        }
    }
}
