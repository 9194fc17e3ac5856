/// <summary>
/// The kind of box HxMessageManager.Notice shows; callers only ever pass no value.
/// </summary>
public enum HxMessageBoxType {
}
