/// <summary>
/// Two members: ENTER, followed by MODE_NULL as the last member.
/// </summary>
public enum TTFMode {
    ENTER,
    MODE_NULL,
}
