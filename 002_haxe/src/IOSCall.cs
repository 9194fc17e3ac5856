using UnityEngine;
using System.Runtime.InteropServices;


public class IOSCall : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    /// <summary>
    /// "__Internal" resolves to a function linked into the iOS app binary itself.
    /// </summary>
    [DllImport ("__Internal", EntryPoint = "_GetPath")]
	private static extern string _GetPath();

	public static string GetPath(  ) {
		return _GetPath();
	}
	
}
