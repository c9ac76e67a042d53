/*
 * Options carried in SiteConfigInfo and serialized as its SiteOption element.
 */
namespace ZoomLa.Components
{
    public class SiteOptionInfo
    {
        public int MoveFile { get; set; }
        public string GetDownTime { get; set; }
    }
}
