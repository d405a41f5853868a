namespace ComponentSpace.Ftp
{
    /// <summary>
    /// The type of a command trace entry.
    /// </summary>
    public enum CommandTraceEntryType
    {
        /// <summary>
        /// A command sent to the FTP server.
        /// </summary>
        Command,

        /// <summary>
        /// A reply received from the FTP server.
        /// </summary>
        Reply,

        /// <summary>
        /// Other information.
        /// </summary>
        Information
    }
}
