/// <summary>
/// Empty class with no members or behaviour.
/// </summary>
internal class UnusedMarker {

}
