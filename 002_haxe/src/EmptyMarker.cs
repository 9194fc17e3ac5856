/// <summary>
/// Internal class with only an empty public constructor and no fields or other members.
/// </summary>
internal class EmptyMarker {
    public EmptyMarker() { }
}
