namespace ComponentSpace.Ftp
{
    /// <summary>
    /// The type of a directory list item.
    /// </summary>
    public enum DirectoryListItemType
    {
        /// <summary>
        /// A file.
        /// </summary>
        File,

        /// <summary>
        /// A directory.
        /// </summary>
        Directory,

        /// <summary>
        /// A soft link.
        /// </summary>
        SoftLink
    }
}
