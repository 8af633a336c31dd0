/*
 * Runs the client side of a gang escort activity as one shared instance. Request methods send
 * coded messages through HxMessageManager, and the matching D-prefixed handlers read the server
 * replies into fields: status, countdowns, rankings, player lists and log text. Results go to the
 * view object in root through the *Out helpers, which call its event_out with a node name, an
 * action name and a payload. The value of status decides which view gets updates, refreshMark
 * gathers what changed until refreshCheck pushes it, and the static endMark carries a pending
 * activity end across chat and fights. TimeRunning, paired with HxTimer.Register and Release,
 * ticks the countdowns and starts the periodic refresh requests.
 */
using global::System;

namespace net.sybenex.gc {
	/// <summary>
	/// Extends HxObject so that the haxe runtime can read, write and call members by field hash
	/// through the __hx_ overrides at the end of the class. Callers reach the shared object through
	/// instance() and must call init before use, because init sets the -1 countdown sentinels and
	/// starts loading the lookup tables.
	/// </summary>
	public class HxGangEscort : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Clears the singleton and sets endMark to 0 when the type first loads. init later raises
		/// endMark to 1, which is the value the end-of-activity handshake starts from.
		/// </summary>
		static HxGangEscort() {
			global::net.sybenex.gc.HxGangEscort.m_instance = default(global::net.sybenex.gc.HxGangEscort);
			global::net.sybenex.gc.HxGangEscort.endMark = 0;
		}
		
		
		/// <summary>
		/// Used by __hx_createEmpty: it skips __hx_ctor, so every field keeps its CLR default,
		/// including a totalLasting of 0 and an empty attackername.
		/// </summary>
		public HxGangEscort(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public HxGangEscort() {
			global::net.sybenex.gc.HxGangEscort.__hx_ctor(this);
		}
		
		
		/// <summary>
		/// Sets the starting values for a normally built object. remainTime, cooldownTime and
		/// holdTime stay 0 here, so TimeRunning would not release its timer until init or destory
		/// sets them to -1. totalLasting starts at 40000 until a server reply replaces it.
		/// </summary>
		public static void __hx_ctor(global::net.sybenex.gc.HxGangEscort __temp_me123) {
			__temp_me123.holdRound = 0;
			__temp_me123.refreshRound = 0;
			__temp_me123.attackername = "";
			__temp_me123.totalLasting = 40000;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::net.sybenex.gc.HxGangEscort(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument array is ignored; the object is always built through the full constructor.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::net.sybenex.gc.HxGangEscort();
		}
		
		
		/// <summary>
		/// Builds the object lazily on the first call and returns the same one afterwards. init is
		/// not called here, so the first caller still has to run it.
		/// </summary>
		public static global::net.sybenex.gc.HxGangEscort instance() {
			if ((global::net.sybenex.gc.HxGangEscort.m_instance == default(global::net.sybenex.gc.HxGangEscort) )) {
				global::net.sybenex.gc.HxGangEscort.m_instance = new global::net.sybenex.gc.HxGangEscort();
			}
			
			return global::net.sybenex.gc.HxGangEscort.m_instance;
		}
		
		
		/// <summary>
		/// The shared object returned by instance(); only the static constructor and the first
		/// instance() call assign it.
		/// </summary>
		public static global::net.sybenex.gc.HxGangEscort m_instance;
		
		/// <summary>
		/// Shared end-of-activity flag. Values set in this class: 1 after init or CheckEnd, 5 when
		/// CheckEnd finds chat open, 2 and 4 when an end broadcast lists this user while the flag
		/// was 1 or 3. setIsInchat finishes a pending end on 5, and FightEnd treats 4 specially.
		/// </summary>
		public static int endMark;
		
		/// <summary>
		/// Seconds added up since the last hold-time bump. TimeRunning calls refreshHoldtime when
		/// it reaches 60 and the player's identify is 1.
		/// </summary>
		public int holdRound;
		
		/// <summary>
		/// Counts TimeRunning ticks, one per tick whatever _time is, toward 60, when getEscortInfo
		/// is requested. Handlers preload it as 60 minus the server's pointTime in seconds.
		/// </summary>
		public int refreshRound;
		
		/// <summary>
		/// Attacker nickname saved by DfailureOut while chat is open, so that setIsInchat can show
		/// the loss notice once chat closes.
		/// </summary>
		public string attackername;
		
		/// <summary>
		/// Per-user rows from the end broadcast. endData matches the user id in column 1 and reads
		/// columns 3, 4, 5, 7 and 8.
		/// </summary>
		public global::Array<object> userRank;
		
		/// <summary>
		/// Per-gang rows from the end broadcast. endData matches the gang id in column 1, checks
		/// the place in column 0, rewrites column 5 as formatted time and reads column 6.
		/// </summary>
		public global::Array<object> gangRank;
		
		/// <summary>
		/// Activity id taken from the end broadcast and sent back by doubleRewards.
		/// </summary>
		public string huodongId;
		
		/// <summary>
		/// Pending-refresh marker. 0 means nothing is pending; odd values mean user info changed; 2
		/// is added per player-list change and 8 for ranks; -1 and -2 mark a loss during a fight or
		/// during chat. refreshCheck decodes it.
		/// </summary>
		public int refreshMark;
		
		/// <summary>
		/// True while chat is open; setIsInchat only sets it when status is above 0. While it is
		/// true, loss notices and activity ends are held back.
		/// </summary>
		public bool isInchat;
		
		/// <summary>
		/// 0 means inactive, 1 the gang panel view, 2 the escort car view and 3 a fight in
		/// progress. Countdowns, refreshes, log keys and hide targets all branch on it.
		/// </summary>
		public int status;
		
		/// <summary>
		/// 1 when the player's own gang owns the escort (see the ganginfo branch), else 0. It
		/// selects the rank column in sortRankArr and turns on the hold-time bumps in TimeRunning.
		/// </summary>
		public int identify;
		
		/// <summary>
		/// Cooldown in whole seconds, with -1 meaning none. While it is above 0, event_in refuses
		/// Fight, and TimeRunning pushes it each tick until it passes 0.
		/// </summary>
		public int cooldownTime;
		
		/// <summary>
		/// dumScore and repScore are only stored from server userinfo by setUserInfo; getUserInfo
		/// sends the matching point fields, not these.
		/// </summary>
		public int dumScore;
		
		public int repScore;
		
		/// <summary>
		/// dumPoint and repPoint are copied from userinfo and passed to the view inside
		/// getUserInfo.
		/// </summary>
		public int dumPoint;
		
		public int repPoint;
		
		/// <summary>
		/// Escort participants from other gangs. Each row holds the player id in column 0 and the
		/// gang id in column 5; pushArr and popArr keep it free of duplicate ids.
		/// </summary>
		public global::Array<object> playerArr;
		
		/// <summary>
		/// Escort participants from the player's own gang, with the same row layout as playerArr;
		/// event_in sends it to the view on MyTong.
		/// </summary>
		public global::Array<object> gangmemberArr;
		
		/// <summary>
		/// Ranking rows after sortRankArr has filtered them and sorted them descending;
		/// refreshHoldtime adds to the own gang's column 2 in place.
		/// </summary>
		public global::Array<object> rankArr;
		
		/// <summary>
		/// Log text for the view. It starts as the font markup prefix, and getLogStr output is
		/// appended to it as logs arrive.
		/// </summary>
		public string logsStr;
		
		/// <summary>
		/// One-based quality of the escort car. It indexes escortcarsample as carType - 1, so for
		/// example carType 2 reads row 1.
		/// </summary>
		public int carType;
		
		/// <summary>
		/// When 1, Joincar shows the tip text instead of joining. It is set to 1 by init and
		/// destory and read from the server's isFirstLogin field.
		/// </summary>
		public int isBuy;
		
		public int totalLasting;
		
		/// <summary>
		/// Protection time in milliseconds, taken from protectTime, with 60000 added per
		/// refreshHoldtime; -1 when unset.
		/// </summary>
		public double holdTime;
		
		/// <summary>
		/// Time left in whole seconds, floored from the server's milliseconds, and lowered by
		/// TimeRunning; -1 when unset.
		/// </summary>
		public int remainTime;
		
		/// <summary>
		/// curLasting and totalLasting come from escortinfo and are only forwarded to the view
		/// payloads.
		/// </summary>
		public double curLasting;
		
		public string masterName;
		
		public string escortName;
		
		public double strength;
		
		/// <summary>
		/// Set by initEscort. When true, DinitEscort opens the gang window, and error codes -1 and
		/// -3 show as plain notices instead of panel messages.
		/// </summary>
		public bool Show;
		
		/// <summary>
		/// Log template table loaded in init and stored by DataReady. getLogStr looks rows up by
		/// their id field.
		/// </summary>
		public global::Array escortpost;
		
		/// <summary>
		/// Car table loaded in init and stored by DataReady, indexed by carType - 1 for the quality
		/// label and the join tips.
		/// </summary>
		public global::Array escortcarsample;
		
		/// <summary>
		/// View target; every *Out helper calls event_out on it through the runtime, so it has to
		/// be set before any view update.
		/// </summary>
		public object root;
		
		/// <summary>
		/// Per-tick handler that takes elapsed milliseconds; each count drops by floor(_time /
		/// 1000) seconds. For example, _time 1000 lowers remainTime by 1, but _time 500 lowers
		/// nothing while refreshRound still goes up by 1.
		/// </summary>
		public virtual void TimeRunning(int _time) {
			// The timer registration ends only when all three counters are below zero, which is
			// the -1 state that init, destory and DclearCD set up.
			if ((((this.remainTime < 0) && (this.cooldownTime < 0)) && (this.holdTime < 0.0))) {
				global::HxTimer.Release(this);
			}
			else {
				// The gang panel view only shows the activity countdown; cooldowns and refreshes
				// belong to the escort views.
				if ((this.status == 1)) {
					this.Countdown("TongPanel", global::HxMainPromptBean.getFormatTime(this.remainTime * 1000));
				}
				else if ((this.status >= 2)) {
					this.Countdown("GangEscort", global::HxMainPromptBean.getFormatTime(this.remainTime * 1000));
					// Example with cooldownTime 1: this tick pushes the time and lowers it to 0.
					// The next tick pushes again, sends Clearup because 0 is below 1, and lowers
					// it to -1, after which this block stops.
					if ((this.cooldownTime >= 0)) {
						this.refreshOut(true, global::HxMainPromptBean.getFormatTime(this.cooldownTime * 1000));
						if ((this.cooldownTime < 1)) {
							this.escortCarOut(7, null);
						}
						
						// The cooldown drops after it has been pushed, so the view sees the value
						// before this tick's decrement.
						this.cooldownTime -= ((int) (global::System.Math.Floor(((double) (((double) (_time) / 1000.0) )) )) );
					}
					
					// About once a minute of ticks the full escort info is requested again; the
					// reply comes back through the handlers that read userinfo.
					if ((this.refreshRound >= 60)) {
						this.refreshRound = 0;
						this.getEscortInfo();
					}
					
					// Only the owning gang's escort gains hold time. holdRound counts seconds, and
					// refreshHoldtime runs when 60 have gathered, before this tick's seconds are
					// added.
					if ((this.identify == 1)) {
						if ((this.holdRound >= 60)) {
							this.holdRound = 0;
							this.refreshHoldtime();
						}
						
						this.holdRound += ((int) (global::System.Math.Floor(((double) (((double) (_time) / 1000.0) )) )) );
					}
					
					// refreshRound counts ticks, not seconds, unlike holdRound and the countdowns.
					this.refreshRound++;
				}
				
				// Lowered for every status while the timer runs, including status 0.
				this.remainTime -= ((int) (global::System.Math.Floor(((double) (((double) (_time) / 1000.0) )) )) );
			}
			
		}
		
		
		/// <summary>
		/// Adds one minute to local hold time and to the own gang's ranking value, then pushes the
		/// ranking. Example: a column-2 value of 120000 becomes 180000. The rows are not sorted
		/// again here.
		/// </summary>
		public virtual void refreshHoldtime() {
			this.holdTime += 60000.0;
			string gangId = global::HxRoleUser.instance().getgangId();
			{
				int _g = 0;
				int _g1 = this.rankArr.length;
				while ((_g < _g1)) {
					int i = _g++;
					// Column 0 of a rankArr row holds the gang id, compared as a string with the
					// player's gang id.
					if (global::System.String.Equals( gangId, global::Std.@string(( (global::Array) (this.rankArr[i]) )[0]) )) {
						global::Array rank = ( (global::Array) (this.rankArr[i]) );
						rank[2] = global::haxe.lang.Runtime.plus(rank[2], 60000);
					}
					
				}
				
			}
			
			// Action 3 sends the updated rankArr as the Ranking payload.
			this.escortCarOut(3, this.rankArr);
		}
		
		
		/// <summary>
		/// Receives the table loads started in init. Each request carries the Id that init put into
		/// it, which tells the two tables apart; any other Id is ignored.
		/// </summary>
		public virtual void DataReady(object _v) {
			// Compares the Id on the request object that came back against the load constant.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_Escortcarsample)) {
				this.escortcarsample = ( (global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_Escortpost)) {
				this.escortpost = ( (global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			}
			
		}
		
		
		/// <summary>
		/// Turns a nonzero server code into a text notice from HxTEXT. Codes not listed are
		/// ignored.
		/// </summary>
		public virtual void codeErrorHandle(int errorCode) {
			switch (errorCode) {
				case -1:
				{
					// With Show true the panel is being opened fresh, so a notice is used.
					// Otherwise the message goes into the open gang panel as an EscortInit
					// payload, followed by Show.
					if (this.Show) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(885), null);
					}
					else {
						// Wraps the message text in a one-field dynamic object, the payload the
						// panel expects for EscortInit.
						object outputParam = default(object);
						string message = global::HxTEXT.OneString(885);
						outputParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{389604849}), new global::Array<object>(new object[]{message}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						this.gangEscortOut(1, outputParam);
						this.gangEscortOut(3, default(object));
					}
					
					break;
				}
				
				case -2:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(886), null);
					break;
				}
				
				case -3:
				{
					if (this.Show) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(887), null);
					}
					else {
						object outputParam = default(object);
						string message = global::HxTEXT.OneString(887);
						outputParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{389604849}), new global::Array<object>(new object[]{message}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						this.gangEscortOut(1, outputParam);
						this.gangEscortOut(3, default(object));
					}
					
					break;
				}
				
