/*
 * When this component is released, it packs a click event from the gang escort panel into a
 * dynamic object and broadcasts it through the notification center under one fixed name, with this
 * component as the sender.
 */
using UnityEngine;
using haxe.lang;

public class Tong_Escort_Car_Explain_ClickEvent : MonoBehaviour
{
    public string EventThingsName;
    public bool IsExplain;

    public virtual void Awake()
    {

    }

    public virtual void on_release()
    {
        DynamicObject data = new DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "TongPanel");
        Reflect.setField(data, "EventFrom", "UIGangEscort");
        Reflect.setField(data, "EventThingsName", EventThingsName);
        // EventParam is first set to null so the field exists on every event; only an exact,
        // case-sensitive "ExplainShow" match replaces it with the formatted rules text.
        Reflect.setField(data, "EventParam", null);
        if (EventThingsName == "ExplainShow")
            Reflect.setField(data, "EventParam", "<s:0.042><c:ffffff>押镖活动规则：<n>1.每日13：00，朝廷镖车将开始，运镖时间固定为5个小时，每日只会押运一辆镖车。<n>2.镖车品质分为：绿色、蓝色、紫色、橙色、红色五种。<n>3.新加入的帮众在24小时之后才能参与帮会押镖活动。<n>4.每存活60秒即可获得“当前等级”数量的破坏或修理点数。<n>5.击杀低于自己不超过5级的敌人获得“当前等级”数量的点数，击杀低于自己等级5级以上的敌人，获得30点点数。<n>6.攻击敌对玩家的冷却时间为60秒。<n>7镖车耐久降至0后，劫镖点数最多的帮会自动成为护镖方，并且镖车耐久回复一半，劫镖方将获得更多的破坏点数。<n>8.修理用于增加镖车耐久，破坏用于减少镖车耐久。<n><n>备注说明：<n>1.存活时，若退出镖车界面，每60秒还是可以自动获取修理或破坏点数。<n>2.在退出界面后被击杀，已有的修理或破坏点数保留。<n>3.每次进行修理/破坏操作，必须要拥有“自身等级*3”次破坏/修理点数。<n>4.玩家报名参与蓝色品质与橙色品质可以立即获得300-600点战功的保底奖励。<n><n>奖励说明：<n>夺标排名奖：占领镖车时间最长的3个帮会获得相应排名奖励。<n>破坏修理奖：破坏与修理镖车点数越多，则获得奖励越多。<n>玩家参与奖：只要参与过该活动的玩家，也可获得一定的经验奖励。");
        // Every release posts, whatever EventThingsName holds, even null or empty, so listeners
        // must check EventThingsName themselves.
        NotificationCenter.DefaultCenter().PostNotification(this, "TongEscortExplain", data);
    }
}
