/*
 * Named values 1 to 6 plus その他 at 9, matched by name in UtilityShohi.GetYokinCode.
 */
namespace Hand.Fendevio.Shohi26
{
public enum YokinCode
{
	普通 = 1,
	当座,
	納税準備,
	通知,
	別段,
	貯蓄,
	その他 = 9,
}
}
