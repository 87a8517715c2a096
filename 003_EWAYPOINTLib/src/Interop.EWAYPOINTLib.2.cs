namespace EWAYPOINTLib
{
	using System.Runtime.InteropServices;
	using System.Threading;
	using System;
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _IeWaypointEvents_EventProvider : _IeWaypointEvents_Event, IDisposable
	{
		public _IeWaypointEvents_EventProvider(Object container) 
		{
			// The container must implement UCOMIConnectionPointContainer, or this cast throws.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
		}

		private void Init() 
		{
			UCOMIConnectionPoint tmp = null;
			// Interface ID of the event source, used to find its connection point on the
			// container.
			Guid tmp2 = new Guid(new byte[]{0x70,0x1A,0xEB,0x23,0x2D,0x61,0x11,0x47,0xB5,0x42,0xEC,0x68,0x05,0xCC,0xE0,0xC4});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
			m_ConnectionPoint = (UCOMIConnectionPoint) tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
	
		public void add_WaypointsDownloaded(_IeWaypointEvents_WaypointsDownloadedEventHandler handler) 
		{
			// Adds and removes all lock this instance, so Init, the helper list and the connection
			// point change together.
			Monitor.Enter(this);
			try 
			{
				// The connection point is looked up on first subscription, and again after the
				// last one left.
				if (m_ConnectionPoint == null)
					Init();
				_IeWaypointEvents_SinkHelper tmp = new _IeWaypointEvents_SinkHelper();
				int cookie;
				// Each handler gets its own sink helper and its own Advise, so there is one COM
				// connection per subscriber.
				m_ConnectionPoint.Advise(tmp, out cookie);
				// The cookie stays on the helper so that remove can Unadvise exactly this
				// connection.
				tmp.m_dwCookie = cookie;
				tmp.m_WaypointsDownloadedDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_WaypointsDownloaded(_IeWaypointEvents_WaypointsDownloadedEventHandler handler) 
		{
			Monitor.Enter(this);
			try 
			{
				int nEventSinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nEventSinkCount; i++) 
				{
					_IeWaypointEvents_SinkHelper tmp = (_IeWaypointEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Only the first helper holding an equal delegate for this event is removed. A
					// handler added twice needs two removes.
					if (tmp.m_WaypointsDownloadedDelegate != null && tmp.m_WaypointsDownloadedDelegate.Equals(handler)) 
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
						// The count was read before RemoveAt, so 1 means the helper just removed
						// was the last one. The connection point is then released and the list
						// dropped, and the next add runs Init again.
						if (nEventSinkCount == 1) 
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}
	
		public void add_WaypointsUploaded(_IeWaypointEvents_WaypointsUploadedEventHandler handler) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_ConnectionPoint == null)
					Init();
				_IeWaypointEvents_SinkHelper tmp = new _IeWaypointEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_WaypointsUploadedDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_WaypointsUploaded(_IeWaypointEvents_WaypointsUploadedEventHandler handler) 
		{
			Monitor.Enter(this);
			try 
			{
				int nEventSinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nEventSinkCount; i++) 
				{
					_IeWaypointEvents_SinkHelper tmp = (_IeWaypointEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (tmp.m_WaypointsUploadedDelegate != null && tmp.m_WaypointsUploadedDelegate.Equals(handler)) 
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
						if (nEventSinkCount == 1) 
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}
	
		public void add_WaypointStatus(_IeWaypointEvents_WaypointStatusEventHandler handler) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_ConnectionPoint == null)
					Init();
				_IeWaypointEvents_SinkHelper tmp = new _IeWaypointEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_WaypointStatusDelegate = handler;
				m_aEventSinkHelpers.Add(tmp);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_WaypointStatus(_IeWaypointEvents_WaypointStatusEventHandler handler) 
		{
			Monitor.Enter(this);
			try 
			{
				int nEventSinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nEventSinkCount; i++) 
				{
					_IeWaypointEvents_SinkHelper tmp = (_IeWaypointEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (tmp.m_WaypointStatusDelegate != null && tmp.m_WaypointStatusDelegate.Equals(handler)) 
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
						if (nEventSinkCount == 1) 
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		#region IDisposable Members

		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;

		#endregion
	}
}
