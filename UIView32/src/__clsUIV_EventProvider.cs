/*
 * Lets managed code subscribe to the events of the __clsUIV COM interface, such as NotifyMessage,
 * NotifyAck, NotifyDXSpot and DataAvailable. Every event has an add/remove pair with the same
 * shape. An add locks the instance, runs Init if no connection point is held, advises a fresh sink
 * helper, stores its cookie, sets that event's delegate field on the helper, and appends the
 * helper to one list shared by all events. A remove unadvises and drops the first helper whose
 * field for that event equals the given delegate. When it removes the last helper of any kind, it
 * releases the connection point and clears the list, so the next add starts over through Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace UIView32
{
    [ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class __clsUIV_EventProvider : UIView32.__clsUIV_Event, System.IDisposable
	{
	
		/// <summary>
		/// Finds the connection point for the event interface __clsUIV and starts an
		/// empty helper list. It runs on the first add, and again after the last remove has cleared
		/// both fields.
		/// </summary>
		void  Init()
		{
			// typeof(__clsUIV).GUID reads the interface's IID from its type metadata.
			// FindConnectionPoint takes that IID by ref and fills m_ConnectionPoint through its
			// out parameter.
			System.Guid iid = typeof(__clsUIV).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
            // A fresh list is needed after a last remove has set this field to null, because the
            // add that called Init appends to it straight away.
            m_aEventSinkHelpers = new ArrayList();
		}

        /// <summary>
        /// Subscribes to NotifyMessage. Any handler added here gets a helper of its own, even if
        /// the same delegate was added before. The lock on this instance keeps concurrent adds and
        /// removes from racing on the two fields.
        /// </summary>
        public void add_NotifyMessage(__clsUIV_NotifyMessageEventHandler newDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
				int Cookie = 0;
				// Advise hands the helper to the COM source as a sink and returns the cookie that
				// Unadvise needs later. If Advise throws, the finally block still releases the
				// lock and the helper never reaches the list.
				m_ConnectionPoint.Advise(pHelper, out Cookie);
				pHelper.m_dwCookie = Cookie;
				pHelper.m_NotifyMessageDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Unsubscribes one NotifyMessage handler. Only the first matching helper is removed, so a
        /// delegate added twice needs two removes. If the list is null or nothing matches, nothing
        /// changes.
        /// </summary>
        public void remove_NotifyMessage(__clsUIV_NotifyMessageEventHandler oldDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// n is read once before the loop. The break right after RemoveAt means the list is
				// never indexed after it shrinks.
				int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					__clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper) m_aEventSinkHelpers[i];
					// The null test skips helpers whose NotifyMessage field is unset, such as
					// helpers created by other events' add accessors.
					if (pHelper.m_NotifyMessageDelegate != null && pHelper.m_NotifyMessageDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
						// n is the count before removal and covers the helpers of every event, not
						// just this one. Example: with one NotifyMessage helper and one NotifyAck
						// helper, removing NotifyMessage sees n == 2 and keeps the connection
						// point. Removing NotifyAck afterwards sees n == 1 and releases it.
						if (n == 1)
						{
							// ReleaseComObject drops the runtime wrapper's reference to the
							// connection point. Nulling both fields then makes the next add run
							// Init again.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Subscribes to NotifyAck. The helper's cookie is stored before its delegate is set, and
        /// the helper joins the shared list only after Advise has succeeded.
        /// </summary>
        public void add_NotifyAck(__clsUIV_NotifyAckEventHandler newDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(pHelper, out Cookie);
                pHelper.m_dwCookie = Cookie;
                // Only the NotifyAck field is set on this helper. A remove accessor for a
                // different event will therefore never pick this helper.
                pHelper.m_NotifyAckDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a NotifyAck handler. A helper carrying a NotifyAck delegate is the only
        /// kind that can match here.
        /// </summary>
        public void remove_NotifyAck(__clsUIV_NotifyAckEventHandler oldDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < n; ++i)
                {
                    __clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate equality compares target and method. A new delegate instance built
                    // from the same method on the same object therefore still matches the one
                    // passed to the add accessor.
                    if (pHelper.m_NotifyAckDelegate != null && pHelper.m_NotifyAckDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise uses the cookie saved by add_NotifyAck. That cookie names this
                        // helper's connection alone, so other helpers stay advised.
                        m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                        if (n == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscribes to NotifyDeleteAllStations. The steps are the same as the other adds, and the
        /// helper lands in the same shared list.
        /// </summary>
        public void add_NotifyDeleteAllStations(__clsUIV_NotifyDeleteAllStationsEventHandler newDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(pHelper, out Cookie);
                pHelper.m_dwCookie = Cookie;
                // Storing the delegate in the event's own field lets the remove accessor find the
                // helper by that field later.
                pHelper.m_NotifyDeleteAllStationsDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a NotifyDeleteAllStations handler. If the list is null, n is 0, the loop
        /// never runs, and m_ConnectionPoint is not touched.
        /// </summary>
        public void remove_NotifyDeleteAllStations(__clsUIV_NotifyDeleteAllStationsEventHandler oldDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < n; ++i)
                {
                    __clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper)m_aEventSinkHelpers[i];
                    if (pHelper.m_NotifyDeleteAllStationsDelegate != null && pHelper.m_NotifyDeleteAllStationsDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                        // The connection point is released only when this helper was the last one
                        // of any event. Other subscriptions keep it alive.
                        if (n == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to NotifyDelete. After Init, m_ConnectionPoint and m_aEventSinkHelpers are
        /// both set, so the Advise and Add calls below can rely on them.
        /// </summary>
        public void add_NotifyDelete(__clsUIV_NotifyDeleteEventHandler newDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(pHelper, out Cookie);
                pHelper.m_dwCookie = Cookie;
                pHelper.m_NotifyDeleteDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a NotifyDelete handler. The scan runs from index 0, so the oldest matching
        /// helper is the one removed.
        /// </summary>
        public void remove_NotifyDelete(__clsUIV_NotifyDeleteEventHandler oldDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < n; ++i)
                {
                    __clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper)m_aEventSinkHelpers[i];
                    if (pHelper.m_NotifyDeleteDelegate != null && pHelper.m_NotifyDeleteDelegate.Equals(oldDelegate))
                    {
                        // The helper leaves the list before Unadvise, and the break follows. The
                        // loop bound n is therefore never used against the shortened list.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                        if (n == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to NotifyBeaconData. Each call adds exactly one helper and one advised
        /// connection.
        /// </summary>
        public void add_NotifyBeaconData(__clsUIV_NotifyBeaconDataEventHandler newDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(pHelper, out Cookie);
                pHelper.m_dwCookie = Cookie;
                pHelper.m_NotifyBeaconDataDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a NotifyBeaconData handler. Passing null as oldDelegate matches no helper,
        /// because a helper with a null field is skipped before Equals is called.
        /// </summary>
        public void remove_NotifyBeaconData(__clsUIV_NotifyBeaconDataEventHandler oldDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < n; ++i)
                {
                    __clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper)m_aEventSinkHelpers[i];
                    if (pHelper.m_NotifyBeaconDataDelegate != null && pHelper.m_NotifyBeaconDataDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                        // Example: if this is the only helper left, n == 1, so this call unadvises
                        // it, releases the connection point and leaves both fields null.
                        if (n == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to NotifyTelemetry. The shared list now counts one more helper, which delays
        /// the release of the connection point until this helper is removed too.
        /// </summary>
        public void add_NotifyTelemetry(__clsUIV_NotifyTelemetryEventHandler newDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(pHelper, out Cookie);
                pHelper.m_dwCookie = Cookie;
                pHelper.m_NotifyTelemetryDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a NotifyTelemetry handler. The lock is held across the scan, the Unadvise
        /// and any release, so no add can slip in between them.
        /// </summary>
        public void remove_NotifyTelemetry(__clsUIV_NotifyTelemetryEventHandler oldDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < n; ++i)
                {
                    __clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper)m_aEventSinkHelpers[i];
                    if (pHelper.m_NotifyTelemetryDelegate != null && pHelper.m_NotifyTelemetryDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                        if (n == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to NotifyRemoteCommand. If no connection point is held, Init runs first and
        /// the helper becomes the first in a new list.
        /// </summary>
        public void add_NotifyRemoteCommand(__clsUIV_NotifyRemoteCommandEventHandler newDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(pHelper, out Cookie);
                pHelper.m_dwCookie = Cookie;
                pHelper.m_NotifyRemoteCommandDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a NotifyRemoteCommand handler. Helpers for other events are left alone even
        /// when they share a target object with oldDelegate.
        /// </summary>
        public void remove_NotifyRemoteCommand(__clsUIV_NotifyRemoteCommandEventHandler oldDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < n; ++i)
                {
                    __clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper)m_aEventSinkHelpers[i];
                    if (pHelper.m_NotifyRemoteCommandDelegate != null && pHelper.m_NotifyRemoteCommandDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                        if (n == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to NotifyDXSpot. The int cookie returned by Advise is kept on the helper,
        /// because it is the only handle Unadvise accepts.
        /// </summary>
        public void add_NotifyDXSpot(__clsUIV_NotifyDXSpotEventHandler newDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(pHelper, out Cookie);
                pHelper.m_dwCookie = Cookie;
                pHelper.m_NotifyDXSpotDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a NotifyDXSpot handler. Nothing is thrown when no helper matches.
        /// </summary>
        public void remove_NotifyDXSpot(__clsUIV_NotifyDXSpotEventHandler oldDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < n; ++i)
                {
                    __clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper)m_aEventSinkHelpers[i];
                    if (pHelper.m_NotifyDXSpotDelegate != null && pHelper.m_NotifyDXSpotDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                        if (n == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes to the viewer's closing event on this interface. It works the same way as the
        /// other add accessors.
        /// </summary>
        public void add_UIView32IsClosing(__clsUIV_UIView32IsClosingEventHandler newDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(pHelper, out Cookie);
				pHelper.m_dwCookie = Cookie;
				pHelper.m_UIView32IsClosingDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Unsubscribes a closing handler. When it removes the final helper, it releases the
        /// connection point like the other remove accessors.
        /// </summary>
        public void remove_UIView32IsClosing(__clsUIV_UIView32IsClosingEventHandler oldDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					__clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper) m_aEventSinkHelpers[i];
					if (pHelper.m_UIView32IsClosingDelegate != null && pHelper.m_UIView32IsClosingDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
						if (n == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
        /// <summary>
        /// Subscribes to NotifyBeacon, which is handled apart from NotifyBeaconData. Each has its
        /// own delegate field on the helper.
        /// </summary>
        public void add_NotifyBeacon(__clsUIV_NotifyBeaconEventHandler newDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(pHelper, out Cookie);
                pHelper.m_dwCookie = Cookie;
                pHelper.m_NotifyBeaconDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a NotifyBeacon handler. It tests only the NotifyBeacon field, so a
        /// NotifyBeaconData subscription with the same delegate is not touched.
        /// </summary>
        public void remove_NotifyBeacon(__clsUIV_NotifyBeaconEventHandler oldDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < n; ++i)
                {
                    __clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper)m_aEventSinkHelpers[i];
                    if (pHelper.m_NotifyBeaconDelegate != null && pHelper.m_NotifyBeaconDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                        if (n == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to DataAvailable. The steps are the same as every other add, sharing the list
        /// and the lock.
        /// </summary>
        public void add_DataAvailable(__clsUIV_DataAvailableEventHandler newDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __clsUIV_SinkHelper pHelper = new __clsUIV_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(pHelper, out Cookie);
                pHelper.m_dwCookie = Cookie;
                pHelper.m_DataAvailableDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a DataAvailable handler, with the same scan, unadvise and last-helper
        /// release as the other remove accessors.
        /// </summary>
        public void remove_DataAvailable(__clsUIV_DataAvailableEventHandler oldDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < n; ++i)
                {
                    __clsUIV_SinkHelper pHelper = (__clsUIV_SinkHelper)m_aEventSinkHelpers[i];
                    if (pHelper.m_DataAvailableDelegate != null && pHelper.m_DataAvailableDelegate.Equals(oldDelegate))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
                        if (n == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Holds one helper for each live subscription, across all events. It is null before the
        /// first add and after the last remove, and its count decides when the connection point is
        /// released.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Set by Init through FindConnectionPoint and cleared when the last helper is removed. The
		/// add accessors use it being null as the cue to look it up again.
		/// </summary>
		System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Set once by the constructor and never reassigned here. Init looks up the connection
		/// point through it each time.
		/// </summary>
		System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// The cast requires pUnk to be a COM object that supports the connection-point container
		/// interface. No lookup or Advise happens until the first add.
		/// </summary>
		public __clsUIV_EventProvider(System.Object pUnk)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) pUnk;
		}

		public void Dispose()

		{
			// Teardown is left to Cleanup. GC.SuppressFinalize then stops the runtime from calling
			// this object's finalizer.
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
