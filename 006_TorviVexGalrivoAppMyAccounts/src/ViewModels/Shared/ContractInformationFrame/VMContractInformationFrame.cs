/*
 * Supplies a titled frame of label/value rows together with an info button. InfoCommand looks up
 * the native-pages service when it is tapped and shows a contract info popup with InfoTitle and
 * InfoText. VMContractInformationFrameItem carries each row's text, icon size, margin and
 * visibility flags for the view to bind to.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using system = System.Threading.Tasks.Task;


namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.ContractInformationFrame
{
    public class VMContractInformationFrame : BaseViewModel
    {
        private INavigation mNavigation;
        public VMContractInformationFrame(string title, ObservableRangeCollection<VMContractInformationFrameItem> infoItems, string infoTitle, string infoText)
        {
            FrameTitle = title;
            InfoItems = infoItems;

            InfoTitle = infoTitle;
            InfoText = infoText;

            InfoCommand = new Command(async () =>
            {
                await ExecuteShowInfoPopUpAsync();

            });
        }

        private async system ExecuteShowInfoPopUpAsync()
        {
            // The service is resolved from the running app's container at tap time, so the popup
            // uses whichever INativePages implementation is registered at that moment.
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ContractInfoPopup(mNavigation, InfoTitle, InfoText);
        }

        /// <summary>
        /// This holds the caller's own collection, so ranges the caller adds later reach the bound
        /// list through the collection's own change events.
        /// </summary>
        public ObservableRangeCollection<VMContractInformationFrameItem> InfoItems
        {
            get;
            set;
        }

        public string FrameTitle
        {
            get;
            set;
        }

        public System.Windows.Input.ICommand InfoCommand { get; set; }


        public string InfoTitle { get; set; }
        public string InfoText { get; set; }
    }

    public class VMContractInformationFrameItem : BaseViewModel
    {
        public VMContractInformationFrameItem()
        {
        }
        /// <summary>
        /// Row values are plain properties that do not notify, so they must be set before the row
        /// is added to the bound collection.
        /// </summary>
        public bool IsNotFirstRow { get; set; }

        public bool IsSubVisible { get; set; }

        public string ImageIcon { get; set; }

        public string LabelTitle { get; set; }
        public string LabelValue { get; set; }
        public string SubLabel { get; set; }

        public int FontSizeForText { get; set; }

        public int LabelTitleLength { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }

        public Thickness ImageMargin { get; set; }

    }
}
