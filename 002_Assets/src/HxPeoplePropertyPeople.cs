/*
 * Lazily created singleton that bridges UI and SQL events through a dynamically typed root object.
 * event_in reacts to UI events on the "PeopleProperty" node: it sends a query request to root via
 * data_out, or sends a fixed JSON payload to root via event_out. data_in takes query replies on
 * the "Sql_Read_Write" node and sends "click" events back through root's event_out. The remaining
 * overrides are Haxe reflection hooks that route field reads, writes and calls by name hash to
 * root and to the four methods. root must be set before either handler runs.
 */
using System;
using System.Runtime;
using haxe.lang;
using UnityEngine;

public class HxPeoplePropertyPeople : HxObject
{
    public static HxPeoplePropertyPeople m_instance;

    /// <summary>
    /// Creates the shared instance on the first call and returns that same object afterwards; the
    /// constructors stay public, so other instances can still be made.
    /// </summary>
    public static HxPeoplePropertyPeople instance()
    {
        return m_instance ?? (m_instance = new HxPeoplePropertyPeople());
    }

    public HxPeoplePropertyPeople()
    {
        unchecked
        {
            HxPeoplePropertyPeople.__hx_ctor(this);
        }
    }

    /// <summary>
    /// Skips __hx_ctor, so reflection can allocate an instance without running initialisation.
    /// </summary>
    public HxPeoplePropertyPeople(haxe.lang.EmptyObject empty)
    {
        unchecked
        {
        }
    }

    public new static object __hx_createEmpty()
    {
        unchecked
        {
            return new HxPeoplePropertyPeople(haxe.lang.EmptyObject.EMPTY);
        }
    }

    /// <summary>
    /// The argument array is ignored; the result is the same as calling the parameterless
    /// constructor.
    /// </summary>
    public new static object __hx_create(Array arr)
    {
        unchecked
        {
            return new HxPeoplePropertyPeople();
        }
    }

    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                    {
                        return global::haxe.lang.Runtime.toDouble(this.root = value);
                    }

