/*
 * A user control that lets the user pick a template part of one layout type from a drop-down and
 * paste it into the active Word document. On Load it reads the template parts and takes the first
 * part whose TypeName equals SalesForceLayoutName. It then binds the combo box to the list stored
 * under that type name; with no match it shows a notice and disables itself. The preview window's
 * insert event and the insert button both run InsertPart and then ToolForm.MakeDirty. InsertPart
 * writes the chosen part's bytes to a temp file, opens and copies it in Word, then pastes it into
 * the document that was active when the insert began.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

namespace MailMergePlugin.ToolsForm
{
    public partial class SalesforceMergeLayoutControl : UserControl
    {
        #region Constructor

        public SalesforceMergeLayoutControl()
        {
            InitializeComponent();

            // Properties set by a designer or an object initializer are assigned after the
            // constructor, so this still sees false; Load applies the value again.
            insertButton.Visible = ShowInsertButton;
        }

        #endregion

        #region Properties


        public string SalesforceFieldLabel { get { return m_salesforceFieldLabel; } set { m_salesforceFieldLabel = value; } }
        private string m_salesforceFieldLabel;

        public string SalesForceLayoutName { get { return m_salesForceLayoutName; } set { m_salesForceLayoutName = value; } }
        private string m_salesForceLayoutName;

        public bool ShowInsertButton { get; set; }

        #endregion

        #region Methods

        private void SalesforceMergeLayoutControl_Load(object sender, EventArgs e)
        {
            insertButton.Visible = ShowInsertButton;
            label.Text = SalesforceFieldLabel;

            // In the designer only the label and button visibility are applied; template data is
            // not read.
            if (DesignMode) { return; }
            m_templateParts = TemplateParts.GetTemplateParts();

            // Only the first part of the matching type is kept; it drives the empty-list notice
            // and the preview button state.
            m_templatePart = m_templateParts.FirstOrDefault(
                i => i.TypeName == SalesForceLayoutName);

            LoadTheDropdownControl();

            // The preview button follows the first matching part's image, not the item later
            // selected in the combo box.
            if (m_templatePart == null || (m_templatePart != null && m_templatePart.PreviewImage == null))
            {
                previewButton.Enabled = false;
            }
        }

        private void LoadTheDropdownControl()
        {
            // With a null or empty layout name the combo box stays unbound and the control stays
            // enabled.
            if (!string.IsNullOrEmpty(SalesForceLayoutName))
            {
                if (m_templatePart == null)
                {
                    // A drop-down list shows no text of its own, so the notice needs an editable box.
                    comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                    comboBox.Text = Content.NoTemplatePartsDefined;
                    // Disabling the whole control also disables both buttons, so no insert or
                    // preview can run on the empty list.
                    this.Enabled = false;
                    return;
                }

                string typeName = m_templatePart.TypeName;

                if (typeName != null)
                {
                    List<TemplatePart> selectedTemplateParts = m_templateParts.TemplatePartsAsDictionary[typeName];
                    comboBox.DataSource = selectedTemplateParts;
                    // The drop-down width is computed by CommonHelper from the bound items so that
                    // long names are not cut off.
                    comboBox.DropDownWidth = CommonHelper.GetWidthForDropDown(comboBox, true);
                    comboBox.DisplayMember = "DisplayName";
                }
                else
                {
                    MessageBox.Show(SalesForceLayoutName + Content.CannotBeFound, Content.CannotLocateLayouts);
                }
            }
        }


        private bool IsRunningWord()
        {
            // Without the add-in there is no Word application to insert into, so the user gets a
            // message instead of an exception.
            if (Globals.MailMergeAddIn == null)
            {
                ToolForm.AddMessage(Content.NotRunningWord);
                return false;
            }

            return true;
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            // With no ValueMember set, SelectedValue is the bound TemplatePart object itself.
            TemplatePart templatePart = (TemplatePart) comboBox.SelectedValue;
            Bitmap bitmap = new Bitmap(templatePart.PreviewImage);

            var previewForm = new TemplatePreview(templatePart);
            // An insert from the preview goes through InsertPartHandler, which calls
            // ToolForm.MakeDirty as the insert button does.
            previewForm.FireInsertPart += InsertPartHandler;

            previewForm.SetPreviewImage(bitmap);
            previewForm.Show();
        }

        private void insertPartButton_Click(object sender, EventArgs e)
        {
            InsertPart();
            // The tool form is marked dirty after every click, whatever InsertPart did.
            ToolForm.MakeDirty();
        }

        public void InsertPartHandler(TemplatePreview t, EventArgs e)
        {
            InsertPart();
            ToolForm.MakeDirty();
        }

        public void InsertPart()
        {
            if (!IsRunningWord())
            {
                return;
            }

            TemplatePart selectedPart = (TemplatePart) comboBox.SelectedValue;

            Word._Application word = Globals.MailMergeAddIn.Application;
            // The target document is captured before the part is opened, because opening and
            // activating the part makes it the active document.
            Word._Document activeDocument = word.ActiveDocument;

            object missingValue = System.Type.Missing;

            try
            {
                // Create a temp for the part name where we can save the part to
                string tempPartFile = Path.GetTempFileName();
                // Path.GetTempFileName creates an empty file with a unique name; the part's bytes
                // then overwrite it.
                ToolForm.AddMessage("tempPartFile: " + tempPartFile);

                // Copy the part to a temp file - from bytes back to a temp file
                File.WriteAllBytes(tempPartFile, selectedPart.RawDocumentInBytes);

                // Cache the temporary file so we can clean it up later
                ToolForm.CacheTempFilesForDeletion.Add(tempPartFile);

                // The part is opened with its format detected automatically and with Visible set
                // to false, so it is not shown as a document window.
                var documents = word.Documents;
                // Open the temp part file as if it were a document
                Word._Document partDoc = documents.Open(
                    tempPartFile, missingValue, missingValue, missingValue, missingValue,
                    missingValue, missingValue, missingValue, missingValue,
                    WdOpenFormat.wdOpenFormatAuto, missingValue, false, missingValue, missingValue, missingValue, missingValue);

                // Activate the new document so we can copy the text
                partDoc.Activate();
                // WholeStory selects the part's entire main text, and Copy puts it on the
                // clipboard, replacing what the clipboard held.
                word.Selection.WholeStory();
                word.Selection.Copy();

                // Close the part document
                partDoc.Close(ref missingValue, ref missingValue, ref missingValue);

                // Use the active document
                activeDocument.Activate();
                // Pasting at the current selection of the target document keeps the part's own
                // formatting.
                word.Selection.PasteAndFormat(WdRecoveryType.wdFormatOriginalFormatting);
                // The line break after the paste makes any following insert start on a new line.
                word.Selection.InsertBreak(WdBreakType.wdLineBreak);
            }
            catch (Exception ex)
            {
                // Any failure is only reported as a message and is not rethrown to the button
                // handler.
                ToolForm.AddMessage("Error in insertPartButton: " + ex.Message);
            }
        }

        private void previewButton_MouseHover(object sender, EventArgs e)
        {
            m_salesforceMergeLayoutControlToolTip.Show(Content.ViewSample, previewButton);
        }

        private void insertButton_MouseHover(object sender, EventArgs e)
        {
            m_salesforceMergeLayoutControlToolTip.Show(Content.ToolTipInsertTemplatePart, insertButton);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Starts as an empty collection and is replaced in Load, except in design mode.
        /// </summary>
        private TemplateParts m_templateParts = new TemplateParts();
        private TemplatePart m_templatePart;

        #endregion
    }
}
