using UnityEngine;

// Clears a 3D scene's content.
public class KunGoal
{
    public static void delete_all(Transform content)
    {
        foreach (Transform child in content)
        {
            Object.Destroy(child.gameObject);
        }
    }
}
