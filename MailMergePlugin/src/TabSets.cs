/*
 * Holds a fixed list of eight tab user controls, one per document kind, created anew for each
 * TabSets instance and exposed through a getter-only property.
 */
using MailMergePlugin.ToolsForm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MailMergePlugin
{
    public class TabSets
    {
        private List<UserControl> array = new List<UserControl>
        {
            new TabsForAccountDocuments(),
            new TabsForContactDocuments(),
            new TabsForInquiryDocuments(),
            new TabsForBookingDocuments(),
            new TabsForAdvancedBookingDocuments(),
            new TabsForBeoDocuments(),
            new TabsForBanquetCheckDocuments(),
            new TabsForVolumeContractDocuments()
        };
        /// <summary>
        /// Returns the field itself, not a copy, so any caller that adds, removes or reorders items
        /// changes the list every later caller of this instance sees.
        /// </summary>
        public List<UserControl> Array
        {
            get { return array; }
        }
    }
}
