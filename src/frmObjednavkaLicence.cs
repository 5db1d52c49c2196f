using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows.Forms;

namespace Vrtoch
{
	/// <summary>
	/// Registrace: ukáže identifikátor počítače (ID procesoru, jak jej čte VrtochLicenseProvider),
	/// vezme variabilní symbol platby a zeptá se registrační služby. Platná odpověď se uloží jako
	/// licenční soubor vrtoch.Full.dat do izolovaného úložiště počítače.
	/// </summary>
	public partial class frmObjednavkaLicence : Form
	{
		public frmObjednavkaLicence()
		{
			InitializeComponent();
			tb_Identifikator.Text = VrtochLicenseProvider.DejIdProcesoru();
		}

		private void Btn_OdeslatClick(object sender, EventArgs e)
		{
			RegistrationInfo info;
			try
			{
				VrtochService sluzba = new VrtochService();
				sluzba.Url = AppSettings.Default.VrtochServiceUrl;
				info = sluzba.GetRegistrationInfo(tb_Identifikator.Text, (int)nud_VarSymbol.Value);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, "Registrace", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			switch (info.State)
			{
				case RegistrationState.OK:
					UlozLicenci(info.Data);
					MessageBox.Show(this, "Licence byla uložena. Spusťte prosím program znovu.", "Registrace", MessageBoxButtons.OK, MessageBoxIcon.Information);
					DialogResult = DialogResult.OK;
					break;
				case RegistrationState.NeplatnyVarSymbol:
					MessageBox.Show(this, "Variabilní symbol není platný.", "Registrace", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
				case RegistrationState.Neuhrazeno:
					MessageBox.Show(this, "Objednávka s tímto variabilním symbolem dosud nebyla uhrazena.", "Registrace", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
			}
		}

		/// <summary>
		/// Uloží data licence (base64) jako licenční soubor, který čte VrtochLicenseProvider
		/// </summary>
		private static void UlozLicenci(string data)
		{
			byte[] obsah = Convert.FromBase64String(data);
			IsolatedStorageFile store = IsolatedStorageFile.GetMachineStoreForAssembly();
			using (IsolatedStorageFileStream soubor = new IsolatedStorageFileStream("vrtoch.Full.dat", FileMode.Create, store))
				soubor.Write(obsah, 0, obsah.Length);
		}
	}
}
