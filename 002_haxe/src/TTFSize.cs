/// <summary>
/// Lists three named sizes, followed by SIZE_NULL as the last member.
/// </summary>
public enum TTFSize {
    SIZE042,
    SIZE048,
    SIZE058,
    SIZE_NULL,
}
