/*
 * Menu entry holding display text, icon, automation id, and a target page type with the
 * constructor arguments used to open it. Only IsSelected goes through SetProperty.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Master
{
    public class VMMenuItem : BaseViewModel
    {
        private bool mIsSelected;

        public string Text { get; set; }
        public string Icon { get; set; }
        public string AutomationId { get; set; }


        public Type TargetType { get; set; }
        public object[] TargetTypeParams { get; set; }
        public bool IsSelected
        {
            get => mIsSelected;
            set => SetProperty(ref mIsSelected, value);
        }
    }
}
