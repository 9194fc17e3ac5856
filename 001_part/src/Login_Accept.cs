/*
 * Saves and restores a two-line name and secret pair in a file under Unity's persistent data path,
 * and fills two keyboard input fields on the sign-in panel from it. Awake sets dirPath, and each
 * file method does nothing while dirPath is null or empty. login_start loads "people.txt" into the
 * fields, then moves the sign-in panel to x 0 and the register panel to x -30.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class Login_Accept : MonoBehaviour{
	private string dirPath;
	
	public Transform sign_trans;
	
	public Transform Regist_trans;
	
	private Common_Input_KeyBoard sign_in_name;
	
	private Common_Input_KeyBoard sign_in_screct;

	
	public Login_Accept(){
	}
	
	public virtual void Awake(){
		this.dirPath = Application.persistentDataPath + "/";
	}
	
	/// <summary>
	/// Finds the two input components under sign_trans only when they are not yet cached, so later
	/// calls reuse them.
	/// </summary>
	public virtual void null_check(){
		if (sign_in_name == null) 
			sign_in_name = ((Common_Input_KeyBoard)sign_trans.FindChild("sign_in_box1").GetComponent("Common_Input_KeyBoard"));
		if (sign_in_screct == null) 
			sign_in_screct = ((Common_Input_KeyBoard)sign_trans.FindChild("sign_in_box2").GetComponent("Common_Input_KeyBoard"));
	}
	
	public virtual bool ExitFile(string _FileName){
		bool IfExit= false;
		if (this.dirPath != null && this.dirPath.Length > 0){
			if (File.Exists(this.dirPath + _FileName))
				IfExit= true;
		}
		return IfExit;
	}
	
	public virtual void deleteFile(string _FileName){
		if (this.dirPath != null && this.dirPath.Length > 0){
			if (File.Exists(this.dirPath + _FileName)){
				File.Delete(this.dirPath + _FileName);
			}
		}
	}
	
	public virtual void writeFile_option(string _FileName, string custom_name, string custom_screct){
		if (this.dirPath != null && this.dirPath.Length > 0){
			FileStream _fs= new FileStream(this.dirPath + _FileName, FileMode.OpenOrCreate, FileAccess.Write);
			// On systems other than Windows, the file's mode is limited to owner read and write.
			if (!OperatingSystem.IsWindows())
				File.SetUnixFileMode(_fs.SafeFileHandle, UnixFileMode.UserRead | UnixFileMode.UserWrite);
			StreamWriter _sw= new StreamWriter(_fs, Encoding.UTF8);
			_sw.WriteLine(custom_name);
			_sw.WriteLine(custom_screct);
			// Closing the writer also flushes it and closes the underlying FileStream.
			_sw.Close();
		}
	}
	
	public virtual void readFile_option(string _FileName){
		this.null_check();
		if (this.dirPath != null && this.dirPath.Length > 0){
			if (File.Exists(this.dirPath + _FileName)){
				StreamReader _str= File.OpenText(this.dirPath + _FileName);
				// The first line fills the name field and the second fills the secret field;
				// ReadLine returns null when a line is absent.
				string _info= _str.ReadLine();
				sign_in_name.set_string_keyboard(_info);
				_info = _str.ReadLine();
				sign_in_screct.set_string_keyboard(_info);
				_str.Close();
			}
			else {
				// With no file, the name field and the secret's separate TextWarp both show
				// placeholder text, and the TextWarp is then reformatted.
				sign_in_name.set_string_keyboard("   请输入  ");
				TextWarp _mText= ((TextWarp)sign_trans.FindChild("sign_in_box2_txt").GetComponent("TextWarp"));
				_mText.or_text = "   请输入  ";
				_mText.fomat_text();
			}
		}
		
	}
	
	public virtual void login_start(){
		ClickLayer.NowClickLayer = 0;
		this.readFile_option("people.txt");
		// Despite the _Y names, both values are written to the panels' x coordinate.
		float _sign_Y = 0F;
		Vector3 _sin_local= sign_trans.localPosition;
		_sin_local.x = _sign_Y;
		sign_trans.localPosition = _sin_local;
		float _reg_Y = -30F;
		Vector3 _reg_local= Regist_trans.localPosition;
		_reg_local.x = _reg_Y;
		Regist_trans.localPosition = _reg_local;
	}
} // class Login_Accept
