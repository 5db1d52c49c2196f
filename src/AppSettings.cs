using System.Configuration;

namespace Vrtoch
{
	/// <summary>
	/// Nastavení programu. Uživatelská mají výchozí hodnoty v atributech a ukládají se do user.config
	/// uživatele (Mono s nimi v app.config ukládá prázdný user.config); adresu registrační služby
	/// program jen čte z applicationSettings v app.config.
	/// </summary>
	public sealed class AppSettings : ApplicationSettingsBase
	{
		private static AppSettings _default = (AppSettings)Synchronized(new AppSettings());

		public static AppSettings Default { get { return _default; } }

		/// <summary>
		/// Mono ukládá nastavení s výchozí hodnotou, která se nezměnila, jako prázdná; proto se před
		/// uložením každé nastaví znovu
		/// </summary>
		public override void Save()
		{
			foreach (SettingsProperty vlastnost in Properties)
				this[vlastnost.Name] = this[vlastnost.Name];
			base.Save();
		}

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

		/// <summary>Zdrojový adresář posledního importu</summary>
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string ImportSourceDirectory
		{
			get { return (string)this["ImportSourceDirectory"]; }
			set { this["ImportSourceDirectory"] = value; }
		}

		/// <summary>Cílový adresář posledního importu</summary>
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string ImportTargetDirectory
		{
			get { return (string)this["ImportTargetDirectory"]; }
			set { this["ImportTargetDirectory"] = value; }
		}

		/// <summary>Import včetně podadresářů</summary>
		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool ImportRecursive
		{
			get { return (bool)this["ImportRecursive"]; }
			set { this["ImportRecursive"] = value; }
		}

		/// <summary>Import vytvoří v cíli strukturu zdrojových adresářů</summary>
		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool ImportCreateTargetStructure
		{
			get { return (bool)this["ImportCreateTargetStructure"]; }
			set { this["ImportCreateTargetStructure"] = value; }
		}

		/// <summary>Adresa registrační služby</summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("http://www.zenrerel.example/produkty/vrtoch/VrtochService.asmx")]
		public string VrtochServiceUrl
		{
			get { return (string)this["VrtochServiceUrl"]; }
		}
	}
}
