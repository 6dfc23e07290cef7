/// <summary>
/// Shared state for activity models: registry id, server activityId, red and closed flags.
/// </summary>
public class BaseActivityModel
{
    public int activityId;
    public bool hasRed;
    public bool closed;

    public BaseActivityModel()
    {
    }

    public int id { get; set; }
}
