/*
 * Lets managed code subscribe to the viewer's COM port events, ReceivedData and UIView32IsClosing,
 * through a COM connection point. Each add call creates its own sink helper, advises it on the
 * connection point, and keeps it with its cookie in a list shared by both events. Each remove call
 * finds the first helper holding an equal delegate, unadvises it by that cookie and drops it. The
 * connection point is looked up on the first add and released when the last helper of either event
 * is removed. Every add and remove call locks on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace UIView32
{
    [ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class __clsUIVComPort_EventProvider : UIView32.__clsUIVComPort_Event, System.IDisposable
	{

        /// <summary>
        /// Binds to the viewer's connection point for the event interface __clsUIVComPort
        /// and starts an empty helper list. It runs only while m_ConnectionPoint is null and the
        /// lock is held.
        /// </summary>
        void  Init()
		{
			System.Guid iid = typeof(__clsUIVComPort).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
		}

        public void add_ReceivedData(__clsUIVComPort_ReceivedDataEventHandler newDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point is looked up only when none is held. This happens on the
				// first add, and on the first add after the last remove.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
                __clsUIVComPort_SinkHelper pHelper = new __clsUIVComPort_SinkHelper();
				int Cookie = 0;
				// Each subscription gets its own helper and its own Advise call. Adding the same
				// delegate twice therefore makes two connections with two cookies.
				m_ConnectionPoint.Advise(pHelper, out Cookie);
				pHelper.m_dwCookie = Cookie;
				pHelper.m_ReceivedDataDelegate = newDelegate;
                m_aEventSinkHelpers.Add(pHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

        public void remove_ReceivedData(__clsUIVComPort_ReceivedDataEventHandler oldDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list gives n = 0, so the call does nothing. The list is null before any
				// add and after the last remove.
				int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					__clsUIVComPort_SinkHelper pHelper = (__clsUIVComPort_SinkHelper) m_aEventSinkHelpers[i];
					if (pHelper.m_ReceivedDataDelegate != null && pHelper.m_ReceivedDataDelegate.Equals(oldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pHelper.m_dwCookie);
						// n is the count before removal and includes helpers of both events.
						// Example: with one ReceivedData helper and one UIView32IsClosing helper,
						// the first removal sees n == 2 and keeps the connection point. The second
						// removal sees n == 1 and releases it.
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


        public void add_UIView32IsClosing(__clsUIVComPort_UIView32IsClosingEventHandler newDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
                __clsUIVComPort_SinkHelper pHelper = new __clsUIVComPort_SinkHelper();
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

        public void remove_UIView32IsClosing(__clsUIVComPort_UIView32IsClosingEventHandler oldDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				int n = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < n; ++i)
				{
					__clsUIVComPort_SinkHelper pHelper = (__clsUIVComPort_SinkHelper) m_aEventSinkHelpers[i];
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

        ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
		System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

		public __clsUIVComPort_EventProvider(System.Object pUnk)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) pUnk;
		}

		public void Dispose()

		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
