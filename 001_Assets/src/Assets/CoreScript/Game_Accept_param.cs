using System;

// The menu entry Game_Accept is working on (Gmenu_type, Gmenu_id, Gmenu_insert).
[Serializable]
public class Game_Accept_param : New_Menu
{
}
