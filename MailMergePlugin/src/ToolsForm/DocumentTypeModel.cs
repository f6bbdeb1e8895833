using System.Collections.Generic;

namespace MailMergePlugin.ToolsForm
{
    /// <summary>
    /// The document types offered, one per tab set in the order of TabSets; displayValue is the
    /// Name of the tab set.
    /// </summary>
    public class DocumentTypeModel
    {
        /// <summary>
        /// Each model instance builds its own public, mutable list. The first value of each pair
        /// names the document type and the second names a tab set.
        /// </summary>
        public List<DocumentTypeElement> documentTypesList = new List<DocumentTypeElement>
        {
            new DocumentTypeElement("Account", "TabsForAccountDocuments"),
            new DocumentTypeElement("Contact", "TabsForContactDocuments"),
            new DocumentTypeElement("Inquiry", "TabsForInquiryDocuments"),
            new DocumentTypeElement("Booking", "TabsForBookingDocuments"),
            new DocumentTypeElement("Advanced Booking", "TabsForAdvancedBookingDocuments"),
            new DocumentTypeElement("BEO", "TabsForBeoDocuments"),
            new DocumentTypeElement("Banquet Check", "TabsForBanquetCheckDocuments"),
            new DocumentTypeElement("Volume Contract", "TabsForVolumeContractDocuments")
        };

        public class DocumentTypeElement
        {
            public string documentType { get; set; }
            public string displayValue { get; set; }
            /// <summary>
            /// Values are stored as given. Null, empty and duplicate values are not rejected.
            /// </summary>
            public DocumentTypeElement(string documentType, string displayValue)
            {
                this.documentType = documentType;
                this.displayValue = displayValue;
            }
        }
    }
}
