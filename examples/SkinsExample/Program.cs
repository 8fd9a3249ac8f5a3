using System;
using DevExpress.UserSkins;

namespace SkinsExample
{
    class Program
    {
        // Lists the eight skins of the catalogue, name and resource prefix, as a caller reads them.
        static void Main()
        {
            var skin = new TnsSkin();
            string[][] infos = { skin.SkinInfo1, skin.SkinInfo2, skin.SkinInfo3, skin.SkinInfo4,
                skin.SkinInfo5, skin.SkinInfo6, skin.SkinInfo7, skin.SkinInfo8 };
            foreach (string[] info in infos)
                Console.WriteLine(info[0] + "\t" + info[1]);
        }
    }
}
