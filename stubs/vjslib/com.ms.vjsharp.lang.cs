// Stands in for com.ms.vjsharp.lang of the Visual J# runtime (vjslib): the helpers through which
// J# code calls java.lang.String and java.lang.Object members on .NET strings and objects.
using System;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace com.ms.vjsharp.lang
{
    public class StringImpl
    {
        public static int length(string str)
        {
            return str.Length;
        }

        /// <summary> The string's bytes, UTF-8 encoded.</summary>
        public static sbyte[] getBytes(string str)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            sbyte[] result = new sbyte[bytes.Length];
            Buffer.BlockCopy(bytes, 0, result, 0, bytes.Length);
            return result;
        }

        public static string valueOf(int i)
        {
            return i.ToString(CultureInfo.InvariantCulture);
        }

        public static string valueOf(long l)
        {
            return l.ToString(CultureInfo.InvariantCulture);
        }

        public static string valueOf(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class ObjectImpl
    {
        /// <summary> A shallow copy of obj.</summary>
        public static object clone(object obj)
        {
            MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
            return memberwiseClone.Invoke(obj, null);
        }

        /// <summary> The full class name, '@' and the hash code in hex.</summary>
        public static string jloToString(object obj)
        {
            return obj.GetType().FullName + "@" + obj.GetHashCode().ToString("x");
        }
    }
}
