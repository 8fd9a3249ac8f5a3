namespace DevExpress.UserSkins
{
    /// <summary>
    /// Each SkinInfo property returns a two-element pair: index 0 is the skin name, index 1 is the
    /// lowercase resource prefix ending in a dot.
    /// </summary>
    public class TnsSkin
    {
        public TnsSkin()
        {
        }
        /// <summary>
        /// The prefix is the skin name lowercased with a trailing dot, e.g. "RALRANORDark" gives
        /// "stsdark.".
        /// </summary>
        public string[] SkinInfo1
        {
            get
            {
                // A new array is built on every get, so a caller that changes the returned array
                // never alters what later reads return.
                string[] info = { "RALRANORDark", "stsdark." };
                return info;
            }
        }
        public string[] SkinInfo2
        {
            get
            {
                string[] info = { "RALRANORSilver", "stssilver." };
                return info;
            }
        }
        public string[] SkinInfo3
        {
            get
            {
                string[] info = { "RALRANORJianDark", "stsjiandark." };
                return info;
            }
        }
        public string[] SkinInfo4
        {
            get
            {
                string[] info = { "RALRANORPartByVS2013Dark", "stspartbyvs2013dark." };
                return info;
            }
        }
        public string[] SkinInfo5
        {
            get
            {
                string[] info = { "RALRANORPartByDevExDarkStyle", "stspartbydevexdarkstyle." };
                return info;
            }
        }
        public string[] SkinInfo6
        {
            get
            {
                string[] info = { "RALRANORDarkSpecial", "stsdarkspecial." };
                return info;
            }
        }
        public string[] SkinInfo7
        {
            get
            {
                string[] info = { "RALRANORSilverSpecial", "stssilverspecial." };
                return info;
            }
        }
        public string[] SkinInfo8
        {
            get
            {
                string[] info = { "RALRANORJianDarkSpecial", "stsjiandarkspecial." };
                return info;
            }
        }
    }
}
