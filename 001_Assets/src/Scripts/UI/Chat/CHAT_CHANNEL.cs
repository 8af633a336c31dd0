// Chat channels (the "channel" of a chat message).
public enum CHAT_CHANNEL
{
	WORLD = 1,
	CAMP = 2,
	PRIVATE = 3,
	FACTION = 4,
	SYSTEM = 5,
	FRIEND = 6
}
