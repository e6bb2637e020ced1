/*
 * Exposes a COM source's connection point as .NET events. Each handler added to any event gets its
 * own sink helper, which is registered with Advise and stored with its cookie in one list shared
 * by all events. The connection point is found lazily, through the container given to the
 * constructor, on the first add. After the last helper of any event is removed, it is released and
 * both fields are cleared, so the next add starts over. Every accessor, the destructor and Dispose
 * lock on the instance. Dispose runs the destructor body at once to unadvise every remaining
 * helper, then suppresses finalization.
 */
namespace TWSLib {

  #region _DTwsEvents_EventProvider

  /// <summary>
  /// Object for connection point container
  /// </summary>
  internal sealed partial class _DTwsEvents_EventProvider : _DTwsEvents_Event, global::System.IDisposable {
    
    /// <summary>
    /// The source object passed to the constructor, cast once to the container interface. It stays
    /// set for the provider's life and is used only by Init, which looks the connection point up
    /// again each time the provider reconnects.
    /// </summary>
    private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Holds one helper per added handler, across all events, in add order. It is null whenever
    /// m_ConnectionPoint is null and set whenever it is set, because Init creates both and the last
    /// remove and the destructor clear both.
    /// </summary>
    private global::System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Null means not connected. Every add checks it to decide whether Init must run before Advise.
    /// </summary>
    private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Runs only from an add accessor, with the lock held and m_ConnectionPoint null. It prepares
    /// the connection point and an empty helper list that the rest of the add then fills.
    /// </summary>
    private void Init() {
      global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
      // The interface ID handed to FindConnectionPoint, built from a fixed 16-byte array. The
      // container returns the connection point for exactly this ID.
      global::System.Guid g = new System.Guid(new byte[] {
              247,
              204,
              119,
              10,
              44,
              5,
              214,
              17,
              176,
              236,
              0,
              176,
              208,
              116,
              23,
              156});
      // This call throws if the container reports a failure, and it throws before anything is
      // assigned. In that case m_ConnectionPoint stays null, the add fails, and the next add tries
      // the lookup again.
      m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
      m_ConnectionPoint = pCP;
      // Always a new empty list, since Init runs only when the previous list has been cleared or
      // never existed.
      m_aEventSinkHelpers = new global::System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Each handler added here gets its own sink helper and its own advise cookie, so the source
    /// holds one registration per handler rather than one per event. The same add and remove shape
    /// repeats for every event below; only the delegate field set on the helper and matched in
    /// remove changes.
    /// </summary>
    public event _DTwsEvents_tickPriceEventHandler tickPrice {
      add {
        // The instance itself is the lock, shared by every accessor, the destructor and so
        // Dispose. Connection setup, the helper list and teardown therefore change on one thread
        // at a time.
        System.Threading.Monitor.Enter(this);
        try {
          // The connection point is looked up lazily on the first add. It is looked up again after
          // the last remove, or a destructor run, has set it back to null.
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          // A fresh helper per add carries only this event's delegate, which is what lets remove
          // tell handlers of different events apart.
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          // Advise registers the helper as a sink with the source and returns the cookie for that
          // one registration. If it throws, the helper is never stored and the finally block still
          // releases the lock.
          m_ConnectionPoint.Advise(helper, out cookie);
          // The cookie must be kept on the helper, because remove and the destructor can end this
          // registration only by passing it back to Unadvise.
          helper.m_dwCookie = cookie;
          helper.m_tickPriceDelegate = value;
          // Only a helper whose Advise succeeded enters the list, so every entry has a cookie to
          // unadvise.
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          // Exiting in finally keeps the lock from staying held when Init or Advise throws.
          System.Threading.Monitor.Exit(this);
        }
      }
      // Removes at most one helper: the first in list order whose tickPrice delegate equals value.
      // A delegate that was never added, or a call made while the list is null, changes nothing
      // and raises no error.
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          // The list is null before the first add and after the last helper has been removed or
          // the destructor has run, so there is nothing to unadvise.
          if ((m_aEventSinkHelpers != null)) {
            // count is read once, before any removal. The break after each match keeps the loop
            // from indexing past the shortened list.
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              // Helpers added through other events are never given a tickPrice delegate, so the
              // null test skips them even when they hold the very same delegate object.
              // Delegate.Equals matches a delegate with the same target and method.
              if (((helper.m_tickPriceDelegate != null) 
                          && helper.m_tickPriceDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                // Unadvise with this helper's stored cookie ends only its registration; every
                // other helper keeps its own.
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // count is the size before RemoveAt, so a value above one means at least one
                // helper, of any event, is still registered and the connection point must stay.
                if ((count > 1)) {
                  break;
                }
                else {
                  // This was the last helper, so the connection point's runtime wrapper is
                  // released and both fields are cleared, returning the provider to its first
                  // state. Example: with helpers [tickPrice, tickSize], removing the tickPrice
                  // handler sees count 2 and just breaks. Removing the tickSize handler then sees
                  // count 1 and takes this branch.
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Shares the one connection point with every other event. If a tickPrice handler is already
    /// attached, this add skips Init and calls Advise on the same connection point, getting a
    /// second cookie and leaving two helpers in the list.
    /// </summary>
    public event _DTwsEvents_tickSizeEventHandler tickSize {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          // Only m_tickSizeDelegate is set on this helper, so the matching in remove finds it only
          // through this event.
          helper.m_tickSizeDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      // Example: one tickSize handler and nothing else attached. count is 1, the match at index 0
      // is removed and unadvised, and because count was 1 the connection point is released and the
      // list set to null.
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_tickSizeDelegate != null) 
                          && helper.m_tickSizeDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// If Advise throws on the very first add, Init has already stored the connection point and a
    /// new empty list. The provider then stays connected with zero helpers, and the next add reuses
    /// that connection point without calling Init.
    /// </summary>
    public event _DTwsEvents_connectionClosedEventHandler connectionClosed {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_connectionClosedDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      // A remove with a delegate that no connectionClosed helper holds runs the loop up to count.
      // It leaves the list, the cookies and the connection point as they were.
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_connectionClosedDelegate != null) 
                          && helper.m_connectionClosedDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Adding the same delegate twice makes two helpers with two cookies, one registration each.
    /// Each remove drops only the first matching helper in list order, so the delegate must be
    /// removed twice before both registrations end.
    /// </summary>
    public event _DTwsEvents_openOrder1EventHandler openOrder1 {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_openOrder1Delegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              // With list [A, B] both holding the same delegate, the first remove matches A at
              // index 0 and breaks, and B stays advised.
              if (((helper.m_openOrder1Delegate != null) 
                          && helper.m_openOrder1Delegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// A null value is advised like any other handler, and its helper is appended. Remove's null
    /// test then passes over any helper whose openOrder2 field is null, so no remove call matches
    /// that entry.
    /// </summary>
    public event _DTwsEvents_openOrder2EventHandler openOrder2 {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_openOrder2Delegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_openOrder2Delegate != null) 
                          && helper.m_openOrder2Delegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Before any add, and again after the last helper of any event is removed, m_aEventSinkHelpers
    /// is null. Removing an updateAccountTime handler then returns at once without any COM call.
    /// </summary>
    public event _DTwsEvents_updateAccountTimeEventHandler updateAccountTime {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_updateAccountTimeDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_updateAccountTimeDelegate != null) 
                          && helper.m_updateAccountTimeDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Removal is scoped by field. A delegate attached both here and to another event ends only its
    /// updateAccountValue registration when removed here, because the other event's helper never
    /// has this field set.
    /// </summary>
    public event _DTwsEvents_updateAccountValueEventHandler updateAccountValue {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_updateAccountValueDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_updateAccountValueDelegate != null) 
                          && helper.m_updateAccountValueDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Equality is by Delegate.Equals, so a delegate created again for the same method and target
    /// matches the stored one. A delegate for another method, or for the same method on another
    /// object, does not match, and nothing is removed.
    /// </summary>
    public event _DTwsEvents_nextValidIdEventHandler nextValidId {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_nextValidIdDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_nextValidIdDelegate != null) 
                          && helper.m_nextValidIdDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Worked example with three helpers [X, Y, Z], where Y is the permId handler. count is 3 and
    /// index 1 matches, so RemoveAt(1) shifts Z down to index 1 and Y's cookie is unadvised. Since
    /// 3 &gt; 1, the loop breaks and leaves [X, Z] connected.
    /// </summary>
    public event _DTwsEvents_permIdEventHandler permId {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_permIdDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_permIdDelegate != null) 
                          && helper.m_permIdDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// When the removed helper was the only one, Marshal.ReleaseComObject drops this provider's
    /// reference through the connection point's runtime wrapper. The container field is left as is,
    /// so a later add can find the connection point through it again.
    /// </summary>
    public event _DTwsEvents_errMsgEventHandler errMsg {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_errMsgDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_errMsgDelegate != null) 
                          && helper.m_errMsgDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// The break after a match is required, not just a shortcut. count still holds the pre-removal
    /// size, so continuing after RemoveAt would let the index reach count minus one, one past the
    /// end of the shortened list.
    /// </summary>
    public event _DTwsEvents_updatePortfolioEventHandler updatePortfolio {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_updatePortfolioDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_updatePortfolioDelegate != null) 
                          && helper.m_updatePortfolioDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// The helper is taken out of the list before Unadvise is called. If Unadvise throws, the
    /// exception leaves this accessor after the finally block has released the lock, with the
    /// helper already gone from the list.
    /// </summary>
    public event _DTwsEvents_orderStatusEventHandler orderStatus {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_orderStatusDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_orderStatusDelegate != null) 
                          && helper.m_orderStatusDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// The destructor, and Dispose through it, take the same lock as this accessor, so an add
    /// cannot interleave with teardown. Whichever runs second sees the state the first one left.
    /// </summary>
    public event _DTwsEvents_contractDetailsEventHandler contractDetails {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_contractDetailsDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_contractDetailsDelegate != null) 
                          && helper.m_contractDetailsDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// cookie is passed as an out argument, so Advise always assigns it before the helper copies
    /// it. The initial zero is never what Unadvise later receives.
    /// </summary>
    public event _DTwsEvents_execDetailsEventHandler execDetails {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_execDetailsDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_execDetailsDelegate != null) 
                          && helper.m_execDetailsDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Every add, for any event, appends exactly one helper with one delegate set. The list length
    /// is therefore the total number of handlers attached across all events, and each entry owns
    /// one cookie.
    /// </summary>
    public event _DTwsEvents_updateMktDepthEventHandler updateMktDepth {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_updateMktDepthDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_updateMktDepthDelegate != null) 
                          && helper.m_updateMktDepthDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Example: two updateMktDepthL2 handlers plus one tickPrice handler give three helpers and
    /// three cookies on one connection point. The connection point is released only when the last
    /// of the three to be removed finds count equal to 1.
    /// </summary>
    public event _DTwsEvents_updateMktDepthL2EventHandler updateMktDepthL2 {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_updateMktDepthL2Delegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_updateMktDepthL2Delegate != null) 
                          && helper.m_updateMktDepthL2Delegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Helpers are scanned in add order, so the earliest matching updateNewsBulletin helper is the
    /// one unadvised. RemoveAt keeps the relative order of the rest.
    /// </summary>
    public event _DTwsEvents_updateNewsBulletinEventHandler updateNewsBulletin {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_updateNewsBulletinDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_updateNewsBulletinDelegate != null) 
                          && helper.m_updateNewsBulletinDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Remove unadvises with the cookie stored when that helper was advised. Other helpers' cookies
    /// are untouched, so their handlers stay registered with the source.
    /// </summary>
    public event _DTwsEvents_managedAccountsEventHandler managedAccounts {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_managedAccountsDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_managedAccountsDelegate != null) 
                          && helper.m_managedAccountsDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// After the release branch runs, the next add to openOrder3 or any other event sees
    /// m_ConnectionPoint null and calls Init. It therefore asks the container for the connection
    /// point again and starts a new list.
    /// </summary>
    public event _DTwsEvents_openOrder3EventHandler openOrder3 {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_openOrder3Delegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_openOrder3Delegate != null) 
                          && helper.m_openOrder3Delegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Subscribing and unsubscribing from different threads is serialized by the lock on this
    /// instance. Advise and Unadvise are called while it is held, so other accessors and the
    /// destructor wait until such a call returns.
    /// </summary>
    public event _DTwsEvents_receiveFAEventHandler receiveFA {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_receiveFADelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_receiveFADelegate != null) 
                          && helper.m_receiveFADelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Advise, setting m_historicalDataDelegate and appending to the list all happen under the
    /// lock. A concurrent remove therefore never sees this helper in the list without its delegate
    /// and cookie set.
    /// </summary>
    public event _DTwsEvents_historicalDataEventHandler historicalData {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_historicalDataDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_historicalDataDelegate != null) 
                          && helper.m_historicalDataDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Checking m_ConnectionPoint alone is enough to decide on Init, because Init creates the list
    /// right after it, and remove and the destructor clear both together.
    /// </summary>
    public event _DTwsEvents_openOrder4EventHandler openOrder4 {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_openOrder4Delegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_openOrder4Delegate != null) 
                          && helper.m_openOrder4Delegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Example with [tickPrice, bondContractDetails]: index 0 is skipped because its
    /// bondContractDetails field was never set, and index 1 matches and is removed and unadvised.
    /// count 2 &gt; 1, so the loop breaks and the tickPrice handler stays connected.
    /// </summary>
    public event _DTwsEvents_bondContractDetailsEventHandler bondContractDetails {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_bondContractDetailsDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_bondContractDetailsDelegate != null) 
                          && helper.m_bondContractDetailsDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Removing while no scannerParameters handler is attached scans every helper of the other
    /// events and finds none. That costs one pass over the list but makes no COM call.
    /// </summary>
    public event _DTwsEvents_scannerParametersEventHandler scannerParameters {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_scannerParametersDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_scannerParametersDelegate != null) 
                          && helper.m_scannerParametersDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// The helper list is an untyped ArrayList, so each entry is cast back to
    /// _DTwsEvents_SinkHelper. Only helpers are ever added to it, so the cast holds for every
    /// entry.
    /// </summary>
    public event _DTwsEvents_scannerDataEventHandler scannerData {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_scannerDataDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_scannerDataDelegate != null) 
                          && helper.m_scannerDataDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Add always appends and remove only takes out single entries, so a helper's index changes as
    /// earlier entries go. Nothing here relies on a fixed index; matching is always by delegate.
    /// </summary>
    public event _DTwsEvents_tickOptionComputationEventHandler tickOptionComputation {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_tickOptionComputationDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_tickOptionComputationDelegate != null) 
                          && helper.m_tickOptionComputationDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Add never checks whether value is already attached, to tickGeneric or elsewhere. Each call
    /// advises again and grows the list by one.
    /// </summary>
    public event _DTwsEvents_tickGenericEventHandler tickGeneric {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_tickGenericDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_tickGenericDelegate != null) 
                          && helper.m_tickGenericDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Remove returns normally in every case that does not throw: found and unadvised, found and
    /// released as the last helper, not found, or list null. The caller cannot tell these cases
    /// apart.
    /// </summary>
    public event _DTwsEvents_tickStringEventHandler tickString {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_tickStringDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_tickStringDelegate != null) 
                          && helper.m_tickStringDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// The release branch runs only when the list held exactly one helper before RemoveAt, so the
    /// list would be empty anyway. Setting it to null rather than leaving it empty is what makes
    /// the next add call Init.
    /// </summary>
    public event _DTwsEvents_tickEFPEventHandler tickEFP {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_tickEFPDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_tickEFPDelegate != null) 
                          && helper.m_tickEFPDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Attaching realtimeBar as the very first handler performs, in order under the lock,
    /// FindConnectionPoint in Init, Advise, and storing the cookie. A later realtimeBar add
    /// performs only Advise and the bookkeeping.
    /// </summary>
    public event _DTwsEvents_realtimeBarEventHandler realtimeBar {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_realtimeBarDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_realtimeBarDelegate != null) 
                          && helper.m_realtimeBarDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Removing the only currentTime handler while handlers of other events remain takes the break
    /// branch, so the connection point lives on for them. Only the overall helper count, not the
    /// per-event count, decides the release.
    /// </summary>
    public event _DTwsEvents_currentTimeEventHandler currentTime {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_currentTimeDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_currentTimeDelegate != null) 
                          && helper.m_currentTimeDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Each remove call takes out at most one helper and stops at the first match. Its work is at
    /// most one pass over the list plus one Unadvise.
    /// </summary>
    public event _DTwsEvents_scannerDataEndEventHandler scannerDataEnd {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_scannerDataEndDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_scannerDataEndDelegate != null) 
                          && helper.m_scannerDataEndDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// The destructor unadvises whatever fundamentalData helpers are still listed. A handler never
    /// removed therefore stays registered until Dispose is called or the provider is finalized.
    /// </summary>
    public event _DTwsEvents_fundamentalDataEventHandler fundamentalData {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_fundamentalDataDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_fundamentalDataDelegate != null) 
                          && helper.m_fundamentalDataDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Helper and cookie stay paired for the helper's life. The cookie is written once, right after
    /// Advise, and is read only for Unadvise in remove or the destructor.
    /// </summary>
    public event _DTwsEvents_contractDetailsEndEventHandler contractDetailsEnd {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_contractDetailsEndDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_contractDetailsEndDelegate != null) 
                          && helper.m_contractDetailsEndDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// The try covers Init, Advise and the list append, so an exception from any of them still
    /// reaches the finally block and releases the lock.
    /// </summary>
    public event _DTwsEvents_openOrderEndEventHandler openOrderEnd {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_openOrderEndDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_openOrderEndDelegate != null) 
                          && helper.m_openOrderEndDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Adding accountDownloadEnd after all earlier handlers were removed restarts from scratch. The
    /// released connection point is not reused; Init looks it up again, and the new helper is the
    /// first entry of a fresh list.
    /// </summary>
    public event _DTwsEvents_accountDownloadEndEventHandler accountDownloadEnd {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_accountDownloadEndDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_accountDownloadEndDelegate != null) 
                          && helper.m_accountDownloadEndDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Example of the count snapshot with [P, Q], where Q is the execDetailsEnd handler: count is
    /// 2, index 0 does not match, and index 1 matches and is removed. The break ends the loop
    /// before index 2 would be tried.
    /// </summary>
    public event _DTwsEvents_execDetailsEndEventHandler execDetailsEnd {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_execDetailsEndDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_execDetailsEndDelegate != null) 
                          && helper.m_execDetailsEndDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// The lock is held across the whole scan. No other accessor can append or remove between the
    /// read of count and the RemoveAt that uses an index checked against it.
    /// </summary>
    public event _DTwsEvents_deltaNeutralValidationEventHandler deltaNeutralValidation {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_deltaNeutralValidationDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_deltaNeutralValidationDelegate != null) 
                          && helper.m_deltaNeutralValidationDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// If the same tickSnapshotEnd delegate is attached three times, three removes are needed. The
    /// third one releases the connection point only if no helpers of other events remain.
    /// </summary>
    public event _DTwsEvents_tickSnapshotEndEventHandler tickSnapshotEnd {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_tickSnapshotEndDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_tickSnapshotEndDelegate != null) 
                          && helper.m_tickSnapshotEndDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Subscribing to marketDataType alone is enough to connect the provider; no other event needs
    /// a handler first, since any add runs Init when not connected.
    /// </summary>
    public event _DTwsEvents_marketDataTypeEventHandler marketDataType {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_marketDataTypeDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_marketDataTypeDelegate != null) 
                          && helper.m_marketDataTypeDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// This accessor writes only m_contractDetailsExDelegate and the cookie on its new helper. The
    /// contractDetailsEx remove below tests only that field.
    /// </summary>
    public event _DTwsEvents_contractDetailsExEventHandler contractDetailsEx {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_contractDetailsExDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_contractDetailsExDelegate != null) 
                          && helper.m_contractDetailsExDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// When the last openOrderEx handler is also the last helper overall, ReleaseComObject runs
    /// before the field is nulled, so the wrapper is released while the reference is still held.
    /// </summary>
    public event _DTwsEvents_openOrderExEventHandler openOrderEx {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_openOrderExDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_openOrderExDelegate != null) 
                          && helper.m_openOrderExDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Unsubscribing execDetailsEx after Dispose finds the list null and does nothing, since
    /// Dispose ran the destructor body that cleared it.
    /// </summary>
    public event _DTwsEvents_execDetailsExEventHandler execDetailsEx {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_execDetailsExDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_execDetailsExDelegate != null) 
                          && helper.m_execDetailsExDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Adding an updatePortfolioEx handler after Dispose reconnects. m_ConnectionPoint is null
    /// again, so Init runs against the stored container and a new registration begins, while
    /// finalization stays suppressed.
    /// </summary>
    public event _DTwsEvents_updatePortfolioExEventHandler updatePortfolioEx {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_updatePortfolioExDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_updatePortfolioExDelegate != null) 
                          && helper.m_updatePortfolioExDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// The remove test checks the field for null before calling Equals. This avoids calling Equals
    /// on a null reference for helpers that belong to other events.
    /// </summary>
    public event _DTwsEvents_scannerDataExEventHandler scannerDataEx {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_scannerDataExDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_scannerDataExDelegate != null) 
                          && helper.m_scannerDataExDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Example of a full cycle. Add registers cookie c1, giving [h1]; a second add gives c2 and
    /// [h1, h2]. Removing h2's delegate unadvises c2 and breaks, and removing h1's delegate sees
    /// count 1, unadvises c1 and releases the connection point.
    /// </summary>
    public event _DTwsEvents_commissionReportEventHandler commissionReport {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_commissionReportDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_commissionReportDelegate != null) 
                          && helper.m_commissionReportDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Release is decided by the whole list. With one position handler and one positionEnd handler,
    /// removing the position handler sees count 2 and keeps the connection point for positionEnd.
    /// </summary>
    public event _DTwsEvents_positionEventHandler position {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_positionDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_positionDelegate != null) 
                          && helper.m_positionDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Continuing the position example, removing the positionEnd handler then finds count 1,
    /// unadvises it and releases the connection point.
    /// </summary>
    public event _DTwsEvents_positionEndEventHandler positionEnd {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_positionEndDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_positionEndDelegate != null) 
                          && helper.m_positionEndDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Every accountSummary handler added should later be removed with an equal delegate. Otherwise
    /// it stays advised until Dispose or finalization unadvises it.
    /// </summary>
    public event _DTwsEvents_accountSummaryEventHandler accountSummary {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_accountSummaryDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_accountSummaryDelegate != null) 
                          && helper.m_accountSummaryDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// accountSummaryEnd follows the same lifecycle as every other event. The provider connects on
    /// the first add of any event, holds one cookie per handler, and releases when the final helper
    /// overall is removed.
    /// </summary>
    public event _DTwsEvents_accountSummaryEndEventHandler accountSummaryEnd {
      add {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_ConnectionPoint == null)) {
            this.Init();
          }
          _DTwsEvents_SinkHelper helper = new _DTwsEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_accountSummaryEndDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove {
        System.Threading.Monitor.Enter(this);
        try {
          if ((m_aEventSinkHelpers != null)) {
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; (index < count); index = (index + 1)) {
              _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
              if (((helper.m_accountSummaryEndDelegate != null) 
                          && helper.m_accountSummaryEndDelegate.Equals(value))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count > 1)) {
                  break;
                }
                else {
                  global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                  break;
                }
              }
            }
          }
        }
        finally {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Only stores the container; no COM call happens until the first handler is added. An object
    /// without IConnectionPointContainer fails the cast here with InvalidCastException. A null
    /// argument passes the cast, and the first add then fails when Init calls through it.
    /// </summary>
    public _DTwsEvents_EventProvider(object connectionPointContainer) {
      this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
    }
    
    /// <summary>
    /// Unadvises every helper still attached, in add order, and returns the provider to its
    /// unconnected state. The connection point is not released here; only the remove that empties
    /// the list does that. It runs on the finalizer thread, where an escaping exception would end
    /// the process, so every exception is dropped.
    /// </summary>
    ~_DTwsEvents_EventProvider() {
      System.Threading.Monitor.Enter(this);
      try {
        // Skips all work when the provider was never connected, or was already torn down by the
        // last remove or an earlier run through Dispose.
        if ((m_ConnectionPoint != null)) {
          // The list is set here because it is created and cleared together with
          // m_ConnectionPoint.
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; (index < count); index = (index + 1)) {
            _DTwsEvents_SinkHelper helper = ((_DTwsEvents_SinkHelper)(m_aEventSinkHelpers[index]));
            // Each remaining cookie is passed back in add order, ending that helper's registration
            // with the source.
            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          }
          // Clearing both fields lets a later add reconnect through Init, and makes a second run
          // of this body a no-op.
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      catch (System.Exception ) {
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    public void Dispose() {
      // Invoking Object.Finalize through reflection dispatches to this class's destructor, so the
      // unadvise loop runs now instead of at collection time. A second Dispose is harmless, as the
      // body then finds m_ConnectionPoint null.
      typeof(object).GetMethod("Finalize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      // Without this call the garbage collector would run the destructor again later; that run
      // would find nothing to do, but suppressing it skips the extra finalization work.
      global::System.GC.SuppressFinalize(this);
    }
  }
  #endregion
}
