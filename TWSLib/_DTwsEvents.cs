/*
 * Declares a control's event surface and the class that delivers its calls to handlers. The
 * control calls _DTwsEvents, callers subscribe through _DTwsEvents_Event, and
 * _DTwsEvents_SinkHelper implements _DTwsEvents by forwarding each call to a delegate field, doing
 * nothing when that field is null. Every event has the same shape: a delegate type, an interface
 * method, an event, a sink field and a sink method, all sharing one name. None of them takes
 * arguments or returns a value, so a handler learns only that the event fired and receives no data
 * with it.
 */
namespace TWSLib {

  #region _DTwsEvents_tickPriceEventHandler

  /// <summary>
  /// Each event has its own delegate type. C# does not convert a delegate instance of one type to
  /// another even when the signatures match, so a tickPrice handler object cannot be attached to
  /// tickSize as it stands. A lambda or method group, however, converts to either type.
  /// </summary>
  public delegate void _DTwsEvents_tickPriceEventHandler();
  #endregion

  #region _DTwsEvents_tickSizeEventHandler

  /// <summary>
  /// Adding an event takes five matching edits in this file: a delegate like this one, a method in
  /// _DTwsEvents, an event in _DTwsEvents_Event, and a field plus a forwarding method in
  /// _DTwsEvents_SinkHelper. The sink class must implement every interface method, so a method
  /// added to _DTwsEvents without its sink method will not compile.
  /// </summary>
  public delegate void _DTwsEvents_tickSizeEventHandler();
  #endregion

  #region _DTwsEvents_connectionClosedEventHandler

  /// <summary>
  /// This shares its name with AnyWrapper.connectionClosed but is a separate delegate type on a
  /// separate interface. A handler attached to this event is not an AnyWrapper implementation and
  /// does not receive that interface's calls.
  /// </summary>
  public delegate void _DTwsEvents_connectionClosedEventHandler();
  #endregion

  #region _DTwsEvents_openOrder1EventHandler

  /// <summary>
  /// openOrder1 to openOrder4, openOrderEx and openOrderEnd are six separate events, each with its
  /// own delegate, event and sink field. Attaching to one of them does not deliver calls made to
  /// any of the others.
  /// </summary>
  public delegate void _DTwsEvents_openOrder1EventHandler();
  #endregion

  #region _DTwsEvents_openOrder2EventHandler

  public delegate void _DTwsEvents_openOrder2EventHandler();
  #endregion

  #region _DTwsEvents_updateAccountTimeEventHandler

  public delegate void _DTwsEvents_updateAccountTimeEventHandler();
  #endregion

  #region _DTwsEvents_updateAccountValueEventHandler

  public delegate void _DTwsEvents_updateAccountValueEventHandler();
  #endregion

  #region _DTwsEvents_nextValidIdEventHandler

  public delegate void _DTwsEvents_nextValidIdEventHandler();
  #endregion

  #region _DTwsEvents_permIdEventHandler

  public delegate void _DTwsEvents_permIdEventHandler();
  #endregion

  #region _DTwsEvents_errMsgEventHandler

  public delegate void _DTwsEvents_errMsgEventHandler();
  #endregion

  #region _DTwsEvents_updatePortfolioEventHandler

  public delegate void _DTwsEvents_updatePortfolioEventHandler();
  #endregion

  #region _DTwsEvents_orderStatusEventHandler

  public delegate void _DTwsEvents_orderStatusEventHandler();
  #endregion

  #region _DTwsEvents_contractDetailsEventHandler

  /// <summary>
  /// contractDetails, contractDetailsEx, contractDetailsEnd and bondContractDetails are four
  /// independent events. A handler that must see all of them has to be attached to each one.
  /// </summary>
  public delegate void _DTwsEvents_contractDetailsEventHandler();
  #endregion

  #region _DTwsEvents_execDetailsEventHandler

  public delegate void _DTwsEvents_execDetailsEventHandler();
  #endregion

  #region _DTwsEvents_updateMktDepthEventHandler

  public delegate void _DTwsEvents_updateMktDepthEventHandler();
  #endregion

  #region _DTwsEvents_updateMktDepthL2EventHandler

  public delegate void _DTwsEvents_updateMktDepthL2EventHandler();
  #endregion

  #region _DTwsEvents_updateNewsBulletinEventHandler

  public delegate void _DTwsEvents_updateNewsBulletinEventHandler();
  #endregion

