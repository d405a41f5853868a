using System;

namespace ComponentSpace.Ftp
{
    /// <summary>
    /// DataTransferred event arguments.
    /// </summary>
    public class DataTransferredEventArgs : EventArgs
    {   
        /// <summary>
        /// A long rather than an int, so counts above about 2 GB do not overflow.
        /// </summary>
        private long bytesTransferred;

        // Constructor
        internal DataTransferredEventArgs(long bytesTransferred)
        {
            // Stored once and exposed read-only; the constructor is internal, so only this library
            // creates these arguments.
            this.bytesTransferred = bytesTransferred;
        }

        /// <summary>
        /// Get the number of bytes transferred.
        /// </summary>
        public long BytesTransferred
        {
            get { return bytesTransferred; }
        }
    }
}
