/*
 * Turns a number into a percent string by joining its runtime string form with a trailing "%"
 * sign; the class holds no state.
 */
using System;
using System.Runtime;
using haxe.lang;
using UnityEngine;

public class HxPercentage : HxObject
{
    public HxPercentage()
    {
        unchecked
        {
            HxPercentage.__hx_ctor(this);
        }
    }

    public HxPercentage(haxe.lang.EmptyObject empty)
    {
        unchecked
        {
        }
    }

    public new static object __hx_createEmpty()
    {
        unchecked
        {
            return new HxPercentage(haxe.lang.EmptyObject.EMPTY);
        }
    }

    public new static object __hx_create(Array arr)
    {
        unchecked
        {
            return new HxPercentage();
        }
    }

    public static void __hx_ctor(HxPercentage __temp_me239)
    {
        unchecked
        {
        }
    }

    /// <summary>
    /// Scales the fraction by 100 before appending the sign, so 0.5 becomes 50 and then gets the
    /// "%" added.
    /// </summary>
    public static string decimalToPercentage(double dec)
    {
        unchecked
        {
            return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(dec * 100)), "%");
        }
    }

    /// <summary>
    /// Does no scaling and treats the value as already a percentage, so 50 stays 50 before "%" is
    /// appended.
    /// </summary>
    public static string integerToPercentage(double dec)
    {
        unchecked
        {
            return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(dec)), "%");
        }
    }
}
