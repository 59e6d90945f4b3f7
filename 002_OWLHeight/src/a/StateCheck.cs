namespace a
{internal class StateCheck
    {internal static bool IsActive(int state)
        {return state == (int)State.Active;
        }private enum State
        {None = 0,Active = 1,Other = 2
        }}}
