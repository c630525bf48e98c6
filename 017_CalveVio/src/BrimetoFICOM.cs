/*
 * Lets .NET event handlers receive callbacks from several COM event interfaces through COM
 * connection points. Each provider class is built around a COM object's connection-point container
 * and looks up its connection point only when the first handler is added. Every added handler gets
 * its own sink helper. The helper is advised on the connection point, keeps the cookie that comes
 * back, and goes into a list shared by all of that class's events. Removing a handler unadvises
 * its sink by that cookie. Removing the last sink releases the connection point and clears the
 * list, so the next add starts again through Init.
 */
namespace CalveVio
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  #region "class _IFITrackerDrvEvents_EventProvider"

  [TypeLibType(TypeLibTypeFlags.FHidden)]
  internal sealed partial class _IFITrackerDrvEvents_EventProvider : _IFITrackerDrvEvents_Event, IDisposable
  {
    #region "Attribute ReferenceNumber 1"

    /// <summary>
    /// Set once by the constructor. It is only read in Init, to look up the connection point.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;

    #endregion

    #region "Attribute ReferenceNumber 2"

    /// <summary>
    /// Holds one sink helper per added handler, across all events of this class. It is null until
    /// the first add and set back to null when the last sink is removed, so it is null exactly when
    /// m_ConnectionPoint is null.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    #endregion

    #region "Attribute ReferenceNumber 3"

    /// <summary>
    /// Null means no connection is open. Every add accessor checks this field to decide whether
    /// Init must run first.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    #endregion

    #region "Operation ReferenceNumber 1"

    /// <summary>
    /// Each add creates a separate sink and a separate Advise. Adding the same handler twice gives
    /// two registrations, and it takes two removes to drop both.
    /// </summary>
    public event _IFITrackerDrvEvents_EvScanChannelEventHandler EvScanChannel
    {
      // Synchronized locks on this instance, so no two add or remove calls on this class's events
      // can interleave their checks and changes of m_ConnectionPoint and the sink list.
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add
      {
        _IFITrackerDrvEvents_SinkHelper aSink = null;
        int aCookie = 0;
        // This is the first handler on any event of this class. Init must run here, because Advise
        // and the list Add below need both fields set.
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        aSink = new _IFITrackerDrvEvents_SinkHelper();
        // Advise registers the new sink with the COM source and hands back the cookie that
        // Unadvise later needs to cancel this one registration.
        m_ConnectionPoint.Advise(aSink, out aCookie);
        // The cookie is kept on the sink itself, so remove can unadvise exactly the registration
        // that belongs to the matched delegate.
        aSink.m_dwCookie = aCookie;
        aSink.m_EvScanChannelDelegate = value;
        m_aEventSinkHelpers.Add(aSink);
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove
      {
        // A null list means nothing is connected, so a remove on a provider with no handlers
        // returns without doing anything.
        if (m_aEventSinkHelpers != null)
        {
          // count is read once before the loop. The break that follows RemoveAt stops the loop
          // before it can index past the shortened list.
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            _IFITrackerDrvEvents_SinkHelper aSink = (_IFITrackerDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
            // One sink type serves every event, and each sink sets only the delegate field of the
            // event it was added for. Only sinks whose field for this event is non-null are
            // compared, and the loop stops at the first match.
            if ((aSink.m_EvScanChannelDelegate != null) && (aSink.m_EvScanChannelDelegate.Equals(value) == true))
            {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
              // count is the number of sinks across all events of this class before the removal,
              // so 1 means this was the last sink of any kind. For example, one EvScanChannel and
              // one EvBinary handler give count 2, and the connection point stays open for the
              // other.
              if (count == 1)
              {
                // Releasing the connection point and nulling both fields puts the provider back in
                // its unconnected state, so a later add runs Init again.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    #endregion

    #region "Operation ReferenceNumber 2"

    /// <summary>
    /// Follows the same add and remove pattern as EvScanChannel, using the
    /// m_EvSelfTestLaserDelegate field of the sink.
    /// </summary>
    public event _IFITrackerDrvEvents_EvSelfTestLaserEventHandler EvSelfTestLaser
    {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add
      {
        _IFITrackerDrvEvents_SinkHelper aSink = null;
        int aCookie = 0;
        // The connection point and list are shared with the other events, so this only runs Init
        // if no handler of any event is connected.
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        aSink = new _IFITrackerDrvEvents_SinkHelper();
        m_ConnectionPoint.Advise(aSink, out aCookie);
        aSink.m_dwCookie = aCookie;
        aSink.m_EvSelfTestLaserDelegate = value;
        m_aEventSinkHelpers.Add(aSink);
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            _IFITrackerDrvEvents_SinkHelper aSink = (_IFITrackerDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Sinks added for other events have a null m_EvSelfTestLaserDelegate and are skipped,
            // so removing this handler never unadvises another event's sink.
            if ((aSink.m_EvSelfTestLaserDelegate != null) && (aSink.m_EvSelfTestLaserDelegate.Equals(value) == true))
            {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
              // Release happens only when this removal empties the whole shared list, not just
              // this event's handlers.
              if (count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    #endregion

    #region "Operation ReferenceNumber 3"

    /// <summary>
    /// Same pattern, keyed on m_EvAdSignalsDelegate. A handler never added here makes remove a
    /// no-op.
    /// </summary>
    public event _IFITrackerDrvEvents_EvAdSignalsEventHandler EvAdSignals
    {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add
      {
        _IFITrackerDrvEvents_SinkHelper aSink = null;
        int aCookie = 0;
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        aSink = new _IFITrackerDrvEvents_SinkHelper();
        // The cookie must be stored before the sink goes into the list, because remove unadvises
        // using the stored value.
        m_ConnectionPoint.Advise(aSink, out aCookie);
        aSink.m_dwCookie = aCookie;
        aSink.m_EvAdSignalsDelegate = value;
        m_aEventSinkHelpers.Add(aSink);
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            _IFITrackerDrvEvents_SinkHelper aSink = (_IFITrackerDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Equals on delegates compares target and method, so a new delegate built from the
            // same method and target still matches the stored one.
            if ((aSink.m_EvAdSignalsDelegate != null) && (aSink.m_EvAdSignalsDelegate.Equals(value) == true))
            {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
              if (count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    #endregion

    #region "Operation ReferenceNumber 4"

    /// <summary>
    /// Same pattern, keyed on m_EvFollowDataDelegate.
    /// </summary>
    public event _IFITrackerDrvEvents_EvFollowDataEventHandler EvFollowData
    {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add
      {
        _IFITrackerDrvEvents_SinkHelper aSink = null;
        int aCookie = 0;
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        aSink = new _IFITrackerDrvEvents_SinkHelper();
        m_ConnectionPoint.Advise(aSink, out aCookie);
        aSink.m_dwCookie = aCookie;
        aSink.m_EvFollowDataDelegate = value;
        // The list only grows here, one entry per successful Advise. If Advise throws, the sink is
        // never added.
        m_aEventSinkHelpers.Add(aSink);
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            _IFITrackerDrvEvents_SinkHelper aSink = (_IFITrackerDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Only the first matching sink is removed per call, so duplicates stay connected until
            // removed one by one.
            if ((aSink.m_EvFollowDataDelegate != null) && (aSink.m_EvFollowDataDelegate.Equals(value) == true))
            {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
              if (count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    #endregion

    #region "Operation ReferenceNumber 5"

    /// <summary>
    /// Same pattern, keyed on m_EvBinaryDelegate.
    /// </summary>
    public event _IFITrackerDrvEvents_EvBinaryEventHandler EvBinary
    {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add
      {
        _IFITrackerDrvEvents_SinkHelper aSink = null;
        int aCookie = 0;
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        aSink = new _IFITrackerDrvEvents_SinkHelper();
        // Every handler gets its own Advise, even when other sinks are already connected to this
        // point.
        m_ConnectionPoint.Advise(aSink, out aCookie);
        aSink.m_dwCookie = aCookie;
        aSink.m_EvBinaryDelegate = value;
        m_aEventSinkHelpers.Add(aSink);
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            _IFITrackerDrvEvents_SinkHelper aSink = (_IFITrackerDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
            if ((aSink.m_EvBinaryDelegate != null) && (aSink.m_EvBinaryDelegate.Equals(value) == true))
            {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
              // With two or more sinks left before this removal, only this sink is unadvised and
              // the shared connection point stays in use.
              if (count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    #endregion

    #region "Operation ReferenceNumber 6"

    /// <summary>
    /// Asks the container for the connection point of the event interface with this GUID, then
    /// starts an empty sink list. It is called only while m_ConnectionPoint is null, so it never
    /// replaces a list that still holds sinks.
    /// </summary>
    private void Init()
    {
      IConnectionPoint aConnectionPoint = null;
      Guid aInterfaceIdGuid = new Guid("359d2591-e391-4bcf-8158-e2fc133d83cf");
      // If the lookup throws, neither field is assigned, and the calling add fails before any sink
      // is created.
      m_ConnectionPointContainer.FindConnectionPoint(ref aInterfaceIdGuid, out aConnectionPoint);

      m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
      // The list is created only after the connection point is stored, so every later add can rely
      // on both fields being set together.
      m_aEventSinkHelpers = new System.Collections.ArrayList();

    }

    #endregion

    #region "Operation ReferenceNumber 8"

    /// <summary>
    /// Stores only the container and opens no connection. The cast throws InvalidCastException if
    /// the given object does not implement IConnectionPointContainer.
    /// </summary>
    public _IFITrackerDrvEvents_EventProvider(Object RCWIConnectionPointContainer)
    {
      m_ConnectionPointContainer = (IConnectionPointContainer)RCWIConnectionPointContainer;
    }

    #endregion

    #region "Operation ReferenceNumber 9"

    /// <summary>
    /// MethodInfo.Invoke on the virtual Finalize dispatches to this instance's override, if it has
    /// one.
    /// </summary>
    public void Dispose()
    {
      // Runs the Finalize cleanup through reflection, then suppresses finalization so the garbage collector
      // doesn't run the same cleanup a second time.
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      GC.SuppressFinalize(this);
    }

    #endregion


  }
  #endregion

  #region "class _IFITrackerCapabilitiesEvents_EventProvider"

  [TypeLibType(TypeLibTypeFlags.FHidden)]
  internal sealed partial class _IFITrackerCapabilitiesEvents_EventProvider : _IFITrackerCapabilitiesEvents_Event, IDisposable
  {
    #region "Attribute ReferenceNumber 7"

    /// <summary>
    /// The constructor's argument, cast once. Init reads it to find this class's connection point.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;

    #endregion

    #region "Attribute ReferenceNumber 8"

    /// <summary>
    /// Shared sink list. Like the other providers, Init creates it.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    #endregion

    #region "Attribute ReferenceNumber 9"

    /// <summary>
    /// Null until Init runs. Null here means no registration is open.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    #endregion

    #region "Operation ReferenceNumber 14"

    /// <summary>
    /// Looks up the connection point for this class's own event interface GUID and starts an empty
    /// sink list. It follows the same lazy pattern as the other providers.
    /// </summary>
    private void Init()
    {
      IConnectionPoint aConnectionPoint = null;
      Guid aInterfaceIdGuid = new Guid("9417255f-69f8-41ba-ac3c-805261c9babc");
      m_ConnectionPointContainer.FindConnectionPoint(ref aInterfaceIdGuid, out aConnectionPoint);

      // The out value is already typed IConnectionPoint, so this cast only restates the type.
      m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();

    }

    #endregion

    #region "Operation ReferenceNumber 15"

    /// <summary>
    /// Casts and stores the container without contacting the COM source.
    /// </summary>
    public _IFITrackerCapabilitiesEvents_EventProvider(Object RCWIConnectionPointContainer)
    {
      m_ConnectionPointContainer = (IConnectionPointContainer)RCWIConnectionPointContainer;
    }

    #endregion

    #region "Operation ReferenceNumber 16"

    /// <summary>
    /// Calls Finalize through reflection and then suppresses it, so the cleanup runs once.
    /// </summary>
    public void Dispose()
    {
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      GC.SuppressFinalize(this);
    }

    #endregion


  }
  #endregion

  #region "class _IFIOSEDrvEvents_EventProvider"

  [TypeLibType(TypeLibTypeFlags.FHidden)]
  internal sealed partial class _IFIOSEDrvEvents_EventProvider : _IFIOSEDrvEvents_Event, IDisposable
  {
    #region "Attribute ReferenceNumber 10"

    /// <summary>
    /// Container from which this provider's connection point is found.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;

    #endregion

    #region "Attribute ReferenceNumber 11"

    /// <summary>
    /// One sink per handler across EvTraceTest and EvEraseVariableAreaCompleted. It is null
    /// whenever nothing is connected.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    #endregion

    #region "Attribute ReferenceNumber 12"

    /// <summary>
    /// The connection point is shared by both events of this class.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    #endregion

    #region "Operation ReferenceNumber 17"

    /// <summary>
    /// Connects on the first add of either event, and gives each handler its own sink and cookie.
    /// </summary>
    public event _IFIOSEDrvEvents_EvTraceTestEventHandler EvTraceTest
    {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add
      {
        _IFIOSEDrvEvents_SinkHelper aSink = null;
        int aCookie = 0;
        if (m_ConnectionPoint == null)
        {
          // Runs only when neither event has a connected handler.
          Init();
        }
        aSink = new _IFIOSEDrvEvents_SinkHelper();
        // Advise gives back the cookie that remove later passes to Unadvise.
        m_ConnectionPoint.Advise(aSink, out aCookie);
        aSink.m_dwCookie = aCookie;
        aSink.m_EvTraceTestDelegate = value;
        m_aEventSinkHelpers.Add(aSink);
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            _IFIOSEDrvEvents_SinkHelper aSink = (_IFIOSEDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
            // Only sinks created for EvTraceTest have this delegate set. Sinks for the other event
            // are passed over.
            if ((aSink.m_EvTraceTestDelegate != null) && (aSink.m_EvTraceTestDelegate.Equals(value) == true))
            {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
              // Here count is the total for both events, so a remaining
              // EvEraseVariableAreaCompleted handler keeps the connection open.
              if (count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    #endregion

    #region "Operation ReferenceNumber 18"

    /// <summary>
    /// Same pattern as EvTraceTest, using m_EvEraseVariableAreaCompletedDelegate.
    /// </summary>
    public event _IFIOSEDrvEvents_EvEraseVariableAreaCompletedEventHandler EvEraseVariableAreaCompleted
    {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add
      {
        _IFIOSEDrvEvents_SinkHelper aSink = null;
        int aCookie = 0;
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        aSink = new _IFIOSEDrvEvents_SinkHelper();
        m_ConnectionPoint.Advise(aSink, out aCookie);
        aSink.m_dwCookie = aCookie;
        // The delegate is stored on the sink after Advise, and it is the field remove matches
        // against.
        aSink.m_EvEraseVariableAreaCompletedDelegate = value;
        m_aEventSinkHelpers.Add(aSink);
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            _IFIOSEDrvEvents_SinkHelper aSink = (_IFIOSEDrvEvents_SinkHelper)m_aEventSinkHelpers[index];
            if ((aSink.m_EvEraseVariableAreaCompletedDelegate != null) && (aSink.m_EvEraseVariableAreaCompletedDelegate.Equals(value) == true))
            {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
              // This is the last sink of either event, so the provider returns to its unconnected
              // state.
              if (count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    #endregion

    #region "Operation ReferenceNumber 19"

    /// <summary>
    /// Finds the connection point for this provider's interface GUID and creates the empty sink
    /// list that both events share.
    /// </summary>
    private void Init()
    {
      IConnectionPoint aConnectionPoint = null;
      Guid aInterfaceIdGuid = new Guid("80c69f65-a06d-4043-a696-9a43b383a485");
      m_ConnectionPointContainer.FindConnectionPoint(ref aInterfaceIdGuid, out aConnectionPoint);

      m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();

    }

    #endregion

    #region "Operation ReferenceNumber 20"

    /// <summary>
    /// Stores the container only. The first add of either event makes the connection.
    /// </summary>
    public _IFIOSEDrvEvents_EventProvider(Object RCWIConnectionPointContainer)
    {
      m_ConnectionPointContainer = (IConnectionPointContainer)RCWIConnectionPointContainer;
    }

    #endregion

    #region "Operation ReferenceNumber 21"

    /// <summary>
    /// Runs the instance's Finalize through reflection, then tells the garbage collector not to run
    /// it again.
    /// </summary>
    public void Dispose()
    {
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      GC.SuppressFinalize(this);
    }

    #endregion


  }
  #endregion

  #region "class _ICalrivoFIRagnaDrvEvents_EventProvider"

  [TypeLibType(TypeLibTypeFlags.FHidden)]
  internal sealed partial class _ICalrivoFIRagnaDrvEvents_EventProvider : _ICalrivoFIRagnaDrvEvents_Event, IDisposable
  {
    #region "Attribute ReferenceNumber 13"

    /// <summary>
    /// Container passed to the constructor. Init reads it.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;

    #endregion

    #region "Attribute ReferenceNumber 14"

    /// <summary>
    /// Sink list for this provider. Init creates it.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    #endregion

    #region "Attribute ReferenceNumber 15"

    /// <summary>
    /// Null until Init looks up the connection point.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    #endregion

    #region "Operation ReferenceNumber 22"

    /// <summary>
    /// Looks up the connection point for this provider's interface GUID, stores it, and starts an
    /// empty sink list.
    /// </summary>
    private void Init()
    {
      IConnectionPoint aConnectionPoint = null;
      Guid aInterfaceIdGuid = new Guid("a4fca7d2-0657-4f59-919a-800e4a5c94a6");
      // The GUID is passed by ref, as the IConnectionPointContainer signature requires, and the
      // result comes back through the out parameter.
      m_ConnectionPointContainer.FindConnectionPoint(ref aInterfaceIdGuid, out aConnectionPoint);

      m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();

    }

    #endregion

    #region "Operation ReferenceNumber 23"

    /// <summary>
    /// Casts the object to IConnectionPointContainer and keeps it. The cast throws if the object
    /// does not implement that interface.
    /// </summary>
    public _ICalrivoFIRagnaDrvEvents_EventProvider(Object RCWIConnectionPointContainer)
    {
      m_ConnectionPointContainer = (IConnectionPointContainer)RCWIConnectionPointContainer;
    }

    #endregion

    #region "Operation ReferenceNumber 24"

    /// <summary>
    /// Finalize is run through reflection once, then suppressed so the garbage collector does not
    /// repeat it.
    /// </summary>
    public void Dispose()
    {
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      GC.SuppressFinalize(this);
    }

    #endregion


  }
  #endregion

  #region "class _IFIIcebergDrvEvents_EventProvider"

  [TypeLibType(TypeLibTypeFlags.FHidden)]
  internal sealed partial class _IFIIcebergDrvEvents_EventProvider : _IFIIcebergDrvEvents_Event, IDisposable
  {
    #region "Attribute ReferenceNumber 16"

    /// <summary>
    /// Container passed in at construction and read by Init.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;

    #endregion

    #region "Attribute ReferenceNumber 17"

    /// <summary>
    /// Sink list. Init creates it.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    #endregion

    #region "Attribute ReferenceNumber 18"

    /// <summary>
    /// Connection point. Init fills it in.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    #endregion

    #region "Operation ReferenceNumber 25"

    /// <summary>
    /// Finds the connection point for this provider's interface GUID and starts an empty sink list,
    /// using the same steps as every other Init in this namespace.
    /// </summary>
    private void Init()
    {
      IConnectionPoint aConnectionPoint = null;
      Guid aInterfaceIdGuid = new Guid("f0658bb8-f2da-4d87-a210-2ffaf6dde923");
      m_ConnectionPointContainer.FindConnectionPoint(ref aInterfaceIdGuid, out aConnectionPoint);

      m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();

    }

    #endregion

    #region "Operation ReferenceNumber 26"

    /// <summary>
    /// Keeps the container and does no COM work until Init runs.
    /// </summary>
    public _IFIIcebergDrvEvents_EventProvider(Object RCWIConnectionPointContainer)
    {
      m_ConnectionPointContainer = (IConnectionPointContainer)RCWIConnectionPointContainer;
    }

    #endregion

    #region "Operation ReferenceNumber 27"

    /// <summary>
    /// Invokes Finalize through reflection, then suppresses finalization so cleanup happens once.
    /// </summary>
    public void Dispose()
    {
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      GC.SuppressFinalize(this);
    }

    #endregion


  }
  #endregion

  #region "class _IFIIMCapabilitiesEvents_EventProvider"

  [TypeLibType(TypeLibTypeFlags.FHidden)]
  internal sealed partial class _IFIIMCapabilitiesEvents_EventProvider : _IFIIMCapabilitiesEvents_Event, IDisposable
  {
    #region "Attribute ReferenceNumber 19"

    /// <summary>
    /// Connection-point container held from construction.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;

    #endregion

    #region "Attribute ReferenceNumber 20"

    /// <summary>
    /// Sink list. It stays null until Init runs.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    #endregion

    #region "Attribute ReferenceNumber 21"

    /// <summary>
    /// Null until Init assigns the found connection point.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    #endregion

    #region "Operation ReferenceNumber 28"

    /// <summary>
    /// Looks up the connection point for this provider's interface GUID and starts an empty sink
    /// list.
    /// </summary>
    private void Init()
    {
      IConnectionPoint aConnectionPoint = null;
      Guid aInterfaceIdGuid = new Guid("1ebbc4f2-0865-4c7f-8fb4-04c574abefc3");
      // The GUID variable is local because FindConnectionPoint takes it by ref.
      m_ConnectionPointContainer.FindConnectionPoint(ref aInterfaceIdGuid, out aConnectionPoint);

      m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();

    }

    #endregion

    #region "Operation ReferenceNumber 29"

    /// <summary>
    /// Casts and stores the container, and opens no connection.
    /// </summary>
    public _IFIIMCapabilitiesEvents_EventProvider(Object RCWIConnectionPointContainer)
    {
      m_ConnectionPointContainer = (IConnectionPointContainer)RCWIConnectionPointContainer;
    }

    #endregion

    #region "Operation ReferenceNumber 30"

    /// <summary>
    /// Calls the instance's Finalize via reflection, then keeps the garbage collector from calling
    /// it again.
    /// </summary>
    public void Dispose()
    {
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      GC.SuppressFinalize(this);
    }

    #endregion


  }
  #endregion

  #region "class _IFISNPLogEvents_EventProvider"

  [TypeLibType(TypeLibTypeFlags.FHidden)]
  internal sealed partial class _IFISNPLogEvents_EventProvider : _IFISNPLogEvents_Event, IDisposable
  {
    #region "Attribute ReferenceNumber 22"

    /// <summary>
    /// Container used by Init to find the connection point for EvSNPMessage.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;

    #endregion

    #region "Attribute ReferenceNumber 23"

    /// <summary>
    /// Holds one sink per EvSNPMessage handler. It is null whenever no handler is connected.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    #endregion

    #region "Attribute ReferenceNumber 24"

    /// <summary>
    /// Opened on the first EvSNPMessage add and released when the last one is removed.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    #endregion

    #region "Operation ReferenceNumber 31"

    /// <summary>
    /// This class has one event, so count in remove is the number of EvSNPMessage handlers alone.
    /// </summary>
    public event _IFISNPLogEvents_EvSNPMessageEventHandler EvSNPMessage
    {
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      add
      {
        _IFISNPLogEvents_SinkHelper aSink = null;
        int aCookie = 0;
        if (m_ConnectionPoint == null)
        {
          // The first handler opens the connection. Later handlers reuse it.
          Init();
        }
        aSink = new _IFISNPLogEvents_SinkHelper();
        m_ConnectionPoint.Advise(aSink, out aCookie);
        // The cookie stays with the sink so remove can unadvise this exact registration.
        aSink.m_dwCookie = aCookie;
        aSink.m_EvSNPMessageDelegate = value;
        m_aEventSinkHelpers.Add(aSink);
      }
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      remove
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
            _IFISNPLogEvents_SinkHelper aSink = (_IFISNPLogEvents_SinkHelper)m_aEventSinkHelpers[index];
            // A handler added twice has two sinks, and each remove call drops only the first
            // match.
            if ((aSink.m_EvSNPMessageDelegate != null) && (aSink.m_EvSNPMessageDelegate.Equals(value) == true))
            {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
              // The last EvSNPMessage handler is leaving, so the connection point is released and
              // the list cleared.
              if (count == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    #endregion

    #region "Operation ReferenceNumber 32"

    /// <summary>
    /// Finds the connection point for this provider's interface GUID and creates the empty sink
    /// list. Called from the add accessor when no connection is open.
    /// </summary>
    private void Init()
    {
      IConnectionPoint aConnectionPoint = null;
      Guid aInterfaceIdGuid = new Guid("34de34f4-3c5f-4b5c-986c-338596809198");
      m_ConnectionPointContainer.FindConnectionPoint(ref aInterfaceIdGuid, out aConnectionPoint);

      m_ConnectionPoint = (IConnectionPoint)aConnectionPoint;
      m_aEventSinkHelpers = new System.Collections.ArrayList();

    }

    #endregion

    #region "Operation ReferenceNumber 34"

    /// <summary>
    /// Stores the container only. Nothing connects until EvSNPMessage gets a handler.
    /// </summary>
    public _IFISNPLogEvents_EventProvider(Object RCWIConnectionPointContainer)
    {
      m_ConnectionPointContainer = (IConnectionPointContainer)RCWIConnectionPointContainer;
    }

    #endregion

    #region "Operation ReferenceNumber 35"

    /// <summary>
    /// Calls Finalize through reflection and then suppresses it, so the cleanup doesn't run twice.
    /// </summary>
    public void Dispose()
    {
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      GC.SuppressFinalize(this);
    }

    #endregion


  }
  #endregion
}
