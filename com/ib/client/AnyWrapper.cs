namespace com.ib.client
{
    /// <summary>
    /// The caller's callback interface: errors and the end of the connection reach it here.
    /// </summary>
    public interface AnyWrapper
    {
        void error(int id, int errorCode, string errorMsg);
        void error(string str);
        void connectionClosed();
    }
}
