using System;
using UnityEngine;

// A row of the servants window's saved-revolt list: the player it stands for.
[Serializable]
public class RequestHelpItem : MonoBehaviour
{
	public int playerId;
}
