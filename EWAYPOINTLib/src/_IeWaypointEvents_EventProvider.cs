/*
 * Connects .NET event handlers to a COM object's connection point for the _IeWaypointEvents
 * interface, covering three events: waypoints downloaded, waypoints uploaded and waypoint status.
 * The connection point and the list of sink helpers are created lazily on the first add. Each add
 * advises a new sink helper and records its cookie. Each remove unadvises the matching helper and
 * tears the shared state down once the last helper is gone. All add and remove calls lock this
 * instance, so the list and the connection point change together.
 */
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
			// The cast throws if the container does not implement UCOMIConnectionPointContainer;
			// finding the connection point waits until the first handler is added.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
		}

		private void Init() 
		{
			// The event interface's GUID selects which connection point the container returns; the
			// helper list is created at the same time, so both are either set or null together.
			Guid iid = typeof(_IeWaypointEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
	
		public void add_WaypointsDownloaded(_IeWaypointEvents_WaypointsDownloadedEventHandler handler) 
		{
			Monitor.Enter(this);
			try 
			{
				// The connection point is null before the first add and again after the last
				// remove, so Init also runs again after a full teardown.
				if (m_ConnectionPoint == null)
					Init();
				_IeWaypointEvents_SinkHelper helper = new _IeWaypointEvents_SinkHelper();
				int cookie;
				// Every handler gets its own sink helper and its own Advise, so three added
				// handlers mean three cookies, each needed later by Unadvise.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_WaypointsDownloadedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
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
				// A null list, meaning nothing is added or all handlers were removed, gives a
				// count of zero, so the loop does nothing.
				int nEventSinkCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int i = 0; i < nEventSinkCount; i++) 
				{
					_IeWaypointEvents_SinkHelper helper = (_IeWaypointEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Only helpers created for this event carry this delegate; helpers for the
					// other two events have it null and are skipped.
					if (helper.m_WaypointsDownloadedDelegate != null && helper.m_WaypointsDownloadedDelegate.Equals(handler)) 
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// The count was taken before RemoveAt, so 1 means the list is now empty;
						// the connection point is then released and both fields nulled.
						if (nEventSinkCount == 1) 
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Only the first match is removed, so a handler added twice needs two
						// removes.
						break;
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}
	
		/// <summary>
		/// Same pattern as the download event, storing the handler in the upload delegate field.
		/// </summary>
		public void add_WaypointsUploaded(_IeWaypointEvents_WaypointsUploadedEventHandler handler) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_ConnectionPoint == null)
					Init();
				_IeWaypointEvents_SinkHelper helper = new _IeWaypointEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_WaypointsUploadedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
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
					_IeWaypointEvents_SinkHelper helper = (_IeWaypointEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (helper.m_WaypointsUploadedDelegate != null && helper.m_WaypointsUploadedDelegate.Equals(handler)) 
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
	
		/// <summary>
		/// Same pattern again, for the waypoint status event.
		/// </summary>
		public void add_WaypointStatus(_IeWaypointEvents_WaypointStatusEventHandler handler) 
		{
			Monitor.Enter(this);
			try 
			{
				if (m_ConnectionPoint == null)
					Init();
				_IeWaypointEvents_SinkHelper helper = new _IeWaypointEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_WaypointStatusDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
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
					_IeWaypointEvents_SinkHelper helper = (_IeWaypointEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (helper.m_WaypointStatusDelegate != null && helper.m_WaypointStatusDelegate.Equals(handler)) 
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
			// Finalization is suppressed only after Cleanup returns.
			Cleanup();
			GC.SuppressFinalize(this);
		}
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;

		#endregion
	}
}
