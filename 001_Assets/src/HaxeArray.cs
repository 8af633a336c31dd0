// A haxe Array of T as the UI names it.
public class HaxeArray<T> : Array<T>
{
}
