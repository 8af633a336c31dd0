// Chat channels (the "channel" of a chat message). HxChat and the server count the same channels from 0
// (HxChat.CHAT_TYPE_WHISPER = PRIVATE - 1).
public enum CHAT_CHANNEL
{
	WORLD = 1,
	CAMP = 2,
	PRIVATE = 3,
	FACTION = 4,
	SYSTEM = 5,
	FRIEND = 6
}
