using System;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Sylabex.Teaching
{
    public class ForwardRequestHandler : GenericRequestHandler
    {
        public override string Name
        {
            get { return "forward"; }
        }

        public override void Handle(HttpListenerContext ctx)
        {
            // For a path such as /forward/30/, Segments is "/", "forward/", "30/", so segment two
            // is "30/" and its slash is stripped.
            String secondsStr = null;
            if (ctx.Request.Url.Segments.Length >= 3)
                secondsStr = ctx.Request.Url.Segments[2].Replace("/", "");

            Int32 seconds = 0;

            try
            {
                // /forward/30 and /forward/30/ both move 30 seconds on; a segment that is not a
                // number moves nothing.
                if (Int32.TryParse(secondsStr, out seconds))
                {
                    Player.Forward(seconds);
                }
            }
            catch
            {
 
            }
            
            // The response is always sent as 200 with an empty body, whether or not the seek
            // happened.
            base.Handle(ctx);
        }
    }
    
}
