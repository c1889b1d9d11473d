/*
 * Holds one FAQ entry as a string id, a title and answer text.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.FAQ
{
    public class Content
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Answer { get; set; }
    }
}
