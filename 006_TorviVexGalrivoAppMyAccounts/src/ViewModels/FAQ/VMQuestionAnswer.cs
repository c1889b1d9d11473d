/*
 * Holds the question and answer shown on the answer page. Answer starts as an empty string rather
 * than null until it is assigned.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.FAQ
{
    public class VMQuestionAnswer : BaseViewModel
    {
        public String QuestionTitle { get; set; }
        public String QuestionId { get; set; }
        public String Answer { get; set; }
        public VMQuestionAnswer()
        {
            Answer = String.Empty;
        }
    }
}
