/*
 * Checks the resource set through its typed properties and through the shared ResourceManager. The
 * tests cover image sizes, caching of the manager, rejection of unknown names, and fallback from
 * an unsupported culture. The last test changes the static Culture and restores it before
 * returning.
 */
using System.Drawing;
using System.Globalization;
using L8_DFU_Lite.Properties;
using Xunit;

namespace L8_DFU_Lite.Tests {
    public class ResourcesTests {
        /// <summary>
        /// The order must match the images array in EachPropertyReturnsItsImage, since the two are
        /// paired by index.
        /// </summary>
        private static readonly string[] Names = {
            "icon_dfu", "icon_dfu_512", "L8_dev_app", "L8_dev_dfu", "L8_dev_dfu_2", "L8_dev_no", "L8_Info_16",
            "L8_logo", "L8_logo_about", "LightOS_logo_about", "server_status_error_16",
            "server_status_offline_16", "server_status_online_16", "server_status_warning_16"
        };

        [Fact]
        public void EachPropertyReturnsItsImage() {
            Bitmap[] images = {
                Resources.icon_dfu, Resources.icon_dfu_512, Resources.L8_dev_app, Resources.L8_dev_dfu,
                Resources.L8_dev_dfu_2, Resources.L8_dev_no, Resources.L8_Info_16, Resources.L8_logo,
                Resources.L8_logo_about, Resources.LightOS_logo_about, Resources.server_status_error_16,
                Resources.server_status_offline_16, Resources.server_status_online_16,
                Resources.server_status_warning_16
            };
            for (int i = 0; i < Names.Length; i++) {
                // The size comes from the name's suffix: "L8_Info_16" gives 16, "icon_dfu_512"
                // gives 512, and "L8_logo" has neither suffix, so it gives 32.
                int size = Names[i].EndsWith("_16") ? 16 : Names[i].EndsWith("_512") ? 512 : 32;
                Assert.Equal(new Size(size, size), images[i].Size);
            }
        }

        [Fact]
        public void ResourceManagerIsCachedAndFindsOnlyTheSetsImages() {
            // The same instance on both reads shows the manager is created once and reused.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            foreach (string name in Names) {
                Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject(name, Resources.Culture));
            }
            Assert.Null(Resources.ResourceManager.GetObject("nosuch", Resources.Culture));
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutralSet() {
            Resources.Culture = CultureInfo.GetCultureInfo("de-DE");
            try {
                foreach (string name in Names) {
                    Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject(name, Resources.Culture));
                }
                Assert.IsType<Bitmap>(Resources.L8_logo);
            } finally {
                // Culture is static, shared state, so it is reset to null even if an assert fails;
                // otherwise de-DE would leak into other tests.
                Resources.Culture = null;
            }
        }
    }
}