  #region _DTwsEvents_managedAccountsEventHandler

  public delegate void _DTwsEvents_managedAccountsEventHandler();
  #endregion

  #region _DTwsEvents_openOrder3EventHandler

  public delegate void _DTwsEvents_openOrder3EventHandler();
  #endregion

  #region _DTwsEvents_receiveFAEventHandler

  public delegate void _DTwsEvents_receiveFAEventHandler();
  #endregion

  #region _DTwsEvents_historicalDataEventHandler

  public delegate void _DTwsEvents_historicalDataEventHandler();
  #endregion

  #region _DTwsEvents_openOrder4EventHandler

  public delegate void _DTwsEvents_openOrder4EventHandler();
  #endregion

  #region _DTwsEvents_bondContractDetailsEventHandler

  public delegate void _DTwsEvents_bondContractDetailsEventHandler();
  #endregion

  #region _DTwsEvents_scannerParametersEventHandler

  public delegate void _DTwsEvents_scannerParametersEventHandler();
  #endregion

  #region _DTwsEvents_scannerDataEventHandler

  /// <summary>
  /// scannerData, scannerDataEx and scannerDataEnd arrive through three separate sink methods, and
  /// nothing in this file orders them. Any order between them comes from the control that calls the
  /// sinks.
  /// </summary>
  public delegate void _DTwsEvents_scannerDataEventHandler();
  #endregion

  #region _DTwsEvents_tickOptionComputationEventHandler

  public delegate void _DTwsEvents_tickOptionComputationEventHandler();
  #endregion

  #region _DTwsEvents_tickGenericEventHandler

  public delegate void _DTwsEvents_tickGenericEventHandler();
  #endregion

  #region _DTwsEvents_tickStringEventHandler

  public delegate void _DTwsEvents_tickStringEventHandler();
  #endregion

  #region _DTwsEvents_tickEFPEventHandler

  public delegate void _DTwsEvents_tickEFPEventHandler();
  #endregion

  #region _DTwsEvents_realtimeBarEventHandler

  public delegate void _DTwsEvents_realtimeBarEventHandler();
  #endregion

  #region _DTwsEvents_currentTimeEventHandler

  public delegate void _DTwsEvents_currentTimeEventHandler();
  #endregion

  #region _DTwsEvents_scannerDataEndEventHandler

  public delegate void _DTwsEvents_scannerDataEndEventHandler();
  #endregion

  #region _DTwsEvents_fundamentalDataEventHandler

  public delegate void _DTwsEvents_fundamentalDataEventHandler();
  #endregion

  #region _DTwsEvents_contractDetailsEndEventHandler

  public delegate void _DTwsEvents_contractDetailsEndEventHandler();
  #endregion

  #region _DTwsEvents_openOrderEndEventHandler

  public delegate void _DTwsEvents_openOrderEndEventHandler();
  #endregion

  #region _DTwsEvents_accountDownloadEndEventHandler

  public delegate void _DTwsEvents_accountDownloadEndEventHandler();
  #endregion

  #region _DTwsEvents_execDetailsEndEventHandler

  public delegate void _DTwsEvents_execDetailsEndEventHandler();
  #endregion

  #region _DTwsEvents_deltaNeutralValidationEventHandler

  public delegate void _DTwsEvents_deltaNeutralValidationEventHandler();
  #endregion

  #region _DTwsEvents_tickSnapshotEndEventHandler

  public delegate void _DTwsEvents_tickSnapshotEndEventHandler();
  #endregion

  #region _DTwsEvents_marketDataTypeEventHandler

  public delegate void _DTwsEvents_marketDataTypeEventHandler();
  #endregion

  #region _DTwsEvents_contractDetailsExEventHandler

  public delegate void _DTwsEvents_contractDetailsExEventHandler();
  #endregion

  #region _DTwsEvents_openOrderExEventHandler

  public delegate void _DTwsEvents_openOrderExEventHandler();
  #endregion

  #region _DTwsEvents_execDetailsExEventHandler

  public delegate void _DTwsEvents_execDetailsExEventHandler();
  #endregion

  #region _DTwsEvents_updatePortfolioExEventHandler

  public delegate void _DTwsEvents_updatePortfolioExEventHandler();
  #endregion

  #region _DTwsEvents_scannerDataExEventHandler

  public delegate void _DTwsEvents_scannerDataExEventHandler();
  #endregion

