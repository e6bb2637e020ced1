/*
 * True for null or zero-length strings; Builder.send writes such strings as empty fields.
 */
using System;
using com.ms.vjsharp.lang;

namespace com.ib.client
{
    public class Util
    {
        public static bool StringIsEmpty(string str)
        {
            return str == null || StringImpl.length(str) == 0;
        }
    }
}
