// The project's missing session store, written from its callers: the account and role in play, the platform codes
// and the server addresses. The addresses come from the host's settings through SetGameUrl.
public class SHUserInfo
{
	public static string MAIN_SERVER_LINK = string.Empty;
	public static string php_login_charge = string.Empty;
	public static string ASSET_LINK = string.Empty;
	public static string PHP_LINK = string.Empty;
	public static string SERVER_LINK = string.Empty;
	public static int SERVER_PORT;

	public static string CreateRoleCode = "1002_1";
	public static string ServerListCode = "1002_3";
	public static string SetOnlineCode = "1002_4";
	public static string VersionCheckCode = "1002_7";
	public static string SystemNoticeCode = "1002_8";

	public static string NowPlatform = string.Empty;
	public static string NowPlatformAccountId = string.Empty;
	public static string NowPlatformServerId = string.Empty;
	public static string sessionid = string.Empty;
	public static int NowStateIndex = -100;
	public static int Game_Login_id = -1;
	public static bool DeviceLogin;
	public static int UserId;
	public static string UserName = string.Empty;
	public static string GameLastServerId = string.Empty;
	public static bool JumpChangeRole;
	public static bool JumpCreateRoleScence;
	public static bool DisconnectServer;
	public static string CurrentOrderId = string.Empty;

	public static string GameVersion = string.Empty;
	public static bool LowMem;
	public static bool IsOnlyChat;
	public static float NowBgMusicVolumn = 1f;

	// url is the platform server's request prefix ("http://host:port/?"); the account server and the asset
	// bundles live under the part before '?'.
	public static void SetGameUrl(string url)
	{
		MAIN_SERVER_LINK = url;
		php_login_charge = url.Split('?')[0];
		ASSET_LINK = php_login_charge + "assets/";
	}
}
