// Stand-in for the AR tracker's SDK, which this machine lacks: a marker's TrackableBehaviour keeps
// what the camera sees of it and tells its registered handlers when that changes. The host (the
// example) plays the camera and reports through OnTrackerUpdate.
using System.Collections.Generic;
using UnityEngine;

public interface ITrackableEventHandler
{
    void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
}

public class TrackableBehaviour : MonoBehaviour
{
    public enum Status
    {
        NOT_FOUND,
        DETECTED,
        TRACKED
    }

    private readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();

    public Status CurrentStatus { get; private set; }

    // The new handler hears the current status at once.
    public void RegisterTrackableEventHandler(ITrackableEventHandler handler)
    {
        handlers.Add(handler);
        handler.OnTrackableStateChanged(CurrentStatus, CurrentStatus);
    }

    // What the camera sees of this marker now.
    public void OnTrackerUpdate(Status newStatus)
    {
        Status previousStatus = CurrentStatus;
        CurrentStatus = newStatus;
        if (previousStatus != newStatus)
        {
            foreach (ITrackableEventHandler handler in handlers)
            {
                handler.OnTrackableStateChanged(previousStatus, newStatus);
            }
        }
    }
}
