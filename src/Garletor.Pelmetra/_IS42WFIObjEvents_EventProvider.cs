/*
 * Connects managed handlers to the six events of the _IS42WFIObjEvents outgoing interface through
 * public add_ and remove_ methods, which this class's explicit _IS42WFIObjEvents_Event events
 * call. The constructor keeps the wrapped object as a connection point container. The first add
 * runs Init, and each add then advises a new sink helper that carries one handler and its cookie.
 * A remove walks the shared sink list for the first sink whose field for that event equals the
 * handler, unadvises it, and releases the connection point when the list empties. Every add and
 * remove locks the instance, and Dispose runs the finalizer to unadvise the sinks left.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Garletor.Pelmetra
{
	internal sealed partial class _IS42WFIObjEvents_EventProvider : _IS42WFIObjEvents_Event, IDisposable
	{
		/// <summary>
		/// Cast once in the constructor. Init asks it for the connection point each time the
		/// subscription starts again.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One list holds the sinks of all six events. It is set in Init and nulled together with
		/// m_ConnectionPoint.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only when m_ConnectionPoint is null, which is on the first add and on the first add
		/// after the last remove released it.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
			// The interface identifier of the event interface, passed to FindConnectionPoint.
			Guid guid = typeof(_IS42WFIObjEvents).GUID;
			// On an error HRESULT this call throws. m_ConnectionPoint then stays null, the add's
			// finally releases the lock, and a later add retries.
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Adding the same handler twice advises two sinks with two cookies, and each remove takes
		/// away only one of them.
		/// </summary>
		public void add_ProgressChangedEvent(_IS42WFIObjEvents_ProgressChangedEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IS42WFIObjEvents_SinkHelper sinkHelper = new _IS42WFIObjEvents_SinkHelper();
				int cookie;
				// Advise runs before the sink joins the list. If it throws, the list is unchanged.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// Only this event's field is set and the other five stay null, which is why remove
				// checks for null first.
				sinkHelper.m_ProgressChangedEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_ProgressChangedEvent(_IS42WFIObjEvents_ProgressChangedEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// With no subscription, the list is null and the remove does nothing.
				if (m_aEventSinkHelpers != null)
				{
					// count covers sinks of all six events, so the release below waits until no
					// sink of any event is left.
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
						do
						{
							_IS42WFIObjEvents_SinkHelper helper = (_IS42WFIObjEvents_SinkHelper) m_aEventSinkHelpers[index];
							// Sinks created for other events have this field null and are skipped.
							if (helper.m_ProgressChangedEventDelegate != null)
							{
								// Delegate Equals compares target and method. A handler that was
								// never added matches nothing and the loop runs out.
								if (helper.m_ProgressChangedEventDelegate.Equals(handler))
								{
									// Example: with [Error e, ProgressChanged p, ProgressChanged
									// p], removing p reads count 3, skips index 0, removes index 1
									// and breaks, leaving [e, p]. Only once those two are also
									// removed does count reach 1 and the release run.
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// count is the size before RemoveAt, so a value of 1 means
									// the list is now empty. Releasing the connection point and
									// dropping the list lets the next add run Init again.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									// Leaving here is required because RemoveAt has shifted the
									// indexes and count is now stale.
									break;
								}
							}
							// Reached only on a miss, because every match breaks out first.
							index++;
						} while (index < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scheme as add_ProgressChangedEvent; the handler goes into the sink's StatusText
		/// delegate field.
		/// </summary>
		public void add_StatusTextEvent(_IS42WFIObjEvents_StatusTextEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IS42WFIObjEvents_SinkHelper sinkHelper = new _IS42WFIObjEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_StatusTextEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_StatusTextEvent(_IS42WFIObjEvents_StatusTextEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
						do
						{
							_IS42WFIObjEvents_SinkHelper helper = (_IS42WFIObjEvents_SinkHelper) m_aEventSinkHelpers[index];
							// In this class, only add_StatusTextEvent sets this field, so sinks of
							// other events are passed over.
							if (helper.m_StatusTextEventDelegate != null)
							{
								if (helper.m_StatusTextEventDelegate.Equals(handler))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
						} while (index < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scheme as add_ProgressChangedEvent; the handler goes into the sink's
		/// ProgressSetRange delegate field.
		/// </summary>
		public void add_ProgressSetRangeEvent(_IS42WFIObjEvents_ProgressSetRangeEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IS42WFIObjEvents_SinkHelper sinkHelper = new _IS42WFIObjEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ProgressSetRangeEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_ProgressSetRangeEvent(_IS42WFIObjEvents_ProgressSetRangeEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
						do
						{
							_IS42WFIObjEvents_SinkHelper helper = (_IS42WFIObjEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (helper.m_ProgressSetRangeEventDelegate != null)
							{
								if (helper.m_ProgressSetRangeEventDelegate.Equals(handler))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
						} while (index < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scheme; the handler goes into the sink's StartOldFile delegate field.
		/// </summary>
		public void add_StartOldFileEvent(_IS42WFIObjEvents_StartOldFileEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IS42WFIObjEvents_SinkHelper sinkHelper = new _IS42WFIObjEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_StartOldFileEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_StartOldFileEvent(_IS42WFIObjEvents_StartOldFileEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
						do
						{
							_IS42WFIObjEvents_SinkHelper helper = (_IS42WFIObjEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (helper.m_StartOldFileEventDelegate != null)
							{
								if (helper.m_StartOldFileEventDelegate.Equals(handler))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
						} while (index < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scheme; the handler goes into the sink's StartNewFile delegate field.
		/// </summary>
		public void add_StartNewFileEvent(_IS42WFIObjEvents_StartNewFileEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IS42WFIObjEvents_SinkHelper sinkHelper = new _IS42WFIObjEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_StartNewFileEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_StartNewFileEvent(_IS42WFIObjEvents_StartNewFileEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
						do
						{
							_IS42WFIObjEvents_SinkHelper helper = (_IS42WFIObjEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (helper.m_StartNewFileEventDelegate != null)
							{
								if (helper.m_StartNewFileEventDelegate.Equals(handler))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
						} while (index < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scheme; the handler goes into the sink's Error delegate field.
		/// </summary>
		public void add_ErrorEvent(_IS42WFIObjEvents_ErrorEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IS42WFIObjEvents_SinkHelper sinkHelper = new _IS42WFIObjEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ErrorEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_ErrorEvent(_IS42WFIObjEvents_ErrorEventEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (index < count)
						do
						{
							_IS42WFIObjEvents_SinkHelper helper = (_IS42WFIObjEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (helper.m_ErrorEventDelegate != null)
							{
								if (helper.m_ErrorEventDelegate.Equals(handler))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// As in the other removes, count is the size before RemoveAt,
									// so 1 means the list is now empty.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
						} while (index < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If the object does not expose IConnectionPointContainer, this cast throws before any
		/// handler can be added.
		/// </summary>
		public _IS42WFIObjEvents_EventProvider(object TypedObjectToWrap)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToWrap;
		}

		public void Dispose()
		{
			// Runs the finalization logic directly, through reflection since C# does not let code
			// call Finalize by name. SuppressFinalize then keeps the finalizer from running it a
			// second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

	}
}
