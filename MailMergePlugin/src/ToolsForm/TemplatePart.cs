/*
 * Holds one template part: metadata parsed from a dot-separated file name, the document's raw
 * bytes and a preview bitmap. Assigning FileName parses it into type, instance, version and
 * display name. SetDocument rewinds a stream and copies it into bytes, SetPreviewImage decodes an
 * image stream, and SaveToFile writes a byte array to disk, replacing any existing file.
 */
using System;
using System.Diagnostics;
using System.DirectoryServices.AccountManagement;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MailMergePlugin.ToolsForm
{
    public class TemplatePart
    {
        private string m_fileName;           // e.g. "cover.0.1.body.docx"
        private string m_displayName;        // e.g. "body"
        private string m_typeName;           // e.g. "cover"
        private int m_versionNumber;         // e.g. "1"
        private int m_instanceNumber;        // e.g. "0"
        private byte[] _rawDocumentInBytes;  // e.g. cover.0.1.body.docx
        private Bitmap m_previewImage;

        ///<summary>
        /// Default Constructor
        /// </summary>
        public TemplatePart() { }

        ///<summary>
        /// File Name 
        /// </summary>
        public string FileName
        {
            get { return m_fileName; }
            set
            {
                m_fileName = value;
                // Parsing runs on every assignment, so the derived metadata fields are overwritten
                // each time FileName changes.
                BreakdownThePart();  // filename + DisplayName + TypeName + VersionNumber
            }
        }

       private void BreakdownThePart()
        {
            try
            {
                // A null file name throws here and is reported by the catch below.
                string[] metaDataArray = m_fileName.Split('.');
                // Exactly five segments are expected: type.instance.version.display.extension. For
                // example, "cover.0.1.body.docx" gives type "cover", instance 0, version 1 and
                // display "body". Any other count shows a message and keeps the earlier metadata.
                if (metaDataArray.Length != 5)
                {
                    MessageBox.Show(Content.Part + m_fileName + Content.IncorrectPartFileNameFormatting);
                    return;
                }
                m_displayName = metaDataArray[3];
                m_typeName = metaDataArray[0];
                // A non-numeric segment throws here, after the display and type names are already
                // updated, so the numbers keep their old values.
                m_instanceNumber = Int32.Parse(metaDataArray[1]);
                m_versionNumber = Int32.Parse(metaDataArray[2]);
            }
            catch (Exception ex)
            {
                // Failures are only shown to the user, not rethrown, so the caller cannot tell
                // that parsing failed.
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "ERROR: Splitting the template part for storage failed");
            }
        }
        
        ///<summary>
        /// Display Name 
        /// </summary>
        public string DisplayName
        {
            get { return m_displayName; }
            set { m_displayName = value; }
        }

        ///<summary>
        /// Type Name 
        /// </summary>
        public string TypeName
        {
            get { return m_typeName; }
            set { m_typeName = value; }
        }

        ///<summary>
        /// Version Number 
        /// </summary>
        public int VersionNumber
        {
            get { return m_versionNumber; }
            set { m_versionNumber = value; }
        }

        ///<summary>
        /// Instance Number 
        /// </summary>
        public int InstanceNumber
        {
            get { return m_instanceNumber; }
            set { m_instanceNumber = value; }
        }

        ///<summary>
        /// Raw Document in bytes
        /// </summary>
        public byte[] RawDocumentInBytes
        {
            get { return _rawDocumentInBytes; }
            set { _rawDocumentInBytes = value; }
        }

        public Bitmap PreviewImage
        {
            get { return m_previewImage; }
            set { m_previewImage = value; }
        }

        public void SetDocument(Stream stream)
        {
            // Rewinding makes the whole stream get copied even if its position was moved, which
            // requires a seekable stream.
            stream.Seek(0, SeekOrigin.Begin);
            _rawDocumentInBytes = ByteConverter.StreamToByteArray(stream);
        }

        public void SetPreviewImage(Stream stream)
        {
            m_previewImage = new Bitmap(stream);
        }

        private static void SaveImageStreamToFile(Stream stream, string filePath)
        {
            // Convert the image stream to an System.Drawing.Image
            var imageFromStream = new Bitmap(stream);

            // And save it to a file
            imageFromStream.Save(filePath);
        }

        public void SaveToFile(byte[] rawZip, string filePath)
        {
            // The full array is written, and a null array throws here.
            var fileSize = rawZip.Length;
            // Deleting and then creating replaces any existing file at the path.
            File.Delete(filePath);

            using (var fs = File.Create(filePath))
            {
                fs.Write(rawZip, 0, fileSize);
                fs.Close();
            }
        }

    }
}
