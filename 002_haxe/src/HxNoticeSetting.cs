/// <summary>
/// Settings for HxMessageManager.Notice; callers only ever pass none.
/// </summary>
public class HxNoticeSetting {
}
