using System;
using Galvito.Server.Client;
using log4net;

namespace Galvito.Server.Common
{
    /// <summary>
    /// Every closed type AbstractBiz&lt;X&gt; has its own copy of the static fields below.
    /// Subclasses built on the same X share one logger, one url and one server, while a different X
    /// gets separate ones.
    /// </summary>
    public abstract class AbstractBiz<T> : IBiz<T>
    {
        private static ILog logger = LogManager.GetLogger(typeof(AbstractBiz<T>));
        
        /// <summary>
        /// Reading this in the static initializer triggers the PropertyUtil static constructor
        /// first, so the table is already decoded when Text101 slices it.
        /// </summary>
        private static readonly String url = PropertyUtil.Text101();
        /// <summary>
        /// There is one connection for each closed generic type, not for each instance. Every
        /// business object with the same T talks through this object until ResetServer swaps it.
        /// </summary>
        protected static Client.Server server = new Client.Server(url);

        protected AbstractBiz()
        {
            // This logs on every construction, not once per type.
            logger.Info(PropertyUtil.Text98());
        }

        //类名小写
        protected String ServerEntry { get { return PropertyUtil.Text99() + this.GetType().Name.ToLower().Replace(PropertyUtil.Text100(), PropertyUtil.Text17()); } }

        public abstract bool create(T t);
        /// <summary>
        /// This replaces the shared connection for all instances of this closed generic type,
        /// including ones already created. The url field keeps the value read at type
        /// initialization; only the connection object changes.
        /// </summary>
        public void ResetServer(String url)
        {
            server = new Client.Server(url);
        }

    }
        
}
