/*
 * Holds one independent string per short key, each an auto-property that starts as null. The class
 * offers no lookup by key and no fallback from one property to another, so a reader picks the
 * property it wants and has to handle null itself.
 */
namespace ServiceApp.Model
{
    public class Description
    {
        public string de { get; set; }
        public string en { get; set; }
        public string fr { get; set; }
        public string it { get; set; }
        public string nl { get; set; }
        public string da { get; set; }
        public string no { get; set; }
        public string se { get; set; }
        public string fi { get; set; }
        public string es { get; set; }
        public string pt { get; set; }
        public string sk { get; set; }
        public string cs { get; set; }
        public string pl { get; set; }
        public string hu { get; set; }
        public string si { get; set; }
        public string hr { get; set; }
        public string sr { get; set; }
        public string bg { get; set; }
        public string ro { get; set; }
        public string ru { get; set; }
        public string tr { get; set; }
        public string Cn { get; set; }
    }
}
