/// <summary>
/// Keeps Singham_bool_2, which SinghamAnimation2 reads every frame, for marker 2.
/// </summary>
public class DefaultTrackableEventHandler2 : DefaultTrackableEventHandler
{
    public static bool Singham_bool_2;

    protected override void SetFound(bool found)
    {
        Singham_bool_2 = found;
    }
}
