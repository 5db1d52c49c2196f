/*
 * Tests registration against a local HTTP server started on a free loopback port, with the service
 * URL in the settings pointed at it. The main window opens unlicensed. The first queued step fills
 * in and sends the registration dialog, and the second reads the message box that follows. A
 * stopped server must produce a different message. The license files must stay unchanged, and a
 * new window must still show the demo title.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Vrtoch.RegistrationServer;
using Xunit;
using static Vrtoch.Tests.Pomocnik;

namespace Vrtoch.Tests
{
	public class RegistraceTests
	{
		/// <summary>
		/// Port 0 lets the system pick a free port, and the listener is stopped so that the server
		/// can bind to that port.
		/// </summary>
		private static int VolnyPort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		private static string[] Licence()
		{
			// If the directory does not exist, an empty array is returned, so the before and after
			// lists can still be compared.
			string uloziste = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ".isolated-storage");
			return Directory.Exists(uloziste) ? Directory.GetFiles(uloziste, "vrtoch.Full.dat", SearchOption.AllDirectories) : new string[0];
		}

		[Fact]
		public void RegistraceOdesleIdentifikatorAOznamiOdmitnuti()
		{
			int port = VolnyPort();
			HttpListener server = Server.Spust(string.Format("http://127.0.0.1:{0}/", port));
			AppSettings.Default["VrtochServiceUrl"] = string.Format("http://127.0.0.1:{0}/VrtochService.asmx", port);
			string[] licencePred = Licence();
			try
			{
				using (MainForm form = OtevriHlavniOkno(NovyAdresar(), licence: false))
				{
					string id = null, zprava = null;
					Odpovidej(
						f => { id = Pole<TextBox>(f, "tb_Identifikator").Text; Napis(f, "nud_VarSymbol", 20261213); Klikni(f, "btn_Odeslat"); Klikni(f, "btn_Zavrit"); },
						m => { zprava = Zprava(m); m.DialogResult = DialogResult.OK; });
					Klikni(form, "miRegistrace");
					Assert.False(string.IsNullOrEmpty(id));
					// The server got exactly one request, with the identifier and the variable
					// symbol separated by a space.
					Assert.Equal(new[] { id + " 20261213" }, Server.Dotazy.ToArray());
					Assert.Contains("nebyla uhrazena", zprava);

					// With the server stopped, sending fails and the message must not be the
					// payment rejection.
					server.Stop();
					Odpovidej(
						f => { Klikni(f, "btn_Odeslat"); Klikni(f, "btn_Zavrit"); },
						m => { zprava = Zprava(m); m.DialogResult = DialogResult.OK; });
					Klikni(form, "miRegistrace");
					Assert.DoesNotContain("uhrazena", zprava);
					Assert.False(string.IsNullOrEmpty(zprava));
				}
			}
			finally
			{
				server.Close();
			}
			Assert.Equal(licencePred, Licence());
			using (MainForm znovu = OtevriHlavniOkno(NovyAdresar(), licence: false))
				Assert.Equal("Vrtoch - demoverze", znovu.Text);
		}
	}
}
