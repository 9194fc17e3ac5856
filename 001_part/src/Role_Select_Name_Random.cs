/*
 * Rolls a random two-part name from lists stored in a local SQL table and shows it in a text mesh.
 * A name is rolled once in Start and again on every release. set_sex only changes which second
 * list the next roll uses.
 */
using UnityEngine;

public class Role_Select_Name_Random : MonoBehaviour {
	private int FirstNameNum;
	private int SecondNameNum;
		
	public	GameObject NameText;
	private TextMesh NameTextMesh;

	private int HeroSex;
	
	public Role_Select_Name_Random() {
		// These are exclusive upper bounds for Random.Range, so indexes run 0–506 and 0–629; the
		// stored lists need at least that many entries.
		FirstNameNum = 507;
		SecondNameNum = 630;
	}
	
	// Use this for initialization
	void Start () {
		NameTextMesh = ((TextMesh)NameText.GetComponent("TextMesh"));
		get_random_name();
	}

	public void on_release(){
		get_random_name();
	}
	
	public void get_random_name(){
			string _name = string.Empty;
			int first_name_num = 0;
			int second_name_num = 0;
			
			first_name_num = Random.Range (0, FirstNameNum);
			second_name_num = Random.Range (0, SecondNameNum);
			_name = get_random_name(first_name_num,second_name_num);
			NameTextMesh.text = _name;
	}
	
	public void set_sex(int _sex){HeroSex = _sex;}
	
	public string get_random_name(int first_name_num ,int  second_name_num){
			string _name = string.Empty;
			
			_name = get_name_from_db(first_name_num,second_name_num);
			
			return _name;
	
	}
	
	public string get_name_from_db(int first_name_num ,int second_name_num){
			string _namestring_one = string.Empty;
		
			// Sex 0 reads rows c1 and c3, other values read c1 and c2; ORDER BY id puts c1 first,
			// so row 0 always gives the first part.
			if(HeroSex == 0)
				_namestring_one = "SELECT * FROM `sh_createrolestring` WHERE `id`='c1' OR `id`='c3' ORDER BY `id`;";
			else 
				_namestring_one = "SELECT * FROM `sh_createrolestring` WHERE `id`='c1' OR `id`='c2' ORDER BY `id`;";
			
			haxe.lang.DynamicObject _data = new haxe.lang.DynamicObject();
			Reflect.setField(_data,"EventParam",_namestring_one);
			haxe.lang.DynamicObject _data1 = Sql_SH_Read_Write.Sql_SH_read(_data);
			HaxeArray<haxe.lang.DynamicObject> _result1 = (HaxeArray<haxe.lang.DynamicObject>)Reflect.field(_data1,"EventParam");
			
			haxe.lang.DynamicObject _result_array1 = ((Array<haxe.lang.DynamicObject>)_result1)[0];
			string _str1 = (string)Reflect.field(_result_array1,"value");
			// Each row's value column holds a JSON array. For example, indexes 12 and 40 join
			// element 12 of c1 with element 40 of the second list.
			object _find_result1 = haxe.Json.parse(_str1);
			haxe.lang.DynamicObject _result_array = ((Array<haxe.lang.DynamicObject>)_result1)[1];
			string _str = (string)Reflect.field(_result_array,"value");
			object _find_result = haxe.Json.parse(_str);

			string firstname = (string)HxArray.getChildByIndex(_find_result1, first_name_num);
			string secondname = (string)HxArray.getChildByIndex(_find_result, second_name_num);
			
			return firstname + secondname;
	}
	
	public void Main () {
	
	}
}
