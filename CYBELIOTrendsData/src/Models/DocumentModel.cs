/*
 * Carries one stored document: its name, type, owner keys, dates, the content both as a byte array
 * and as a MemoryStream, and its zipped and unzipped byte counts. The two friendly size properties
 * call DatabaseDocsBLL.FormatFileSize on every read, and FileStatus holds a DocStatus value.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using Serilog;

namespace CYBELIO.Trends.Data.Models
{
    public class DocumentModel
    {
        public string FileName { get; set; }

        public int ID { get; set; }

        public int DocumentType { get; set; }

        /// <summary>
        /// File and FileMemoryStream are separate properties, and nothing here keeps them in step,
        /// so setting one leaves the other unchanged.
        /// </summary>
        public byte[] File { get; set; }

        public MemoryStream FileMemoryStream { get; set; }

        public DateTime DateAdded { get; set; }

        public DateTime DateChanged { get; set; }

        public int AddedBy { get; set; }

        public int ModifiedBy { get; set; }

        public int AssociatedTableKey { get; set; }

        public string PhysicalFilePath { get; set; }
        
        public long ByteCountUnzipped { get; set; }
        public string ByteCountUnzippedFriendly { get => DatabaseDocsBLL.FormatFileSize(this.ByteCountUnzipped); }

        public long ByteCountZipped { get; set; }
        public string ByteCountZippedFriendly { get => DatabaseDocsBLL.FormatFileSize(this.ByteCountZipped); }

        public string AddedByFriendly { get; set; }

        public string Project { get; set; }

        public DocStatus FileStatus { get; set; }
    }
}
