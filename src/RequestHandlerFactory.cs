/*
 * Keeps one process-wide map from handler name to handler. The instance is created lazily with
 * double-checked locking. The server fills the map at startup and looks it up for each request.
 */
using System.Collections.Generic;

namespace Sylabex.Teaching
{
    public class RequestHandlerFactory
    {
        private static RequestHandlerFactory factory = null;
        private static object locker = new object();

        public static RequestHandlerFactory Instance
        {
            get
            {
                if (factory == null)
                {
                    lock (locker) {
                        if (factory == null)
                            factory = new RequestHandlerFactory();
                    }
                }
                return factory;
            }
        }

        /// <summary>
        /// Keys use the default case-sensitive comparison, so "Play" does not match "play".
        /// </summary>
        private Dictionary<string, IRequestHandler> dicHandlers = new Dictionary<string, IRequestHandler>();

        private RequestHandlerFactory() { }

        public IRequestHandler Get(string handlerName)
        {
            // Returns null for an unknown name instead of throwing.
            if (dicHandlers.ContainsKey(handlerName))
                return dicHandlers[handlerName];
            else
                return null;
        }

        public void RegisterHandler(string handlerName, IRequestHandler handler)
        {
            // The first registration wins. A later handler with the same name is silently dropped.
            if (!dicHandlers.ContainsKey(handlerName))
                dicHandlers.Add(handlerName, handler);
        }
    }
}
