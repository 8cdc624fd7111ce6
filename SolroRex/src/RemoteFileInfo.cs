/*
 * Holds details of a remote file as plain settable properties: whether byte ranges are accepted,
 * its size, its last change time and its MIME type. The Serializable attribute lets the runtime's
 * serializers store or pass it as a whole.
 */
using System;

namespace SolroRex
{
    [Serializable()]
    public class RemoteFileInfo
    {
        private bool acceptRanges;
        private long fileSize;
        /// <summary>
        /// DateTime.MinValue remains until a caller sets a real time.
        /// </summary>
        private DateTime lastModified = DateTime.MinValue;
        private String mimeType;

        public String MimeType
        {
            get { return mimeType; }
            set { mimeType = value; }
        }

        public bool AcceptRanges
        {
            get { return acceptRanges; }
            set { acceptRanges = value; }
        }

        public long FileSize
        {
            get { return fileSize; }
            set { fileSize = value; }
        }

        public DateTime LastModified
        {
            get { return lastModified; }
            set { lastModified = value; }
        }
    }
}
