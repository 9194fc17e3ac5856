/*
 * Returns the MD5 digest of a string's UTF-8 bytes as lowercase hex.
 */
using UnityEngine;
using System.Text;                              // 引入Encoding时用到这个命名空间
using System.Security.Cryptography;             // 引入MD5时用到这个命名空间

public  class  md5CS : MonoBehaviour {  
	
	public static  string  Md5Sum ( string  strToEncrypt )  
	{  
		UTF8Encoding ue = new UTF8Encoding();  
		byte [] bytes = ue. GetBytes ( strToEncrypt );  
		
		MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider ();  
		byte [] hashBytes = md5 . ComputeHash ( bytes );  
		
		string hashString = string .Empty ;
		
		for  ( int  i = 0; i < hashBytes. Length ; i ++)  
		{  
			// Each byte becomes two hex digits; for example, 10 gives "a", which is padded to
			// "0a". Sixteen bytes give 32 characters.
			hashString += System.Convert .ToString ( hashBytes [i],16 ).PadLeft (2, '0');  
		}  
		
		return  hashString. PadLeft (32, '0');  
	}  
} 
