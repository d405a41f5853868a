using System;

namespace ComponentSpace.Ftp
{
    /// <summary>
    /// A base class for a directory item.
    /// </summary>
    /// <remarks>
    /// A concrete class will derive from this class and parse the data pertaining to a directory listing item.
    /// </remarks>
    public abstract class DirectoryListItem
    {	
        private string name;
        private DirectoryListItemType itemType;
        private string date;
        private string time;
        private long size;
        private string softLink;
        
        /// <summary>
        /// Sort a list of directory items in the following order:
        /// 1) Directories sorted alphabetically by name.
        /// 2) Files sorted alphabetically by name.
        /// </summary>
        /// <param name="directoryListItems">The directory items to sort.</param>
        public static void Sort(DirectoryListItem[] directoryListItems)
        {
            // Array.Sort is not stable, so entries that compare equal may end up in any order. A
            // null array throws ArgumentNullException.
            Array.Sort(directoryListItems, new DirectoryListItemComparer());
        }

        /// <summary>
        /// A comparer for directory list items.
        /// </summary>
        class DirectoryListItemComparer : System.Collections.IComparer
        {	
            public int Compare(object x, object y)
            {
                // A null element or one that is not a DirectoryListItem throws here, which fails
                // the whole sort.
                DirectoryListItem itemX = (DirectoryListItem) x;
                DirectoryListItem itemY = (DirectoryListItem) y;

                if (itemX.ItemType == itemY.ItemType)
                {
                    // string.CompareTo uses the current culture, so the order of names can differ
                    // between machines. A null name on X throws, while a null name on Y sorts
                    // before X.
                    return itemX.Name.CompareTo(itemY.Name); // Same type so compare names.
                }
                else
                {
                    // Only reached when the types differ, so any other type is ranked against
                    // directories and files only.
                    switch (itemX.ItemType)
                    {
                        case DirectoryListItemType.File:      // X file and Y directory?
                            return 1;
                        case DirectoryListItemType.Directory: // X directory and Y file?
                            return -1;
                        default:                              // X unknown
                            // An item of another type goes after directories and before files, for
                            // example a directory, then a soft link, then a file.
                            if (itemY.ItemType == DirectoryListItemType.Directory) // Y directory?
                                return 1;
                            else
                                return -1;  
                    }
                }
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">The directory list item name.</param>
        /// <param name="itemType">The directory list item type (file, directory, soft link, etc.).</param>
        /// <param name="date">The directory list item date.</param>
        /// <param name="time">The directory list item time.</param>
        /// <param name="size">The directory list item file size in bytes (only applicable to files).</param>
        /// <param name="softLink">The soft link name (only applicable to soft links).</param>
        public DirectoryListItem(string name, DirectoryListItemType itemType, string date, string time, long size, string softLink)
        {
            this.name = name;
            this.itemType = itemType;
            this.date = date;
            this.time = time;
            this.size = size;
            this.softLink = softLink;
        }

        /// <summary>
        /// Retrieve the name of the directory list item.
        /// </summary>
        /// <returns>The directory list item name.</returns>
        public virtual string Name
        {
            get {return name;}
        }

        /// <summary>
        /// Retrieve the item type of the directory list item (file, directory, soft link, etc.).
        /// </summary>
        /// <returns>The directory list item type.</returns>
        public virtual DirectoryListItemType ItemType
        {
            get {return itemType;}
        }

        /// <summary>
        /// Retrieve the date of the directory list item.
        /// </summary>
        /// <returns>The directory list item date.</returns>
        /// <remarks>The format is locale dependent so check the DateTime property for a more consistent view.</remarks>
        public virtual string Date
        {
            get {return date;}
        }

        /// <summary>
        /// Retrieve the time of the directory list item.
        /// </summary>
        /// <returns>The directory list item time.</returns>
        /// <remarks>The format is locale dependent so check the DateTime property for a more consistent view.</remarks>
        public virtual string Time
        {
            get {return time;}
        }

        /// <summary>
        /// Retrieve the size of the directory list item file in bytes (only applicable to files).
        /// </summary>
        /// <returns>The directory list item file size in bytes.</returns>
        public virtual long Size
        {
            get {return size;}
        }

        /// <summary>
        /// Retrieve the soft link name (only applicable to soft links).
        /// </summary>
        /// <returns>The soft link name.</returns>
        public virtual string SoftLink
        {
            get {return softLink;}
        }

        /// <summary>
        /// Retrieve the date time of the directory list item.
        /// </summary>
        /// <returns>The directory list item DateTime.</returns>
        /// <remarks>Since the directory items are parsed from various FTP implementations, no definitive data and time format is specified by RFC 959. Therfore, the DateTime property is provided to supply a consistent .NET DateTime object.</remarks>
        public virtual DateTime DateTime
        {
            // Parsed again from the stored date and time strings on every read, so callers that
            // need it repeatedly should keep the result.
            get {return DateHelper.ToDateTime(date, time);}
        }
    }
}
