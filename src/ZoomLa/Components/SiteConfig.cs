/*
 * Reads and writes the site settings as XML in Config/Site.config, mapped from the application
 * root, so an active HttpContext is needed. Each read opens the file and deserializes a fresh
 * SiteConfigInfo, so SiteOption reflects the file at that moment.
 */
using System.IO;
using System.Web;
using System.Xml.Serialization;

namespace ZoomLa.Components
{
    /// <summary>
    /// 站点配置，存于 Config/Site.config
    /// </summary>
    public class SiteConfig
    {
        static string ConfigPath
        {
            get { return HttpContext.Current.Server.MapPath("~/Config/Site.config"); }
        }
        public static SiteOptionInfo SiteOption
        {
            get { return ConfigInfo().SiteOption; }
        }
        public static SiteConfigInfo ConfigInfo()
        {
            using (FileStream fs = File.OpenRead(ConfigPath))
            {
                return (SiteConfigInfo)new XmlSerializer(typeof(SiteConfigInfo)).Deserialize(fs);
            }
        }
        public void Update(SiteConfigInfo info)
        {
            // File.Create truncates an existing file, so the whole config is replaced by info.
            using (FileStream fs = File.Create(ConfigPath))
            {
                new XmlSerializer(typeof(SiteConfigInfo)).Serialize(fs, info);
            }
        }
    }
}
