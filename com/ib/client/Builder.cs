using System;
using System.Collections.Generic;
using com.ms.vjsharp.lang;

namespace com.ib.client
{
    /// <summary>
    /// One message built in memory, so that it goes to the socket in one write. Fields are written
    /// as EClientSocket.send writes them: text bytes, then one zero byte.
    /// </summary>
    public class Builder
    {
        private const sbyte SEP = 0;

        private List<sbyte> m_bytes = new List<sbyte>();

        public virtual void send(int val)
        {
            send(StringImpl.valueOf(val));
        }

        /// <summary>
        /// A null or empty string still writes the zero byte, so the field is sent empty.
        /// </summary>
        public virtual void send(string str)
        {
            if (!Util.StringIsEmpty(str))
            {
                m_bytes.AddRange(StringImpl.getBytes(str));
            }
            m_bytes.Add(SEP);
        }

        public virtual sbyte[] getBytes()
        {
            return m_bytes.ToArray();
        }
    }
}
