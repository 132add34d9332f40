namespace Common
{
    using log4net;
    using System;

    /// <summary>
    /// Base of every command: holds the request that the setters fill, runs it through execute,
    /// and keeps the reply in Response.
    /// </summary>
    public abstract class Command<T, U> : IDisposable where T : new()
    {
        protected readonly ILog log;
        protected readonly string apiName;

        /// <summary>
        /// Created with the command, so setters can write into it from construction on.
        /// </summary>
        public T Request { get; private set; }

        /// <summary>
        /// The reply of the last Execute; it stays as it was when Execute throws.
        /// </summary>
        public U Response { get; private set; }

        protected Command(string apiName)
        {
            this.apiName = apiName;
            log = LogManager.GetLogger(GetType());
            Request = new T();
        }

        protected abstract U execute(T request);

        public void Execute()
        {
            Response = execute(Request);
        }

        public void Dispose()
        {
        }
    }
}
