// What a chat link's menu button opens.
public enum MSG_TYPE
{
	PlayerInfo = 1,
	PrivateTalk = 2,
	Map = 3,
	TongFamilyUnion = 4
}
