/// <summary>
/// The type of HxMaze's unused field __unused_never; it has no members.
/// </summary>
public class bossHpPlaceholderRemoved {
}