  #region _DTwsEvents_commissionReportEventHandler

  public delegate void _DTwsEvents_commissionReportEventHandler();
  #endregion

  #region _DTwsEvents_positionEventHandler

  /// <summary>
  /// position and positionEnd share no state in the sink helper, so a caller that pairs them must
  /// keep its own state between handler calls. The same holds for accountSummary and
  /// accountSummaryEnd.
  /// </summary>
  public delegate void _DTwsEvents_positionEventHandler();
  #endregion

  #region _DTwsEvents_positionEndEventHandler

  public delegate void _DTwsEvents_positionEndEventHandler();
  #endregion

  #region _DTwsEvents_accountSummaryEventHandler

  public delegate void _DTwsEvents_accountSummaryEventHandler();
  #endregion

  #region _DTwsEvents_accountSummaryEndEventHandler

  /// <summary>
  /// This is the last of the 50 delegate types. They are public while the sink helper that invokes
  /// them is internal, so code outside this assembly can create and attach these delegates but
  /// cannot reach the sink that calls them.
  /// </summary>
  public delegate void _DTwsEvents_accountSummaryEndEventHandler();
  #endregion

  #region _DTwsEvents

  /// <summary>
  /// The event interface that the control calls on each advised sink. Its id is the one that
  /// _DTwsEvents_EventProvider.Init asks the container for.
  /// </summary>
  [global::System.Runtime.InteropServices.Guid("0a77ccf7-052c-11d6-b0ec-00b0d074179c")]
  public interface _DTwsEvents {
    /// <summary>
    /// The members follow the same order as the delegates above, the events below and the sink's
    /// fields and methods. Keeping that order lets the five lists be checked against each other
    /// line by line.
    /// </summary>
    void tickPrice();
    void tickSize();
    void connectionClosed();
    void openOrder1();
    void openOrder2();
    void updateAccountTime();
    void updateAccountValue();
    void nextValidId();
    void permId();
    /// <summary>
    /// No error code or text passes through this call. An errMsg handler learns only that errMsg
    /// was raised, unlike AnyWrapper.error, which receives an id, a code and a message.
    /// </summary>
    void errMsg();
    void updatePortfolio();
    void orderStatus();
    void contractDetails();
    void execDetails();
    void updateMktDepth();
    void updateMktDepthL2();
    void updateNewsBulletin();
    void managedAccounts();
    void openOrder3();
    void receiveFA();
    void historicalData();
    void openOrder4();
    void bondContractDetails();
    void scannerParameters();
    void scannerData();
    void tickOptionComputation();
    void tickGeneric();
    void tickString();
    void tickEFP();
    void realtimeBar();
    void currentTime();
    void scannerDataEnd();
    void fundamentalData();
    void contractDetailsEnd();
    void openOrderEnd();
    void accountDownloadEnd();
    void execDetailsEnd();
    void deltaNeutralValidation();
    void tickSnapshotEnd();
    void marketDataType();
    void contractDetailsEx();
    void openOrderEx();
    void execDetailsEx();
    void updatePortfolioEx();
    void scannerDataEx();
    void commissionReport();
    void position();
    void positionEnd();
    void accountSummary();
    /// <summary>
    /// This is the last of the 50 methods. The sink helper implements each one, so a member added
    /// here needs a matching method there.
    /// </summary>
    void accountSummaryEnd();
  }
  #endregion

  #region _DTwsEvents_Event

