using System.Runtime.InteropServices;

namespace Garletor.Pelmetra
{
	/// <summary>
	/// Receives the bilingual file object's events on the connection point and forwards each to its
	/// delegate; a null delegate makes the event a no-op.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IS42WFIObjEvents_SinkHelper : _IS42WFIObjEvents
	{
		// Methods
		internal _IS42WFIObjEvents_SinkHelper()
		{
			// 0 means not connected, until the provider stores the cookie from Advise.
			this.m_dwCookie = 0;
			this.m_ProgressChangedEventDelegate = null;
			this.m_StatusTextEventDelegate = null;
			this.m_ProgressSetRangeEventDelegate = null;
			this.m_StartOldFileEventDelegate = null;
			this.m_StartNewFileEventDelegate = null;
			this.m_ErrorEventDelegate = null;
		}

		public void ProgressChangedEvent(int nBar, int nVal)
		{
			if (this.m_ProgressChangedEventDelegate != null)
			{
				this.m_ProgressChangedEventDelegate(nBar, nVal);
			}
		}

		public void StatusTextEvent(ref string bstrStatus)
		{
			if (this.m_StatusTextEventDelegate != null)
			{
				// Passed by reference, so a handler may rewrite the status text in place.
				this.m_StatusTextEventDelegate(ref bstrStatus);
			}
		}

		public void ProgressSetRangeEvent(int nBar, int nMin, int nMax)
		{
			if (this.m_ProgressSetRangeEventDelegate != null)
			{
				this.m_ProgressSetRangeEventDelegate(nBar, nMin, nMax);
			}
		}

		public void StartOldFileEvent(int nOldFileID)
		{
			if (this.m_StartOldFileEventDelegate != null)
			{
				this.m_StartOldFileEventDelegate(nOldFileID);
			}
		}

		public void StartNewFileEvent(int nNewFileID)
		{
			if (this.m_StartNewFileEventDelegate != null)
			{
				this.m_StartNewFileEventDelegate(nNewFileID);
			}
		}

		public void ErrorEvent(ref string bstrError)
		{
			if (this.m_ErrorEventDelegate != null)
			{
				// Passed by reference, so a handler may rewrite the error text in place.
				this.m_ErrorEventDelegate(ref bstrError);
			}
		}


		// Fields
		public _IS42WFIObjEvents_ErrorEventEventHandler m_ErrorEventDelegate;
		/// <summary>
		/// The cookie from Advise, which Unadvise needs to detach exactly this sink.
		/// </summary>
		public int m_dwCookie;
		public _IS42WFIObjEvents_ProgressChangedEventEventHandler m_ProgressChangedEventDelegate;
		public _IS42WFIObjEvents_ProgressSetRangeEventEventHandler m_ProgressSetRangeEventDelegate;
		public _IS42WFIObjEvents_StartNewFileEventEventHandler m_StartNewFileEventDelegate;
		public _IS42WFIObjEvents_StartOldFileEventEventHandler m_StartOldFileEventDelegate;
		public _IS42WFIObjEvents_StatusTextEventEventHandler m_StatusTextEventDelegate;
	}
}