				case -4:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
					break;
				}
				
				case -5:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(385), null);
					break;
				}
				
				case -6:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(392), null);
					break;
				}
				
				case -7:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(888), null);
					break;
				}
				
				case -8:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(889), null);
					break;
				}
				
				case -16:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(890), null);
					break;
				}
				
				case -17:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(891), null);
					break;
				}
				
				case -18:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(892), null);
					break;
				}
				
				case -19:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(893), null);
					break;
				}
				
				case -22:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(894), null);
					break;
				}
				
				case -23:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(895), null);
					break;
				}
				
				case -24:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(896), null);
					break;
				}
				
				case -25:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(897), null);
					break;
				}
				
				case -26:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(898), null);
					break;
				}
				
				case -30:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(899), null);
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Chat open or close hook. When chat closes, the effects held back while it was open run:
		/// a loss notice saved as refreshMark -2, and an activity end saved as endMark 5.
		/// </summary>
		public virtual void setIsInchat(bool param) {
			// Chat is only tracked while an escort view is active, so isInchat stays false when
			// status is 0.
			if (param) {
				if ((this.status > 0)) {
					this.isInchat = true;
				}
				
			}
			else if (((this.status > 0) && this.isInchat)) {
				// The close path runs only if chat had been marked open, so a repeated close does
				// nothing.
				this.isInchat = false;
				// A loss that arrived during chat shows now with the saved attacker name and
				// closes the car view, which reopens the gang panel.
				if ((this.refreshMark == -2)) {
					this.refreshMark = 0;
					global::HxMessageManager.Notice(global::HxTEXT.OneString(915).Replace("$X", this.attackername), null);
					this.closeEscortcar();
				}
				
				// Completes the CheckEnd that was held back: it hides the view for the current
				// status and sets status to 0, as CheckEnd does when chat is closed.
				if ((global::net.sybenex.gc.HxGangEscort.endMark == 5)) {
					global::net.sybenex.gc.HxGangEscort.endMark = 1;
					if ((this.status == 1)) {
						global::HxGangPanel.instance().GangPanelOut(new global::haxe.lang.Null<int>(4, true), null);
					}
					else if ((this.status == 2)) {
						this.escortCarOut(6, null);
					}
					
					this.status = 0;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Handles a loss of the player's escort. It is held back during chat, shown and closed in
		/// the car view, saved as -1 during a fight for FightEnd, and only shown otherwise.
		/// </summary>
		public virtual void DfailureOut(object _v) {
			// Returns before the status branches, so nothing shows until setIsInchat sees
			// refreshMark -2.
			if (this.isInchat) {
				this.refreshMark = -2;
				this.attackername = global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "attackerinfo", 687328547, true), "nickname", 472841070, true));
				return;
			}
			
			if ((this.status == 2)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(915).Replace("$X", global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "attackerinfo", 687328547, true), "nickname", 472841070, true))), null);
				this.closeEscortcar();
			}
			else if ((this.status == 3)) {
				// -1 tells FightEnd to close the car view after the fight instead of reopening it;
				// the negative value also blocks refreshCheck meanwhile.
				this.refreshMark = -1;
			}
			else {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(915).Replace("$X", global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "attackerinfo", 687328547, true), "nickname", 472841070, true))), null);
			}
			
		}
		
		
		/// <summary>
		/// Pushes to the car view only the parts marked in refreshMark, then clears it. Example: 11
		/// (1 + 2 + 8) is odd, so user info goes first; 11 is at least 10, so ranking and player
		/// list follow. Negative or zero marks push nothing and keep their value.
		/// </summary>
		public virtual void refreshCheck() {
			if ((this.refreshMark < 1)) {
				return;
			}
			
			// Odd values carry the 1 set by any user, escort, log or gang info change.
			if (((this.refreshMark % 2) == 1)) {
				this.escortCarOut(1, this.getUserInfo());
			}
			
			// 2 to 5 means only list changes, with or without the info bit.
			if (((this.refreshMark > 1) && (this.refreshMark < 6))) {
				this.escortCarOut(4, this.playerArr);
			}
			else if (((this.refreshMark == 8) || (this.refreshMark == 9))) {
				// 8 or 9 means only ranks changed.
				this.escortCarOut(3, this.rankArr);
			}
			else if ((this.refreshMark >= 10)) {
				// 10 or more means ranks and at least one list change.
				this.escortCarOut(3, this.rankArr);
				this.escortCarOut(4, this.playerArr);
			}
			
			// Cleared after pushing so the next update starts from nothing.
			this.refreshMark = 0;
		}
		
		
		/// <summary>
		/// Builds the end-of-activity summary from gangRank and userRank, sends it to the end view
		/// as Init and Show, then resets state through destory.
		/// </summary>
		public virtual void endData() {
			string userId = global::HxRoleUser.getUserId();
			string gangId = global::HxRoleUser.instance().getgangId();
			global::Array myGangRank = new global::Array<object>(new object[]{});
			global::Array myplayerRank = new global::Array<object>(new object[]{});
			int index = 0;
			int userCount = this.userRank.length;
			// Stops at the first user row whose column 1 matches this user's id.
			while ((index < userCount)) {
				int i = index++;
				if (global::System.String.Equals( global::Std.@string(( (global::Array) (this.userRank[i]) )[1]), userId )) {
					myplayerRank = ( (global::Array) (this.userRank[i]) );
					break;
				}
				
			}
			
			{
				int _g = 0;
				int _g1 = this.gangRank.length;
				while ((_g < _g1)) {
					int i = _g++;
					( (global::Array) (this.gangRank[i]) )[5] = global::HxMainPromptBean.getFormatTime(global::haxe.lang.Runtime.toDouble(( (global::Array) (this.gangRank[i]) )[5]));
					// Column 5 of every gang row has already been rewritten in place as formatted
					// time, so a second call on the same rows would format the formatted text.
					if (global::System.String.Equals( global::Std.@string(( (global::Array) (this.gangRank[i]) )[1]), gangId )) {
						myGangRank = ( (global::Array) (this.gangRank[i]) );
					}
					
				}
				
			}
			
			// Starts the summary text with size and color markup; later lines are split by the
			// "<n>" marker.
			string Mstr = ( ( "<s:0.045>" + global::HxChat.YELLOW ) + "" );
			// The gang line is added only when the gang placed 3rd or better, compared through the
			// runtime's dynamic compare on column 0.
			if ((global::haxe.lang.Runtime.compare(myGangRank[0], 3) <= 0)) {
				Mstr = ( ( ( Mstr + global::HxTEXT.OneString(908).Replace("$X", global::haxe.lang.Runtime.@toString(myGangRank[0])) ) + global::Std.@string(myGangRank[6]) ) + "<n>" );
			}
			
			// HxTEXT strings hold a "$X" placeholder that takes the player's rank from column 5,
			// followed by the text in column 7.
			Mstr = ( ( ( Mstr + global::HxTEXT.OneString(909).Replace("$X", global::haxe.lang.Runtime.@toString(myplayerRank[5])) ) + global::Std.@string(myplayerRank[7]) ) + "<n>" );
			// Shows the sum of columns 3 and 4; for example 120 and 30 give 150 when both are
			// numbers.
			Mstr = ( ( Mstr + global::HxTEXT.OneString(910).Replace("$X", global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.plus(myplayerRank[3], myplayerRank[4]))) ) + global::Std.@string(myplayerRank[8]) );
			object outputParam = default(object);
			// slice(0, 3) keeps at most the first three rows, or fewer when the ranking is
			// shorter.
			global::Array<object> gangTop = this.gangRank.slice(0, new global::haxe.lang.Null<int>(3, true));
			global::Array<object> userTop = this.userRank.slice(0, new global::haxe.lang.Null<int>(3, true));
			// One payload carries the summary text, the top user rows, the own gang row, the top
			// gang rows and the own user row.
			outputParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{59215148, 241798551, 505796836, 1156764703, 1869149804}), new global::Array<object>(new object[]{Mstr, userTop, myGangRank, gangTop, myplayerRank}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			this.endOut(1, outputParam);
			this.endOut(2, default(object));
			// destory runs after the end view has its data, so the summary does not depend on the
			// rankings it clears.
			this.destory();
		}
		
		
		/// <summary>
		/// Ends the activity on the client. The current view is hidden at once, or held back with
		/// endMark 5 while chat is open. The end window is always created, and its UICreated
		/// callback calls endData.
		/// </summary>
		public virtual void CheckEnd() {
			global::net.sybenex.gc.HxGangEscort.endMark = 1;
			// Status is kept here, so setIsInchat can still tell which view to hide once chat
			// closes.
			if (this.isInchat) {
				global::net.sybenex.gc.HxGangEscort.endMark = 5;
			}
			else {
				if ((this.status == 1)) {
					global::HxGangPanel.instance().GangPanelOut(new global::haxe.lang.Null<int>(4, true), null);
				}
				else if ((this.status == 2)) {
					this.escortCarOut(6, null);
				}
				
				this.status = 0;
			}
			
			// Loading stays shown until endData releases it after the end window reports it was
			// created.
			global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			object outputParam = default(object);
			// Asks HxCreate for the end window with this object as owner; the window id is passed
			// as a number.
			outputParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_EscortCarEnd) )}));
			global::HxCreate.Create(outputParam, default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Handles pushed escort updates. A state field with value 1 or 0 ends or opens the
		/// activity and returns. Otherwise each present section updates the fields and raises
		/// refreshMark, and the result is pushed right away for status 1 or 2. Under status 3 the
		/// marks wait for FightEnd.
		/// </summary>
		public virtual void DrefreshEscortInfo(object _v) {
			// A state field with any other value falls through to the normal update path.
			if (global::Reflect.hasField(_v, "state")) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "state", 67859985, true), 1)) {
					global::HxActivity.instance().setActivityStatus(global::HxActivity.GANG_ESCORT, global::HxActivity.STATUS_END);
					string userId = global::HxRoleUser.getUserId();
					// The whole user ranking is scanned only to learn whether this user took part;
					// rankings are stored only in that case.
					global::Array<object> tempRanking = ( (global::Array<object>) (( (global::Array) (global::haxe.lang.Runtime.getField(_v, "userRank", 241798551, true)) ).cast<object>()) );
					{
						int _g = 0;
						int _g1 = tempRanking.length;
						while ((_g < _g1)) {
							int i = _g++;
							if (global::System.String.Equals( global::Std.@string(( (global::Array) (tempRanking[i]) )[1]), userId )) {
								// Example: with endMark 1 it becomes 2, and CheckEnd then sets it
								// back to 1. With endMark 3 it becomes 4, and CheckEnd is skipped.
								if ((global::net.sybenex.gc.HxGangEscort.endMark == 1)) {
									global::net.sybenex.gc.HxGangEscort.endMark = 2;
								}
								else if ((global::net.sybenex.gc.HxGangEscort.endMark == 3)) {
									global::net.sybenex.gc.HxGangEscort.endMark = 4;
								}
								
								this.huodongId = global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(_v, "huodongId", 203270081, true));
								this.gangRank = ( (global::Array<object>) (( (global::Array) (global::haxe.lang.Runtime.getField(_v, "gangRank", 1156764703, true)) ).cast<object>()) );
								this.userRank = ( (global::Array<object>) (( (global::Array) (global::haxe.lang.Runtime.getField(_v, "userRank", 241798551, true)) ).cast<object>()) );
								// No CheckEnd during a fight; FightEnd handles that case. No
								// CheckEnd either when endMark reached 4.
								if (((this.status != 3) && (global::net.sybenex.gc.HxGangEscort.endMark != 4))) {
									this.CheckEnd();
								}
								
								break;
							}
							
						}
						
					}
					
					// The end notice shows even when this user is not in the ranking.
					global::HxMessageManager.Notice(global::HxTEXT.OneString(887), null);
					return;
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "state", 67859985, true), 0)) {
					// Only the activity list status changes; the escort fields stay as they are.
					global::HxActivity.instance().setActivityStatus(global::HxActivity.GANG_ESCORT, global::HxActivity.STATUS_OPEN);
					return;
				}
				
			}
			
			// Without an open escort view there is nothing to update, so the remaining sections
			// are ignored.
			if ((this.status == 0)) {
				return;
			}
			
			// A reset empties both player lists and restarts the refresh tick count before any
			// escortin rows are added.
			if ((global::Reflect.hasField(_v, "reset") && ((bool) (global::haxe.lang.Runtime.getField(_v, "reset", 1724402127, true)) ))) {
				this.gangmemberArr = new global::Array<object>(new object[]{});
				this.playerArr = new global::Array<object>(new object[]{});
				this.refreshRound = 0;
			}
			
			// Saves a negative loss marker, because the sections below overwrite refreshMark with
			// 1 or add to it.
			int heldMark = this.refreshMark;
			if (global::Reflect.hasField(_v, "userinfo")) {
				this.setUserInfo(global::haxe.lang.Runtime.getField(_v, "userinfo", 497503289, true));
				// cooldownTime arrives in milliseconds and is floored to whole seconds, so 2500
				// becomes 2.
				this.cooldownTime = ((int) (global::System.Math.Floor(((double) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "userinfo", 497503289, true), "cooldownTime", 763295064, true))) / 1000.0) )) )) );
				// Lines up the next getEscortInfo with the server's point timer. Example:
				// pointTime 45000 gives refreshRound 15, so 45 more ticks pass before the request.
				this.refreshRound = ( 60 - ((int) (global::System.Math.Floor(((double) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "userinfo", 497503289, true), "pointTime", 576590973, true))) / 1000.0) )) )) ) );
				// A positive cooldown needs the timer. Zero or below is stored as -1 so that
				// TimeRunning's release check can succeed.
				if ((this.cooldownTime > 0)) {
					global::HxTimer.Register(this);
				}
				else {
					this.cooldownTime = -1;
				}
				
				this.identify = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "userinfo", 497503289, true), "identify", 959396108, true));
				this.refreshMark = 1;
			}
			
			if (global::Reflect.hasField(_v, "escortinfo")) {
				this.curLasting = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "escortinfo", 1795799882, true), "curLasting", 1655107244, true));
				this.totalLasting = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "escortinfo", 1795799882, true), "totalLasting", 12333288, true));
				this.remainTime = ((int) (global::System.Math.Floor(((double) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "escortinfo", 1795799882, true), "remainTime", 2145849241, true))) / 1000.0) )) )) );
				// protectTime is kept in milliseconds, unlike remainTime.
				this.holdTime = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "escortinfo", 1795799882, true), "protectTime", 1671323836, true))) );
				this.holdRound = 0;
				this.carType = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "escortinfo", 1795799882, true), "quality", 1145832639, true));
				this.refreshMark = 1;
			}
			
			if (global::Reflect.hasField(_v, "logs")) {
				global::Array logs = ( (global::Array) (global::haxe.lang.Runtime.getField(_v, "logs", 1203216239, true)) );
				// Empty log lists leave logsStr and refreshMark unchanged.
				if ((( (int) (global::haxe.lang.Runtime.getField_f(logs, "length", 520590566, true)) ) != 0)) {
					// Status 1 reads the valueWorld template column and status 2 reads
					// valueEscort; under status 3 the logs are not added to logsStr.
					if ((this.status == 1)) {
						this.logsStr = ( this.logsStr + this.getLogStr(logs, "valueWorld") );
					}
					else if ((this.status == 2)) {
						this.logsStr = ( this.logsStr + this.getLogStr(logs, "valueEscort") );
					}
					
					this.refreshMark = 1;
				}
				
			}
			
			if (global::Reflect.hasField(_v, "ganginfo")) {
				this.masterName = global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "ganginfo", 1412469441, true), "master", 991985826, true));
				this.escortName = global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "ganginfo", 1412469441, true), "name", 1224700491, true));
				// identify follows whether this escort belongs to the player's own gang, matched
				// by id as strings.
				if (global::System.String.Equals( global::HxRoleUser.instance().getgangId(), global::Std.@string( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "ganginfo", 1412469441, true), "id", 23515, true))) ) {
					this.identify = 1;
				}
				else {
					this.identify = 0;
				}
				
				this.refreshMark = 1;
			}
			
			// Puts back a loss marker before status 1 returns, so refreshCheck skips the push.
			if ((heldMark < 0)) {
				this.refreshMark = heldMark;
			}
			
			// The gang panel view has no player lists or ranking, so those sections are skipped
			// for status 1.
			if ((this.status == 1)) {
				this.refreshCheck();
				return;
			}
			
			// Each list section adds 2, and ranks add 8; refreshCheck decodes the sum.
			if (global::Reflect.hasField(_v, "escortin")) {
				this.pushArr(( (global::Array<object>) (( (global::Array) (global::haxe.lang.Runtime.getField(_v, "escortin", 160247745, true)) ).cast<object>()) ));
				this.refreshMark += 2;
			}
			
			if (global::Reflect.hasField(_v, "escortout")) {
				this.popArr(( (global::Array) (global::haxe.lang.Runtime.getField(_v, "escortout", 1375808818, true)) ));
				this.refreshMark += 2;
			}
			
			if (global::Reflect.hasField(_v, "ranks")) {
				this.sortRankArr(( (global::Array<object>) (( (global::Array) (global::haxe.lang.Runtime.getField(_v, "ranks", 1679796551, true)) ).cast<object>()) ));
				// Ranks are sorted after any userinfo or ganginfo above, so sortRankArr sees the
				// identify value from this same update.
				this.refreshMark += 8;
			}
			
			// Puts back the loss marker a second time, because the += steps above would have
			// turned -1 into a positive value.
			if ((heldMark < 0)) {
				this.refreshMark = heldMark;
			}
			
			// Under status 3 the marks are left in place, and FightEnd's refreshCheck pushes them
			// after the fight.
			if ((this.status == 2)) {
				this.refreshCheck();
			}
			
		}
		
		
		/// <summary>
		/// Reply to doubleRewards. On success it refreshes the purse and shows a notice; other
		/// codes go to codeErrorHandle.
		/// </summary>
		public virtual void DdoubleRewards(object _v) {
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			// Code 0 means success in every reply handler here.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(917), null);
			}
			else {
				this.codeErrorHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
			}
			
		}
		
		
		/// <summary>
		/// Copies the four point and score values out of a server userinfo object; missing fields
		/// convert through Runtime.toInt.
		/// </summary>
		public virtual void setUserInfo(object _temp) {
			this.repPoint = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_temp, "repPoint", 35928499, true));
			this.dumPoint = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_temp, "dumPoint", 1202148084, true));
			this.repScore = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_temp, "repScore", 879622325, true));
			this.dumScore = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_temp, "dumScore", 2045841910, true));
		}
		
		
		/// <summary>
		/// Reply to hitEscortCar. On success the points are updated, and in the car view a notice
		/// picked by oldidentify is shown before the user info is pushed again.
		/// </summary>
		public virtual void DhitEscortCar(object _v) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
				this.setUserInfo(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userinfo", 497503289, true));
				if ((this.status == 2)) {
					// oldidentify 0 and any other value choose between two HxTEXT notices.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "oldidentify", 525815987, true), 0)) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(918), null);
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(919), null);
					}
					
					this.escortCarOut(1, this.getUserInfo());
				}
				
			}
			else {
				this.codeErrorHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
			}
			
		}
		
		
		/// <summary>
		/// Reply to getEscortInfo. It updates the points and, while in the car view, pushes the
		/// refreshed user info.
		/// </summary>
		public virtual void DgetEscortInfo(object _v) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
				this.setUserInfo(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userinfo", 497503289, true));
				if ((this.status == 2)) {
					this.escortCarOut(1, this.getUserInfo());
				}
				
			}
			else {
				this.codeErrorHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
			}
			
		}
		
		
		/// <summary>
		/// Runs when a fight ends. _type 0 leaves the activity; otherwise the fight result decides
		/// between reopening the car view and closing it.
		/// </summary>
		public virtual void FightEnd(object _v, global::haxe.lang.Null< int > _type) {
			// A missing _type counts as 1, the normal end of a fight.
			int type = ( ( _type.hasValue ) ? ( _type.@value ) : 1 );
			global::HxFighter.Release(this);
			// Type 0 drops back to inactive and hides the car view without reopening the gang
			// panel.
			if ((type == 0)) {
				this.status = 0;
				this.escortCarOut(6, null);
			}
			else if ((global::net.sybenex.gc.HxGangEscort.endMark == 4)) {
				// The activity ended for this user during the fight. The car view comes back as
				// status 2 with pending marks cleared, and no refresh is pushed.
				this.refreshMark = 0;
				this.status = 2;
			}
			else if (global::HxFighter.getFightResult()) {
				// A loss recorded during the fight by DfailureOut wins over the fight result: the
				// marker is cleared and the car view closes.
				if ((this.refreshMark == -1)) {
					this.refreshMark = 0;
					this.closeEscortcar();
					return;
				}
				
				// Status goes back to 2 before refreshCheck, so the marks saved up during the
				// fight are pushed to the car view.
				this.status = 2;
				this.escortCarOut(1, this.getUserInfo());
				this.refreshCheck();
			}
			else {
				// A lost fight shows a notice and then closes the car view, which reopens the gang
				// panel.
				global::HxMessageManager.Notice(global::HxTEXT.OneString(916), null);
				this.closeEscortcar();
			}
			
		}
		
		
		/// <summary>
		/// Reply to fight. On success it marks status 3, refreshes the cooldown if userinfo is
		/// present, loads the battle report into HxFighter and starts it.
		/// </summary>
		public virtual void DescortFight(object _v) {
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
				// Status 3 keeps DrefreshEscortInfo from pushing and sends DfailureOut to the -1
				// path until FightEnd.
				this.status = 3;
				global::HxLoading.RegisterFight(null);
				if (( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userinfo", 497503289, true) != null )) {
					this.setUserInfo(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userinfo", 497503289, true));
					// The same seconds conversion and -1 sentinel rule as in DrefreshEscortInfo.
					this.cooldownTime = ((int) (global::System.Math.Floor(((double) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userinfo", 497503289, true), "cooldownTime", 763295064, true))) / 1000.0) )) )) );
					if ((this.cooldownTime > 0)) {
						global::HxTimer.Register(this);
					}
					else {
						this.cooldownTime = -1;
					}
					
				}
				
				global::HxFighter.SetReport(global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), null, default(global::haxe.lang.Null< int >));
				// Registers this object with HxFighter; FightEnd releases that registration.
				global::HxFighter.Register(this, null);
				global::HxFighter.Start();
			}
			else {
				this.codeErrorHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
			}
			
		}
		
		
		/// <summary>
		/// Fills a log template by replacing eight "$name$" placeholders with values from postObj
		/// and the car quality. Example: "$attPlayerName$ took $value$" with attPlayerName "X" and
		/// value 50 gives "X took 50".
		/// </summary>
		public virtual string getStrByModel(object postObj, string postStr) {
			string strTemp = postStr;
			object attPlayerName = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$attPlayerName$", global::haxe.lang.Runtime.getField(postObj, "attPlayerName", 1072178637, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object defPlayerName = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$defPlayerName$", global::haxe.lang.Runtime.getField(postObj, "defPlayerName", 717771889, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object defGangName = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$defGangName$", global::haxe.lang.Runtime.getField(postObj, "defGangName", 1551023011, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object attGangName = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$attGangName$", global::haxe.lang.Runtime.getField(postObj, "attGangName", 661143039, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object defName = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$defName$", global::haxe.lang.Runtime.getField(postObj, "defName", 254123696, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// Quality text is the color label for carType followed by the quality field of
			// escortcarsample row carType - 1.
			string qualityText = ( global::HxConstant.getLabelColorbyIndex(this.carType) + global::Std.@string(global::haxe.lang.Runtime.getField(this.escortcarsample[(this.carType - 1)], "quality", 1145832639, true)) );
			object quality = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$quality$", qualityText}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object valueObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$value$", global::haxe.lang.Runtime.getField(postObj, "value", 834174833, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object timeObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$time$", global::haxe.lang.Runtime.getField(postObj, "time", 1291635725, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// Each entry pairs a key and a content field; the loop below replaces them in this
			// order.
			global::Array replaceArr = new global::Array<object>(new object[]{attPlayerName, defPlayerName, defGangName, attGangName, defName, quality, valueObj, timeObj});
			{
				int i = 0;
				// Runs over all eight pairs whether or not the template holds each placeholder.
				while ((global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(replaceArr, "length", 520590566, true)) )) < 0)) {
					object tempObj = replaceArr[i];
					i++;
					// String.Replace swaps every occurrence of the key.
					strTemp = strTemp.Replace(global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(tempObj, "key", 5343647, true)), global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(tempObj, "content", 427265337, true)));
				}
				
			}
			
			return strTemp;
		}
		
		
		/// <summary>
		/// Reply to clearCD. On success it refreshes the purse, sets cooldownTime to -1 so the
		/// timer stops pushing it, and sends Clearup to the car view.
		/// </summary>
		public virtual void DclearCD(object _v) {
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				this.cooldownTime = -1;
				global::HxMessageManager.Notice(global::HxTEXT.OneString(148), null);
				this.escortCarOut(7, null);
			}
			else {
				this.codeErrorHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
			}
			
		}
		
		
		/// <summary>
		/// Reply to initEscort. It reloads the escort, gang and log data, starts the timer when
		/// time remains, and then either opens the gang window or updates the panel already open.
		/// </summary>
		public virtual void DinitEscort(object _v) {
			{
				// Log text restarts from the markup prefix on every init, so old entries are
				// dropped.
				this.logsStr = "<s:0.042><c:ffffff>";
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
					object _c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
					this.escortName = global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "ganginfo", 1412469441, true), "name", 1224700491, true));
					this.masterName = global::haxe.lang.Runtime.@toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "ganginfo", 1412469441, true), "master", 991985826, true));
					this.strength = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "ganginfo", 1412469441, true), "strength", 244241025, true))) );
					this.curLasting = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "escortinfo", 1795799882, true), "curLasting", 1655107244, true));
					this.totalLasting = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "escortinfo", 1795799882, true), "totalLasting", 12333288, true));
					this.remainTime = ((int) (global::System.Math.Floor(((double) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "escortinfo", 1795799882, true), "remainTime", 2145849241, true))) / 1000.0) )) )) );
					this.holdTime = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "escortinfo", 1795799882, true), "protectTime", 1671323836, true))) );
					this.holdRound = 0;
					this.carType = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "escortinfo", 1795799882, true), "quality", 1145832639, true));
					// isBuy comes from userinfo's isFirstLogin; Joincar shows tips while it is 1.
					this.isBuy = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "userinfo", 497503289, true), "isFirstLogin", 150031267, true));
					// The timer is only registered while the activity still has time left.
					if ((this.remainTime > 0)) {
						global::HxTimer.Register(this);
					}
					
					this.logsStr = ( this.logsStr + this.getLogStr(( (global::Array) (global::haxe.lang.Runtime.getField(_c, "logs", 1203216239, true)) ), "valueWorld") );
					// With Show true the gang window is created, and UICreated then sets status 1
					// and pushes the panel data.
					if (this.Show) {
						global::HxGangPanel.instance().initGangBaseInfo();
						global::HxGangPanel.instance().UGetGangNotice();
						object outputParam = default(object);
						outputParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Tong) )}));
						global::HxCreate.Create(outputParam, default(global::haxe.lang.Null<bool>));
					}
					else {
						// With Show false the panel is already there, so status and data are set
						// here without creating a window.
						global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
						this.status = 1;
						this.gangEscortOut(1, this.getInitEscortCarInfo());
						this.gangEscortOut(3, default(object));
					}
					
				}
				else {
					global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
					this.codeErrorHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				}
				
			}
		}
		
		
		/// <summary>
		/// Builds display lines from server log entries. Each entry's id selects an escortpost row,
		/// key picks the template column, and getStrByModel fills it from the entry's data. Each
		/// line ends with "&lt;n&gt;", and empty input returns an empty string.
		/// </summary>
		public virtual string getLogStr(global::Array logs, string key) {
			string strTemp = "";
			object logtemp = default(object);
			string temp = "";
			{
				int i = 0;
				while ((global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(logs, "length", 520590566, true)) )) < 0)) {
					object t = logs[i];
					i++;
					// HxArraySort.GetArrayIndex finds the escortpost row whose id field matches
					// the entry id.
					logtemp = this.escortpost[global::HxArraySort.GetArrayIndex(this.escortpost, global::haxe.lang.Runtime.getField(t, "id", 23515, true), "id")];
					temp = global::haxe.lang.Runtime.@toString(global::Reflect.field(logtemp, key));
					// Templates equal to a pair of double-quote characters produce no line.
					if (global::System.String.Equals( temp, "\"\"" )) {
						continue;
					}
					else {
						strTemp = ( strTemp + ( this.getStrByModel(global::haxe.lang.Runtime.getField(t, "data", 1113806378, true), temp) + "<n>" ) );
					}
					
				}
				
			}
			
			return strTemp;
		}
		
		
		/// <summary>
		/// Removes every listed player id from both player lists. Only the first match per list is
		/// removed, and ids not found are skipped.
		/// </summary>
		public virtual void popArr(global::Array arr) {
			int num = -1;
			{
				int _g = 0;
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
				while ((_g < _g1)) {
					int i = _g++;
					// Each id is looked up in the own-gang list and in the other-player list.
					num = this.findByplayerId(this.gangmemberArr, global::haxe.lang.Runtime.toInt(arr[i]));
					if ((num != -1)) {
						this.gangmemberArr.splice(num, 1);
					}
					
					num = this.findByplayerId(this.playerArr, global::haxe.lang.Runtime.toInt(arr[i]));
					if ((num != -1)) {
						this.playerArr.splice(num, 1);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Linear search on column 0 using the runtime's dynamic equality. It returns the first
		/// matching index or -1, so an empty list always gives -1.
		/// </summary>
		public virtual int findByplayerId(global::Array<object> srcArr, int id) {
			int index = 0;
			int count = srcArr.length;
			while ((index < count)) {
				int i = index++;
				if (global::haxe.lang.Runtime.eq(( (global::Array) (srcArr[i]) )[0], id)) {
					return i;
				}
				
			}
			
			return -1;
		}
		
		
		/// <summary>
		/// Adds new escort participants, placing each row by its gang id in column 5. Rows whose id
		/// is already in either list are skipped, so repeated pushes add no duplicates.
		/// </summary>
		public virtual void pushArr(global::Array<object> arr) {
			// The player's gang id is parsed from text once, before the loop.
			int selfGangId = global::Std.parseInt(global::HxRoleUser.instance().getgangId()).@value;
			{
				int _g = 0;
				int _g1 = arr.length;
				while ((_g < _g1)) {
					int i = _g++;
					global::Array member = ( (global::Array) (arr[i]) );
					// Checking both lists keeps a player in only one of them.
					if (((this.findByplayerId(this.gangmemberArr, global::haxe.lang.Runtime.toInt(member[0])) != -1) || (this.findByplayerId(this.playerArr, global::haxe.lang.Runtime.toInt(member[0])) != -1))) {
						continue;
					}
					
					if (global::haxe.lang.Runtime.eq(member[5], selfGangId)) {
						this.gangmemberArr.push(member);
					}
					else {
						this.playerArr.push(member);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Rebuilds rankArr from arr: rows whose value in the key column is 0 are dropped, then the
		/// rest are sorted descending by a selection sort. The key is column 3 for identify 0 and
		/// column 2 for identify 1.
		/// </summary>
		public virtual void sortRankArr(global::Array<object> arr) {
			this.rankArr = new global::Array<object>(new object[]{});
			object tmp = default(object);
			int key = default(int);
			// Viewers from other gangs rank by column 3.
			if ((this.identify == 0)) {
				key = 3;
				{
					int _g = 0;
					int _g1 = arr.length;
					while ((_g < _g1)) {
						int i = _g++;
						// Zero-valued rows are left out of the ranking.
						if ( ! (global::haxe.lang.Runtime.eq(( (global::Array) (arr[i]) )[key], 0)) ) {
							this.rankArr.push(( (global::Array) (arr[i]) ));
						}
						
					}
					
				}
				
			}
			else {
				// The owning gang ranks by column 2, with the local hold time added to its own
				// row.
				key = 2;
				string gangId = global::HxRoleUser.instance().getgangId();
				{
					int _g = 0;
					int _g1 = arr.length;
					while ((_g < _g1)) {
						int i = _g++;
						global::Array rank = ( (global::Array) (arr[i]) );
						// The rows are the same objects as in arr, so adding holdTime changes the
						// server-supplied rows as well.
						if ( ! (global::haxe.lang.Runtime.eq(rank[key], 0)) ) {
							if (global::System.String.Equals( gangId, global::Std.@string(rank[0]) )) {
								rank[2] = global::haxe.lang.Runtime.plus(rank[2], this.holdTime);
							}
							
							this.rankArr.push(rank);
						}
						else if (global::System.String.Equals( gangId, global::Std.@string(rank[0]) )) {
							// The own gang row stays in the ranking even when its server value is
							// 0, once holdTime has been added.
							rank[2] = global::haxe.lang.Runtime.plus(rank[2], this.holdTime);
							this.rankArr.push(rank);
						}
						
					}
					
				}
				
			}
			
			{
				// Selection sort, largest first. Example with keys 5, 9, 7: the first pass swaps 9
				// to the front (9, 5, 7), and the second pass swaps 7 forward (9, 7, 5).
				int _g = 0;
				int _g1 = (this.rankArr.length - 1);
				while ((_g < _g1)) {
					int p = _g++;
					int m = p;
					{
						int _g2 = ( p + 1 );
						int _g3 = this.rankArr.length;
						while ((_g2 < _g3)) {
							int n = _g2++;
							// Uses the runtime compare, so the key values are compared
							// dynamically.
							if ((global::haxe.lang.Runtime.compare(( (global::Array) (this.rankArr[m]) )[key], ( (global::Array) (this.rankArr[n]) )[key]) < 0)) {
								m = n;
							}
							
						}
						
					}
					
					// Swaps only when a larger value was found after position p.
					if ((m != p)) {
						tmp = this.rankArr[p];
						this.rankArr[p] = this.rankArr[m];
						this.rankArr[m] = tmp;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reply to joinEscortcar. On success it hides the gang panel, loads user, rank, player and
		/// log data, handles rewards and the purse, then opens the car window. UICreated sets
		/// status 2 and pushes everything.
		/// </summary>
		public virtual void DjoinEscortcar(object _v) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
				// Action 4 of GangPanelOut hides the gang panel, matching CheckEnd's use for
				// status 1.
				global::HxGangPanel.instance().GangPanelOut(new global::haxe.lang.Null<int>(4, true), null);
				object _c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				// identify is set before sortRankArr, which reads it to choose the rank column.
				this.identify = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "userinfo", 497503289, true), "identify", 959396108, true));
				this.setUserInfo(global::haxe.lang.Runtime.getField(_c, "userinfo", 497503289, true));
				this.isBuy = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "userinfo", 497503289, true), "isFirstLogin", 150031267, true));
				this.cooldownTime = ((int) (global::System.Math.Floor(((double) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "userinfo", 497503289, true), "cooldownTime", 763295064, true))) / 1000.0) )) )) );
				this.refreshRound = ( 60 - ((int) (global::System.Math.Floor(((double) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "userinfo", 497503289, true), "pointTime", 576590973, true))) / 1000.0) )) )) ) );
				this.holdTime = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_c, "escortinfo", 1795799882, true), "protectTime", 1671323836, true))) );
				this.holdRound = 0;
				if ((this.cooldownTime > 0)) {
					global::HxTimer.Register(this);
				}
				else {
					this.cooldownTime = -1;
				}
				
				this.sortRankArr(( (global::Array<object>) (( (global::Array) (global::haxe.lang.Runtime.getField(_c, "ranks", 1679796551, true)) ).cast<object>()) ));
				// Both lists start empty so that pushArr only skips ids repeated within this
				// reply.
				this.gangmemberArr = new global::Array<object>(new object[]{});
				this.playerArr = new global::Array<object>(new object[]{});
				this.pushArr(( (global::Array<object>) (( (global::Array) (global::haxe.lang.Runtime.getField(_c, "escortin", 160247745, true)) ).cast<object>()) ));
				this.logsStr = "<s:0.042><c:ffffff>";
				this.logsStr = ( this.logsStr + this.getLogStr(( (global::Array) (global::haxe.lang.Runtime.getField(_c, "logs", 1203216239, true)) ), "valueEscort") );
				// Rewards are processed only when the reply carries a rewardsResult.
				if ((global::haxe.lang.Runtime.getField(_c, "rewardsResult", 1984689697, true) != null)) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(628), null);
					global::HxRewardsResult tempResult = new global::HxRewardsResult();
					tempResult.setRewards(global::haxe.lang.Runtime.getField(_c, "rewardsResult", 1984689697, true));
					tempResult.Deal(default(global::haxe.lang.Null<int>));
				}
				
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(_c, "purse", 1250808991, true));
				object outputParam = default(object);
				// Creates the car window with this object as owner; its UICreated callback takes
				// the next step.
				outputParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_EscortCar) )}));
				global::HxCreate.Create(outputParam, default(global::haxe.lang.Null<bool>));
			}
			else {
				global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
				this.codeErrorHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
			}
			
		}
		
		
		/// <summary>
		/// Makes the activity inactive and stops timer ticks at once, without touching other state.
		/// </summary>
		public virtual void resetStatus() {
			this.status = 0;
			global::HxTimer.Release(this);
		}
		
		
		/// <summary>
		/// Requests the double reward for the activity in huodongId; loading stays shown until
		/// DdoubleRewards releases it.
		/// </summary>
		public virtual void doubleRewards() {
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_ESCORT_DOUBLEGIFT;
			// Sends the id as a quoted JSON string, for example {"id":"12"}.
			msg.serverData = ( ( "{\"id\":\"" + this.huodongId ) + "\"}" );
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Sends a bare request with no payload; DhitEscortCar handles the reply.
		/// </summary>
		public virtual void hitEscortCar() {
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_HIT_ESCORTCAR;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Also sent by TimeRunning about every 60 ticks; DgetEscortInfo handles the reply.
		/// </summary>
		public virtual void getEscortInfo() {
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_ESCORT_RANKING;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Requests a fight against the target id; DescortFight handles the reply.
		/// </summary>
		public virtual void fight(int id) {
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_ESCORT_FIGHT;
			// The id goes in as a bare JSON number, for example {"id":7}.
			msg.serverData = ( ( "{\"id\":" + global::haxe.lang.Runtime.@toString(id) ) + "}" );
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Asks the server to clear the cooldown; DclearCD handles the reply.
		/// </summary>
		public virtual void clearCD() {
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_CREAR_ESCORT_CD;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Starts or reloads the activity when the main menu flag allows it. _s is stored in Show
		/// and tells DinitEscort whether to create the gang window.
		/// </summary>
		public virtual void initEscort(bool _s) {
			// When the activity is closed in the menu, only a notice is shown and nothing is sent.
			if (global::HxMainMenu.escortOpen) {
				this.Show = _s;
				global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
				global::HxMessage msg = new global::HxMessage();
				msg.code = global::HxMessageCode.D_INIT_GANGESCORT;
				global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
			}
			else {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(41), null);
			}
			
		}
		
		
		/// <summary>
		/// Shows the gang loading state and asks to join; DjoinEscortcar releases it on failure.
		/// </summary>
		public virtual void joinEscortcar() {
			global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_JOIN_GANGESCORT;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Builds the Init payload for the car view from logsStr, escortName and numbers including
		/// totalLasting, repPoint, identify, dumPoint, the scaled level and curLasting.
		/// </summary>
		public virtual object getUserInfo() {
			object userInfo = default(object);
			// Level times three, for example level 20 gives 60.
			int selfLv = ( global::HxRoleUser.instance().getLevel() * 3 );
			userInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{850021664, 1495736647}), new global::Array<object>(new object[]{this.logsStr, this.escortName}), new global::Array<int>(new int[]{12333288, 35928499, 959396108, 1202148084, 1462153171, 1655107244}), new global::Array<double>(new double[]{((double) (this.totalLasting) ), ((double) (this.repPoint) ), ((double) (this.identify) ), ((double) (this.dumPoint) ), ((double) (selfLv) ), ((double) (this.curLasting) )}));
			return userInfo;
		}
		
		
		/// <summary>
		/// Builds the EscortInit payload for the gang panel from the gang, car and log fields.
		/// </summary>
		public virtual object getInitEscortCarInfo() {
			object carInfo = default(object);
			carInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{270735373, 389604849, 850021664, 1495736647}), new global::Array<object>(new object[]{this.masterName, "", this.logsStr, this.escortName}), new global::Array<int>(new int[]{244241025, 955985134, 1655107244}), new global::Array<double>(new double[]{this.strength, ((double) (this.carType) ), this.curLasting}));
			return carInfo;
		}
		
		
		/// <summary>
		/// Entry point for joining. While isBuy is 1 it shows the car's open and tip texts in the
		/// panel instead of sending the join request.
		/// </summary>
		public virtual void Joincar() {
			if ((this.isBuy == 1)) {
				// Reads the current car's row as carType - 1.
				object carSample = this.escortcarsample[( this.carType - 1 )];
				string tips = ( ( "<s:0.042><c:ffffff>" + global::Std.@string(global::haxe.lang.Runtime.getField(carSample, "openDes", 1076422696, true)) ) + global::Std.@string(global::haxe.lang.Runtime.getField(carSample, "tipsDes", 474686970, true)) );
				this.gangEscortOut(4, tips);
			}
			else {
				// With isBuy not 1 the join request goes out directly.
				this.joinEscortcar();
			}
			
		}
		
		
		/// <summary>
		/// Called once a requested window exists; its WinId chooses the setup. Gang loading is
		/// released first for every window.
		/// </summary>
		public virtual void UICreated(object Mark) {
			global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
			// The gang window: status 1, panel data, GangPanelOut action 3, then Show.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_Tong)) {
				this.status = 1;
				this.gangEscortOut(1, this.getInitEscortCarInfo());
				global::HxGangPanel.instance().GangPanelOut(new global::haxe.lang.Null<int>(3, true), null);
				this.gangEscortOut(3, default(object));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_EscortCar)) {
				// The car window: status 2 and a full push of user info, ranking and the
				// other-player list, followed by Show.
				this.status = 2;
				this.escortCarOut(1, this.getUserInfo());
				this.escortCarOut(3, this.rankArr);
				this.escortCarOut(4, this.playerArr);
				this.escortCarOut(2, default(object));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_EscortCarEnd)) {
				// The end window gets its summary from endData.
				this.endData();
			}
			
		}
		
		
		/// <summary>
		/// Hides the car view and reloads the activity with Show true, so DinitEscort creates the
		/// gang window again.
		/// </summary>
		public virtual void closeEscortcar() {
			this.escortCarOut(6, null);
			this.initEscort(true);
		}
		
		
		/// <summary>
		/// Routes view events by EventNode and EventThingsName; events from other sources or with
		/// unknown names are ignored.
		/// </summary>
		public virtual void event_in(object _v) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GangEscort")) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGangEscort")) {
					object tmpstr = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(tmpstr, "Hide")) {
						this.closeEscortcar();
					}
					else if (global::haxe.lang.Runtime.eq(tmpstr, "Fight")) {
						// A running cooldown blocks the fight locally; otherwise loading is shown
						// and EventParam is sent as the target id.
						if ((this.cooldownTime > 0)) {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(794), null);
						}
						else {
							global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
							this.fight(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(tmpstr, "ClearTime")) {
						global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
						this.clearCD();
					}
					else if (global::haxe.lang.Runtime.eq(tmpstr, "HitCar")) {
						this.hitEscortCar();
					}
					else if (global::haxe.lang.Runtime.eq(tmpstr, "MyTong")) {
						// MyTong shows own-gang members and AllHero shows other players, both in
						// the car view.
						this.escortCarOut(5, this.gangmemberArr);
					}
					else if (global::haxe.lang.Runtime.eq(tmpstr, "AllHero")) {
						this.escortCarOut(4, this.playerArr);
					}
					else if (global::haxe.lang.Runtime.eq(tmpstr, "JoinCar")) {
						this.joinEscortcar();
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GangEscortEnd")) {
				object tmpstr = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				// Events from the end view: Double asks for the double reward, and Hide closes the
				// view.
				if (global::haxe.lang.Runtime.eq(tmpstr, "Double")) {
					this.doubleRewards();
				}
				else if (global::haxe.lang.Runtime.eq(tmpstr, "Hide")) {
					this.endOut(3, default(object));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pushes a countdown text to the car view, as CoolTime when mark is true and ProtectTime
		/// when it is false.
		/// </summary>
		public virtual void refreshOut(bool mark, object param) {
			if (mark) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscort", "click", param, "CoolTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
			}
			else {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscort", "click", param, "ProtectTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
			}
			
		}
		
		
		/// <summary>
		/// Pushes a formatted countdown under the node given, which TimeRunning picks from status.
		/// </summary>
		public virtual void Countdown(string node, object param) {
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", node, "click", param, "Countdown"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
		}
		
		
		/// <summary>
		/// End view actions: 1 Init, 2 Show, 3 Hide. Other marks send nothing.
		/// </summary>
		public virtual void endOut(int mark, object param) {
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscortEnd", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscortEnd", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscortEnd", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Car view actions: 1 Init, 2 Show, 3 Ranking, 4 PlayerList, 5 GangList, 6 Hide, 7
		/// Clearup. Other marks send nothing.
		/// </summary>
		public virtual void escortCarOut(int mark, object param) {
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscort", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscort", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscort", "click", param, "Ranking"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscort", "click", param, "PlayerList"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscort", "click", param, "GangList"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscort", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscort", "click", param, "Clearup"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Gang panel actions: 1 EscortInit, 2 Hide, 3 Show, 4 TipsShow. Other marks send nothing.
		/// </summary>
		public virtual void gangEscortOut(int mark, object param) {
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "TongPanel", "click", param, "EscortInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "TongPanel", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "TongPanel", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "TongPanel", "click", param, "TipsShow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) as object)}));
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Resets the session state and starts both table loads; their replies arrive through
		/// DataReady.
		/// </summary>
		public virtual void init() {
			this.Show = false;
			this.escortcarsample = new global::Array<object>(new object[]{});
			this.escortpost = new global::Array<object>(new object[]{});
			// -1 in all three counters lets TimeRunning release the timer until the server sets
			// real values.
			this.remainTime = -1;
			this.cooldownTime = -1;
			this.holdTime = -1.0;
			this.refreshMark = 0;
			// Sets the shared end flag to its idle value of 1, which CheckEnd and
			// DrefreshEscortInfo build on.
			global::net.sybenex.gc.HxGangEscort.endMark = 1;
			this.status = 0;
			this.rankArr = new global::Array<object>(new object[]{});
			this.gangRank = new global::Array<object>(new object[]{});
			this.userRank = new global::Array<object>(new object[]{});
			// Joincar shows tips by default until a server reply sets isBuy.
			this.isBuy = 1;
			this.isInchat = false;
			this.refreshRound = 0;
			// Each load request carries only an Id, which DataReady compares to tell the replies
			// apart.
			global::HxDataManager.instance().loadEscortcarSample(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Escortcarsample) )})) ) as object));
			global::HxDataManager.instance().loadEscortPost(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Escortpost) )})) ) as object));
		}
		
		
		/// <summary>
		/// Clears counters, rankings and marks after the end summary. status, the player lists,
		/// logsStr and endMark stay as they are, and with all counters at -1 TimeRunning releases
		/// the timer on its next tick.
		/// </summary>
		public virtual void destory() {
			this.Show = false;
			this.remainTime = -1;
			this.cooldownTime = -1;
			this.holdTime = -1.0;
			this.refreshMark = 0;
			this.rankArr = new global::Array<object>(new object[]{});
			this.gangRank = new global::Array<object>(new object[]{});
			this.userRank = new global::Array<object>(new object[]{});
			this.isBuy = 1;
		}
		
		
		/// <summary>
		/// Numeric setter by field hash for root and the number fields; other hashes go to the base
		/// class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 1269755426:
				{
					// root takes the double boxed as an object and returns it converted back to
					// double.
					this.root = ((object) (@value) );
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 244241025:
				{
					this.strength = ((double) (@value) );
					return @value;
				}
				
				
				case 1655107244:
				{
					this.curLasting = ((double) (@value) );
					return @value;
				}
				
				
				case 2145849241:
				{
					this.remainTime = ((int) (@value) );
					return @value;
				}
				
				
				case 1052757228:
				{
					this.holdTime = ((double) (@value) );
					return @value;
				}
				
				
				case 12333288:
				{
					this.totalLasting = ((int) (@value) );
					return @value;
				}
				
				
				case 1095298428:
				{
					this.isBuy = ((int) (@value) );
					return @value;
				}
				
				
				case 955985134:
				{
					this.carType = ((int) (@value) );
					return @value;
				}
				
				
				case 35928499:
				{
					this.repPoint = ((int) (@value) );
					return @value;
				}
				
				
				case 1202148084:
				{
					this.dumPoint = ((int) (@value) );
					return @value;
				}
				
				
				case 879622325:
				{
					this.repScore = ((int) (@value) );
					return @value;
				}
				
				
				case 2045841910:
				{
					this.dumScore = ((int) (@value) );
					return @value;
				}
				
				
				case 763295064:
				{
					this.cooldownTime = ((int) (@value) );
					return @value;
				}
				
				
				case 959396108:
				{
					this.identify = ((int) (@value) );
					return @value;
				}
				
				
				case 100394802:
				{
					this.status = ((int) (@value) );
					return @value;
				}
				
				
				case 1022480264:
				{
					this.refreshMark = ((int) (@value) );
					return @value;
				}
				
				
				case 15201395:
				{
					this.refreshRound = ((int) (@value) );
					return @value;
				}
				
				
				case 105101967:
				{
					this.holdRound = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object setter by field hash, converting the value to each field's type; unknown hashes
		/// go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1269755426:
				{
					this.root = @value;
					return @value;
				}
				
				
				case 481278690:
				{
					this.escortcarsample = ( (global::Array) (@value) );
					return @value;
				}
				
				
				case 1873479484:
				{
					this.escortpost = ( (global::Array) (@value) );
					return @value;
				}
				
				
				case 925630749:
				{
					this.Show = ((bool) (@value) );
					return @value;
				}
				
				
				case 244241025:
				{
					this.strength = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				
				case 1495736647:
				{
					this.escortName = global::haxe.lang.Runtime.@toString(@value);
					return @value;
				}
				
				
				case 270735373:
				{
					this.masterName = global::haxe.lang.Runtime.@toString(@value);
					return @value;
				}
				
				
				case 1655107244:
				{
					this.curLasting = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				
				case 2145849241:
				{
					this.remainTime = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 1052757228:
				{
					this.holdTime = global::haxe.lang.Runtime.toDouble(@value);
					return @value;
				}
				
				
				case 12333288:
				{
					this.totalLasting = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 1095298428:
				{
					this.isBuy = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 955985134:
				{
					this.carType = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 120836226:
				{
					this.logsStr = global::haxe.lang.Runtime.@toString(@value);
					return @value;
				}
				
				
				case 1781283861:
				{
					// List fields store a typed view of the array that was passed in, made with
					// cast<object>.
					this.rankArr = ( (global::Array<object>) (( (global::Array) (@value) ).cast<object>()) );
					return @value;
				}
				
				
				case 1876271348:
				{
					this.gangmemberArr = ( (global::Array<object>) (( (global::Array) (@value) ).cast<object>()) );
					return @value;
				}
				
				
				case 12279168:
				{
					this.playerArr = ( (global::Array<object>) (( (global::Array) (@value) ).cast<object>()) );
					return @value;
				}
				
				
				case 35928499:
				{
					this.repPoint = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 1202148084:
				{
					this.dumPoint = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 879622325:
				{
					this.repScore = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 2045841910:
				{
					this.dumScore = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 763295064:
				{
					this.cooldownTime = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 959396108:
				{
					this.identify = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 100394802:
				{
					this.status = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 1807068359:
				{
					this.isInchat = ((bool) (@value) );
					return @value;
				}
				
				
				case 1022480264:
				{
					this.refreshMark = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 203270081:
				{
					this.huodongId = global::haxe.lang.Runtime.@toString(@value);
					return @value;
				}
				
				
				case 1156764703:
				{
					this.gangRank = ( (global::Array<object>) (( (global::Array) (@value) ).cast<object>()) );
					return @value;
				}
				
				
				case 241798551:
				{
					this.userRank = ( (global::Array<object>) (( (global::Array) (@value) ).cast<object>()) );
					return @value;
				}
				
				
				case 742131456:
				{
					this.attackername = global::haxe.lang.Runtime.@toString(@value);
					return @value;
				}
				
				
				case 15201395:
				{
					this.refreshRound = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 105101967:
				{
					this.holdRound = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Getter by field hash. Data fields return their value, and method names return a Closure
		/// bound to this object; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 612624596:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "destory", 612624596)) );
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
				}
				
				
				case 481278690:
				{
					return ((global::Array) (this.escortcarsample) );
				}
				
				
				case 1873479484:
				{
					return ((global::Array) (this.escortpost) );
				}
				
				
				case 725556671:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "gangEscortOut", 725556671)) );
				}
				
				
				case 1735921366:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "escortCarOut", 1735921366)) );
				}
				
				
				case 2054483827:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "endOut", 2054483827)) );
				}
				
				
				case 193474705:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Countdown", 193474705)) );
				}
				
				
				case 120248691:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "refreshOut", 120248691)) );
				}
				
				
				case 1088435754:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) );
				}
				
				
				case 1834160608:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "closeEscortcar", 1834160608)) );
				}
				
				
				case 944129524:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) );
				}
				
				
				case 925630749:
				{
					return this.Show;
				}
				
				
				case 619001418:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Joincar", 619001418)) );
				}
				
				
				case 728689280:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getInitEscortCarInfo", 728689280)) );
				}
				
				
				case 779369231:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getUserInfo", 779369231)) );
				}
				
				
				case 1387847534:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "joinEscortcar", 1387847534)) );
				}
				
				
				case 1596604428:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initEscort", 1596604428)) );
				}
				
				
				case 725936494:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "clearCD", 725936494)) );
				}
				
				
				case 9770448:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "fight", 9770448)) );
				}
				
				
				case 844448672:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getEscortInfo", 844448672)) );
				}
				
				
				case 644837317:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "hitEscortCar", 644837317)) );
				}
				
				
				case 1260967699:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "doubleRewards", 1260967699)) );
				}
				
				
				case 244241025:
				{
					return this.strength;
				}
				
				
				case 1495736647:
				{
					return this.escortName;
				}
				
				
				case 270735373:
				{
					return this.masterName;
				}
				
				
				case 1655107244:
				{
					return this.curLasting;
				}
				
				
				case 2145849241:
				{
					return this.remainTime;
				}
				
				
				case 1052757228:
				{
					return this.holdTime;
				}
				
				
				case 12333288:
				{
					return this.totalLasting;
				}
				
				
				case 1095298428:
				{
					return this.isBuy;
				}
				
				
				case 955985134:
				{
					return this.carType;
				}
				
				
				case 120836226:
				{
					return this.logsStr;
				}
				
				
				case 1781283861:
				{
					return this.rankArr;
				}
				
				
				case 1876271348:
				{
					return this.gangmemberArr;
				}
				
				
				case 12279168:
				{
					return this.playerArr;
				}
				
				
				case 35928499:
				{
					return this.repPoint;
				}
				
				
				case 1202148084:
				{
					return this.dumPoint;
				}
				
				
				case 879622325:
				{
					return this.repScore;
				}
				
				
				case 2045841910:
				{
					return this.dumScore;
				}
				
				
				case 763295064:
				{
					return this.cooldownTime;
				}
				
				
				case 959396108:
				{
					return this.identify;
				}
				
				
				case 100394802:
				{
					return this.status;
				}
				
				
				case 1807068359:
				{
					return this.isInchat;
				}
				
				
				case 638610017:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "resetStatus", 638610017)) );
				}
				
				
				case 146998442:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DjoinEscortcar", 146998442)) );
				}
				
				
				case 1443759191:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sortRankArr", 1443759191)) );
				}
				
				
				case 1965672615:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "pushArr", 1965672615)) );
				}
				
				
				case 1405534220:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "findByplayerId", 1405534220)) );
				}
				
				
				case 2074896720:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "popArr", 2074896720)) );
				}
				
				
				case 1487945667:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getLogStr", 1487945667)) );
				}
				
				
				case 440319312:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DinitEscort", 440319312)) );
				}
				
				
				case 1554725290:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DclearCD", 1554725290)) );
				}
				
				
				case 83719639:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getStrByModel", 83719639)) );
				}
				
				
				case 167747984:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DescortFight", 167747984)) );
				}
				
				
				case 258532363:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "FightEnd", 258532363)) );
				}
				
				
				case 1751083228:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DgetEscortInfo", 1751083228)) );
				}
				
				
				case 764462601:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DhitEscortCar", 764462601)) );
				}
				
				
				case 954286619:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setUserInfo", 954286619)) );
				}
				
				
				case 20118607:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DdoubleRewards", 20118607)) );
				}
				
				
				case 1022480264:
				{
					return this.refreshMark;
				}
				
				
				case 203270081:
				{
					return this.huodongId;
				}
				
				
				case 1156764703:
				{
					return this.gangRank;
				}
				
				
				case 241798551:
				{
					return this.userRank;
				}
				
				
				case 191838305:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DrefreshEscortInfo", 191838305)) );
				}
				
				
				case 110201875:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "CheckEnd", 110201875)) );
				}
				
				
				case 612896677:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "endData", 612896677)) );
				}
				
				
				case 1496880365:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "refreshCheck", 1496880365)) );
				}
				
				
				case 742131456:
				{
					return this.attackername;
				}
				
				
				case 1969631144:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DfailureOut", 1969631144)) );
				}
				
				
				case 471234185:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setIsInchat", 471234185)) );
				}
				
				
				case 1087018339:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "codeErrorHandle", 1087018339)) );
				}
				
				
				case 1316815289:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) );
				}
				
				
				case 1363085767:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "refreshHoldtime", 1363085767)) );
				}
				
				
				case 15201395:
				{
					return this.refreshRound;
				}
				
				
				case 105101967:
				{
					return this.holdRound;
				}
				
				
				case 1106357586:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "TimeRunning", 1106357586)) );
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric getter by field hash, returning int fields widened to double and root converted
		/// through the runtime.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 244241025:
				{
					return this.strength;
				}
				
				
				case 1655107244:
				{
					return this.curLasting;
				}
				
				
				case 2145849241:
				{
					return ((double) (this.remainTime) );
				}
				
				
				case 1052757228:
				{
					return this.holdTime;
				}
				
				
				case 12333288:
				{
					return ((double) (this.totalLasting) );
				}
				
				
				case 1095298428:
				{
					return ((double) (this.isBuy) );
				}
				
				
				case 955985134:
				{
					return ((double) (this.carType) );
				}
				
				
				case 35928499:
				{
					return ((double) (this.repPoint) );
				}
				
				
				case 1202148084:
				{
					return ((double) (this.dumPoint) );
				}
				
				
				case 879622325:
				{
					return ((double) (this.repScore) );
				}
				
				
				case 2045841910:
				{
					return ((double) (this.dumScore) );
				}
				
				
				case 763295064:
				{
					return ((double) (this.cooldownTime) );
				}
				
				
				case 959396108:
				{
					return ((double) (this.identify) );
				}
				
				
				case 100394802:
				{
					return ((double) (this.status) );
				}
				
				
				case 1022480264:
				{
					return ((double) (this.refreshMark) );
				}
				
				
				case 15201395:
				{
					return ((double) (this.refreshRound) );
				}
				
				
				case 105101967:
				{
					return ((double) (this.holdRound) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash, converting dynargs to the parameter types. Methods with a result
		/// return it; the rest break out and return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 612624596:
				{
					this.destory();
					break;
				}
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 725556671:
				{
					this.gangEscortOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 1735921366:
				{
					this.escortCarOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 2054483827:
				{
					this.endOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 193474705:
				{
					this.Countdown(global::haxe.lang.Runtime.@toString(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 120248691:
				{
					this.refreshOut(((bool) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1834160608:
				{
					this.closeEscortcar();
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 619001418:
				{
					this.Joincar();
					break;
				}
				
				
				case 728689280:
				{
					return this.getInitEscortCarInfo();
				}
				
				
				case 779369231:
				{
					return this.getUserInfo();
				}
				
				
				case 1387847534:
				{
					this.joinEscortcar();
					break;
				}
				
				
				case 1596604428:
				{
					this.initEscort(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 725936494:
				{
					this.clearCD();
					break;
				}
				
				
				case 9770448:
				{
					this.fight(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 844448672:
				{
					this.getEscortInfo();
					break;
				}
				
				
				case 644837317:
				{
					this.hitEscortCar();
					break;
				}
				
				
				case 1260967699:
				{
					this.doubleRewards();
					break;
				}
				
				
				case 638610017:
				{
					this.resetStatus();
					break;
				}
				
				
				case 146998442:
				{
					this.DjoinEscortcar(dynargs[0]);
					break;
				}
				
				
				case 1443759191:
				{
					this.sortRankArr(( (global::Array<object>) (( (global::Array) (dynargs[0]) ).cast<object>()) ));
					break;
				}
				
				
				case 1965672615:
				{
					this.pushArr(( (global::Array<object>) (( (global::Array) (dynargs[0]) ).cast<object>()) ));
					break;
				}
				
				
				case 1405534220:
				{
					return this.findByplayerId(( (global::Array<object>) (( (global::Array) (dynargs[0]) ).cast<object>()) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				}
				
				
				case 2074896720:
				{
					this.popArr(( (global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 1487945667:
				{
					return this.getLogStr(( (global::Array) (dynargs[0]) ), global::haxe.lang.Runtime.@toString(dynargs[1]));
				}
				
				
				case 440319312:
				{
					this.DinitEscort(dynargs[0]);
					break;
				}
				
				
				case 1554725290:
				{
					this.DclearCD(dynargs[0]);
					break;
				}
				
				
				case 83719639:
				{
					return this.getStrByModel(dynargs[0], global::haxe.lang.Runtime.@toString(dynargs[1]));
				}
				
				
				case 167747984:
				{
					this.DescortFight(dynargs[0]);
					break;
				}
				
				
				case 258532363:
				{
					// The optional int is rebuilt from a dynamic value, so a missing second
					// argument gives FightEnd its default type of 1.
					this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				case 1751083228:
				{
					this.DgetEscortInfo(dynargs[0]);
					break;
				}
				
				
				case 764462601:
				{
					this.DhitEscortCar(dynargs[0]);
					break;
				}
				
				
				case 954286619:
				{
					this.setUserInfo(dynargs[0]);
					break;
				}
				
				
				case 20118607:
				{
					this.DdoubleRewards(dynargs[0]);
					break;
				}
				
				
				case 191838305:
				{
					this.DrefreshEscortInfo(dynargs[0]);
					break;
				}
				
				
				case 110201875:
				{
					this.CheckEnd();
					break;
				}
				
				
				case 612896677:
				{
					this.endData();
					break;
				}
				
				
				case 1496880365:
				{
					this.refreshCheck();
					break;
				}
				
				
				case 1969631144:
				{
					this.DfailureOut(dynargs[0]);
					break;
				}
				
				
				case 471234185:
				{
					this.setIsInchat(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 1087018339:
				{
					this.codeErrorHandle(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				case 1363085767:
				{
					this.refreshHoldtime();
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds every instance field name for reflection, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("root");
			baseArr.push("escortcarsample");
			baseArr.push("escortpost");
			baseArr.push("Show");
			baseArr.push("strength");
			baseArr.push("escortName");
			baseArr.push("masterName");
			baseArr.push("curLasting");
			baseArr.push("remainTime");
			baseArr.push("holdTime");
			baseArr.push("totalLasting");
			baseArr.push("isBuy");
			baseArr.push("carType");
			baseArr.push("logsStr");
			baseArr.push("rankArr");
			baseArr.push("gangmemberArr");
			baseArr.push("playerArr");
			baseArr.push("repPoint");
			baseArr.push("dumPoint");
			baseArr.push("repScore");
			baseArr.push("dumScore");
			baseArr.push("cooldownTime");
			baseArr.push("identify");
			baseArr.push("status");
			baseArr.push("isInchat");
			baseArr.push("refreshMark");
			baseArr.push("huodongId");
			baseArr.push("gangRank");
			baseArr.push("userRank");
			baseArr.push("attackername");
			baseArr.push("refreshRound");
			baseArr.push("holdRound");
			base.__hx_getFields(baseArr);
		}
		
	}
}
