/*
 * Holds the gate id that GameLevels_ClickGate posts when this gate is clicked.
 */
using System;

[Serializable]
public class GameLevels_Gate : UnityEngine.MonoBehaviour
{
    public string GateId;
}
