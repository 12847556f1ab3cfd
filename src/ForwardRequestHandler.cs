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
            // is "30/".
            String x = null;
            if (ctx.Request.Url.Segments.Length >= 3)
                x = ctx.Request.Url.Segments[2];

            Int32 v = 0;

            try
            {
                // A trailing slash makes TryParse fail, so nothing moves. Only a bare number such
                // as /forward/30 is applied.
                if (Int32.TryParse(x, out v))
                {
                    Player.Forward(v);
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
