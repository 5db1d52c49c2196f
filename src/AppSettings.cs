using System.Configuration;

namespace Vrtoch
{
	/// <summary>
	/// Nastavení programu (výchozí hodnoty v app.config)
	/// </summary>
	public sealed class AppSettings : ApplicationSettingsBase
	{
		private static AppSettings _default = (AppSettings)Synchronized(new AppSettings());

		public static AppSettings Default { get { return _default; } }

		/// <summary>Adresář otevřený po startu</summary>
		[UserScopedSetting]
		[DefaultSettingValue("/")]
		public string DefaultDirectory
		{
			get { return (string)this["DefaultDirectory"]; }
			set { this["DefaultDirectory"] = value; }
		}

		/// <summary>Písmo textů v SVG</summary>
		[UserScopedSetting]
		[DefaultSettingValue("DejaVu Sans")]
		public string SVGFontFamily
		{
			get { return (string)this["SVGFontFamily"]; }
			set { this["SVGFontFamily"] = value; }
		}
	}
}
