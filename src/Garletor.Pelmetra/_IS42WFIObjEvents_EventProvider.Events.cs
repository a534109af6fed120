namespace Garletor.Pelmetra
{
	internal sealed partial class _IS42WFIObjEvents_EventProvider
	{
		/// <summary>
		/// The events of _IS42WFIObjEvents_Event, each handing its add and remove to the add_ and
		/// remove_ method in _IS42WFIObjEvents_EventProvider.cs. They are implemented explicitly,
		/// since an event's own accessors would take those methods' names.
		/// </summary>
		event _IS42WFIObjEvents_ProgressChangedEventEventHandler _IS42WFIObjEvents_Event.ProgressChangedEvent
		{
			add
			{
				add_ProgressChangedEvent(value);
			}
			remove
			{
				remove_ProgressChangedEvent(value);
			}
		}

		event _IS42WFIObjEvents_StatusTextEventEventHandler _IS42WFIObjEvents_Event.StatusTextEvent
		{
			add
			{
				add_StatusTextEvent(value);
			}
			remove
			{
				remove_StatusTextEvent(value);
			}
		}

		event _IS42WFIObjEvents_ProgressSetRangeEventEventHandler _IS42WFIObjEvents_Event.ProgressSetRangeEvent
		{
			add
			{
				add_ProgressSetRangeEvent(value);
			}
			remove
			{
				remove_ProgressSetRangeEvent(value);
			}
		}

		event _IS42WFIObjEvents_StartOldFileEventEventHandler _IS42WFIObjEvents_Event.StartOldFileEvent
		{
			add
			{
				add_StartOldFileEvent(value);
			}
			remove
			{
				remove_StartOldFileEvent(value);
			}
		}

		event _IS42WFIObjEvents_StartNewFileEventEventHandler _IS42WFIObjEvents_Event.StartNewFileEvent
		{
			add
			{
				add_StartNewFileEvent(value);
			}
			remove
			{
				remove_StartNewFileEvent(value);
			}
		}

		event _IS42WFIObjEvents_ErrorEventEventHandler _IS42WFIObjEvents_Event.ErrorEvent
		{
			add
			{
				add_ErrorEvent(value);
			}
			remove
			{
				remove_ErrorEvent(value);
			}
		}
	}
}