                default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
            }
        }
    }

    public override object __hx_setField(string field, int hash, object value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                    {
                        return this.root = value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
            }
        }
    }

    /// <summary>
    /// Method names resolve to Closures bound to this instance, so a caller can read "init" and
    /// invoke it later; only root returns a stored value.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 300012058:
                    {
                        return new global::haxe.lang.Closure(this, "data_in", 300012058);
                    }

                case 1169898256:
                    {
                        return new global::haxe.lang.Closure(this, "init", 1169898256);
                    }

                case 612624596:
                    {
                        return new global::haxe.lang.Closure(this, "destory", 612624596);
                    }

                case 1088435754:
                    {
                        return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                    }

                case 1269755426:
                    {
                        return this.root;
                    }

                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
            }
        }
    }

    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 1269755426:
                    {
                        return global::haxe.lang.Runtime.toDouble(this.root);
                    }

                default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
            }
        }
    }

    /// <summary>
    /// The four handlers return void, so each matched case breaks out and the call returns null;
    /// data_in and event_in take their event object from dynargs[0].
    /// </summary>
    public override object __hx_invokeField(string field, int hash, Array dynargs)
    {
        unchecked
        {
            switch (hash)
            {
                case 300012058:
                    {
                        this.data_in(((object) (dynargs[0])));
                        break;
                    }

                case 1169898256:
                    {
                        this.init();
                        break;
                    }

                case 612624596:
                    {
                        this.destory();
                        break;
                    }

                case 1088435754:
                    {
                        this.event_in(((object) (dynargs[0])));
                        break;
                    }

                default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
            }

            return null;
        }
    }

    public override void __hx_getFields(Array<object> baseArr)
    {
        unchecked
        {
            // Adds root before the base fields, so the instance field is listed first.
            baseArr.push("root");
            {
                base.__hx_getFields(baseArr);
            }
        }
    }

    public static void __hx_ctor(HxPeoplePropertyPeople __temp_me11)
    {
        unchecked
        {
        }
    }

    /// <summary>
    /// Accepts only events whose EventNode is "Sql_Read_Write" and whose EventType is "sqldata",
    /// and then branches on the numeric EventThingsName tag.
    /// </summary>
    public virtual void data_in(object _v)
    {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Sql_Read_Write"))
            {
                object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
                // Tag 11 is the same tag event_in sets on its Left_click request, so this branch
                // handles the answer to that query.
                if (global::haxe.lang.Runtime.eq(thingsName, 11))
                {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventType", 501799892, true), "sqldata"))
                    {
                        object evt = default(object);
                        object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
                        // The paired arrays hold field hashes and their values, giving EventFrom
                        // "HxPeoplePropertyPeople", EventNode "PeopleProperty", EventType "click",
                        // EventParam param and EventThingsName "ShowProperty". The int and double
                        // field arrays are empty.
                        evt = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxPeoplePropertyPeople", "PeopleProperty", "click", param, "ShowProperty"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{evt}));
                    }
                }
                else if (global::haxe.lang.Runtime.eq(thingsName, 10))
                {
                    // Tag 10 produces three "TestValue" events in this order: the whole
                    // EventParam, then armor, then speed.
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventType", 501799892, true), "sqldata"))
                    {
                        object evt1 = default(object);
                        object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
                        evt1 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxPeoplePropertyPeople", "PeopleProperty", "click", param, "TestValue"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{evt1}));
                        object evt2 = default(object);
                        // Calls __get(0) on EventParam and reads armor from that element, so
                        // EventParam must support indexed access.
                        object armor = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{0})), "armor", 629911167, true);
                        evt2 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxPeoplePropertyPeople", "PeopleProperty", "click", armor, "TestValue"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{evt2}));
                        object evt3 = default(object);
                        // Reads speed from element 1, not element 0, so this branch needs at least
                        // two entries in EventParam.
                        object speed = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{1})), "speed", 23697287, true);
                        evt3 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxPeoplePropertyPeople", "PeopleProperty", "click", speed, "TestValue"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{evt3}));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Acts only on PeopleProperty events that come from "UIPeoplePropertyPeople", and branches on
    /// the string EventThingsName.
    /// </summary>
    public virtual void event_in(object _v)
    {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "PeopleProperty"))
            {
                object eventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
                if (global::haxe.lang.Runtime.eq(eventFrom, "UIPeoplePropertyPeople"))
                {
                    object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
                    if (global::haxe.lang.Runtime.eq(thingsName, "Left_click"))
                    {
                        string sqlstr = "SELECT armor,speed,attack,health FROM sh_herosample WHERE id = '" + global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true) + "'";
                        // The request goes to root's data_out rather than event_out.
                        // EventThingsName is passed as the numeric field 11, through the int and
                        // double arrays, and not as a string, so data_in's eq(thingsName, 11)
                        // check can match the reply.
                        global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763}), new Array<object>(new object[]{"HxPeoplePropertyPeople", "Sql_Read_Write", "DataRequest", sqlstr}), new Array<int>(new int[]{1171064394}), new Array<double>(new double[]{11}))}));
                    }
                    else if (global::haxe.lang.Runtime.eq(thingsName, "phpCode"))
                    {
                        // The message is built locally with a fixed payload rather than read from
                        // _v; EventParam is not used in this branch.
                        HxMessage msg = new HxMessage();
                        msg.code = "5_5";
                        msg.serverData = "{\"id\":8122,\"key\":\"3245\"}";
                        string str = msg.serverData;
                        // Sends the payload twice to root: first as the raw JSON string, then as
                        // the object that haxe.Json.parse returns.
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{str}));
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{global::haxe.Json.parse(msg.serverData)}));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Has no body, so calling it through reflection releases nothing.
    /// </summary>
    public virtual void destory()
    {
        unchecked
        {
        }
    }

    /// <summary>
    /// Has no body, so the handlers need no setup step before use; root is the only precondition.
    /// </summary>
    public virtual void init()
    {
        unchecked
        {
        }
    }

    /// <summary>
    /// Untyped target for every outgoing event. It is assigned here only by the reflective setters
    /// or by direct public access, and data_in and event_in call event_out or data_out on it by
    /// name.
    /// </summary>
    public object root;
}
