// Click layers (ClickLayer.NowClickLayer) the chat and friend windows use: none open, a page open, a pop-up over it.
public enum CLICK_LEVEL
{
	NONE = 0,
	CHAT = 1,
	OPEN_AREA = 2
}
