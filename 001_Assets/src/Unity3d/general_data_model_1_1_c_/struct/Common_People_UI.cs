using System;
using UnityEngine;

// On the role figure window "Game_people": game_people_set tells whether another window (the tattoo window
// opened from the bag) still shows the figure.
[Serializable]
public class Common_People_UI : MonoBehaviour
{
    public bool game_people_set;
}
