// The project's missing scene table, written from its callers: the number of each scene and the one in play.
public class Game_Scence_Info
{
	public const int LoadingScenceNum = 0;
	public const int ServerSelectScenceNum = 1;
	public const int CreateRoleScenceNum = 2;
	public const int GameMainScenceNum = 3;
	public const int RechageScenceNum = 4;

	public static int now_scence = LoadingScenceNum;

	public static int GameNowScence
	{
		get { return now_scence; }
	}

	public static bool is_in_main_scence()
	{
		return now_scence == GameMainScenceNum;
	}
}
