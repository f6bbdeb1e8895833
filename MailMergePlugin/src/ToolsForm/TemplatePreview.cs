using System;
using System.Drawing;
using System.Windows.Forms;

namespace MailMergePlugin.ToolsForm
{
    public delegate void InsertPartEventHandler(TemplatePreview sender, EventArgs e);

    /// <summary>
    /// Shows a template part's preview image; Insert hands the insert back to the caller.
    /// </summary>
    public partial class TemplatePreview : Form
    {
        public event InsertPartEventHandler FireInsertPart;

        public TemplatePreview(TemplatePart part)
        {
            InitializeComponent();
            Text = Text + " - " + part.DisplayName;
        }

        public void SetPreviewImage(Bitmap bitmap)
        {
            pictureBox.Image = bitmap;
        }

        private void insertButton_Click(object sender, EventArgs e)
        {
            InsertPartEventHandler handler = FireInsertPart;
            if (handler != null) handler(this, e);
            Close();
        }
    }
}
