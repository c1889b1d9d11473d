/*
 * Bindable FAQ question row whose AutomationId appends QuestionId, so id "7" yields
 * "FAQ_Question_7".
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ
{
    public class VMQuestion : Common.BaseViewModel
    {
        public String QuestionTitle { get; set; }
        public String QuestionId { get; set; }
        public String Answer { get; set; }

        public String AutomationId
        {
            get { return "FAQ_Question_" + QuestionId; }
        }
    }

}
