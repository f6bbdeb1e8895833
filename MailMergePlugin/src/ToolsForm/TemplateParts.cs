using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;

namespace MailMergePlugin.ToolsForm
{
    /// <summary>
    /// A list of the newest .docx template parts read from one zip, each carrying its matching
    /// preview image when the zip has one.
    /// </summary>
    public class TemplateParts : List<TemplatePart>
    {
        /// <summary>
        /// Dictionary is a quick and dirty way of going through the 'grouped' collection on load. During loading,
        /// we'll need to look-up a particular typename and instance in the group, the fastest way is to build a SortedDictionary
        /// </summary>
        SortedDictionary<string, List<TemplatePart>> _templatePartsAsDictionary = null;

        public TemplateParts(byte[] rawZip)
        {
            Init(rawZip);
        }

        public TemplateParts()
        {

        }

        public SortedDictionary<string, List<TemplatePart>> TemplatePartsAsDictionary
        {
            get
            {
                if (_templatePartsAsDictionary == null)
                {
                    // Built once on first read and never rebuilt, so parts added to the list
                    // afterwards do not appear in the grouping.
                    _templatePartsAsDictionary = GetTemplatePartsAsDictionary();
                }

                return _templatePartsAsDictionary;
            }
            
        }

        private SortedDictionary<string, List<TemplatePart>> GetTemplatePartsAsDictionary()
        {
            var templatePartsAsDictionary = new SortedDictionary<string, List<TemplatePart>>();
            
            // Lets create an index of the types in the collection
            var indexOfSfTypesInTemplateCollection = new HashSet<string>();

            // fetch list of sf type from latest 'doc'
            foreach(var templatePart in this)
            {
                indexOfSfTypesInTemplateCollection.Add(templatePart.TypeName);
            }

            // we have to 'load' our object by alphabet from our collection.
            foreach(var templatePart in this)
            {
                if (templatePartsAsDictionary.ContainsKey(templatePart.TypeName))
                {
                    templatePartsAsDictionary[templatePart.TypeName].Add(templatePart);
                }
                else
                {
                    // Each group is itself a TemplateParts, so its own dictionary can be asked for
                    // too.
                    var templateParts = new TemplateParts();
                    templateParts.Add(templatePart);
                    templatePartsAsDictionary.Add(templatePart.TypeName, templateParts);
                }
            }

            return templatePartsAsDictionary;
        }

        private void Init(byte[] rawZip)
        {
            string tempPath = Path.GetTempPath();
            try
            {
                using (MemoryStream ms = new MemoryStream(rawZip, false))
                {
                    // The zip is saved under the temp folder and then reopened from that path, so
                    // a concurrent run overwrites the same Template.zip.
                    tempPath = ExtractZipFromStreamAndWriteToDisk(tempPath, "Template.zip", ms);
                }

                using (ZipFile zipFile = new Ionic.Zip.ZipFile(tempPath))
                {
                    SuckZipIntoThisCollection(zipFile);
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown, so callers still see the
                // failure.
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "ERROR in TemplateParts");
                throw;
            }

        }

