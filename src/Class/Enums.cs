using System;
using System.Linq;
using Transport.Model.Enums;

namespace Transport.Class
{
    public static class Enums
    {
        /// <summary>
        /// Names of the enum's members in declaration order, for combo boxes indexed like the enum.
        /// </summary>
        public static string[] GetEnumCollectionOfString<T>() where T : struct, Enum => Enum.GetNames(typeof(T));

        /// <summary>
        /// The text of the member's [StringValue] attribute, or its name when it has none.
        /// </summary>
        public static string StringValueOf(this Enum value)
        {
            var pole = value.GetType().GetField(value.ToString());
            var atrybut = pole?.GetCustomAttributes(typeof(StringValueAttribute), false).Cast<StringValueAttribute>().FirstOrDefault();
            return atrybut?.Value ?? value.ToString();
        }
    }
}
