/// <summary>
/// Lists seven named colours, followed by COLOUR_NULL as the last member.
/// </summary>
public enum TTFColour {
    GREEN,
    BLUE,
    PURPLE,
    ORANGE,
    RED,
    GOLD,
    WHITE,
    COLOUR_NULL,
}
