using System.ComponentModel;

namespace Vrtoch
{
	/// <summary>
	/// Seznam vrtů pro datovou vazbu; sloupcům hlásí vlastnosti CVrt. Mono je jinak bere podle typu
	/// prvního vrtu v seznamu, a vrty jiného druhu pak nejdou zobrazit.
	/// </summary>
	public class SeznamVrtu : BindingList<CVrt>, ITypedList
	{
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			return TypeDescriptor.GetProperties(typeof(CVrt));
		}

		public string GetListName(PropertyDescriptor[] listAccessors)
		{
			return typeof(CVrt).Name;
		}
	}
}
