/*
 * Supplies eight fixed skin-name pairs through read-only properties. Each property builds a new
 * two-element array on every read. The first element is a skin name, and the second is a lowercase
 * string ending in a dot. The properties share no state, and no call order is needed.
 */
namespace DevExpress.UserSkins
{
    public class TnsSkin
    {
        public TnsSkin()
        {
        }
        /// <summary>
        /// The prefix is "sts" and the rest of the skin name after "RALRANOR", lowercased, with a
        /// trailing dot, e.g. "RALRANORDark" gives "stsdark.".
        /// </summary>
        public string[] SkinInfo1
        {
            get
            {
                // A new array is made on each get, so a caller that edits an element does not
                // change what later reads return.
                return new[] { "RALRANORDark", "stsdark." };
            }
        }
        public string[] SkinInfo2
        {
            get
            {
                return new[] { "RALRANORSilver", "stssilver." };
            }
        }
        public string[] SkinInfo3
        {
            get
            {
                return new[] { "RALRANORJianDark", "stsjiandark." };
            }
        }
        public string[] SkinInfo4
        {
            get
            {
                // Digits and mixed case carry over lowercased, so "VS2013" becomes "vs2013" in the
                // second element.
                return new[] { "RALRANORPartByVS2013Dark", "stspartbyvs2013dark." };
            }
        }
        public string[] SkinInfo5
        {
            get
            {
                return new[] { "RALRANORPartByDevExDarkStyle", "stspartbydevexdarkstyle." };
            }
        }
        public string[] SkinInfo6
        {
            get
            {
                // The Special variants keep the same pairing as their base names, with "special"
                // appended before the dot.
                return new[] { "RALRANORDarkSpecial", "stsdarkspecial." };
            }
        }
        public string[] SkinInfo7
        {
            get
            {
                return new[] { "RALRANORSilverSpecial", "stssilverspecial." };
            }
        }
        public string[] SkinInfo8
        {
            get
            {
                return new[] { "RALRANORJianDarkSpecial", "stsjiandarkspecial." };
            }
        }
    }
}
