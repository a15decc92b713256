/// <summary>
/// Keeps Singham_bool_4, which SinghamAnimation4 reads every frame, for marker 4.
/// </summary>
public class DefaultTrackableEventHandler4 : DefaultTrackableEventHandler
{
    public static bool Singham_bool_4;

    protected override void SetFound(bool found)
    {
        Singham_bool_4 = found;
    }
}
