/*
 * Named values numbered 1 to 5, which UtilityShohi.GetSitenKubunCode matches by name.
 */
namespace Hand.Fendevio.Shohi26
{
public enum SitenKubunCode
{
	本店 = 1,
	支店,
	本所,
	支所,
	出張所,
}
}
