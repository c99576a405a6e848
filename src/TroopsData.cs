/// <summary>
/// Declares no members, so it holds no data and does nothing.
/// </summary>
public class TroopsData
{
}
