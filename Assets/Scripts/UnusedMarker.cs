/// <summary>
/// Empty internal class with no members, fields or behavior.
/// </summary>
internal class UnusedMarker
{
}
