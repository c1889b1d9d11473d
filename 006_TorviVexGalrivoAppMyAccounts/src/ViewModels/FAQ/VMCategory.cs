/*
 * Bindable FAQ category row whose AutomationId appends CategoryId, so id "12" gives
 * "FAQ_Category_12".
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ
{
    public class VMCategory : BaseViewModel
    {
        public String CategoryTitle { get; set; }
        public String CategoryId { get; set; }
        public bool HasChildren { get; set; }
        public bool IsLastItem { get; set; }

        public String AutomationId
        {
            get { return "FAQ_Category_" + CategoryId; }
        }
    }
}
