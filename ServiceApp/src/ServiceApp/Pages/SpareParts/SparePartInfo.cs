namespace ServiceApp.Pages.SpareParts
{
    /// <summary>
    /// A spare part as listed: its catalog key (the id of its PDF, shown as article number) and name.
    /// </summary>
    public class SparePartInfo
    {
        public string Id { get; private set; }
        public string Name { get; private set; }
        public string ArticleNumber => Id;

        public SparePartInfo(string id, string name)
        {
            Id = id;
            Name = name;
        }
    }
}
