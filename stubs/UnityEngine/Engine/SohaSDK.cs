// Stand-in for the Soha sign-in plug-in: never signs in (its answer, ios_in_soha_set_openid, never comes).
public static class SohaSDK
{
	public static void SignIn() { }

	public static void SignOut() { }
}
