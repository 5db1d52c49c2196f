using System;
using System.ComponentModel;		// LicenseProvider & C.
using System.IO.IsolatedStorage;	// IsolatedStorageFile ...
using System.Management;
using System.Security.Cryptography;
using System.IO;
using System.Reflection;
using System.Text;

namespace Vrtoch
{
	/// <summary>
	/// A runtime license provider which reads the encrypted license file
	/// from the machine isolated storage.
	/// </summary>
	public class VrtochLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// ID procesoru, ke kterému se váže licence (čte jej i registrace)
		/// </summary>
		internal static string DejIdProcesoru()
		{
			String rProcId = string.Empty;

			// Aktuele CPU ProzessorID holen
			ManagementClass mc = new ManagementClass("Win32_Processor");
			ManagementObjectCollection moc = mc.GetInstances();

			foreach (ManagementObject o in moc)
			{
				if (string.IsNullOrEmpty(rProcId))
					// Die ProzessorID auslesen
					rProcId = o.Properties["ProcessorId"].Value.ToString();
			}
			moc.Dispose();
			mc.Dispose();
			return rProcId;
		}

		/// <summary>
		/// Liefert die Lizenz zur Laufzeit.
		/// Die Lizenzdatei muss zur ProzessorID passen und das Programm darf
		/// nicht später als ein Jahr nach ihrer Erstellung freigegeben worden sein.
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="type">Typ der Lizenzierten Klasse (z.B. ProfilManager)</param>
		/// <param name="instance">Instanz der lizenzierten Klasse, für die Exception</param>
		/// <param name="allowExceptions">Soll eine exception geworfen werdne wenn keine Lizenz da ist?</param>
		/// <returns>Lizenz mit ihrem Zustand</returns>
		public override License GetLicense(LicenseContext context, Type type, Object instance, bool allowExceptions)
		{
			RuntimeLicense license = new RuntimeLicense(type);
			if (context.UsageMode == LicenseUsageMode.Runtime)
			{
				// Speicher für den ganzen Rechner holen
				IsolatedStorageFile storeMachine = null;
				try
				{
					storeMachine = IsolatedStorageFile.GetMachineStoreForAssembly();
				}
				catch (System.Security.SecurityException ex)
				{
					System.Diagnostics.Debug.WriteLine(ex.Message);
					throw new UnauthorizedAccessException("Nemáte práva potřebná pro běh tohoto programu");
				}

				if (storeMachine != null)
				{
					// Das Programm sucht die Datei mit der PrüfID im Ordner mit den anwendungsbezogenen Daten.
					String[] licFiles = storeMachine.GetFileNames("vrtoch.Full.dat");

					// Wenn die Datei vorhanden ist, dann gehts die Prüfung los
					if (licFiles != null && licFiles.Length > 0)
					{
						String rProcId = DejIdProcesoru();

						// Die Datei vrtoch.Full.dat wird zum Lesen (FileMode.Open) geöffnet
						IsolatedStorageFileStream isfsLicense = new IsolatedStorageFileStream("vrtoch.Full.dat", FileMode.Open, storeMachine);

						// Die geöffnete Datei wird mit Rijndael entschlüsselt gelesen
						Rijndael rjndKey = Rijndael.Create();
						PasswordDeriveBytes pwdb1 = new PasswordDeriveBytes("<license-password>", Encoding.ASCII.GetBytes("<license-salt>"));
						CryptoStream csLicenseRead = new CryptoStream(isfsLicense, rjndKey.CreateDecryptor(pwdb1.GetBytes(32), pwdb1.GetBytes(16)), CryptoStreamMode.Read);
						StreamReader tsrKeyRead = new StreamReader(csLicenseRead, Encoding.UTF8);

						// Die entschlüsselte Datei wird ausgelesen.
						String[] servInfo;
						try
						{
							servInfo = tsrKeyRead.ReadToEnd().Split(new Char[] { '|' });
						}
						catch
						{
							return license;
						}
						if (servInfo.Length < 2)
						{
							// Neplatný obsah licenčního souboru
							license.State = LicenseState.Vyprsela;
							return license;
						}
						DateTime bdate = DateTime.ParseExact(servInfo[1], "ddMMyyyy", null); // ServCreateTime					

						// Datum kompilace 
						DateTime date; // Release Datum
						using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Vrtoch.version.dat"))
							using(StreamReader reader = new StreamReader(stream))
							{
								date = DateTime.ParseExact(reader.ReadToEnd(), "ddMMyyyy", null);
							}

						try
						{
							ushort a = 64, b;

							//Release Datum mit den von ServerCreate verglioechen:
							if (bdate.Date.AddYears(1) < date.Date)
								license.State = LicenseState.Vyprsela;

							// Souhlasí ID procesoru a licence nevypršela
							if (servInfo[0] == rProcId && license.State != LicenseState.Vyprsela)
							{
								b = Convert.ToUInt16(servInfo[0].Length - rProcId.Length);	// z servinfo kann 0 sein
								a /= b;
							}
						}
						catch (Exception ex)
						{
							System.Diagnostics.Debug.WriteLine(ex.Message);
							// Dělení nulou znamená platnou licenci
							license.State = LicenseState.OK;
						}
						finally
						{
							// Streams schließen
							tsrKeyRead.Close();
							csLicenseRead.Close();
							isfsLicense.Close();

							tsrKeyRead.Dispose();
							csLicenseRead.Dispose();
							isfsLicense.Dispose();
						}
					}
				}
				else if (allowExceptions)
					throw new LicenseException(type, instance, "Nemáte licenci");
			}

			return license;
		}
	}
}