        private void SuckZipIntoThisCollection(Ionic.Zip.ZipFile zipFile)
        {
            List<TemplatePart> previewImages = new List<TemplatePart>();

            var files = zipFile.Entries;

            // we should only be concerned with the most recent version of the template, all the rest
            // are deactivated and not needed for fetching templates. 
            // i.e. group file names by Typename + Instance 
            // then order by descinding version order number take top most result
            var templateParts = new List<TemplatePart>();
            foreach (var file in files)
            {
                var zipPart = TemplatePartFromZipEntry(file);

                templateParts.Add(zipPart);
            }

            // grab base names of  just the most recent version part
            var latestPartEntries = templateParts
                .GroupBy(p => p.TypeName + p.InstanceNumber)
                .Select(grp =>
                    grp
                        .OrderByDescending(g => g.VersionNumber)
                        .Select(a => Path.GetFileNameWithoutExtension(a.FileName))
                        .First());

            // Only the file name without extension is compared, so a .docx and a .png with the
            // same base name are both kept when that base name belongs to the newest version.
            files = files.Where(a => latestPartEntries.Contains(Path.GetFileNameWithoutExtension(a.FileName))).ToList();

            foreach (var file in files)
            {
                // Every kept entry is extracted and parsed a second time here; the parts built in
                // the first pass are used only to pick versions.
                var templatePart = TemplatePartFromZipEntry(file);

                // The extension check is case-sensitive, and any kept entry that is not exactly
                // ".docx" is treated as a preview image.
                if (Path.GetExtension(templatePart.FileName) == ".docx")
                {
                    Add(templatePart);
                }
                else
                {
                    previewImages.Add(templatePart);
                }

            }

            foreach (var previewImage in previewImages)
            {
                // An image with no .docx of the same base name is dropped without notice; with
                // duplicate base names only the first document gets the image.
                TemplatePart templatePart = this.Where(p => Path.GetFileNameWithoutExtension(p.FileName) == Path.GetFileNameWithoutExtension(previewImage.FileName)).FirstOrDefault();

                if (templatePart != null)
                {
                    templatePart.PreviewImage = previewImage.PreviewImage;
                }
            }
        }

        private TemplatePart TemplatePartFromZipEntry(ZipEntry zipEntry)
        {
            TemplatePart templatePart = new TemplatePart();
            templatePart.FileName = zipEntry.FileName;
            
            using (var ms = new MemoryStream())
            {
                zipEntry.Extract(ms);

                var extension = Path.GetExtension(zipEntry.FileName);

                // The entry is already extracted into memory before this check, so an unexpected
                // extension still costs one full extraction before the exception.
                if (!IsValidExtension(extension))
                {
                    throw new Exception("Unexpected file extension, not docx nor png, it''s" + extension);    
                } 
                
                if (extension == ".docx")
                {
                    templatePart.SetDocument(ms);
                }
                else
                {
                    templatePart.SetPreviewImage(ms); //snapshot of previous page
                }
            }
            
            return templatePart;
        }

        private bool IsValidExtension(string extension)
        {
            if (extension == ".docx" || extension == ".png")
            {
                return true;
            }

            return false;
        }

        private static string ExtractZipFromStreamAndWriteToDisk(string tempPath, string zipFileName, MemoryStream serializedStream)
        {
            // Plain string concatenation, which relies on the temp path ending in a separator.
            tempPath += zipFileName;
            using (var zip = Ionic.Zip.ZipFile.Read(serializedStream))
            {
                zip.Save(tempPath);
            }
            
            return tempPath;
        }

        public void SaveToFile(string filePath, byte[] rawZip)
        {
            
            var fileSize = rawZip.Length;

            // Deleting first means a failed write leaves no file at all; a missing file is not an
            // error for File.Delete.
            File.Delete(filePath);
            using (var fs = File.Create(filePath))
            {
                fs.Write(rawZip, 0, fileSize);
                fs.Close(); //does dispose,. don't need to use() wrap.
            }
        }

        /// <summary>
        /// This method downloads and assembles all the required artifacts for Merging
        /// the combination of Mergefields and SF Template versions for each.
        /// </summary>
        /// <returns></returns>
        public static TemplateParts GetTemplateParts()
        {
            // Null here means no connection, distinct from an empty collection, which means the
            // download returned nothing.
            if(Globals.Ribbons.Ribbon.SfConnection == null)
            {
                // If we're using an addin to trigger merge doc deltas, we'll never have a SfConnection
                return null;
            }

            var templatePartsZip = Globals.Ribbons.Ribbon.SfConnection.DownloadTemplatePartsFile();

            TemplateParts templateParts = new TemplateParts();
            if (templatePartsZip != null)
            {
                templateParts = new TemplateParts(templatePartsZip);
            }

            return templateParts;
        }

    }


}
