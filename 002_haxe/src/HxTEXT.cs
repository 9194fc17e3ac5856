/// <summary>
/// The game's text table. Its texts are hidden from a reader, so each one reads as a placeholder that names its
/// number and nothing else.
/// </summary>
public class HxTEXT {
    public static string OneString(int n) {
        return "[T" + n + "]";
    }
}
