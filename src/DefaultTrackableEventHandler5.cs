/// <summary>
/// Keeps Singham_bool_5, which SinghamAnimation5 reads every frame, for marker 5.
/// </summary>
public class DefaultTrackableEventHandler5 : DefaultTrackableEventHandler
{
    public static bool Singham_bool_5;

    protected override void SetFound(bool found)
    {
        Singham_bool_5 = found;
    }
}
