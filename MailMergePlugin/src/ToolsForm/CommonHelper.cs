using System;
using System.Windows.Forms;
using Merge;

namespace MailMergePlugin.ToolsForm
{
    public static class CommonHelper
    {
        /// <summary>
        /// The drop-down width that fits the widest item's text: a field's Label, or a template
        /// part's DisplayName; never narrower than the combo box.
        /// </summary>
        public static int GetWidthForDropDown(ComboBox comboBox, bool isTemplatePart = false)
        {
            int width = comboBox.Width;
            foreach (var item in comboBox.Items)
            {
                string text = isTemplatePart ? ((TemplatePart)item).DisplayName : ((SecondaryField)item).Label;
                width = Math.Max(width, TextRenderer.MeasureText(text ?? string.Empty, comboBox.Font).Width + SystemInformation.VerticalScrollBarWidth);
            }
            return width;
        }
    }
}
