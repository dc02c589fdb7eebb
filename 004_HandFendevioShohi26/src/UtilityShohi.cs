/*
 * Turns stored values into numeric codes: GetShinkokuKubun reads the integer entry
 * X_SHINKOKUKBNkubunCD of a DataManager and converts it, while each Get...Code method compares its
 * string with one enum's member names and returns that member's number, or 0 when the text is
 * empty or unmatched.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
public static class UtilityShohi
{
	public static ShinkokuKubunCD GetShinkokuKubun(DataManager d_)
	{
		return LambdaMainProperty.ShinkokuKubun( d_["X_SHINKOKUKBNkubunCD"].I );

	}

	public static int GetKinyukikanCode(string value_)
	{
		if( value_ == "" ) {
			return 0;
		}
		// Matching is exact and case-sensitive, so "金庫" gives 2; no member is 0, so 0 means no
		// match, null included.
		foreach( KinyukikanCode code in Enum.GetValues(typeof(KinyukikanCode))){
			if( code.ToString() == value_ ){
				return (int) code;
			}
		}

		return 0;

	}

	public static int GetSitenKubunCode(string value_)
	{
		if( value_ == "" ) {
			return 0;
		}
		foreach( SitenKubunCode code in Enum.GetValues(typeof(SitenKubunCode))){
			if( code.ToString() == value_ ){
				return (int) code;
			}
		}

		return 0;

	}

	public static int GetYokinCode(string value_)
	{
		if( value_ == "" ) {
			return 0;
		}
		foreach( YokinCode code in Enum.GetValues(typeof(YokinCode))){
			if( code.ToString() == value_ ){
				return (int) code;
			}
		}

		return 0;

	}


}
}
