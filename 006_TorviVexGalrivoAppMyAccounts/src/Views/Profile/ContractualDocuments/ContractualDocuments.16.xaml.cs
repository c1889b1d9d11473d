/*
 * Builds the contractual documents view with a view model resolved from the service provider as
 * its binding context, and disposes that view model at most once when the view is disposed.
 */
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.ContractualDocuments;

public partial class ContractualDocuments
{
    public ContractualDocuments()
    {
        InitializeComponent();
        BindingContext = _serviceProvider.GetService<ContractualDocumentsViewModel>();
    }

    #region IDisposable
    private bool _isDisposed;

    protected virtual void Dispose(bool disposing)
    {
        // The flag turns repeated Dispose calls into no-ops.
        if (!_isDisposed)
        {
            DisposeComponents();
            _isDisposed = true;
        }
    }

    private void DisposeComponents()
    {
        // GetService yields null when the view model is not registered; the type check then skips
        // disposal.
        if (BindingContext is ContractualDocumentsViewModel vm)
        {
            vm.Dispose();
        }
    }
    #endregion
}
