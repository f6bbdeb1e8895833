using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Merge;
using Word = Microsoft.Office.Interop.Word;


namespace MailMergePlugin.ToolsForm
{
    public partial class TabsForBanquetCheckDocuments : UserControl, TabCorrectlyConfigured
    {
        public TabsForBanquetCheckDocuments()
        {
            InitializeComponent();


            isCorrectlyConfigured = true;
        }
        private void InsertMergeField(Word.Range range, string displayName, string apiName)
        {
            Word.Application wordApplication = Globals.MailMergeAddIn.Application;
            Word.MailMergeFields mailMergeFields = wordApplication.ActiveDocument.MailMerge.Fields;

            // Take a snapshot of the existing fields before adding, so the new field can be found
            // by comparing codes position by position.
            var oldFieldArray = mailMergeFields.Cast<Word.MailMergeField>().ToArray();

            // A null range inserts at the current selection.
            if (range == null)
                range = wordApplication.Selection.Range;
            // Spaces are stripped because Word merge field names cannot contain them. The code is
            // rewritten below anyway.
            mailMergeFields.Add(range, displayName.Replace(" ", String.Empty));

            Word.MailMergeField newMailMergeField = null;
            // Word collections are 1-based, so item i+1 pairs with snapshot item i. Inserting
            // shifts later fields, so the first mismatch is the new field.
            for (int i = 0; i < oldFieldArray.Length; i++)
            {
                if (mailMergeFields[i + 1].Code.Text != oldFieldArray[i].Code.Text)
                {
                    newMailMergeField = mailMergeFields[i + 1];
                    break;
                }
            }
            // No mismatch means the new field landed after all existing ones.
            if (newMailMergeField == null)
                newMailMergeField = mailMergeFields[mailMergeFields.Count];
            newMailMergeField.Code.Text = " MERGEFIELD " + apiName;
        }

        #region Implementation of TabCorrectlyConfigured

        public bool isCorrectlyConfigured { get; set; }
        public string reasonNotConfiguredCorrectly { get; set; }

        #endregion

        /// <summary>
        /// Some secondary fields on Booking Event are not used in these templates. Remove them after the fields are loaded
        /// and sort the remaining fields by label.
        /// </summary>
        private void salesforceMergeFieldsBaseControl4_Load(object sender, EventArgs e)
        {
            // DataSource must already hold SecondaryField items when Load fires, or the cast
            // throws.
            IEnumerable<SecondaryField> readonlySecondaryFields = (IEnumerable<SecondaryField>)salesforceMergeFieldsBaseControl4.comboBox.DataSource;

            // remove elements that are not used
            readonlySecondaryFields = readonlySecondaryFields.Where(x => !x.Label.Contains("BEO: Document Number"));
            // ToList is needed because Where is lazy and DataSource needs an IList.
            salesforceMergeFieldsBaseControl4.comboBox.DataSource = readonlySecondaryFields.OrderBy(p => p.Label).ToList();

        }

        /// <summary>
        /// Some booking fields are not used in these templates. Remove them after the fields are loaded
        /// and sort the remaining fields by label.
        /// </summary>
        private void salesforceMergeFieldsBaseControl3_Load(object sender, EventArgs e)
        {
            IEnumerable<SecondaryField> readonlySecondaryFields = (IEnumerable<SecondaryField>)salesforceMergeFieldsBaseControl3.comboBox.DataSource;

            // remove elements that are not used
            readonlySecondaryFields = readonlySecondaryFields.Where(x => !x.Label.Contains("Booking: Total Charges"));
            readonlySecondaryFields = readonlySecondaryFields.Where(x => !x.Label.Contains("Booking: Total Payments"));
            readonlySecondaryFields = readonlySecondaryFields.Where(x => !x.Label.Contains("Booking: Balance Due"));
            readonlySecondaryFields = readonlySecondaryFields.Where(x => !x.Label.Contains("BEO Event Date"));
            // These match on API name by substring, so any name containing one of these is dropped
            // too.
            readonlySecondaryFields = readonlySecondaryFields.Where(x => !x.Name.Contains("IsRevised__c") && !x.Name.Contains("IsRevisedLabel__c") && !x.Name.Contains("LastRevisedDateLocal__c") && !x.Name.Contains("LastRevisedDate__c"));
            salesforceMergeFieldsBaseControl3.comboBox.DataSource = readonlySecondaryFields.OrderBy(p => p.Label).ToList();
        }

        /// <summary>
        /// Inserts every dotted path the relationship panes hand over, then locks the document type.
        /// </summary>
        private void selectFieldsControl1_InsertFields(object sender, FieldsChangedEventArgs e)
        {
            foreach (var field in e.Fields)
            {
                InsertMergeField(null, field.DisplayName, field.ApiName);
            }
            ToolForm.MakeDirty();
        }
    }
}
