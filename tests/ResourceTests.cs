using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace valrarex.Tests
{
    /// <summary>
    /// WPF does not run here, so this checks that valrarex.dll carries every image that the
    /// converters' pack URIs name, under the key WPF looks them up by.
    /// </summary>
    public class ResourceTests
    {
        [Fact]
        public void AssemblyCarriesEveryImageThatThePackUrisName()
        {
            string[] images = { "未转码.png", "转码中.png", "转码完成.png", "转码失败.png", "播放.png", "重置.png", "暂停.png" };
            string dll = Path.Combine(AppContext.BaseDirectory, "valrarex.dll");
            var assembly = Assembly.Load(File.ReadAllBytes(dll));
            string[] keys;
            using (var stream = assembly.GetManifestResourceStream("valrarex.g.resources"))
            using (var reader = new ResourceReader(stream))
            {
                keys = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();
            }

            // WPF lower-cases the part path and %-escapes its UTF-8 bytes in lower-case hex.
            var missing = images.Where(image => !keys.Contains("resources/" + Uri.EscapeDataString(image).ToLowerInvariant()));
            Assert.Empty(missing);
        }
    }
}
