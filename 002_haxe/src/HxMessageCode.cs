/// <summary>
/// The code table under the name its callers use (global::HxMessageCode); the codes themselves are in
/// com/bleach/mydata/HxMessageCode.cs.
/// </summary>
public class HxMessageCode : com.bleach.mydata.HxMessageCode {
}
