/*
 * Checks that TnsSkin exposes eight properties, SkinInfo1 to SkinInfo8, each giving a skin name
 * and a lowercase prefix that ends in a dot. It also checks that writing into a returned array
 * does not change what the next read returns.
 */
using DevExpress.UserSkins;
using Xunit;

namespace Tests
{
    public class TnsSkinTests
    {
        [Fact]
        public void HoldsTheEightSkinsAndIsNotChangedByACaller()
        {
            string[][] expected =
            {
                new[] { "RALRANORDark", "stsdark." },
                new[] { "RALRANORSilver", "stssilver." },
                new[] { "RALRANORJianDark", "stsjiandark." },
                new[] { "RALRANORPartByVS2013Dark", "stspartbyvs2013dark." },
                new[] { "RALRANORPartByDevExDarkStyle", "stspartbydevexdarkstyle." },
                new[] { "RALRANORDarkSpecial", "stsdarkspecial." },
                new[] { "RALRANORSilverSpecial", "stssilverspecial." },
                new[] { "RALRANORJianDarkSpecial", "stsjiandarkspecial." },
            };
            var skin = new TnsSkin();
            for (int i = 0; i < expected.Length; i++)
            {
                // Properties are looked up by name, so loop index i reads SkinInfo(i+1); for
                // example, i = 0 reads SkinInfo1.
                var property = typeof(TnsSkin).GetProperty("SkinInfo" + (i + 1));
                var info = (string[])property.GetValue(skin);
                Assert.Equal(expected[i], info);
                Assert.EndsWith(".", info[1]);
                // Overwriting both entries and then reading again shows that a caller's writes
                // never reach the values that later reads return.
                info[0] = "changed";
                info[1] = "changed";
                Assert.Equal(expected[i], (string[])property.GetValue(skin));
            }
        }
    }
}
