using System;				// Type
using System.ComponentModel;// License

// Licencovaná třída
namespace Vrtoch
{
	/// <summary>
	/// Jaký je stav licence?
	/// </summary>
	public enum LicenseState
	{
		OK,
		Neplatna,
		Vyprsela,
	}
		
	public sealed class RuntimeLicense : License
	{
		private LicenseState _state = LicenseState.Neplatna;

		/// <summary>Stav licence</summary>
		public LicenseState State
		{
			get { return _state; }
			set { _state = value; }
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="type">Typ komponenty, která má získat licenci</param>
		public RuntimeLicense(Type type)
		{
			if (type == null)
				throw new NullReferenceException("Licencovaný typ nemuže být null");
			_state = LicenseState.Neplatna;
		}

		/// <summary>
		/// Nemuže se nikdy použít.
		/// </summary>
		public override string LicenseKey
		{
			get { return ""; }
		}

		/// <summary>
		/// Disposes the object.
		/// </summary>
		public override void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
