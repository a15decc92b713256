/// <summary>
/// Keeps Singham_bool_1, which SinghamAnimation1 reads every frame, for marker 1.
/// </summary>
public class DefaultTrackableEventHandler1 : DefaultTrackableEventHandler
{
    public static bool Singham_bool_1;

    protected override void SetFound(bool found)
    {
        Singham_bool_1 = found;
    }
}
