using System;
using System.Collections.Generic;

namespace ComponentSpace.Ftp.Example
{
    /// <summary>
    /// An item of a Unix "ls -l" listing.
    /// </summary>
    class UnixListItem : DirectoryListItem
    {
        // Constructor
        public UnixListItem(string[] fields)
            : base(fields[8], ToItemType(fields[0][0]), fields[5] + " " + fields[6], fields[7], long.Parse(fields[4]), null)
        {
        }

        // The type from the first letter of the permissions.
        private static DirectoryListItemType ToItemType(char type)
        {
            switch (type)
            {
                case 'd':
                    return DirectoryListItemType.Directory;
                case 'l':
                    return DirectoryListItemType.SoftLink;
                default:
                    return DirectoryListItemType.File;
            }
        }
    }

    /// <summary>
    /// Reads an "ls -l" listing from standard input and prints its items sorted.
    /// </summary>
    class Program
    {
        static void Main()
        {
            List<DirectoryListItem> items = new List<DirectoryListItem>();
            string line;

            while ((line = Console.ReadLine()) != null)
            {
                // Nine fields, the last being the rest of the line; other lines such as "total 12" are passed over.
                string[] fields = line.Split((char[]) null, 9, StringSplitOptions.RemoveEmptyEntries);

                if (fields.Length == 9)
                    items.Add(new UnixListItem(fields));
            }

            DirectoryListItem[] sorted = items.ToArray();
            DirectoryListItem.Sort(sorted);

            foreach (DirectoryListItem item in sorted)
                Console.WriteLine("{0,-10}{1:yyyy-MM-dd HH:mm}  {2}", item.ItemType, item.DateTime, item.Name);
        }
    }
}
