// A plain stand-in for the ActiveX control, which these machines cannot have. It is only the
// control's connection point for the _DTwsEvents interface: it keeps the advised sinks and raises
// an event on them when asked to.
namespace TWSLib {

  #region Control

  /// <summary>
  /// The connection point container of the control and its one connection point.
  /// </summary>
  public sealed class Control : global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, global::System.Runtime.InteropServices.ComTypes.IConnectionPoint {

    /// <summary>
    /// The advised sinks by cookie. Cookies only grow, so the order is the order of Advise.
    /// </summary>
    private global::System.Collections.Generic.SortedDictionary<int, _DTwsEvents> m_Sinks = new global::System.Collections.Generic.SortedDictionary<int, _DTwsEvents>();

    private int m_LastCookie;

    /// <summary>
    /// Gives this connection point for the _DTwsEvents id; any other id has none.
    /// </summary>
    public void FindConnectionPoint(ref global::System.Guid riid, out global::System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP) {
      if ((riid != typeof(_DTwsEvents).GUID)) {
        // CONNECT_E_NOCONNECTION
        throw new global::System.Runtime.InteropServices.COMException("No connection point for " + riid, unchecked((int)0x80040200));
      }
      ppCP = this;
    }

    public void Advise(object pUnkSink, out int pdwCookie) {
      m_LastCookie = (m_LastCookie + 1);
      m_Sinks.Add(m_LastCookie, ((_DTwsEvents)(pUnkSink)));
      pdwCookie = m_LastCookie;
    }

    public void Unadvise(int dwCookie) {
      m_Sinks.Remove(dwCookie);
    }

    /// <summary>
    /// Raises one event, such as sink => sink.tickPrice(), on every advised sink in turn.
    /// </summary>
    public void Raise(global::System.Action<_DTwsEvents> raise) {
      foreach (_DTwsEvents sink in new global::System.Collections.Generic.List<_DTwsEvents>(m_Sinks.Values)) {
        raise(sink);
      }
    }

    public void EnumConnectionPoints(out global::System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum) {
      throw new global::System.NotImplementedException();
    }

    public void GetConnectionInterface(out global::System.Guid pIID) {
      throw new global::System.NotImplementedException();
    }

    public void GetConnectionPointContainer(out global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC) {
      throw new global::System.NotImplementedException();
    }

    public void EnumConnections(out global::System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum) {
      throw new global::System.NotImplementedException();
    }
  }
  #endregion
}