  /// <summary>
  /// The events a caller subscribes to. The attribute is how the runtime finds the provider that
  /// connects the handlers to the control.
  /// </summary>
  [global::System.Runtime.InteropServices.ComEventInterface(typeof(_DTwsEvents), typeof(_DTwsEvents_EventProvider))]
  public interface _DTwsEvents_Event {
    /// <summary>
    /// In Program, first and second are attached here. Since there is one sink per attached
    /// handler, two handlers on tickPrice mean two sinks, each of whose m_tickPriceDelegate holds
    /// one of them.
    /// </summary>
    event _DTwsEvents_tickPriceEventHandler tickPrice;
    event _DTwsEvents_tickSizeEventHandler tickSize;
    event _DTwsEvents_connectionClosedEventHandler connectionClosed;
    event _DTwsEvents_openOrder1EventHandler openOrder1;
    event _DTwsEvents_openOrder2EventHandler openOrder2;
    event _DTwsEvents_updateAccountTimeEventHandler updateAccountTime;
    event _DTwsEvents_updateAccountValueEventHandler updateAccountValue;
    event _DTwsEvents_nextValidIdEventHandler nextValidId;
    event _DTwsEvents_permIdEventHandler permId;
    /// <summary>
    /// errMsg uses a different delegate type from tickPrice, so Program's errMsg lambda gets its
    /// own sink, with m_errMsgDelegate set and m_tickPriceDelegate left null.
    /// </summary>
    event _DTwsEvents_errMsgEventHandler errMsg;
    event _DTwsEvents_updatePortfolioEventHandler updatePortfolio;
    event _DTwsEvents_orderStatusEventHandler orderStatus;
    event _DTwsEvents_contractDetailsEventHandler contractDetails;
    event _DTwsEvents_execDetailsEventHandler execDetails;
    event _DTwsEvents_updateMktDepthEventHandler updateMktDepth;
    event _DTwsEvents_updateMktDepthL2EventHandler updateMktDepthL2;
    event _DTwsEvents_updateNewsBulletinEventHandler updateNewsBulletin;
    event _DTwsEvents_managedAccountsEventHandler managedAccounts;
    event _DTwsEvents_openOrder3EventHandler openOrder3;
    event _DTwsEvents_receiveFAEventHandler receiveFA;
    event _DTwsEvents_historicalDataEventHandler historicalData;
    event _DTwsEvents_openOrder4EventHandler openOrder4;
    event _DTwsEvents_bondContractDetailsEventHandler bondContractDetails;
    event _DTwsEvents_scannerParametersEventHandler scannerParameters;
    event _DTwsEvents_scannerDataEventHandler scannerData;
    event _DTwsEvents_tickOptionComputationEventHandler tickOptionComputation;
    event _DTwsEvents_tickGenericEventHandler tickGeneric;
    event _DTwsEvents_tickStringEventHandler tickString;
    event _DTwsEvents_tickEFPEventHandler tickEFP;
    event _DTwsEvents_realtimeBarEventHandler realtimeBar;
    event _DTwsEvents_currentTimeEventHandler currentTime;
    event _DTwsEvents_scannerDataEndEventHandler scannerDataEnd;
    event _DTwsEvents_fundamentalDataEventHandler fundamentalData;
    event _DTwsEvents_contractDetailsEndEventHandler contractDetailsEnd;
    event _DTwsEvents_openOrderEndEventHandler openOrderEnd;
    event _DTwsEvents_accountDownloadEndEventHandler accountDownloadEnd;
    event _DTwsEvents_execDetailsEndEventHandler execDetailsEnd;
    event _DTwsEvents_deltaNeutralValidationEventHandler deltaNeutralValidation;
    event _DTwsEvents_tickSnapshotEndEventHandler tickSnapshotEnd;
    event _DTwsEvents_marketDataTypeEventHandler marketDataType;
    event _DTwsEvents_contractDetailsExEventHandler contractDetailsEx;
    event _DTwsEvents_openOrderExEventHandler openOrderEx;
    event _DTwsEvents_execDetailsExEventHandler execDetailsEx;
    event _DTwsEvents_updatePortfolioExEventHandler updatePortfolioEx;
    event _DTwsEvents_scannerDataExEventHandler scannerDataEx;
    event _DTwsEvents_commissionReportEventHandler commissionReport;
    event _DTwsEvents_positionEventHandler position;
    event _DTwsEvents_positionEndEventHandler positionEnd;
    event _DTwsEvents_accountSummaryEventHandler accountSummary;
    /// <summary>
    /// Each of the 50 events pairs with the _DTwsEvents method of the same name, which the sink
    /// helper forwards to a field of this event's delegate type.
    /// </summary>
    event _DTwsEvents_accountSummaryEndEventHandler accountSummaryEnd;
  }
  #endregion

  #region _DTwsEvents_SinkHelper

  /// <summary>
  /// One advised sink for one attached handler. The provider sets the cookie and the delegate of
  /// the one event the handler belongs to; the other delegates stay null.
  /// </summary>
  internal sealed class _DTwsEvents_SinkHelper : _DTwsEvents {

