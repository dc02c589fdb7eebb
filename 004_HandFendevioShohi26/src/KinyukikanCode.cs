/*
 * Named values numbered 1 to 5, which UtilityShohi.GetKinyukikanCode matches by name.
 */
namespace Hand.Fendevio.Shohi26
{
public enum KinyukikanCode
{
	銀行 = 1,
	金庫,
	組合,
	農協,
	漁協,
}
}
