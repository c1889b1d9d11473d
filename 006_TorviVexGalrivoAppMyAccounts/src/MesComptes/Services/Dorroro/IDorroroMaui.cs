namespace MesComptes.Services.Dorroro;

/// <summary>
/// Shows the Dorroro feedback form; the outcome arrives later in <see cref="IXUFormCompletionResult"/>.
/// </summary>
public interface IDorroroMaui
{
    Task ShowFeedback();
}