    /// <summary>
    /// This stays 0 until the provider sets it. No sink method reads it, so it matters only to the
    /// code that holds the sink.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// The provider sets just one of these 50 fields per sink. In Program, the tickPrice sinks have
    /// this field set and m_errMsgDelegate null, while the errMsg sink has the reverse.
    /// </summary>
    public _DTwsEvents_tickPriceEventHandler m_tickPriceDelegate;
    /// <summary>
    /// The fields are public so that the provider, a separate type, can assign them. Because the
    /// class is internal, only code in this assembly can do so.
    /// </summary>
    public _DTwsEvents_tickSizeEventHandler m_tickSizeDelegate;
    public _DTwsEvents_connectionClosedEventHandler m_connectionClosedDelegate;
    public _DTwsEvents_openOrder1EventHandler m_openOrder1Delegate;
    public _DTwsEvents_openOrder2EventHandler m_openOrder2Delegate;
    public _DTwsEvents_updateAccountTimeEventHandler m_updateAccountTimeDelegate;
    public _DTwsEvents_updateAccountValueEventHandler m_updateAccountValueDelegate;
    public _DTwsEvents_nextValidIdEventHandler m_nextValidIdDelegate;
    public _DTwsEvents_permIdEventHandler m_permIdDelegate;
    public _DTwsEvents_errMsgEventHandler m_errMsgDelegate;
    public _DTwsEvents_updatePortfolioEventHandler m_updatePortfolioDelegate;
    public _DTwsEvents_orderStatusEventHandler m_orderStatusDelegate;
    public _DTwsEvents_contractDetailsEventHandler m_contractDetailsDelegate;
    public _DTwsEvents_execDetailsEventHandler m_execDetailsDelegate;
    public _DTwsEvents_updateMktDepthEventHandler m_updateMktDepthDelegate;
    public _DTwsEvents_updateMktDepthL2EventHandler m_updateMktDepthL2Delegate;
    public _DTwsEvents_updateNewsBulletinEventHandler m_updateNewsBulletinDelegate;
    public _DTwsEvents_managedAccountsEventHandler m_managedAccountsDelegate;
    public _DTwsEvents_openOrder3EventHandler m_openOrder3Delegate;
    public _DTwsEvents_receiveFAEventHandler m_receiveFADelegate;
    public _DTwsEvents_historicalDataEventHandler m_historicalDataDelegate;
    public _DTwsEvents_openOrder4EventHandler m_openOrder4Delegate;
    public _DTwsEvents_bondContractDetailsEventHandler m_bondContractDetailsDelegate;
    public _DTwsEvents_scannerParametersEventHandler m_scannerParametersDelegate;
    public _DTwsEvents_scannerDataEventHandler m_scannerDataDelegate;
    public _DTwsEvents_tickOptionComputationEventHandler m_tickOptionComputationDelegate;
    public _DTwsEvents_tickGenericEventHandler m_tickGenericDelegate;
    public _DTwsEvents_tickStringEventHandler m_tickStringDelegate;
    public _DTwsEvents_tickEFPEventHandler m_tickEFPDelegate;
    public _DTwsEvents_realtimeBarEventHandler m_realtimeBarDelegate;
    public _DTwsEvents_currentTimeEventHandler m_currentTimeDelegate;
    public _DTwsEvents_scannerDataEndEventHandler m_scannerDataEndDelegate;
    public _DTwsEvents_fundamentalDataEventHandler m_fundamentalDataDelegate;
    public _DTwsEvents_contractDetailsEndEventHandler m_contractDetailsEndDelegate;
    public _DTwsEvents_openOrderEndEventHandler m_openOrderEndDelegate;
    public _DTwsEvents_accountDownloadEndEventHandler m_accountDownloadEndDelegate;
    public _DTwsEvents_execDetailsEndEventHandler m_execDetailsEndDelegate;
    public _DTwsEvents_deltaNeutralValidationEventHandler m_deltaNeutralValidationDelegate;
    public _DTwsEvents_tickSnapshotEndEventHandler m_tickSnapshotEndDelegate;
    public _DTwsEvents_marketDataTypeEventHandler m_marketDataTypeDelegate;
    public _DTwsEvents_contractDetailsExEventHandler m_contractDetailsExDelegate;
    public _DTwsEvents_openOrderExEventHandler m_openOrderExDelegate;
    public _DTwsEvents_execDetailsExEventHandler m_execDetailsExDelegate;
    public _DTwsEvents_updatePortfolioExEventHandler m_updatePortfolioExDelegate;
    public _DTwsEvents_scannerDataExEventHandler m_scannerDataExDelegate;
    public _DTwsEvents_commissionReportEventHandler m_commissionReportDelegate;
    public _DTwsEvents_positionEventHandler m_positionDelegate;
    public _DTwsEvents_positionEndEventHandler m_positionEndDelegate;
    public _DTwsEvents_accountSummaryEventHandler m_accountSummaryDelegate;
    public _DTwsEvents_accountSummaryEndEventHandler m_accountSummaryEndDelegate;

