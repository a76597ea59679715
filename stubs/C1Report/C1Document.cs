// Stand-in for the report library's document type: it holds what a report rendered, as plain text.
namespace C1.Win.C1Document
{
    public class C1DocumentSource
    {
        internal string Text { get; set; }
    }
}
