using System.Collections.Generic;
using System.ComponentModel;

namespace Vrtoch
{
	/// <summary>
	/// Seznam pro datovou vazbu; sloupcům hlásí vlastnosti typu T. Mono je jinak bere podle typu
	/// prvního prvku v seznamu, a prvky jiného druhu (vrty, vrstvy IG) pak nejdou zobrazit.
	/// </summary>
	public class Seznam<T> : BindingList<T>, ITypedList
	{
		public Seznam()
		{
		}

		/// <summary>Obalí daný seznam (nekopíruje jej)</summary>
		public Seznam(IList<T> prvky) : base(prvky)
		{
		}

		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			return TypeDescriptor.GetProperties(typeof(T));
		}

		public string GetListName(PropertyDescriptor[] listAccessors)
		{
			return typeof(T).Name;
		}
	}
}
