/*
 * clickName picks the release action: upgradeTip sets the click layer to 2 and moves tip_T to
 * (0,0,10), and upgradeTipHide sets it to 1 and moves tip_T to (-10,-10,-10).
 */
using UnityEngine;

public class Artifacts_upgrade_tip : MonoBehaviour {
	public string clickName;
	public Transform tip_T;
	
	public virtual void on_release () {
		if (this.clickName == "upgradeTip") {
			ClickLayer.NowClickLayer = 2;
			this.tip_T.localPosition = new Vector3(0, 0, 10);
		} else if (this.clickName == "upgradeTipHide") {
			ClickLayer.NowClickLayer = 1;
			this.tip_T.localPosition = new Vector3(-10, -10, -10);
		}
	}
	
	public virtual void Main () {
	}
}
