/// <summary>
/// Keeps Singham_bool_3, which SinghamAnimation3 reads every frame, for marker 3.
/// </summary>
public class DefaultTrackableEventHandler3 : DefaultTrackableEventHandler
{
    public static bool Singham_bool_3;

    protected override void SetFound(bool found)
    {
        Singham_bool_3 = found;
    }
}
