/*
 * Holds three Transform references set in the inspector for other code to read, and has no logic
 * of its own.
 */
using System;
using Object = UnityEngine.Object;

[Serializable]
public class GhostdomLeftTopPanel : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform stardown_T;
    public UnityEngine.Transform fivestardown_T;
    public UnityEngine.Transform content_T;

    #region UnityScript lifecycle methods

    public virtual void Main()
    {
    }

    #endregion
}
