namespace ServiceUtilities
{
    using System;

    /// <summary>
    /// Process-wide values that go into log lines.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// The name of the machine this runs on.
        /// </summary>
        public static readonly string ServerName = Environment.MachineName;
    }
}
