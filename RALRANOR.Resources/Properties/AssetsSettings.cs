/*
 * Exposes the logo icon, logo image and login and splash backgrounds as properties that each
 * return the matching Resources member.
 */
using System.Drawing;

namespace RALRANOR.Resources.Properties
{
	public class AssetsSettings
	{
		/// <summary>
		/// The only property typed as Icon; the other three return Image.
		/// </summary>
		public Icon Logo_ico
		{
			get
			{
				return Resources.logo_ico;
			}
		}

		public Image Logo_png
		{
			get
			{
				return Resources.logo_png;
			}
		}

		public Image BG_Login
		{
			get
			{
				return Resources.bg_login;
			}
		}

		public Image BG_Splash
		{
			get
			{
				return Resources.bg_splash;
			}
		}
	}
}
