/// <summary>
/// Keeps Singham_bool_6, which SinghamAnimation6 reads every frame, for marker 6.
/// </summary>
public class DefaultTrackableEventHandler6 : DefaultTrackableEventHandler
{
    public static bool Singham_bool_6;

    protected override void SetFound(bool found)
    {
        Singham_bool_6 = found;
    }
}
