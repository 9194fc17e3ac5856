// Stand-in for the Facebook sign-in plug-in: never signs in (its answer, ios_in_face_book_set_openid, never comes).
public static class Facebook
{
	public static void Install(string appId) { }

	public static void SignIn() { }

	public static void SignOut() { }
}
