using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;

namespace Vrtoch
{
    /// <summary>
    /// Builds user-interface lists of enum values paired with their display text.
    /// </summary>
    public class EnumHelper
    {
        public static Dictionary<Enum, string> GetValueList(Type enumType)
        {
            Dictionary<Enum, string> res = new Dictionary<Enum, string>();
            Array values = Enum.GetValues(enumType);
            foreach (Enum val in values)
            {
                // Members that share a value give that value twice; it is listed once.
                res[val] = GetDescription(val);
            }
            return res;
        }

        /// <summary>
        /// Returns the first Description attribute of the value's field, or the value's name when
        /// it has none.
        /// </summary>
        public static string GetDescription(Enum hodnota)
        {
            // A value that matches no declared member (such as a combined flag) gives a null field
            // here, and so its name.
            FieldInfo fi = hodnota.GetType().GetField(hodnota.ToString());
            DescriptionAttribute[] attributes = fi == null ? null :
                (DescriptionAttribute[]) fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes != null && attributes.Length > 0)
            {
                return attributes[0].Description;
            }
            return hodnota.ToString();
        }
    }
}
