using UnityEngine;

/// <summary>
/// Sits on marker 0 beside its TrackableBehaviour and keeps Singham_bool, which SinghamAnimation
/// reads every frame, true while the marker is detected or tracked.
/// </summary>
public class DefaultTrackableEventHandler : MonoBehaviour, ITrackableEventHandler
{
    public static bool Singham_bool;

    void Start () {
        gameObject.GetComponent<TrackableBehaviour>().RegisterTrackableEventHandler(this);
    }

    public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
    {
        SetFound(newStatus == TrackableBehaviour.Status.DETECTED || newStatus == TrackableBehaviour.Status.TRACKED);
    }

    protected virtual void SetFound(bool found)
    {
        Singham_bool = found;
    }
}
