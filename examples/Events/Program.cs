namespace TWSLib {

  #region Program

  /// <summary>
  /// Does what the runtime does for a caller of the control's events: finds the provider through
  /// the ComEventInterface attribute, creates it over the control and attaches handlers. Detaching
  /// the last handler would release the connection point, which needs the Windows COM runtime, so
  /// the last handlers stay attached until the provider is disposed, which unadvises them.
  /// </summary>
  internal static class Program {

    private static void Main() {
      Control control = new Control();
      global::System.Runtime.InteropServices.ComEventInterfaceAttribute attribute = ((global::System.Runtime.InteropServices.ComEventInterfaceAttribute)(global::System.Attribute.GetCustomAttribute(typeof(_DTwsEvents_Event), typeof(global::System.Runtime.InteropServices.ComEventInterfaceAttribute))));
      _DTwsEvents_Event events = ((_DTwsEvents_Event)(global::System.Activator.CreateInstance(attribute.EventProvider, control)));
      _DTwsEvents_tickPriceEventHandler first = () => global::System.Console.WriteLine("first tickPrice handler");
      _DTwsEvents_tickPriceEventHandler second = () => global::System.Console.WriteLine("second tickPrice handler");
      events.tickPrice += first;
      events.tickPrice += second;
      events.errMsg += () => global::System.Console.WriteLine("errMsg handler");
      control.Raise(sink => sink.tickPrice());
      control.Raise(sink => sink.errMsg());
      events.tickPrice -= first;
      control.Raise(sink => sink.tickPrice());
      control.Raise(sink => sink.errMsg());
      ((global::System.IDisposable)(events)).Dispose();
      control.Raise(sink => sink.tickPrice());
      control.Raise(sink => sink.errMsg());
    }
  }
  #endregion
}
