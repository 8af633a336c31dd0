// Window ids the UI names, the same numbers as HxWinIds.
public enum WIN_ID
{
	MAIN_PAGE = 1,
	FIRE_FIGHTING_PAGE = 6,
	GUILD_PAGE = 11,
	RANKING_PAGE = 12,
	CAMP_SUPPLY_PAGE = 18,
	WIN_ID_ALCHEMY = 38,
	CHAT_PAGE = 46,
	DUGON_FT_ACTIVE = 62,
	UIGangEscort = 62,
	FRIEND_PAGE = 63
}
