// Stand-in for the game's PHP server: the role's tasks (9_*) — the task list (9_1), a daily task finished with gold
// (9_2), a finished task's reward (9_3), and a task's progress pushed as the role does what it counts (9_-1). The
// role's "tasks" hold its current tasks with their progress; the state's "tasks" say each task's type, what it counts
// (its eventType), how much finishes it, its gold cost, its reward and the trunk task after it.
// Not the real game rules.
using System.Linq;
using System.Text.Json.Nodes;

public static partial class GameServer
{
	static void RegisterTasks()
	{
		codes["9_1"] = data => new JsonObject { ["code"] = 0, ["currents"] = new JsonArray(((JsonArray)Me()["tasks"]).Select(t => (JsonNode)TaskVo((JsonObject)t)).ToArray()), ["finisheds"] = new JsonObject(), ["count"] = 0 };
		codes["9_2"] = FinishDailyByGold;
		codes["9_3"] = FinishTask;
	}

	// A task as HxTaskList reads it: its id, its sample, its state and its progress.
	static JsonObject TaskVo(JsonObject t) => new JsonObject { ["id"] = (int)t["id"], ["taskId"] = Str(t["taskId"]), ["state"] = Str(t["state"]), ["content"] = new JsonObject { ["COUNT"] = (int?)t["count"] ?? 0 }, ["keys"] = new JsonArray() };

	static JsonObject MyTask(JsonObject me, string taskId) => (JsonObject)((JsonArray)me["tasks"]).FirstOrDefault(t => Str(t["taskId"]) == taskId);

	// The role did what its tasks of this event type count: once more, or (with a total) as many as it holds now. Each
	// task that moves on is pushed to the client with its count, and once it is complete with the state COMPLETE.
	static void TaskProgress(JsonObject me, int eventType, int? total = null)
	{
		JsonArray moved = new JsonArray();
		foreach (JsonObject task in ((JsonArray)me["tasks"]).Cast<JsonObject>())
		{
			JsonObject sample = Cfg("tasks")[Str(task["taskId"])] as JsonObject;
			int count = (int?)task["count"] ?? 0, complete = (int?)sample?["complete"] ?? 0;
			if ((int?)sample?["eventType"] != eventType || Str(task["state"]) == "COMPLETE" || (total ?? count + 1) == count) continue;
			task["count"] = System.Math.Min(total ?? count + 1, complete);
			if ((int)task["count"] >= complete) task["state"] = "COMPLETE";
			moved.Add(TaskVo(task));
		}
		if (moved.Count > 0) Push(userId, "9_-1", moved);
	}

	// Gold finishes a daily task at once.
	static JsonObject FinishDailyByGold(JsonObject data)
	{
		JsonObject me = Me();
		JsonObject task = MyTask(me, Str(data["taskId"]));
		JsonObject sample = (JsonObject)Cfg("tasks")[Str(data["taskId"])];
		if (task == null || Str(sample["type"]) != "DAILY") return Fail(-1);
		if (!Pay(me, (int)sample["goldCost"])) return Fail(-8);
		task["state"] = "COMPLETE";
		task["count"] = (int)sample["complete"];
		return Ok(new JsonObject { ["taskId"] = (int)task["id"], ["purse"] = Pick(me, "gold", "copper", "geste") });
	}

	// A finished task gives its reward and leaves the list; a trunk task brings the next one.
	static JsonObject FinishTask(JsonObject data)
	{
		JsonObject me = Me();
		JsonObject task = MyTask(me, Str(data["taskId"]));
		if (task == null) return Fail(-2);
		if (Str(task["state"]) != "COMPLETE") return Fail(-1);
		JsonObject sample = (JsonObject)Cfg("tasks")[Str(task["taskId"])];
		JsonArray tasks = (JsonArray)me["tasks"];
		tasks.Remove(task);
		JsonArray news = new JsonArray();
		if (sample["next"] != null)
		{
			JsonObject next = new JsonObject { ["id"] = tasks.Select(t => (int)t["id"]).Append((int)task["id"]).Max() + 1, ["taskId"] = Str(sample["next"]), ["state"] = "IN_PROGRESS", ["count"] = 0 };
			tasks.Add(next);
			news.Add(TaskVo(next));
		}
		JsonObject reward = (JsonObject)sample["reward"];
		foreach (string money in new[] { "copper", "gold", "exp" })
			if (reward[money] != null) me[money] = (int)me[money] + (int)reward[money];
		return Ok(new JsonObject { ["count"] = 0, ["taskType"] = Str(sample["type"]), ["taskId"] = (int)task["id"], ["news"] = news, ["rewardsResult"] = reward.DeepClone(), ["shows"] = new JsonArray() });
	}
}
