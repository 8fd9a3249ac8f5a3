/*
 * Uses reflection to check that every public static Bitmap, Icon or byte-array property of
 * Resources returns a value of its declared type, that there are exactly 388 such properties, and
 * that the four AssetsSettings branding assets are not null.
 */
using System.Drawing;
using System.Reflection;
using RALRANOR.Resources.Properties;
using Xunit;

namespace Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryResourceAndBrandingAssetLoadsAsItsType()
        {
            int count = 0;
            foreach (var property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // Properties of any other type are skipped and do not add to the count.
                if (property.PropertyType != typeof(Bitmap) && property.PropertyType != typeof(Icon) && property.PropertyType != typeof(byte[]))
                    continue;
                // GetValue(null) works because the properties are static, and a null result fails
                // IsType.
                Assert.IsType(property.PropertyType, property.GetValue(null));
                count++;
            }
            Assert.Equal(388, count);

            var assets = new AssetsSettings();
            Assert.NotNull(assets.Logo_ico);
            Assert.NotNull(assets.Logo_png);
            Assert.NotNull(assets.BG_Login);
            Assert.NotNull(assets.BG_Splash);
        }
    }
}
