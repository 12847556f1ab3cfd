/*
 * Runs a small HTTP control server that routes each request to a handler chosen by the first URL
 * path segment. Serv fills the shared RequestHandlerFactory, finds this machine's outward-facing
 * IP address by probing a host named in app settings, and listens on that address and the given
 * port. requestWait re-arms the asynchronous accept before dispatching each request. Dispose stops
 * the listener.
 */
using System;
using System.Configuration;
using System.Net;
using System.Web;
using System.Net.Sockets;

namespace Sylabex.Teaching
{
    public class HttpServerProvider
    {
        private HttpListener httpListener = null;

        public void Serv(int servPort)
        {
            RegisterHandler();
            
            string address = GetAddress();

            // If the probe failed, Serv returns before creating a listener, so httpListener stays
            // null.
            if (string.IsNullOrEmpty(address)) return;

            httpListener = new HttpListener();
            httpListener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
            httpListener.Prefixes.Add(string.Format("http://{0}:{1}/", address, servPort));
            httpListener.Start();
            // No state object is passed; the callback reads the httpListener field instead.
            httpListener.BeginGetContext(new AsyncCallback(requestWait), null);
        }

        public void Dispose()
        {
            try
            {
                // Any exception is swallowed here, including the one raised when Serv returned
                // before creating a listener.
                httpListener.Stop();
            }
            catch { }
        }

        private string defaultControl = "home";
        private string defaultAction = "index";

        /// <summary>
        /// Each handler is keyed by its own Name. The factory ignores a name that is already
        /// registered, so calling Serv again keeps the first instances.
        /// </summary>
        private void RegisterHandler()
        {
            IRequestHandler playHandler  = new PlayRequestHandler();
            IRequestHandler stopHandler = new StopRequestHandler();
            IRequestHandler forwardHandler = new ForwardRequestHandler();
            IRequestHandler pauseHandler = new PauseRequestHandler();
            IRequestHandler reverseHandler = new ReverseRequestHandler();

            RequestHandlerFactory.Instance.RegisterHandler(playHandler.Name, playHandler);
            RequestHandlerFactory.Instance.RegisterHandler(stopHandler.Name, stopHandler);
            RequestHandlerFactory.Instance.RegisterHandler(forwardHandler.Name, forwardHandler);
            RequestHandlerFactory.Instance.RegisterHandler(pauseHandler.Name, pauseHandler);
            RequestHandlerFactory.Instance.RegisterHandler(reverseHandler.Name, reverseHandler);
        }

        private void requestWait(IAsyncResult iar)
        {
            // A pending callback still fires after Stop, so this check returns before
            // EndGetContext is called on a stopped listener.
            if (!httpListener.IsListening) return;

            HttpListenerContext hlc = httpListener.EndGetContext(iar);
            // Re-arming before handling lets the next request be accepted while this one is still
            // processed.
            httpListener.BeginGetContext(new AsyncCallback(requestWait), null);
            string control = string.Empty;
            string action = defaultAction;
            // For "/play/" the segments are "/" and "play/", so control is "play". For "/" there
            // is one segment, so control falls back to "home". For "/reverse/10" control is
            // "reverse".
            if (hlc.Request.Url.Segments.Length < 2)
                control = defaultControl;
            else
                control = hlc.Request.Url.Segments[1].Replace("/", "");

            IRequestHandler handler = RequestHandlerFactory.Instance.Get(control);
            if (handler == null)
            {
                // A name with no registered handler gets its response closed with no body.
                hlc.Response.Close();
            }
            else
                handler.Handle(hlc);
        }
        

        private string GetAddress()
        {
            string address = null;
            // Connecting lets the OS pick the outgoing interface, and the socket's local endpoint
            // then gives the address used. A missing setting, an unparsable port or a failed
            // connect lands in the catch, and the method returns null.
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(ConfigurationManager.AppSettings["AddressProbeHost"], int.Parse(ConfigurationManager.AppSettings["AddressProbePort"]));
                address = ((System.Net.IPEndPoint)client.Client.LocalEndPoint).Address.ToString();
                client.Close();
            }
            catch
            {
                client.Close();
            }
            return address;
        }
    }
}
