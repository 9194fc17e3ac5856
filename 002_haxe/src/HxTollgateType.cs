/*
 * Defines the difficulty levels as ints 1 to 4 and as server strings, and converts between them.
 * It also gives colour markup for a difficulty string or a numeric level.
 */
using System;
using haxe.lang;

public class HxTollgateType : HxObject
{
	public HxTollgateType() : base()
	{
		global::HxTollgateType.__hx_ctor(this);
	}
	
	
	public HxTollgateType(global::haxe.lang.EmptyObject empty) : base()
	{
	}
	
	
	/// <summary>
	/// Runs before first use of the class and sets the level ints and server phase strings that the
	/// three helpers compare against.
	/// </summary>
	static HxTollgateType()
	{
		global::HxTollgateType.LEVEL_EASY = 1;
		global::HxTollgateType.LEVEL_NORMAL = 2;
		global::HxTollgateType.LEVEL_HARD = 3;
		global::HxTollgateType.LEVEL_PASS = 4;
		global::HxTollgateType.SERVER_PHASE_EASY = "EASY";
		global::HxTollgateType.SERVER_PHASE_NORMAL = "NORMAL";
		global::HxTollgateType.SERVER_PHASE_HARD = "HARD";
		global::HxTollgateType.SERVER_PHASE_PASS = "PASS";
	}

	public static void __hx_ctor(global::HxTollgateType __temp_me307){
	}
	
	
	/// <summary>
	/// Returns the colour tag for EASY, NORMAL or HARD; PASS, null or any other string gives an
	/// empty string.
	/// </summary>
	public static  string getColorByDiff(string diff)
	{
		string color = string.Empty;
		string s = diff;
		if (string.Equals(s, global::HxTollgateType.SERVER_PHASE_EASY))
		{
			color = "<c:00ff00>";
		}
		else
		{
			if (string.Equals(s, global::HxTollgateType.SERVER_PHASE_NORMAL))
			{
				color = "<c:00c8ff>";
			}
			else
			{
				if (string.Equals(s, global::HxTollgateType.SERVER_PHASE_HARD))
				{
					color = "<c:ff00ff>";
				}
				
			}
			
		}
		
		
		return color;
	}
	
	
	/// <summary>
	/// Returns the same tags as getColorByDiff for levels 1, 2 and 3, so NORMAL and 2 produce the
	/// same tag; any other number, including 4, gives an empty string.
	/// </summary>
	public static  string getColorByQuality(int quality)
	{
		string color = string.Empty;
		int _g = quality;
		if (_g == global::HxTollgateType.LEVEL_EASY)
		{
			color = "<c:00ff00>";
		}
		else
		{
			if (_g == global::HxTollgateType.LEVEL_NORMAL)
			{
				color = "<c:00c8ff>";
			}
			else
			{
				if (_g == global::HxTollgateType.LEVEL_HARD)
				{
					color = "<c:ff00ff>";
				}
				
			}
			
		}
		
		
		return color;
	}
	
	
	/// <summary>
	/// Converts a server phase string to its level; "PASS" gives 4. An unmatched or null string
	/// falls back to 1, which is the same result as "EASY".
	/// </summary>
	public static  int getLevelByServer(string diff)
	{
		int level = ((int) (1) );
		string s = diff;
		if (string.Equals(s, global::HxTollgateType.SERVER_PHASE_EASY))
		{
			level = ((int) (global::HxTollgateType.LEVEL_EASY) );
		}
		else
		{
			if (string.Equals(s, global::HxTollgateType.SERVER_PHASE_NORMAL))
			{
				level = ((int) (global::HxTollgateType.LEVEL_NORMAL) );
			}
			else
			{
				if (string.Equals(s, global::HxTollgateType.SERVER_PHASE_HARD))
				{
					level = ((int) (global::HxTollgateType.LEVEL_HARD) );
				}
				else
				{
					if (string.Equals(s, global::HxTollgateType.SERVER_PHASE_PASS))
					{
						level = ((int) (global::HxTollgateType.LEVEL_PASS) );
					}
					
				}
				
			}
			
		}
		
		
		return level;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxTollgateType(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(global::Array arr)
	{
		return new global::HxTollgateType();
	}
	
	
	public static int LEVEL_EASY;
	
	public static int LEVEL_NORMAL;
	
	public static int LEVEL_HARD;
	
	public static int LEVEL_PASS;
	
	public static string SERVER_PHASE_EASY;
	
	public static string SERVER_PHASE_NORMAL;
	
	public static string SERVER_PHASE_HARD;
	
	public static string SERVER_PHASE_PASS;
	
}
