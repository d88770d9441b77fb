namespace iTextSharp.text.html.simpleparser
{
    /// <summary>
    /// The mail pages name the HTML parser HTMLWorker; the served iTextSharp port names it HtmlWorker.
    /// </summary>
    public class HTMLWorker : HtmlWorker
    {
        public HTMLWorker(iTextSharp.text.IDocListener document) : base(document)
        {
        }
    }
}
