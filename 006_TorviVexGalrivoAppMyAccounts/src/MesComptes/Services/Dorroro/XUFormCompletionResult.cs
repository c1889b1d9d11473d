/*
 * Read-only shapes for how a form finished: success flag, form id, feedback, optional app-store
 * redirect flag and error description.
 */
using Usabla = MesComptes.Services.Dorroro;

namespace MesComptes.Services.Dorroro;
public interface IXUFormCompletionResult
{
    public bool isFormSucceeded { get; }
    public string formId { get; }
    public IUBFeedback result { get; }
    /// <summary>
    /// Nullable, so the flag can be left unset, which is distinct from false.
    /// </summary>
    public bool? isRedirectToAppStoreEnabled { get; }
    public IUBError error { get; }
}

public interface IUBFeedback
{
    public int Rating { get; }
    public int AbandonedPageIndex { get; }
    public bool Sent { get; }
}

public interface IUBError
{
    public string description { get; }
}
