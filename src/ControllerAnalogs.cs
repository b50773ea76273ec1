/*
 * Enumerates analog controller inputs: each stick's X and Y axes, the sticks, and the triggers.
 */
using UnityEngine;


public enum ControllerAnalogs
{
    LEFTX,
    LEFTY,
    LEFTSTICK,
    RIGHTX,
    RIGHTY,
    RIGHTSTICK,
    LEFTTRIGGER,
    RIGHTTRIGGER
}
