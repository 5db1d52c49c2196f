using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace Vrtoch
{
	/// <summary>
	/// Objekt pro správu profilů
	/// </summary>
	public sealed class Profily
	{
		// Singleton pattern
		private static Profily instance = new Profily();
		private List<CProfil> _vsechny = new List<CProfil>();

		/// <summary>Seznam všech profilů</summary>
		public List<CProfil> Vsechny { get { return _vsechny; } }

		public static Profily Instance { get { return instance; } }

		private Profily()
		{
		}

		/// <summary>
		/// Načte profily ze souboru *.dat
		/// </summary>
		public void NactiSe()
		{
			FileStream DataStream = null;
			try
			{
				DataStream = new FileStream(Path.Combine(Application.StartupPath, "Profily.dat"), FileMode.Open);

				BinaryFormatter Formatter = new BinaryFormatter();

				// Deserialize the profile list from the file.
				_vsechny = (List<CProfil>)Formatter.Deserialize(DataStream);
			}
			catch (FileNotFoundException) {
				// profily dosud nikdo neuložil
				_vsechny = new List<CProfil>();
			}
			catch (Exception ex) {
				_vsechny = new List<CProfil>();
				MessageBox.Show("Chyba při načítání profilů." + "\n\n" + ex.Message);
			}
			finally
			{
				if (DataStream != null)
					DataStream.Close();
			}
		}

		/// <summary>
		/// Uloží profily do souboru *.dat
		/// </summary>
		public void UlozSe()
		{
			if (MainForm.License.State != LicenseState.OK) return;
			try
			{
				using (FileStream DataStream = new FileStream(Path.Combine(Application.StartupPath, "Profily.dat"), FileMode.Create))
				{
					BinaryFormatter Formatter = new BinaryFormatter();

					Formatter.Serialize(DataStream, _vsechny);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Chyba při ukládání profilů." + "\n\n" + ex.Message);
			}
		}

		/// <summary>
		/// Najde profil podle jeho kódu
		/// </summary>
		/// <param name="kod">Kód hledaného profilu</param>
		/// <returns>Profil, jehož kód je <paramref name="kod"/></returns>
		public CProfil DejProfil(string kod)
		{
			return _vsechny.Find(delegate(CProfil profil) { return profil.Kod == kod; });
		}
	}
}
