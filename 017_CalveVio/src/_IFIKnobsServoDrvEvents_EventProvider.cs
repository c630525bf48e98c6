/*
 * Bridges a COM connection point to a .NET event. The constructor keeps the given object as an
 * IConnectionPointContainer, and the first subscription looks up the connection point lazily. Each
 * subscribed handler gets its own sink helper, advised with its own cookie. Removing a handler
 * unadvises its sink. Removing the last one releases the connection point and clears the list, so
 * a later subscription starts over.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace CalveVio
{
    internal sealed partial class _IFIKnobsServoDrvEvents_EventProvider : _IFIKnobsServoDrvEvents_Event, System.IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed handler. It is null until the first add and again
        /// after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // The event interface ID, built from a fixed byte array; FindConnectionPoint uses it
            // to select the container's matching connection point.
            System.Guid guid = new System.Guid(new byte[] {
                0x6F,
                0x34,
                0xC5,
                0x71,
                0x66,
                0xE0,
                0xB1,
                0x4D,
                0xAB,
                0x74,
                0x04,
                0xAD,
                0x64,
                0x60,
                0x1A,
                0xF3
            });
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            // The list is recreated on every Init, which only runs while m_ConnectionPoint is
            // null.
            m_aEventSinkHelpers = new ArrayList();
        }

        public event _IFIKnobsServoDrvEvents_EvKnobdataEventHandler EvKnobdata
        {
            add
            {
                _IFIKnobsServoDrvEvents_SinkHelper sinkHelper;
                int pdwCookie;
                // Locking the provider keeps the lazy Init, the Advise call and the list update
                // together when add and remove run concurrently.
                lock (this)
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    sinkHelper = new _IFIKnobsServoDrvEvents_SinkHelper();
                    pdwCookie = 0;
                    // The cookie returned by Advise is stored with the helper because Unadvise
                    // needs it to detach exactly this sink.
                    m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_EvKnobdataDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((!(m_aEventSinkHelpers == null)))
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count))
                        {
                            _IFIKnobsServoDrvEvents_SinkHelper sinkHelper;
                            do
                            {
                                sinkHelper = ((_IFIKnobsServoDrvEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                                if ((!(sinkHelper.m_EvKnobdataDelegate == null)))
                                {
                                    // Only the first helper whose delegate equals the handler is
                                    // unadvised, so a handler added twice needs two removes.
                                    if (((bool)(sinkHelper.m_EvKnobdataDelegate.Equals(value))))
                                    {
                                        // Breaking right after RemoveAt means the shifted indices
                                        // are never read.
                                        m_aEventSinkHelpers.RemoveAt(index);
                                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                        // count was taken before the removal, so 1 means the list
                                        // just became empty. Releasing and nulling here makes the
                                        // next add call Init again.
                                        if ((count == 1))
                                        {
                                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                            m_ConnectionPoint = null;
                                            m_aEventSinkHelpers = null;
                                        }
                                        break;
                                    }
                                }
                                index = (index + 1);
                            } while ((index < count));
                        }
                    }
                }
            }
        }

        public _IFIKnobsServoDrvEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        public void Dispose()
        {
            // Runs Object's Finalize through reflection, then suppresses finalization so the
            // garbage collector will not finalize this instance afterwards.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
