/*
 * Root object XmlSerializer maps to and from Site.config.
 */
namespace ZoomLa.Components
{
    public class SiteConfigInfo
    {
        public SiteOptionInfo SiteOption { get; set; }
    }
}
