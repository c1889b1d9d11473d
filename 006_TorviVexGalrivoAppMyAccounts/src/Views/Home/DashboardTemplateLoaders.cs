using TorviVex.Galrivo.App.MyAccounts.Views.Home.LoggedIn.MiniCardsTemplates;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home;

/// <summary>
/// What InitializeComponent (Dashboard.2.xaml.cs) builds the page with: its named elements, and
/// one loader per DataTemplate of its resources. A loader's LoadDataTemplate creates the view of
/// its template (a contract card, or for an empty card list the content of Dashboard.4);
/// root and parentValues hold the page and the elements around the template.
/// </summary>
public partial class Dashboard
{
    private Dashboard dashboard;
    private Grid GridContent;
    private ScrollView scrollviewMain;
    private StackLayout customerNameHeader;
    private StackLayout StackLayoutMain;
    private LastOperationsSection lastOperationsSection;
    private NextWithdrawalsSection nextWithdrawalsSection;
    private Label ContentHubText;

    private abstract class TemplateLoader
    {
        public Dashboard root;
        public object[] parentValues;

        public abstract object LoadDataTemplate();
    }

    private sealed class RcpCardTemplateLoader : TemplateLoader
    {
        public override object LoadDataTemplate() => new RCPContractCard();
    }

    private sealed class RcdCardTemplateLoader : TemplateLoader
    {
        public override object LoadDataTemplate() => new RCDContractCard();
    }

    private sealed class FpfinCardTemplateLoader : TemplateLoader
    {
        public override object LoadDataTemplate() => new FPFINContractCard();
    }

    private sealed class GmpCardTemplateLoader : TemplateLoader
    {
        public override object LoadDataTemplate() => new GMPContractCard();
    }

    private sealed class PpCardTemplateLoader : TemplateLoader
    {
        public override object LoadDataTemplate() => new PPContractCard();
    }

    private sealed class GxmCardTemplateLoader : TemplateLoader
    {
        public override object LoadDataTemplate() => new GXMContractCard();
    }

    private sealed class UnpaidCardTemplateLoader : TemplateLoader
    {
        public override object LoadDataTemplate() => new UnpaidContractCard();
    }

    private sealed class UnavailableContractCardTemplateLoader : TemplateLoader
    {
        public override object LoadDataTemplate() => new UnavailableContractCard();
    }

    private sealed class EmptyCardsTemplateLoader : TemplateLoader
    {
        public override object LoadDataTemplate() => root.LoadDataTemplate();
    }
}