    /// <summary>
    /// The control calls every advised sink. Program's tickPrice raise therefore runs this method
    /// on both tickPrice sinks, which print their two lines, and on the errMsg sink, whose
    /// m_tickPriceDelegate is null, so it prints nothing.
    /// </summary>
    public void tickPrice() {
      // This null check lets a sink built for one event sit among all the advised sinks: calls for
      // the 49 other events find a null field and return.
      if ((m_tickPriceDelegate != null)) {
        // The handler runs on the thread that called the sink. An exception it throws is not
        // caught here and goes back to that caller.
        m_tickPriceDelegate();
      }
    }

    public void tickSize() {
      if ((m_tickSizeDelegate != null)) {
        m_tickSizeDelegate();
      }
    }

    /// <summary>
    /// Like every method here it returns void, so the control gets nothing back that tells it
    /// whether a handler ran.
    /// </summary>
    public void connectionClosed() {
      if ((m_connectionClosedDelegate != null)) {
        m_connectionClosedDelegate();
      }
    }

    /// <summary>
    /// This forwards only to m_openOrder1Delegate. Calls to openOrder2, openOrder3, openOrder4 or
    /// openOrderEx read other fields, so a handler on openOrder1 sees none of them.
    /// </summary>
    public void openOrder1() {
      if ((m_openOrder1Delegate != null)) {
        m_openOrder1Delegate();
      }
    }

    public void openOrder2() {
      if ((m_openOrder2Delegate != null)) {
        m_openOrder2Delegate();
      }
    }

    public void updateAccountTime() {
      if ((m_updateAccountTimeDelegate != null)) {
        m_updateAccountTimeDelegate();
      }
    }

    public void updateAccountValue() {
      if ((m_updateAccountValueDelegate != null)) {
        m_updateAccountValueDelegate();
      }
    }

    public void nextValidId() {
      if ((m_nextValidIdDelegate != null)) {
        m_nextValidIdDelegate();
      }
    }

    public void permId() {
      if ((m_permIdDelegate != null)) {
        m_permIdDelegate();
      }
    }

    /// <summary>
    /// On Program's errMsg sink this is the only method with a delegate set, so each errMsg raise
    /// prints one line while that sink stays advised.
    /// </summary>
    public void errMsg() {
      if ((m_errMsgDelegate != null)) {
        m_errMsgDelegate();
      }
    }

    public void updatePortfolio() {
      if ((m_updatePortfolioDelegate != null)) {
        m_updatePortfolioDelegate();
      }
    }

    public void orderStatus() {
      if ((m_orderStatusDelegate != null)) {
        m_orderStatusDelegate();
      }
    }

    public void contractDetails() {
      if ((m_contractDetailsDelegate != null)) {
        m_contractDetailsDelegate();
      }
    }

    public void execDetails() {
      if ((m_execDetailsDelegate != null)) {
        m_execDetailsDelegate();
      }
    }

    public void updateMktDepth() {
      if ((m_updateMktDepthDelegate != null)) {
        m_updateMktDepthDelegate();
      }
    }

    /// <summary>
    /// This is separate from updateMktDepth above; each method checks and calls only its own field.
    /// </summary>
    public void updateMktDepthL2() {
      if ((m_updateMktDepthL2Delegate != null)) {
        m_updateMktDepthL2Delegate();
      }
    }

    public void updateNewsBulletin() {
      if ((m_updateNewsBulletinDelegate != null)) {
        m_updateNewsBulletinDelegate();
      }
    }

    public void managedAccounts() {
      if ((m_managedAccountsDelegate != null)) {
        m_managedAccountsDelegate();
      }
    }

    public void openOrder3() {
      if ((m_openOrder3Delegate != null)) {
        m_openOrder3Delegate();
      }
    }

    public void receiveFA() {
      if ((m_receiveFADelegate != null)) {
        m_receiveFADelegate();
      }
    }

    public void historicalData() {
      if ((m_historicalDataDelegate != null)) {
        m_historicalDataDelegate();
      }
    }

