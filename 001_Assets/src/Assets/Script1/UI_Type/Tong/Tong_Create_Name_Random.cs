/*
 * On release, writes a random name into TongNameObj's TextMesh.
 */
using UnityEngine;
using System;

public class Tong_Create_Name_Random : MonoBehaviour
{
    int CharactorMaxNum;
    string AllCharactors;
    public GameObject TongNameObj;

    public Tong_Create_Name_Random()
    {
        CharactorMaxNum = 10;
        AllCharactors = "abcdefghijklmnopqrstuvwxyz";
    }

    public virtual void on_release()
    {
        TextMesh nameText = (TextMesh)TongNameObj.GetComponent("TextMesh");
        nameText.text = this.get_random_tong_name();
    }

    public virtual string get_random_tong_name()
    {
        string str_t = string.Empty;
        // With int bounds Random.Range excludes the top value, so a name gets 0 to 9 letters.
        int charactor_num = UnityEngine.Random.Range(0, CharactorMaxNum);
        for (var i = 0; (i < charactor_num); i++) {
            var ch = UnityEngine.Random.Range(0, 26);
            str_t += AllCharactors.Substring(ch, 1);
        }
        // Half the time a number from 0 to 9999 is appended. With 0 letters and no number, the
        // name is empty.
        var has_num = UnityEngine.Random.Range(0, 2);
        if (has_num > 0) {
            str_t += UnityEngine.Random.Range(0, 10000);
        }
        return str_t;
    }
}