    public void openOrder4() {
      if ((m_openOrder4Delegate != null)) {
        m_openOrder4Delegate();
      }
    }

    public void bondContractDetails() {
      if ((m_bondContractDetailsDelegate != null)) {
        m_bondContractDetailsDelegate();
      }
    }

    public void scannerParameters() {
      if ((m_scannerParametersDelegate != null)) {
        m_scannerParametersDelegate();
      }
    }

    public void scannerData() {
      if ((m_scannerDataDelegate != null)) {
        m_scannerDataDelegate();
      }
    }

    public void tickOptionComputation() {
      if ((m_tickOptionComputationDelegate != null)) {
        m_tickOptionComputationDelegate();
      }
    }

    public void tickGeneric() {
      if ((m_tickGenericDelegate != null)) {
        m_tickGenericDelegate();
      }
    }

    public void tickString() {
      if ((m_tickStringDelegate != null)) {
        m_tickStringDelegate();
      }
    }

    public void tickEFP() {
      if ((m_tickEFPDelegate != null)) {
        m_tickEFPDelegate();
      }
    }

    public void realtimeBar() {
      if ((m_realtimeBarDelegate != null)) {
        m_realtimeBarDelegate();
      }
    }

    public void currentTime() {
      if ((m_currentTimeDelegate != null)) {
        m_currentTimeDelegate();
      }
    }

    public void scannerDataEnd() {
      if ((m_scannerDataEndDelegate != null)) {
        m_scannerDataEndDelegate();
      }
    }

    public void fundamentalData() {
      if ((m_fundamentalDataDelegate != null)) {
        m_fundamentalDataDelegate();
      }
    }

    public void contractDetailsEnd() {
      if ((m_contractDetailsEndDelegate != null)) {
        m_contractDetailsEndDelegate();
      }
    }

    public void openOrderEnd() {
      if ((m_openOrderEndDelegate != null)) {
        m_openOrderEndDelegate();
      }
    }

    public void accountDownloadEnd() {
      if ((m_accountDownloadEndDelegate != null)) {
        m_accountDownloadEndDelegate();
      }
    }

    public void execDetailsEnd() {
      if ((m_execDetailsEndDelegate != null)) {
        m_execDetailsEndDelegate();
      }
    }

    public void deltaNeutralValidation() {
      if ((m_deltaNeutralValidationDelegate != null)) {
        m_deltaNeutralValidationDelegate();
      }
    }

    public void tickSnapshotEnd() {
      if ((m_tickSnapshotEndDelegate != null)) {
        m_tickSnapshotEndDelegate();
      }
    }

    public void marketDataType() {
      if ((m_marketDataTypeDelegate != null)) {
        m_marketDataTypeDelegate();
      }
    }

    public void contractDetailsEx() {
      if ((m_contractDetailsExDelegate != null)) {
        m_contractDetailsExDelegate();
      }
    }

    public void openOrderEx() {
      if ((m_openOrderExDelegate != null)) {
        m_openOrderExDelegate();
      }
    }

    public void execDetailsEx() {
      if ((m_execDetailsExDelegate != null)) {
        m_execDetailsExDelegate();
      }
    }

    /// <summary>
    /// updatePortfolio and updatePortfolioEx read different fields, so a handler attached to one of
    /// them is not called when the control raises the other.
    /// </summary>
    public void updatePortfolioEx() {
      if ((m_updatePortfolioExDelegate != null)) {
        m_updatePortfolioExDelegate();
      }
    }

    public void scannerDataEx() {
      if ((m_scannerDataExDelegate != null)) {
        m_scannerDataExDelegate();
      }
    }

    public void commissionReport() {
      if ((m_commissionReportDelegate != null)) {
        m_commissionReportDelegate();
      }
    }

    public void position() {
      if ((m_positionDelegate != null)) {
        m_positionDelegate();
      }
    }

    public void positionEnd() {
      if ((m_positionEndDelegate != null)) {
        m_positionEndDelegate();
      }
    }

    public void accountSummary() {
      if ((m_accountSummaryDelegate != null)) {
        m_accountSummaryDelegate();
      }
    }

    /// <summary>
    /// The field is read afresh on each call rather than captured when the sink is created, so a
    /// delegate assigned after the sink is advised is still invoked.
    /// </summary>
    public void accountSummaryEnd() {
      if ((m_accountSummaryEndDelegate != null)) {
        m_accountSummaryEndDelegate();
      }
    }
  }
  #endregion
}
